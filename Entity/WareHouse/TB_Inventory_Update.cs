/*
 * SqlSugar row identified by the pair EnterID and RecNo, with the same quantity, amount, book and
 * difference columns as TB_Inventory_Sheet plus an Indate string. Here OrderID is an ordinary
 * column rather than part of the key.
 */
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_Inventory_Update
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long EnterID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }
        public int OrderID { get; set; }
        public long User_ID { get; set; }
        public long ID { get; set; }
        public decimal Scalar { get; set; }
        public decimal CostPrice { get; set; }
        public decimal Amount { get; set; }
        public decimal Book_Scalar { get; set; }
        public decimal Book_Amount { get; set; }
        public decimal Differ_Scalar { get; set; }
        public decimal Differ_Amount { get; set; }
        public long StoreID { get; set; }
        public int BatchID { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// Indate is a string, so the type does not check its format.
        /// </summary>
        public string Indate { get; set; }
        public string DepartNO { get; set; }
    }
}
