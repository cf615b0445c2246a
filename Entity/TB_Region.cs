/*
 * SqlSugar row keyed by Region_Id; ParentID is non-nullable, so an unset one is 0.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Region
    {
        public TB_Region() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long Region_Id { get; set; }
        public string Region_Name { get; set; }
        public long ParentID { get; set; }
    }
}
