using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// One sales line, keyed by OrderId plus RecNo. RatePrice and OpenPrice are separate prices,
    /// and Amount and Profit are stored rather than derived here. States starts at 0 both as a C#
    /// byte and by the column default.
    /// </summary>
    public class TB_Invoice
    {
        public TB_Invoice()
        { }
        #region Model
        /// <summary>
        /// 头序列
		///Mth=1014,Col=1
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
        /// 创建人
		///Mth=1014,Col=4
        /// </summary>
        public long User_ID { get; set; }
        /// <summary>
        /// 供应商编码
		///Mth=1014,Col=5
        /// </summary>
        public long BusiID { get; set; }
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
        /// 进价
		///Mth=1014,Col=13
        /// </summary>
        public decimal CostPrice { get; set; }
        /// <summary>
        /// 定价
		///Mth=1014,Col=11
        /// </summary>
        public decimal SalePrice { get; set; }
        
        /// <summary>
        /// 最低价
		///Mth=1014,Col=10
        /// </summary>
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 售价生成的利润
        /// </summary>
        public decimal Profit { get; set; }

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
        /// 业务状态
        ///默认值((0))
        ///Mth=1014,Col=30
        /// </summary>
        public byte States { get; set; }

        /// <summary>
        /// 是否麻黄碱类药品
		/// Mth=1014,Col=36
        /// </summary>
        public byte IsHemp { get; set; }

        /// <summary>
        /// 部门编码
		/// Mth=1014,Col=36
        /// </summary>
        public string DepartNo { get; set; }

        /// <summary>
        /// 饮斯保订单编号
		/// Mth=1014,Col=36
        /// </summary>
        public string YSB_Order_NO { get; set; }
        #endregion Model
    }
}
