using System;
using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// 设施设备使用记录
    /// </summary>
    public class TB_Device_Record
    {
        #region Model
        /// <summary>
        /// 记录编号
		/// Mth=1032,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long RecordID { get; set; }

        /// <summary>
        /// 项目编号
		/// Mth=1032,Col=2
        /// </summary>
        public long DevID { get; set; }

        /// <summary>
        /// 记录日期
		/// Mth=1032,Col=3
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 启用时间
		/// Mth=1032,Col=4
        /// </summary>
        public TimeSpan Begin_Time { get; set; }

        /// <summary>
        /// 终止时间
		/// Mth=1032,Col=5
        /// </summary>
        public TimeSpan Stop_Time { get; set; }

        /// <summary>
        /// 启用原因
		/// Mth=1032,Col=6
        /// </summary>
        public string Reson { get; set; }

        /// <summary>
        /// 使用内容
		/// Mth=1032,Col=7
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 备注
		/// Mth=1032,Col=8
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 用户编码
		/// Mth=1032,Col=9
        /// </summary>
        public long User_ID { get; set; }
        #endregion Model
    }
}
