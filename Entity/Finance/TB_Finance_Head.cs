/*
 * Maps a header row for SqlSugar keyed by an int OrderId, holding type, business, amount and
 * payment values.
 */
using System;
using SqlSugar;

namespace Entity.Finance
{
    public class TB_Finance_Head 
    {

        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        public byte Order_Type { get; set; }

        public long BusiID { get; set; }

        public long RovalBy { get; set; }

        public string SaleMan { get; set; }

        public DateTime RovalDate { get; set; }

        /// <summary>
        /// ReceivDate starts as DateTime.Now when the object is constructed. RovalDate has no
        /// initializer and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime ReceivDate { get; set; } = DateTime.Now;

        public string Remarks { get; set; }

        public string PayWay { get; set; }

        public decimal Amount { get; set; }
    }
}
