using System;
using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// 调价
    /// </summary>
    public class TB_Adjust_Price
    {
        /// <summary>
        /// One price change, keyed by PriceID. Each Old_ column keeps the value from before the
        /// change next to a new column, so the previous prices can be read back from this row
        /// alone. CreateDate reads as DateTime.MinValue unless it is set.
        /// </summary>
        public TB_Adjust_Price()
        { }
        #region Model
        /// <summary>
        /// 调价序列
        ///Mth=1024,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long PriceID { get; set; }

        /// <summary>
        /// 药品编号
		///Mth=1024,Col=2
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 创建人
		///Mth=1024,Col=3
        /// </summary>
        public long User_ID { get; set; }
       
        /// <summary>
        /// 旧的最低价
		///Mth=1024,Col=5
        /// </summary>
        public decimal Old_MinPrice { get; set; }
       
        /// <summary>
        /// 旧的中标价
        ///Mth=1024,Col=6
        /// </summary>
        public decimal Old_SalePrice { get; set; }

        /// <summary>
        /// 旧的零售价
        ///Mth=1024,Col=7
        /// </summary>
        public decimal Old_BidPrice { get; set; }

        /// <summary>
        /// 旧的销售价
		///Mth=1024,Col=8
        /// </summary>
        public decimal Old_RetailPrice { get; set; }

        /// <summary>
        /// 旧的移动平均成本
		///Mth=1024,Col=9
        /// </summary>
        public decimal Old_CostPrice { get; set; }

        /// <summary>
        /// 新的中标价
		///Mth=1024,Col=10
        /// </summary>
        public decimal BidPrice { get; set; }

        /// <summary>
        /// 新的最低价
		///Mth=1024,Col=11
        /// </summary>
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 新的零售价
		///Mth=1024,Col=12
        /// </summary>
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 新的销售价
		///Mth=1024,Col=13
        /// </summary>
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 新的移动平均成本
		///Mth=1024,Col=14
        /// </summary>
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 调价时间
		///Mth=1024,Col=15
        /// </summary>
        public DateTime CreateDate { get; set; }
        #endregion Model
    }
}
