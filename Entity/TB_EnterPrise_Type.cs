/*
 * SqlSugar row keyed by TypeId, with a name and a decimal Limit_Scalar.
 */
using SqlSugar;

namespace Entity
{
    public class TB_EnterPrise_Type
    {
        public TB_EnterPrise_Type() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long TypeId { get; set; }
        public string Type_Name { get; set; }
        public decimal Limit_Scalar { get; set; }
    }
}
