/*
 * SqlSugar identifies each row by the pair CopeId and BusiId. The row repeats the
 * TB_Enterprise_Cope columns and adds an IsUsed byte.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise_Cope_Used
    {
        public TB_Enterprise_Cope_Used() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long CopeId { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long BusiId { get; set; }
        public string CopeNo { get; set; }
        public string BusiCope { get; set; }
        public string Remarks { get; set; }
        public byte IsUsed { get; set; }
    }
}
