/*
 * SqlSugar row keyed by DepartId. IsActive starts at 1 on a new object, while ParentID defaults to
 * 0.
 */
using SqlSugar;

namespace Entity
{
    public class TB_DepartMent
    {
        public TB_DepartMent() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long DepartId { get; set; }
        public string DepartNo { get; set; }
        public string Depart_Name { get; set; }
        public byte? IsActive { get; set; } = 1;
        public long ParentID { get; set; }
    }
}
