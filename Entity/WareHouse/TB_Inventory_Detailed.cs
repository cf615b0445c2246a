/*
 * Represents one counted line of a stock check for SqlSugar, identified by EnterID and RecNo
 * together. It stores counted figures beside book figures and their differences, but every
 * property is a plain pass-through to a private field, so no value is computed or checked here.
 */
using SqlSugar;
namespace Entity.WareHouse
{
    public class TB_Inventory_Detailed
    {
        public TB_Inventory_Detailed()
        { }
        #region Model
        /// <summary>
        /// EnterID and RecNo are both marked as keys, so SqlSugar key-based updates and deletes
        /// match on the pair; two lines with the same EnterID need distinct RecNo values.
        /// </summary>
        private long _enterid;
        private int _recno;
        /// <summary>
        /// OrderID is an ordinary column rather than part of the key, so nothing in this class
        /// stops several EnterID values from carrying the same OrderID.
        /// </summary>
        private int _orderid;
        private long _user_id;
        private long _id;
        private decimal _scalar;
        private decimal _costprice;
        private decimal _amount;
        private decimal _book_scalar;
        private decimal _book_amount;
        private decimal _differ_scalar;
        private decimal _differ_amount;
        private long _storeid;
        private int _batchid;
        private string _batch;
        private string _indate;
        private string _departno;
        /// <summary>
        /// 录入序列
		/// Mth=1011,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long EnterID
        {
            set { _enterid = value; }
            get { return _enterid; }
        }
        /// <summary>
        /// 记录编号
		/// Mth=1011,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo
        {
            set { _recno = value; }
            get { return _recno; }
        }
        /// <summary>
        /// 关联序列
		/// Mth=1011,Col=3
        /// </summary>
        public int OrderID
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        /// <summary>
        /// 盘点人
		/// Mth=1011,Col=4
        /// </summary>
        public long User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 药品编号
		/// Mth=1011,Col=5
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 整数数量
		/// Mth=1011,Col=6
        /// </summary>
        public decimal Scalar
        {
            // Scalar and Book_Scalar are stored separately, and Differ_Scalar is not derived from
            // them. Setting Scalar to 8 and Book_Scalar to 10 leaves Differ_Scalar at 0 until the
            // caller sets it, so code that fills a row must set the difference itself.
            set { _scalar = value; }
            get { return _scalar; }
        }
        /// <summary>
        /// 进价
		/// Mth=1011,Col=7
        /// </summary>
        public decimal CostPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }
        /// <summary>
        /// 金额
		/// Mth=1011,Col=8
        /// </summary>
        public decimal Amount
        {
            // Amount, Book_Amount and Differ_Amount follow the same rule: none is computed from
            // CostPrice and a quantity. With CostPrice 3 and Scalar 8, Amount stays 0 unless 24 or
            // another figure is assigned.
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 账面数量
		/// Mth=1011,Col=9
        /// </summary>
        public decimal Book_Scalar
        {
            set { _book_scalar = value; }
            get { return _book_scalar; }
        }
        /// <summary>
        /// 账面金额
		/// Mth=1011,Col=10
        /// </summary>
        public decimal Book_Amount
        {
            set { _book_amount = value; }
            get { return _book_amount; }
        }
        /// <summary>
        /// 差异数
		/// Mth=1011,Col=11
        /// </summary>
        public decimal Differ_Scalar
        {
            set { _differ_scalar = value; }
            get { return _differ_scalar; }
        }
        /// <summary>
        /// 差异金额
		/// Mth=1011,Col=12
        /// </summary>
        public decimal Differ_Amount
        {
            set { _differ_amount = value; }
            get { return _differ_amount; }
        }
        /// <summary>
        /// 仓库名称
		/// Mth=1011,Col=13
        /// </summary>
        public long StoreID
        {
            set { _storeid = value; }
            get { return _storeid; }
        }
        /// <summary>
        /// 批次编号
		/// Mth=1011,Col=14
        /// </summary>
        public int BatchID
        {
            set { _batchid = value; }
            get { return _batchid; }
        }

        /// <summary>
        /// 批准文号
		/// Mth=1011,Col=15
        /// </summary>
        public string Batch
        {
            set { _batch = value; }
            get { return _batch; }
        }
        /// <summary>
        /// 失效期
		/// Mth=1011,Col=16
        /// </summary>
        public string Indate
        {
            // Indate is a string that nothing here parses, and Batch, Indate and DepartNO are null
            // when not assigned.
            set { _indate = value; }
            get { return _indate; }
        }
        /// <summary>
        /// 部门编码
        /// Mth=1011,Col=17
        /// </summary>
        public string DepartNO
        {
            set { _departno = value; }
            get { return _departno; }
        }
        #endregion Model
    }
}
