namespace Entity.SellManage
{
    /// <summary>
    /// Write-back row for an order line sent to the online ordering platform. It has no SugarColumn
    /// key, so SqlSugar sees no primary key for it. OrderID and OrderCode are strings, so leading
    /// zeros are kept. Status holds the text values '0', '1' or '2'.
    /// </summary>
    public class YSB_DDMX_WRITEBACK
    {
        public YSB_DDMX_WRITEBACK()
        { }

        /// <summary>
        /// 饮斯保订单编号(和XIN_DDMX.cdrq组合后表示  饮斯保回传的订单单号)
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// 饮斯保订单编号(22-03-24 平台要求返回时去掉日期前面0,后续正常平台回传得日期这是饮斯保订单编号,已补0)
        /// </summary>
        public string OrderCode { get; set; }

        /// <summary>
        /// 饮斯保插入的订单明细序号
        /// </summary>
        public int dj_sn { get; set; }

        /// <summary>
        /// 饮斯保的药品编号
        /// </summary>
        public string DrugCode { get; set; }

        /// <summary>
        /// 发货数量
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal je { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string BatchNum { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProdDate { get; set; }

        /// <summary>
        /// 失效日期
        /// </summary>
        public string Validity { get; set; }

        /// <summary>
        /// 发货状态: '0'未发货,'1'已发货,'2'已作废
        /// </summary>
        public string Status { get; set; }
    }
}
