/*
 * SqlSugar row keyed by PostID, with PostNo and Post_Role_Name string columns.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Post
    {
        public TB_Post() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long PostID { get; set; }
        public string PostNo { get; set; }
        public string Post_Role_Name { get; set; }
    }
}
