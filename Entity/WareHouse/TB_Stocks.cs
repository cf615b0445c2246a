/*
 * Records one stock row for SqlSugar with a quantity, an amount, several price levels, a supplier,
 * a shelf location and a split-sale value. Each property is a direct pass-through to a private
 * field, so no price or amount is derived or checked here.
 */
using System;
using SqlSugar;
namespace Entity.WareHouse
{
    /// <summary>
    /// 库存表
    /// </summary>
    public class TB_Stocks
    {
        public TB_Stocks()
        { }
        #region Model
        /// <summary>
        /// ID is the only field marked as key, and StoreID is an ordinary column, so SqlSugar
        /// key-based updates and deletes pick the row by ID alone, whatever the warehouse.
        /// </summary>
        private long _id;
        private long _storeid;
        private decimal _costprice;
        private decimal _scalar;
        /// <summary>
        /// Amount is not kept equal to CostPrice times Scalar: with CostPrice 4 and Scalar 5, it
        /// stays 0 unless the caller assigns 20 or another figure.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// BidPrice, LastPrice, MinPrice, SalePrice and RetailPrice are independent decimals that
        /// nothing orders, so a MinPrice above SalePrice is stored as given.
        /// </summary>
        private decimal _bidprice;
        private decimal _lastprice;
        private decimal _minprice;
        private decimal _saleprice;
        private decimal _retailprice;
        private long _busiid;
        private DateTime _createdate;
        private string _shelfno;
        /// <summary>
        /// ShelfNo and Whole are the only strings and are null until assigned. Whole is text rather
        /// than a flag type, so its meaning rests on what callers write into it.
        /// </summary>
        private string _whole;
        /// <summary>
        /// 药品编号
		///Mth=1016,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 仓库编号
		///Mth=1016,Col=2
        /// </summary>
        public long StoreID
        {
            set { _storeid = value; }
            get { return _storeid; }
        }
        /// <summary>
        /// 进价
		///Mth=1016,Col=3
        /// </summary>
        public decimal CostPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }
        /// <summary>
        /// 整数数量
		///Mth=1016,Col=4
        /// </summary>
        public decimal Scalar
        {
            set { _scalar = value; }
            get { return _scalar; }
        }
        /// <summary>
        /// 金额
		///Mth=1016,Col=5
        /// </summary>
        public decimal Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 中标价
		///Mth=1016,Col=6
        /// </summary>
        public decimal BidPrice
        {
            set { _bidprice = value; }
            get { return _bidprice; }
        }
        /// <summary>
        /// 最近进价
		///Mth=1016,Col=7
        /// </summary>
        public decimal LastPrice
        {
            set { _lastprice = value; }
            get { return _lastprice; }
        }
        /// <summary>
        /// 最低价
		///Mth=1016,Col=8
        /// </summary>
        public decimal MinPrice
        {
            set { _minprice = value; }
            get { return _minprice; }
        }
        /// <summary>
        /// 销售价
		///Mth=1016,Col=9
        /// </summary>
        public decimal SalePrice
        {
            set { _saleprice = value; }
            get { return _saleprice; }
        }
        /// <summary>
        /// 零售价
		///Mth=1016,Col=10
        /// </summary>
        public decimal RetailPrice
        {
            set { _retailprice = value; }
            get { return _retailprice; }
        }
        /// <summary>
        /// 供应商编码
		///Mth=1016,Col=11
        /// </summary>
        public long BusiID
        {
            set { _busiid = value; }
            get { return _busiid; }
        }
        /// <summary>
        /// 创建时间
		///Mth=1016,Col=12
        /// </summary>
        public DateTime CreateDate
        {
            // CreateDate has no initializer, so an unset value is DateTime's minimum value.
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        /// 货位编码
		///Mth=1016,Col=13
        /// </summary>
        public string ShelfNo
        {
            set { _shelfno = value; }
            get { return _shelfno; }
        }
        /// <summary>
        /// 拆零销售
		///Mth=1016,Col=14
        /// </summary>
        public string Whole
        {
            set { _whole = value; }
            get { return _whole; }
        }
        #endregion Model
    }
}
