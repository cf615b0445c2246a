using System;
using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// 销售价格协商单据
    /// </summary>
    public class TB_Invoice_Refer_Head
    {
        /// <summary>
        /// Header of a price negotiation document, keyed by OrderId. Related_TypeID is a signed int
        /// because 0, -1 and -2 carry the meanings in its comment and any other value means a sales
        /// document was generated. IsDrug, IsConfig and IsScan are byte codes as listed. ReceivDate
        /// gets the local time when the instance is constructed.
        /// </summary>
        public TB_Invoice_Refer_Head()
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
        /// 是否已收款
		///Mth=1009,Col=21
        /// </summary>
        public byte IsSettled { get; set; }
        /// <summary>
        /// 销售单打印次数
		///Mth=1009,Col=21
        /// </summary>
        public int Print_Times { get; set; }

        /// <summary>
        /// 单据打印人
		///Mth=1009,Col=21
        /// </summary>
        public long Print_Man { get; set; }

        /// <summary>
        /// 关联销售单的汇总类型(0：未生成销售单，-1：直接退货，-2：价格更改退货，其他正常生成销售单)
		///Mth=1009,Col=21
        /// </summary>
        public int Related_TypeID { get; set; }

        /// <summary>
        /// 退货原因
		///Mth=1009,Col=22
        /// </summary>
        public string Reson { get; set; }

        /// <summary>
        /// 关联退货订单编号
		///Mth=1009,Col=21
        /// </summary>
        public int Related_Return { get; set; }

        /// <summary>
        /// 关联价格协商单号
		///Mth=1009,Col=21
        /// </summary>
        public int Related_Price { get; set; }

        /// <summary>
        /// 处知保订单编号
		/// Mth=1009,Col=23
        /// </summary>
        public string YSB_Order_NO { get; set; }

        /// <summary>
        /// 客户端来源(0:WEB端，1：饮斯保,2:自营商城,3:平台A后端录入,4:平台B后端录入,5:购药赠送)
		/// Mth=1009,Col=25
        /// </summary>
        public byte PlatForm { get; set; }

        /// <summary>
        /// 单据含麻黄碱类药品类型(1：麻黄碱类,2:含麻制剂,3:单位制剂,4:含曲马多)
		/// Mth=1009,Col=24
        /// </summary>
        public byte IsDrug { get; set; }

        /// <summary>
        /// 含麻黄碱单据类型(0：未配货，1：已配货)
		/// Mth=1009,Col=24
        /// </summary>
        public byte IsConfig { get; set; }

        /// <summary>
        /// 含麻黄碱单据类型(0：未扫描，1：扫描后覆盖)
		/// Mth=1009,Col=24
        /// </summary>
        public byte IsScan { get; set; }

        /// <summary>
        /// 单据生成时间
        /// </summary>
        public DateTime ReceivDate { get; set; } = DateTime.Now;

        #endregion Model
    }
}
