/*
 * Maps one per-department stock row for SqlSugar, keyed by BatchID and DepartNo together, so
 * key-based operations address one batch in one department. The properties only store and return
 * their fields.
 */
using SqlSugar;
namespace Entity.WareHouse
{
    public class TB_Stocks_Depart
    {
        public TB_Stocks_Depart()
        { }
        #region Model
        private int _batchid;
        private string _departno;
        /// <summary>
        /// ID is not part of the key; it is stored beside the batch rather than used to find the
        /// row.
        /// </summary>
        private long _id;
        private decimal _costprice;
        /// <summary>
        /// Amount is independent of CostPrice and Scalar: with CostPrice 2 and Scalar 6, it stays 0
        /// unless 12 or another figure is assigned.
        /// </summary>
        private decimal _amount;
        private decimal _lastprice;
        private decimal _scalar;
        /// <summary>
        /// 批次编号
		///Mth = 1015,Col = 1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int BatchID
        {
            set { _batchid = value; }
            get { return _batchid; }
        }
        /// <summary>
        /// 部门编码
        ///Mth=1015,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string DepartNo
        {
            set { _departno = value; }
            get { return _departno; }
        }

        
        /// <summary>
        /// 药品编号
		///Mth=1015,Col=3
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
       
        /// <summary>
        /// 进价
		///Mth=1015,Col=4
        /// </summary>
        public decimal CostPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }
        /// <summary>
        /// 金额
		///Mth=1015,Col=5
        /// </summary>
        public decimal Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 最新进价
		///Mth=1015,Col=6
        /// </summary>
        public decimal LastPrice
        {
            set { _lastprice = value; }
            get { return _lastprice; }
        }
        /// <summary>
        /// 整数数量
		///Mth=1015,Col=7
        /// </summary>
        public decimal Scalar
        {
            set { _scalar = value; }
            get { return _scalar; }
        }
        #endregion Model
    }
}
