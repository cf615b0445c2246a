/*
 * Describes an invoice line for SqlSugar, identified by the pair OrderId and RecNo, so one OrderId
 * can own many lines told apart by RecNo.
 */
using SqlSugar;

namespace Entity.Chain
{
    public class Chain_Invoice_Detailed
    {
        /// <summary>
        /// OrderId and RecNo both carry IsPrimaryKey, so SqlSugar treats them together as a
        /// composite key, and both must be set to address a single line.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        public long ID { get; set; }

        public decimal Scalar { get; set; }

        public decimal OpenPrice { get; set; }

        public decimal Amount { get; set; }

        public decimal Packages { get; set; }

        public int Piece { get; set; }

        public decimal CostPrice { get; set; }

        public decimal New_Price { get; set; }

        public decimal Profit { get; set; }

        public decimal Return_Scalar { get; set; }

        public decimal Reject_Scalar { get; set; }

        public decimal Differ_Amount { get; set; }

        public string DepartNO { get; set; }

        public int BatchID { get; set; }

        public string Batch { get; set; }

        /// <summary>
        /// Indate and ProDate are strings, so the format and ordering of these dates are left to
        /// callers and are not checked here.
        /// </summary>
        public string Indate { get; set; }

        public string ProDate { get; set; }

        public long StoreID { get; set; }

        public int Related_ID { get; set; }

    }
}
