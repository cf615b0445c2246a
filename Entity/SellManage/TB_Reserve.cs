using System;
using SqlSugar;
namespace Entity.SellManage
{
    /// <summary>
    /// 预留表
    /// </summary>
    public class TB_Reserve
    {
        /// <summary>
        /// One reservation of stock. Reserve_ID, OrderID and RecNO together form the key, so a row
        /// is only found with all three. Order_Type uses 2 for sales and 10 for retail. Scalar is
        /// the reserved quantity, held as a decimal.
        /// </summary>
        public TB_Reserve()
        { }

        /// <summary>
        /// 预留记录编号
        ///Mth=1066,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long Reserve_ID { get; set; }

        /// <summary>
        /// 订单编号
		///Mth=1066,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 记录编号
		///Mth=1066,Col=3
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNO { get; set; }

        /// <summary>
        /// 订单类型(2:销售,10:零售)
        ///Mth=1066,Col=4
        /// </summary>
        public byte Order_Type { get; set; }

        /// <summary>
        /// 批次编号
		///Mth=1066,Col=5
        /// </summary>
        public int BatchID { get; set; }

        /// <summary>
        /// 批准文号
		///Mth=1066,Col=6
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// 预订的药品编号
		///Mth=1066,Col=7
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 仓库编号
		///Mth=1066,Col=8
        /// </summary>
        public long StoreID { get; set; }

        /// <summary>
        /// 预订数量
		///Mth=1066,Col=9
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 保留人
		///Mth=1066,Col=10
        /// </summary>
        public long User_ID { get; set; }

        /// <summary>
        /// 保留时间
		///Mth=1066,Col=11
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 部门编码
		///Mth=1066,Col=12
        /// </summary>
        public string DepartNo { get; set; }
    }
}
