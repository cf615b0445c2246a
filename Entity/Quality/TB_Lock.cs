using System;
using SqlSugar;
namespace Entity.Quality
{
    /// <summary>
    /// 锁定表
    /// </summary>
    public class TB_Lock
    {
        /// <summary>
        /// One quality lock. The key is Lock_ID plus OrderID plus RecNO. StoreID holds the area
        /// code 1 to 3 from its comment rather than a warehouse number. IsRoval is 0 while the lock
        /// stands and 1 once it is fully released. Order_Type uses 1 to 5.
        /// </summary>
        public TB_Lock()
        { }
        #region Model
        /// <summary>
        /// 项目编号
		/// Mth=1169,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long Lock_ID { get; set; }
      
        /// <summary>
        /// 订单编号
		/// Mth=1169,Col=2
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 记录编号
		/// Mth=1169,Col=3
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNO { get; set; }

        /// <summary>
        /// 订单类型[1：采购验收,2：销售出库,3：采购退货，4：内部调用,5:含麻类]
		/// Mth=1169,Col=4
        /// </summary>
        public byte Order_Type { get; set; }

        /// <summary>
        /// 批次编号
        /// Mth=1169,Col=5
        /// </summary>
        public int BatchID { get; set; }

        /// <summary>
        /// 批准文号
        /// Mth=1169,Col=6
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// 推荐药品编号
        /// Mth=1169,Col=7
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// [3：合格待入区,2：养护锁定待处理,1：不合格区待处理]
        /// Mth=1169,Col=8
        /// </summary>
        public long StoreID { get; set; }

        /// <summary>
        /// 预订数量
        /// Mth=1169,Col=9
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 保留人
		/// Mth=1169,Col=10
        /// </summary>
        public long User_ID { get; set; }

        /// <summary>
        /// 保留时间
		/// Mth=1169,Col=11
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 部门编码
		/// Mth=1169,Col=12
        /// </summary>
        public string DepartNo { get; set; }

        /// <summary>
        /// 审核人
		/// Mth=1169,Col=13
        /// </summary>
        public long Reviewer { get; set; }

        /// <summary>
        /// 审核时间
		/// Mth=1169,Col=14
        /// </summary>
        public DateTime ReviewDate { get; set; }

        /// <summary>
        /// 说明
		/// Mth=1169,Col=15
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否已解锁[0:未解锁,1:已全部解锁]
		/// Mth=1169,Col=16
        /// </summary>
        public byte IsRoval { get; set; }
        #endregion Model
    }
}
