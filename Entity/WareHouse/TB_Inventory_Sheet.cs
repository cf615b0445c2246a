/*
 * SqlSugar row identified by the pair RecNo and OrderID. It holds Scalar and Amount beside the
 * Book_ and Differ_ columns, plus StoreID, BatchID and Batch.
 */
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_Inventory_Sheet
    {
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }
        public long User_ID { get; set; }
        public long ID { get; set; }
        public decimal Scalar { get; set; }
        public decimal CostPrice { get; set; }
        public decimal Amount { get; set; }
        public decimal Book_Scalar { get; set; }
        public decimal Book_Amount { get; set; }
        /// <summary>
        /// Differ_Scalar and Differ_Amount are stored columns, and nothing in this class derives
        /// them from the other columns.
        /// </summary>
        public decimal Differ_Scalar { get; set; }
        public decimal Differ_Amount { get; set; }
        public long StoreID { get; set; }
        public int BatchID { get; set; }
        public string Batch { get; set; }
        public string DepartNO { get; set; }
    }
}
