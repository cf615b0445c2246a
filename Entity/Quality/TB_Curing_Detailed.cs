using System;
using SqlSugar;
namespace Entity.Quality
{
    public class TB_Curing_Detailed
    {
        /// <summary>
        /// One storage care line, keyed by OrderID plus RecNo. InDate and ProDate are text.
        /// Quality_Condition, Verdict and Opinion are free text with no fixed values here.
        /// </summary>
        public TB_Curing_Detailed()
        { }
        #region Model
        /// <summary>
        /// 头序列
		/// Mth=1030,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }
        /// <summary>
        /// 记录编号
		/// Mth=1030,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }
        /// <summary>
        /// 药品编号
		/// Mth=1030,Col=3
        /// </summary>
        public long ID { get; set; }
       
        /// <summary>
        /// 整数数量
		/// Mth=1030,Col=4
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 仓库名称
		/// Mth=1030,Col=5
        /// </summary>
        public long StoreID { get; set; }
        
        /// <summary>
        /// 批次编号
		/// Mth=1030,Col=7
        /// </summary>
        public int BatchID { get; set; }
        
        /// <summary>
        /// 批准文号
		/// Mth=1030,Col=8
        /// </summary>
        public string Batch { get; set; }
       
        /// <summary>
        /// 失效期
		/// Mth=1030,Col=9
        /// </summary>
        public string InDate { get; set; }
        
        /// <summary>
        /// 批号
		/// Mth=1030,Col=10
        /// </summary>
        public string ProDate { get; set; }
       
        /// <summary>
        /// 检查项目
		/// Mth=1030,Col=11
        /// </summary>
        public string Quality_Condition { get; set; }
        
        /// <summary>
        /// 判定
		/// Mth=1030,Col=12
        /// </summary>
        public string Verdict { get; set; }
       
        /// <summary>
        /// 备注
		/// Mth=1030,Col=13
        /// </summary>
        public string Opinion { get; set; }

        /// <summary>
        /// 操作时间
		/// Mth=1030,Col=15
        /// </summary>
        public DateTime CreateDate { get; set; }
        #endregion Model
    }
}
