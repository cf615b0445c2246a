using System;
using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// 养护登记
    /// </summary>
    public class TB_Curing
    {
        /// <summary>
        /// Storage care header, keyed by OrderID. Curing_Type and States are byte codes. Cycle is
        /// an int count rather than a date.
        /// </summary>
        public TB_Curing()
        { }
        #region Model
        /// <summary>
        /// 头序列
		/// Mth=1029,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 仓库名称
		/// Mth=1029,Col=3
        /// </summary>
        public long StoreID { get; set; }
       
        /// <summary>
        /// 创建人
		/// Mth=1029,Col=4
        /// </summary>
        public long User_ID { get; set; }

        /// <summary>
        /// 养护类型
		/// Mth=1029,Col=9
        /// </summary>
        public byte Curing_Type { get; set; }

        /// <summary>
        /// 业务状态
		/// Mth=1029,Col=10
        /// </summary>
        public byte States { get; set; }
        /// <summary>
        /// 循环日期
		/// Mth=1029,Col=15
        /// </summary>
        public int Cycle { get; set; }

        /// <summary>
        /// 操作时间
		/// Mth=1029,Col=17
        /// </summary>
        public DateTime CreateDate { get; set; }
        #endregion Model
    }
}
