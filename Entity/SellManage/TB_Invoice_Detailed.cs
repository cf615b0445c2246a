using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// One detail line of a sales document, keyed by OrderId plus RecNo. Return_Scalar and
    /// Reject_Scalar are stored next to Scalar and are not netted against it. Amount, Profit and
    /// Differ_Amount are stored values.
    /// </summary>
    public class TB_Invoice_Detailed
    {
        public TB_Invoice_Detailed()
        { }

        #region Model
        /// <summary>
        /// 头序列
		///Mth=1034,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        /// <summary>
        /// 记录编号
        ///Mth=1014,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        /// <summary>
        /// 药品编号
		///Mth=1014,Col=3
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 整数数量
		///Mth=1014,Col=6
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 单价
		///Mth=1014,Col=8
        /// </summary>
        public decimal RatePrice { get; set; }

        /// <summary>
        /// 单价
		///Mth=1014,Col=8
        /// </summary>
        public decimal OpenPrice { get; set; }

        /// <summary>
        /// 金额
		///Mth=1014,Col=9
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 整件数
		///Mth=1014,Col=14
        /// </summary>
        public decimal Packages { get; set; }
        
        /// <summary>
        /// 拆零数量
		///Mth=1014,Col=15
        /// </summary>
        public int Piece { get; set; }

        /// <summary>
        /// 包装零售成本价
		///Mth=1014,Col=18
        /// </summary>
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 售价生成的利润
        /// </summary>
        public decimal Profit { get; set; }

        /// <summary>
        /// 好品退货数
		///Mth=1014,Col=21
        /// </summary>
        public decimal Return_Scalar { get; set; }

        /// <summary>
        /// 不合格退货数
		///Mth=1014,Col=22
        /// </summary>
        public decimal Reject_Scalar { get; set; }

        /// <summary>
        /// 差异数
		///Mth=1014,Col=24
        /// </summary>
        public decimal Differ_Amount { get; set; }

        /// <summary>
        /// 部门编码
		///Mth=1014,Col=16
        /// </summary>
        public string DepartNO { get; set; }
        /// <summary>
        /// 批次编号
		///Mth=1014,Col=19
        /// </summary>
        public int BatchID { get; set; }
        /// <summary>
        /// 批准文号
		///Mth=1014,Col=17
        /// </summary>
        public string Batch { get; set; }
        /// <summary>
        /// 失效期
		///Mth=1014,Col=26
        /// </summary>
        public string Indate { get; set; }
        /// <summary>
        /// 批号
		///Mth=1014,Col=27
        /// </summary>
        public string ProDate { get; set; }
        /// <summary>
        /// 仓库名称
		///Mth=1014,Col=28
        /// </summary>
        public long StoreID { get; set; }
        /// <summary>
        /// 关联序列
		///Mth=1014,Col=29
        /// </summary>
        public int Related_ID { get; set; }

        /// <summary>
        /// 饮斯保订单编号
		/// Mth=1014,Col=36
        /// </summary>
        public string YSB_Order_NO { get; set; }
        #endregion Model
    }
}
