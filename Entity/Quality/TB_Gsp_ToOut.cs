using System;
using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// One line checked before outbound shipping. The key is OrderID plus RecNo, and OrderID is
    /// part of the key here, unlike in the code tables.
    /// </summary>
    public class TB_Gsp_ToOut
    {

        /// <summary>
        /// 关联复核出库头序列
		/// Mth=1173,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 记录编号
		/// Mth=1173,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        /// <summary>
        /// 药品编号
		/// Mth=1173,Col=3
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 整数数量
		/// Mth=1173,Col=4
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 整件数
		/// Mth=1173,Col=5
        /// </summary>
        public decimal Packages { get; set; }

        /// <summary>
        /// 供应商编码
		/// Mth=1173,Col=6
        /// </summary>
        public long BusiID { get; set; }

        /// <summary>
        /// 批准文号
		/// Mth=1173,Col=7
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// 创建时间
		/// Mth=1173,Col=8
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建人
		/// Mth=1173,Col=9
        /// </summary>
        public long UserID { get; set; }
    }
}
