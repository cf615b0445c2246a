using System;
using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// Check record keyed by OrderID. Amount is decimal so totals stay exact. RovalBy holds a user
    /// number rather than a flag.
    /// </summary>
    public class TB_Hemp_Check
    {
        public TB_Hemp_Check()
        { }
        #region Model
        /// <summary>
        /// 订单编号
		///Mth=1026,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 用户编号
		///Mth=1026,Col=2
        /// </summary>
        public long User_ID { get; set; }

        /// <summary>
        /// 供应商编码
		///Mth=1026,Col=3
        /// </summary>
        public long BusiID { get; set; }
       
        /// <summary>
        /// 创建时间
		///Mth=1024,Col=15
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 期初操作时间
		///Mth=1026,Col=5
        /// </summary>
        public DateTime ReceivDate { get; set; }

        /// <summary>
        /// 审核
		///Mth=1026,Col=6
        /// </summary>
        public long RovalBy { get; set; }
       
        /// <summary>
        /// 库存总额
		///Mth=1026,Col=7
        /// </summary>
        public decimal Amount { get; set; }
        #endregion Model
    }
}
