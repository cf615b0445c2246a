/*
 * Carries one receiving line for SqlSugar, keyed by OrderId with RecNo, and points at another
 * record through Related_ID and Related_RecNo. Each property only stores and returns its private
 * field, so the quantities, price and amount are independent values that the caller must keep
 * consistent.
 */
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_Received_Detailed
    {
        public TB_Received_Detailed()
        { }
        #region Model
        /// <summary>
        /// OrderId and RecNo are both key columns, so a line is found by the pair; reusing a RecNo
        /// under the same OrderId addresses the same row in key-based operations.
        /// </summary>
        private int _orderid;
        private int _recno;
        private long _id;
        /// <summary>
        /// Scalar, Received_Scalar and Reject_Scalar are separate decimals, and none is derived
        /// from another. A row with Scalar 10 and Reject_Scalar 2 still has Received_Scalar 0
        /// unless it is set.
        /// </summary>
        private decimal _scalar;
        private decimal _openprice;
        /// <summary>
        /// Amount is not computed from OpenPrice and Scalar: with OpenPrice 2.5 and Scalar 10, the
        /// stored Amount is whatever was assigned, not 25 by itself.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// Packages is a decimal while Piece is an int, so whole packages may carry fractions but
        /// loose pieces are counted only in whole numbers.
        /// </summary>
        private decimal _packages;
        private int _piece;
        private decimal _received_scalar;
        private decimal _reject_scalar;
        private string _batch;
        private string _indate;
        private string _prodate;
        private long _storeid;
        private int _related_id;
        /// <summary>
        /// Related_ID and Related_RecNo are stored as given; both are 0 when unset, and the class
        /// does not tell that apart from a real zero.
        /// </summary>
        private int _related_recno;
        /// <summary>
        /// ISDO is a byte flag with no allowed values enforced here, and it defaults to 0.
        /// </summary>
        private byte _isdo;
        /// <summary>
        /// 头序列
		///Mth=1004,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        /// <summary>
        /// 记录编号
		///Mth=1004,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo
        {
            set { _recno = value; }
            get { return _recno; }
        }
        /// <summary>
        /// 药品编号
		///Mth=1004,Col=3
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 整数数量
		///Mth=1004,Col=4
        /// </summary>
        public decimal Scalar
        {
            set { _scalar = value; }
            get { return _scalar; }
        }
        /// <summary>
        /// 进价
		///Mth=1004,Col=5
        /// </summary>
        public decimal OpenPrice
        {
            set { _openprice = value; }
            get { return _openprice; }
        }
        /// <summary>
        /// 金额
		///Mth=1004,Col=6
        /// </summary>
        public decimal Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 整件数
		///Mth=1004,Col=7
        /// </summary>
        public decimal Packages
        {
            set { _packages = value; }
            get { return _packages; }
        }
        /// <summary>
        /// 拆零数量
		///Mth=1004,Col=8
        /// </summary>
        public int Piece
        {
            set { _piece = value; }
            get { return _piece; }
        }

        /// <summary>
        /// 收货数
		///Mth=1004,Col=15
        /// </summary>
        public decimal Received_Scalar
        {
            set { _received_scalar = value; }
            get { return _received_scalar; }
        }
        /// <summary>
        /// 不合格退货数
		///Mth=1004,Col=16
        /// </summary>
        public decimal Reject_Scalar
        {
            set { _reject_scalar = value; }
            get { return _reject_scalar; }
        }
        /// <summary>
        /// 批准文号
		///Mth=1004,Col=14
        /// </summary>
        public string Batch
        {
            set { _batch = value; }
            get { return _batch; }
        }
        /// <summary>
        /// 有效期
		///Mth=1004,Col=23
        /// </summary>
        public string Indate
        {
            set { _indate = value; }
            get { return _indate; }
        }
        /// <summary>
        /// 批号
		///Mth=1004,Col=24
        /// </summary>
        public string ProDate
        {
            set { _prodate = value; }
            get { return _prodate; }
        }
        /// <summary>
        /// 仓库名称
		///Mth=1004,Col=25
        /// </summary>
        public long StoreID
        {
            set { _storeid = value; }
            get { return _storeid; }
        }
        /// <summary>
        /// 关联序列
		///Mth=1004,Col=26
        /// </summary>
        public int Related_ID
        {
            set { _related_id = value; }
            get { return _related_id; }
        }
        /// <summary>
        /// 关联记录编号
		///Mth=1004,Col=27
        /// </summary>
        public int Related_RecNo
        {
            set { _related_recno = value; }
            get { return _related_recno; }
        }
        /// <summary>
        /// 是否履约
        ///Mth=1004,Col=28
        /// </summary>
        public byte ISDO
        {
            set { _isdo = value; }
            get { return _isdo; }
        }
        #endregion Model
    }
}
