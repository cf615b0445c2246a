using SqlSugar;
namespace Entity.WareHouse
{
    /// <summary>
    /// 溢获登记详情
    /// </summary>
    public class TB_OverFlowLoss_Detailed
    {
        /// <summary>
        /// One line of an overage record. The key is OrderId plus RecNo, so RecNo must be unique
        /// within one OrderId. Quantities, prices, amounts and profit are decimal, so money and
        /// part-package quantities stay exact. Piece is an int, so it can only hold whole loose
        /// units. Amount and Profit are stored values and nothing here computes them.
        /// </summary>
        public TB_OverFlowLoss_Detailed()
        { }
        #region Model
        /// <summary>
        /// 头序列
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        /// <summary>
        /// 记录编号
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        /// <summary>
        /// 药品编号
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 溢获数
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal OpenPrice { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 整件数
        /// </summary>
        public decimal Packages { get; set; }

        /// <summary>
        /// 拆零数量
        /// </summary>
        public int Piece { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 溢获生成的利润
        /// </summary>
        public decimal Profit { get; set; }

        /// <summary>
        /// 好品退货数
        /// </summary>
        public decimal Return_Scalar { get; set; }

        /// <summary>
        /// 不合格退货数
        /// </summary>
        public decimal Reject_Scalar { get; set; }

        /// <summary>
        /// 差异数
        /// </summary>
        public decimal Differ_Amount { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DepartNO { get; set; }

        /// <summary>
        /// 批次编号
        /// </summary>
        public int BatchID { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// 失效期
        /// </summary>
        public string Indate { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string ProDate { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public long StoreID { get; set; }

        /// <summary>
        /// 关联序列
        /// </summary>
        public int Related_ID { get; set; }
        #endregion Model
    }
}
