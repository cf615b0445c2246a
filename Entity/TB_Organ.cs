/*
 * SqlSugar row keyed by OrgId with plain string columns; States is nullable but starts at 1 for a
 * new object.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Organ
    {
        public TB_Organ() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long OrgId { get; set; }
        public string OrgCode { get; set; }
        public string OrgName { get; set; }
        public string Address { get; set; }
        public string Leader { get; set; }
        public string Phone { get; set; }
        public byte? States { get; set; } = 1;
    }
}
