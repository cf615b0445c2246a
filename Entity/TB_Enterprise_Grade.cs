/*
 * SqlSugar row keyed by GradeId, with a name and a decimal Limit_Scalar; it has the same shape as
 * TB_EnterPrise_Type.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise_Grade
    {
        public TB_Enterprise_Grade() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long GradeId { get; set; }
        public string Grade_Name { get; set; }
        public decimal Limit_Scalar { get; set; }
    }
}
