/*
 * SqlSugar entity keyed by OrderID together with RecNo, so one OrderID can appear on many rows,
 * each with its own RecNo.
 */
using SqlSugar;

namespace Chain_Entity
{
    public class Chain_Recipel_Detailed
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long OrderID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }
        /// <summary>
        /// ID is outside the key, so this mapping lets the same ID repeat across rows.
        /// </summary>
        public long ID { get; set; }
        public decimal Scalar { get; set; }
        public decimal OpenPrice { get; set; }
        public decimal Amount { get; set; }
        public int Copys { get; set; }
        public short Split { get; set; }
        public decimal CostPrice { get; set; }
        public short IsSpec { get; set; }
        public decimal Profit { get; set; }
        public decimal Discount { get; set; }
        public decimal RetailPrice { get; set; }
        public long ShopID { get; set; }
        public int BatchID { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// Indate and ProDate are plain strings, not DateTime, so no date format is checked here.
        /// </summary>
        public string Indate { get; set; }
        public string ProDate { get; set; }
        public int RX { get; set; }
    }
}
