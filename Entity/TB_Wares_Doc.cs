/*
 * SqlSugar row identified by the pair DocId and Id. It repeats the TB_Wares_Doc_List columns and
 * adds IsLack, StartDate and EndDate.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Wares_Doc
    {
        public TB_Wares_Doc() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long DocId { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long Id { get; set; }
        public string DocNO { get; set; }
        public string DocName { get; set; }
        public string Remarks { get; set; }
        public byte IsLack { get; set; }
        /// <summary>
        /// Both date strings default to a fixed string rather than null.
        /// </summary>
        public string StartDate { get; set; } = "0000-00-00";
        public string EndDate { get; set; } = "0000-00-00";
    }
}
