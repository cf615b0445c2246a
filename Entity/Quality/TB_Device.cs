using System;
using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// 设施设备表
    /// </summary>
    public class TB_Device
    {
        /// <summary>
        /// One facility or device, keyed by DevID. States uses 0 for normal and 1 for disabled.
        /// CreateDate and ReceivDate have no default and read as DateTime.MinValue unless set.
        /// </summary>
        public TB_Device()
        { }
        #region Model
        /// <summary>
        /// 项目编号
		/// Mth=1031,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long DevID { get; set; }

        /// <summary>
        /// 设施编码
		/// Mth=1031,Col=2
        /// </summary>
        public string DevCode { get; set; }

        /// <summary>
        /// 设施序列号
		/// Mth=1031,Col=3
        /// </summary>
        public string DevNO { get; set; }

        /// <summary>
        /// 设施名称
		/// Mth=1031,Col=4
        /// </summary>
        public string DevName { get; set; }

        /// <summary>
        /// 设施型号
		/// Mth=1031,Col=5
        /// </summary>
        public string DevModel { get; set; }

        /// <summary>
        /// 生产厂家
		/// Mth=1031,Col=6
        /// </summary>
        public string Producer { get; set; }

        /// <summary>
        /// 单元
		/// Mth=1031,Col=7
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 安装位置
		/// Mth=1031,Col=8
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// 备注
		/// Mth=1031,Col=9
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 责任人
		/// Mth=1031,Col=10
        /// </summary>
        public string Keeper { get; set; }

        /// <summary>
        /// 数量
		/// Mth=1031,Col=11
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 原值
		/// Mth=1031,Col=12
        /// </summary>
        public decimal OpenPrice { get; set; }

        /// <summary>
        /// 操作日期
		/// Mth=1031,Col=15
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 存储日期
		/// Mth=1031,Col=16
        /// </summary>
        public DateTime ReceivDate { get; set; }

        /// <summary>
        /// 设施状态[0:正常,1：禁用]
		/// Mth=1166,Col=17
        /// </summary>
        public byte States { get; set; }
        #endregion Model
    }
}
