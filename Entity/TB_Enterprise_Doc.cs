/*
 * SqlSugar row identified by the pair DocId and BusiId. It repeats the TB_Enterprise_Doc_List
 * columns and adds IsLack, StartDate, EndDate and PermitNo.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise_Doc
    {
        public TB_Enterprise_Doc() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long DocId { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long BusiId { get; set; }
        public string DocNO { get; set; }
        public string DocName { get; set; }
        public string Remarks { get; set; }
        public byte? For_Need { get; set; }
        public byte? Sale_Need { get; set; }
        public byte? Pro_Need { get; set; }
        public byte IsLack { get; set; }
        /// <summary>
        /// StartDate and EndDate default to a fixed string, so a new object never carries null here
        /// unless a caller sets it.
        /// </summary>
        public string StartDate { get; set; } = "0000-00-00";
        public string EndDate { get; set; } = "0000-00-00";
        public string PermitNo { get; set; }
    }
}
