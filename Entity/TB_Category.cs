/*
 * SqlSugar row keyed by Category_Id. ParentID is non-nullable, so an unset parent is stored as 0.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Category
    {
        public TB_Category() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long Category_Id { get; set; }
        public string Category_Name { get; set; }
        public long ParentID { get; set; }
    }
}
