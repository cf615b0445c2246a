/*
 * SqlSugar row keyed by ManID with string columns, a Region_ID long and a non-nullable Sex byte,
 * so unset numbers are 0.
 */
using SqlSugar;

namespace Entity
{
    public class TB_SaleMan
    {
        public TB_SaleMan() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long ManID { get; set; }
        public string ManCode { get; set; }
        public string SaleMan { get; set; }
        public string Phone { get; set; }
        public long Region_ID { get; set; }
        public string DepartNo { get; set; }
        public string Spell { get; set; }
        public byte Sex { get; set; }
    }
}
