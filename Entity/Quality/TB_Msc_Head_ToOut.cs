using System;
using SqlSugar;

namespace Entity.Quality
{
    /// <summary>
    /// Header for a group of outbound traceability codes. OrderID is the single key that the code
    /// rows repeat to point back here.
    /// </summary>
    public class TB_Msc_Head_ToOut
    {
        /// <summary>
        /// 头序列
        /// </summary>        

        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>		

        public long BusiID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>		

        public long UserID { get; set; }

        /// <summary>
        /// 生成时间
        /// </summary>		

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>		

        public byte States { get; set; }
    }
}
