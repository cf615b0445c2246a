using System;
using SqlSugar;
namespace Entity.WareHouse
{
    /// <summary>
    /// 溢获登记头表
    /// </summary>
    public class TB_OverFlowLoss_Head
    {
        /// <summary>
        /// Header of an overage record. Detail rows repeat OrderId to point back here. ReceivDate
        /// is the only property with an initializer, so a new instance takes the local time when it
        /// is constructed and stores that time unless it is overwritten. The other DateTime fields
        /// stay at DateTime.MinValue until they are set. States and Order_Type are bytes, so any
        /// code stored in them must fit 0 to 255.
        /// </summary>
        public TB_OverFlowLoss_Head()
        { }
        #region Model
        /// <summary>
        /// 头序列
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public long OrgID { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public long BusiID { get; set; }

        /// <summary>
        /// 业务员编码
        /// </summary>
        public long User_ID { get; set; }

        /// <summary>
        /// 业务编码
        /// </summary>
        public string SaleMan { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string LegalByName { get; set; }

        /// <summary>
        /// 单据生成时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DepartNo { get; set; }

        /// <summary>
        /// 溢获总数
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 进价成本
        /// </summary>
        public decimal Cost { get; set; }

        /// <summary>
        /// 溢获总生成的利润
        /// </summary>
        public decimal Profit { get; set; }

        /// <summary>
        /// 业务类型(1:采购，2:零售，3:退货，4:调拨)
        /// </summary>
        public byte Order_Type { get; set; }

        /// <summary>
        /// 业务状态(-99:删除,-1:未处理，0，打印，1：收货)
        /// </summary>
        public byte States { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayWay { get; set; }

        /// <summary>
        /// 取货方式
        /// </summary>
        public string Fetch_Way { get; set; }

        /// <summary>
        /// 验收关联的订单号
        /// </summary>
        public int Related_ID { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public long RovalBy { get; set; }

        /// <summary>
        /// 收货时间
        /// </summary>
        public DateTime RovalDate { get; set; }
        /// <summary>
        /// 溢获原因
        /// </summary>
        public string Reson { get; set; }
        #endregion Model

        /// <summary>
        /// 默认系统时间
        /// </summary>
        public DateTime ReceivDate { get; set; } = DateTime.Now;
    }
}
