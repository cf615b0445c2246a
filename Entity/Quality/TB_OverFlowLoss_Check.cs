using System;
using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// 处理亏溢
    /// </summary>
    public class TB_OverFlowLoss_Check
    {
        /// <summary>
        /// One check on a loss or overage. CheckID is the key, and OrderID is a plain column, so
        /// one order can have several checks. States and Order_Type are byte codes.
        /// </summary>
        public TB_OverFlowLoss_Check()
        { }

        #region Model
        /// <summary>
        /// 审核序列
		///Mth=1025,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long CheckID { get; set; }

        /// <summary>
        /// 订单编号
		///Mth=1025,Col=2
        /// </summary>
        public int OrderID { get; set; }

        /// <summary>
        /// 操作人
        /// Mth=1025,Col=3
        /// </summary>
        public long User_ID { get; set; }
      
        /// <summary>
        /// 盘点类型
        /// Mth=1025,Col=5
        /// </summary>
        public byte Order_Type { get; set; }

        /// <summary>
        /// 创建时间
        /// Mth=1025,Col=6
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 备注
        /// Mth=1025,Col=10
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 单据状态
        /// Mth=1025,Col=10
        /// </summary>
        public byte States { get; set; }

        /// <summary>
        /// 处理意见
        /// Mth=1025,Col=10
        /// </summary>
        public string Content { get; set; }
        #endregion Model
    }
}
