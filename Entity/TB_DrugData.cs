/*
 * Response shape whose Data part carries a record count plus rows in two forms: typed DataRowsItem
 * entries, and separate Head and Body string lists. Status and error fields sit beside it at the
 * top level.
 */
using System.Collections.Generic;

namespace Entity
{
    public class TB_DrugData
    {
        public Data Data { get; set; }
        public bool Status { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Message { get; set; }
        public string Url { get; set; }
    }

    public class Data
    {
        public int RecordCount { get; set; }
        /// <summary>
        /// Stays null unless filled, so code that reads rows must allow for a missing list.
        /// </summary>
        public List<DataRowsItem> DataRows { get; set; }
        public List<string> Head { get; set; }
        public List<string> Body { get; set; }
    }

    public class DataRowsItem
    {
        public string TYSHXYDM { get; set; }
        public string YPPZWH { get; set; }
        public string YPTYMC { get; set; }
        public string YPTYMCYW { get; set; }
        public string YPSPMC { get; set; }
        public string JX { get; set; }
        public string YPGG { get; set; }
        public string SSXKCYR { get; set; }
        public string SSXKCYRDZ { get; set; }
        public string YPSCQYMC { get; set; }
        public string SCDZ { get; set; }
        public string YPFL { get; set; }
        public string YPBM { get; set; }
        /// <summary>
        /// PZRQ is non-nullable, so a row without a value gets DateTime.MinValue.
        /// </summary>
        public System.DateTime PZRQ { get; set; }
    }
}
