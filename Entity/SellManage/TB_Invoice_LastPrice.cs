using System;
using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// 完成捡药销售后记录最后一条售价
    /// </summary>
    public class TB_Invoice_LastPrice
    {
        /// <summary>
        /// Last selling price recorded after picking finishes. The key is ID plus BatchID plus
        /// BusiID, so there is one price per drug, batch and customer. OrderID and CreateDate are
        /// outside the key and only record where the price came from.
        /// </summary>
        public TB_Invoice_LastPrice()
        { }

        /// <summary>
        /// 订单编号
        /// </summary>
        public int OrderID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 药品编号
		///Mth=1063,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long ID { get; set; }

        /// <summary>
        /// 批次编号
		///Mth=1063,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int BatchID { get; set; }

        /// <summary>
        /// 销售价
		///Mth=1063,Col=3
        /// </summary>
        public decimal OpenPrice { get; set; }

        /// <summary>
        /// 供应商编码
		///Mth=1063,Col=4
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long BusiID { get; set; }
    }
}
