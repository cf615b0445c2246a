using System;
using SqlSugar;
namespace Entity.WareHouse
{
    /// <summary>
    /// One traceability code recorded against a sale-out document. The key is SerialID plus RecNo,
    /// so neither one alone finds a row. OrderID ties the code to its TB_Msc_Head_SaleOut header
    /// but is not part of the key, so many codes can share one header.
    /// </summary>
    public class TB_Msc_Code_SaleOut
    {
        /// <summary>
        /// 电子监管标识追溯码序列
		/// Mth=1008,Col=1
        /// </summary>		

        [SugarColumn(IsPrimaryKey = true)]
        public long SerialID { get; set; }

        /// <summary>
        /// 记录编号
		/// Mth=1008,Col=2
        /// </summary>		

        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        /// <summary>
        /// 关联序列
		/// Mth=1008,Col=9
        /// </summary>		


        public int OrderID { get; set; }

        /// <summary>
        /// 药品编号
		/// Mth=1008,Col=4
        /// </summary>		


        public long ID { get; set; }

        /// <summary>
        /// 追溯码
		/// Mth=1008,Col=5
        /// </summary>		
        public string DrugCode { get; set; }

        /// <summary>
        /// 包装类型
        /// </summary>		
        public string BzType { get; set; }


        /// <summary>
        /// 创建人
		/// Mth=1008,Col=6
        /// </summary>		


        public long UserID { get; set; }

        /// <summary>
        /// 生成时间
		/// Mth=1008,Col=7
        /// </summary>		


        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 批号
		/// Mth=1008,Col=7
        /// </summary>				
        public string Batch { get; set; }
    }
}
