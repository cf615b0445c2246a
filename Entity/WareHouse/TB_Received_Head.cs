/*
 * Holds one receiving header for SqlSugar, keyed by OrderId alone, with supplier, buyer, transport
 * and warehouse details and a link to another order in Related_ID. Every property except
 * ReceivDate passes through to a private field. ReceivDate is an auto-property and the only member
 * that gets a non-default value when an instance is constructed.
 */
using System;
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_Received_Head
    {
        public TB_Received_Head()
        { }
        #region Model
        /// <summary>
        /// Fields left unset keep their type defaults: 0 for the ids, Amount, Order_Type and
        /// States, null for the strings, and DateTime's minimum value for CreateDate.
        /// </summary>
        private int _orderid;
        private long _orgid;
        private long _busiid;
        private long _user_id;
        private string _buyer;
        private string _legalbyname;
        private string _carrier;
        private DateTime _createdate;
        private string _remarks;
        private string _departno;
        private decimal _amount;
        private byte _order_type;
        private byte _states;
        private string _transport;
        private string _temperature;
        private long _storeid;
        private int _related_id;
        /// <summary>
        /// 头序列
		///Mth=1003,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        /// <summary>
        /// 企业编号
		///Mth=1003,Col=2
        /// </summary>
        public long OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 供应商编码
		///Mth=1003,Col=3
        /// </summary>
        public long BusiID
        {
            set { _busiid = value; }
            get { return _busiid; }
        }
        /// <summary>
        /// 业务员编码
		///Mth=1003,Col=4
        /// </summary>
        public long User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 采购员
		///Mth=1003,Col=5
        /// </summary>
        public string Buyer
        {
            set { _buyer = value; }
            get { return _buyer; }
        }
        /// <summary>
        /// 供应商
		///Mth=1003,Col=6
        /// </summary>
        public string LegalByName
        {
            set { _legalbyname = value; }
            get { return _legalbyname; }
        }
        /// <summary>
        /// 承运人
		///Mth=1003,Col=7
        /// </summary>
        public string Carrier
        {
            set { _carrier = value; }
            get { return _carrier; }
        }
        /// <summary>
        /// 单据生成时间
		///Mth=1003,Col=8
        /// </summary>
        public DateTime CreateDate
        {
            // CreateDate has no initializer and stays at DateTime's minimum value unless set. The
            // ReceivDate auto-property below is set to DateTime.Now, in local time, whenever an
            // instance is constructed, and any later assignment, such as one made when a row is
            // loaded, replaces that value.
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        /// 收货时间
        /// </summary>
        public DateTime ReceivDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 备注
		///Mth=1003,Col=9
        /// </summary>
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        /// <summary>
        /// 部门编码
		///Mth=1003,Col=10
        /// </summary>
        public string DepartNo
        {
            set { _departno = value; }
            get { return _departno; }
        }
        /// <summary>
        /// 金额
		///Mth=1003,Col=11
        /// </summary>
        public decimal Amount
        {
            // Amount is stored as given; nothing here sums it from detail rows, so it matches them
            // only if the caller keeps it so.
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 业务类型
		///Mth=1003,Col=12
        /// </summary>
        public byte Order_Type
        {
            set { _order_type = value; }
            get { return _order_type; }
        }
        /// <summary>
        /// 业务状态
		///Mth=1003,Col=13
        /// </summary>
        public byte States
        {
            // Order_Type and States are bytes with no checks: a code outside 0 to 255 cannot be
            // stored, and any code inside that range is accepted.
            set { _states = value; }
            get { return _states; }
        }
        /// <summary>
        /// 运输方式
		///Mth=1003,Col=17
        /// </summary>
        public string TransPort
        {
            set { _transport = value; }
            get { return _transport; }
        }
        /// <summary>
        /// 运输温度
		///Mth=1003,Col=18
        /// </summary>
        public string Temperature
        {
            // TransPort and Temperature are free text, and no unit or format is imposed on the
            // temperature.
            set { _temperature = value; }
            get { return _temperature; }
        }
        /// <summary>
        /// 仓库名称
		///Mth=1003,Col=19
        /// </summary>
        public long StoreID
        {
            set { _storeid = value; }
            get { return _storeid; }
        }
        /// <summary>
        /// 关联订单号
		///Mth=1003,Col=20
        /// </summary>
        public int Related_ID
        {
            set { _related_id = value; }
            get { return _related_id; }
        }
        #endregion Model
    }
}
