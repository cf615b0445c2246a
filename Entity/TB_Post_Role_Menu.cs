/*
 * SqlSugar row identified by the pair PostID and MenuID, with one ISView byte for each pair.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Post_Role_Menu
    {
        public TB_Post_Role_Menu() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long PostID { get; set; }

        [SugarColumn(IsPrimaryKey = true)]
        public long MenuID { get; set; }

        public byte ISView { get; set; }
    }
}
