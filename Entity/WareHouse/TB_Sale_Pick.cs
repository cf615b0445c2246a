using System;
using SqlSugar;
namespace Entity.WareHouse
{
    /// <summary>
    /// 捡药表
    /// </summary>
    public class TB_Sale_Pick
    {
        /// <summary>
        /// One picking line. The key is PickID plus RecNo. OrderID is an ordinary column, so
        /// several pick rows may point at the same order. Scalar and Packages are stored separately
        /// and nothing here keeps them in step. IsRoval is a byte flag whose values are set by
        /// callers. CreateDate and ReceivDate have no default and read as DateTime.MinValue unless
        /// assigned.
        /// </summary>
        public TB_Sale_Pick()
        { }
        #region Model
        /// <summary>
        /// 捡药单号
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long PickID { get; set; }

        /// <summary>
        /// 头序列
        /// </summary>
        public int OrderID { get; set; }

        /// <summary>
        /// 记录编号
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        /// <summary>
        /// 药品编号
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 整数数量
        /// </summary>
        public decimal Scalar { get; set; }

        /// <summary>
        /// 整件数
        /// </summary>
        public decimal Packages { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public long BusiID { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// 批次编号
        /// </summary>
        public int BatchID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime ReceivDate { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        public long StoreID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public long User_ID { get; set; }

        /// <summary>
        /// 捡药人
        /// </summary>
        public int Pick { get; set; }

        /// <summary>
        /// 车次
        /// </summary>
        public int CarTon { get; set; }

        /// <summary>
        /// 筐数
        /// </summary>
        public int Bags { get; set; }

        /// <summary>
        /// 取货方式
        /// </summary>
        public string Fetch_Way { get; set; }

        /// <summary>
        /// 是否审核
        /// </summary>
        public byte IsRoval { get; set; }
        #endregion Model

    }
}
