/*
 * Records one ledger entry for SqlSugar, keyed by a long BillID. It links to an order through
 * OrderID and Order_Type, and to a business through BusiID.
 */
using System;
using SqlSugar;

namespace Entity.Finance
{
    public class TB_Account_Detailed 
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long BillID { get; set; }

        public int OrderID { get; set; }

        public byte Order_Type { get; set; }

        public long BusiID { get; set; }

        public string SaleMan { get; set; }

        public string DepartNO { get; set; }

        public string PayWay { get; set; }

        public long User_ID { get; set; }

        public long OrgID { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// Amount, UnAmount and This_Amount are independent decimals, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public decimal UnAmount { get; set; }

        public decimal This_Amount { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime ReceivDate { get; set; }

        public byte IsSettled { get; set; }

        public byte Direction { get; set; }

        public long TransferID { get; set; }
    }
}
