/*
 * SqlSugar row keyed by CopeId, with three plain string columns: CopeNo, BusiCope and Remarks.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise_Cope
    {
        public TB_Enterprise_Cope() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long CopeId { get; set; }
        public string CopeNo { get; set; }
        public string BusiCope { get; set; }
        public string Remarks { get; set; }
    }
}
