/*
 * Maps an order header row for SqlSugar, keyed by an int OrderId. Received_ID and Roval_ID are
 * plain int fields, and nothing here enforces what they refer to.
 */
using System;
using SqlSugar;
namespace Entity.Purchase
{
    public class TB_Order_Head 
    {
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderId { get; set; }

        public long OrgID { get; set; }

        public long BusiID { get; set; }

        public long User_ID { get; set; }

        public string Buyer { get; set; }

        public string LegalByName { get; set; }

        public string Carrier { get; set; }


        /// <summary>
        /// CreateDate is set to DateTime.Now on construction, so a new head gets the local time
        /// unless a caller assigns one.
        /// </summary>
        public DateTime CreateDate { get; set; }=DateTime.Now;


        public string Remarks { get; set; }

        public string DepartNo { get; set; }

        public decimal Amount { get; set; }

        public byte Order_Type { get; set; }

        public byte States { get; set; }

        public int Received_ID { get; set; }

        public int Roval_ID { get; set; }

        
   }


}
