using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// 验收签盘点
    /// </summary>
    public class TB_Roval_Detailed
    {
        /// <summary>
        /// One line of an acceptance count, keyed by OrderId plus RecNo. Received_Scalar,
        /// Roval_Scalar, Reject_Scalar and Return_Scalar are separate stored quantities that
        /// nothing here reconciles. New_Price takes precedence over OpenPrice. Related_ID plus
        /// Related_RecNo point at one line of another document.
        /// </summary>
        public TB_Roval_Detailed()
        { }
        #region Model
        /// <summary>
        /// 头序列
		///Mth=1007,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }
        /// <summary>
        /// 记录编号
		///Mth=1007,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }
        /// <summary>
        /// 药品编号
		///Mth=1007,Col=3
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 整数数量
		///Mth=1007,Col=4
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 单价
		///Mth=1007,Col=5
        /// </summary>
        public decimal OpenPrice { get; set; }

        /// <summary>
        /// 最新的正确售价(比OpenPrice重要,表示业务人员的操作)
		///Mth=1007,Col=18
        /// </summary>
        public decimal New_Price { get; set; }

        /// <summary>
        /// 金额
		///Mth=1007,Col=6
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 差异金额
		///Mth=1007,Col=7
        /// </summary>
        public decimal Differ_Amount { get; set; }

        /// <summary>
        /// 整件数
		///Mth=1007,Col=8
        /// </summary>
        public decimal Packages { get; set; }
        /// <summary>
        /// 拆零数量
		///Mth=1007,Col=9
        /// </summary>
        public int Piece { get; set; }

        /// <summary>
        /// 收货数
		///Mth=1007,Col=10
        /// </summary>
        public decimal Received_Scalar { get; set; }
        /// <summary>
        /// 盘点数
		///Mth=1007,Col=11
        /// </summary>
        public decimal Roval_Scalar { get; set; }

        /// <summary>
        /// 不合格退货数
		///Mth=1007,Col=12
        /// </summary>
        public decimal Reject_Scalar { get; set; }
        /// <summary>
        /// 好品退货数
		///Mth=1007,Col=13
        /// </summary>
        public decimal Return_Scalar { get; set; }
        
        /// <summary>
        /// 批次编号
		///Mth=1007,Col=14
        /// </summary>
        public int BatchID { get; set; }
        /// <summary>
        /// 批准文号
		///Mth=1007,Col=15
        /// </summary>
        public string Batch { get; set; }
        /// <summary>
        /// 有效期
		///Mth=1007,Col=16
        /// </summary>
        public string Indate { get; set; }
        /// <summary>
        /// 批号
		///Mth=1007,Col=17
        /// </summary>
        public string ProDate { get; set; }
        /// <summary>
        /// 仓库编号
		///Mth=1007,Col=18
        /// </summary>
        public long StoreID { get; set; }
        /// <summary>
        /// 关联序列
		///Mth=1007,Col=19
        /// </summary>
        public int Related_ID { get; set; }
        /// <summary>
        /// 关联记录编号
		///Mth=1007,Col=20
        /// </summary>
        public int Related_RecNo { get; set; }
        /// <summary>
        /// 是否履约
		///Mth=1007,Col=21
        /// </summary>
        public byte ISDO { get; set; }
        #endregion Model
    }
}
