/*
 * SqlSugar row identified by the pair RecNO and ID, with a Batch string, two date strings, a
 * decimal Scalar, five decimal prices and BatchID.
 */
using SqlSugar;

namespace Entity
{
    public class TB_ExpData
    {
        public TB_ExpData() { }

        [SugarColumn(IsPrimaryKey = true)]
        public int RecNO { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long ID { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// InDate and ProDate are strings, so the type enforces no date format.
        /// </summary>
        public string InDate { get; set; }
        public string ProDate { get; set; }
        public decimal Scalar { get; set; }
        public decimal BidPrice { get; set; }
        public decimal CostPrice { get; set; }
        public decimal RetailPrice { get; set; }
        public decimal MinPrice { get; set; }
        public decimal SalePrice { get; set; }
        public int BatchID { get; set; }
    }
}
