using System;
using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// Sales document header, keyed by OrderId. PlatForm holds the source codes 0 to 5 listed in
    /// its comment. ReceivDate gets the local time when the instance is constructed. Amount and
    /// RateAmount are separate totals, and Rate is stored rather than derived.
    /// </summary>
    public class TB_Invoice_Head
    {
        public TB_Invoice_Head()
        { }
        #region Model
        /// <summary>
        /// 头序列
		///Mth=1009,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }
        /// <summary>
        /// 企业编号
		///Mth=1009,Col=2
        /// </summary>
        public long OrgID { get; set; }
        /// <summary>
        /// 供应商编码
		///Mth=1009,Col=3
        /// </summary>
        public long BusiID { get; set; }
        /// <summary>
        /// 业务员编码
		///Mth=1009,Col=4
        /// </summary>
        public long User_ID { get; set; }
        /// <summary>
        /// 业务员
		///Mth=1009,Col=5
        /// </summary>
        public string SaleMan { get; set; }
        /// <summary>
        /// 供应商
		///Mth=1009,Col=6
        /// </summary>
        public string LegalByName { get; set; }
        /// <summary>
        /// 单据生成时间
		///Mth=1009,Col=7
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 备注
		///Mth=1009,Col=8
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 部门编码
		///Mth=1009,Col=9
        /// </summary>
        public string DepartNo { get; set; }
        /// <summary>
        /// 出票金额
		///Mth=1009,Col=10
        /// </summary>
        public decimal Amount { get; set; }


        /// <summary>
        /// 提票金额
		///Mth=1009,Col=10
        /// </summary>
        public decimal RateAmount { get; set; }

        /// <summary>
        /// 本次销售的扣点
		///Mth=1009,Col=18
        /// </summary>
        public decimal Rate { get; set; }
        /// <summary>
        /// 进价成本
		///Mth=1009,Col=11
        /// </summary>
        public decimal Cost { get; set; }
        /// <summary>
        /// 售价生成的利润
        /// </summary>
        public decimal Profit { get; set; }
        /// <summary>
        /// 业务类型
		///Mth=1009,Col=12
        /// </summary>
        public byte Order_Type { get; set; }
        /// <summary>
        /// 业务状态
		///Mth=1009,Col=13
        /// </summary>
        public byte States { get; set; }
        /// <summary>
        /// 付款方式
		///Mth=1009,Col=14
        /// </summary>
        public string PayWay { get; set; }
        /// <summary>
        /// 取货方式
		///Mth=1009,Col=15
        /// </summary>
        public string Fetch_Way { get; set; }
        /// <summary>
        /// 验收关联的订单号
		///Mth=1009,Col=16
        /// </summary>
        public int Related_ID { get; set; }
        /// <summary>
        /// 收货人
		///Mth=1009,Col=17
        /// </summary>
        public long RovalBy { get; set; }
        /// <summary>
        /// 收货时间
		///Mth=1009,Col=20
        /// </summary>
        public DateTime RovalDate { get; set; }

        /// <summary>
        /// 退货原因
		///Mth=1009,Col=22
        /// </summary>
        public string Reson { get; set; }

        /// <summary>
        /// 饮斯保订单编号
		/// Mth=1009,Col=23
        /// </summary>
        public string YSB_Order_NO { get; set; }

        /// <summary>
        /// 客户端来源(0:WEB端，1：饮斯保,2:自营商城,3:平台A后端录入,4:平台B后端录入,5:购药赠送)
		/// Mth=1009,Col=25
        /// </summary>
        public byte PlatForm { get; set; }

        /// <summary>
        /// 单据生成时间
		/// Mth=1009,Col=25
        /// </summary>
        public DateTime ReceivDate { get; set; } = DateTime.Now;

        #endregion Model
    }
}
