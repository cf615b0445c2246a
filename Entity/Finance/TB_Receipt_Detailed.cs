/*
 * Holds one receipt row for SqlSugar, keyed by Receipt_ID. It ties the receipt to a business and
 * an order, and carries tax details and separate Payer and Party amounts.
 */
using System;
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Receipt_Detailed
	{
			[SugarColumn(IsPrimaryKey=true)]
			public long Receipt_ID {get;set;}

			public long BusiID {get;set;}

			public int OrderID {get;set;}

			public byte Order_Type {get;set;}

			public decimal Amount {get;set;}

			public string DepartNO {get;set;}

			public DateTime CreateDate {get;set;}

			public DateTime ReceivDate {get;set;}

			public string Sale_Buyer_Man {get;set;}

			/// <summary>
			/// Payer and Party each have three parallel amounts: Receipt_, UnReceipt_ and This_.
			/// The class derives none of them from the others.
			/// </summary>
			public decimal Receipt_Payer {get;set;}

			public decimal UnReceipt_Payer {get;set;}

			public decimal This_Payer {get;set;}

			public decimal Receipt_Party {get;set;}

			public decimal UnReceipt_Party {get;set;}

			public decimal This_Party {get;set;}

			public long User_ID {get;set;}

			public string TaxNO {get;set;}

			public string TaxCode {get;set;}

			public byte Tax_Type {get;set;}

			/// <summary>
			/// TaxDate is a DateTime here but a string in TB_Receipt_Single_Detailed.
			/// </summary>
			public DateTime TaxDate {get;set;}

			public byte Direction {get;set;}

			public string Remarks {get;set;}
			
    }
}
