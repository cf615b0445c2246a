/*
 * Represents an invoice header for SqlSugar, keyed by an int OrderId. Chain_Invoice_Detailed keys
 * its lines by an OrderId of the same type plus RecNo. The class only holds values, and its one
 * behaviour is a default for ReceivDate.
 */
using System;
using SqlSugar;

namespace Entity.Chain
{
    public class Chain_Invoice_Head
    {
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        public long OrgID { get; set; }

        public long BusiID { get; set; }

        public long User_ID { get; set; }

        public string SaleMan { get; set; }

        public string LegalByName { get; set; }

        public DateTime CreateDate { get; set; }

        public string Remarks { get; set; }

        public string DepartNo { get; set; }

        public decimal Amount { get; set; }

        public decimal Cost { get; set; }

        public decimal Profit { get; set; }

        public byte Order_Type { get; set; }

        public byte States { get; set; }

        public string PayWay { get; set; }

        public string Fetch_Way { get; set; }

        public int Related_ID { get; set; }

        public long RovalBy { get; set; }

        /// <summary>
        /// RovalDate and CreateDate have no initializer, so they stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime RovalDate { get; set; }


        /// <summary>
        /// The initializer runs when the object is constructed, so a new head that is not given a
        /// ReceivDate gets the local clock time of that moment.
        /// </summary>
        public DateTime ReceivDate { get; set; } = DateTime.Now;

        public byte IsSettled { get; set; }

        public int Print_Times { get; set; }

        public long Print_Man { get; set; }

        public int Related_TypeID { get; set; }

        public string Reson { get; set; }

        public int Related_Return { get; set; }

        public int Related_Price { get; set; }

        public string YSB_Order_NO { get; set; }

        public byte PlatForm { get; set; }


    }
}
