/*
 * Holds a receipt row keyed by Receipt_ID for SqlSugar. It has the same fields as
 * TB_Receipt_Detailed except the Payer and Party amount columns.
 */
using System;
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Receipt_Single_Detailed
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

			public long User_ID {get;set;}

			public string TaxNO {get;set;}

			public string TaxCode {get;set;}

			public byte Tax_Type {get;set;}

			/// <summary>
			/// TaxDate is a string here, unlike the DateTime in TB_Receipt_Detailed, so moving
			/// values between the two needs parsing or formatting.
			/// </summary>
			public string TaxDate {get;set;}

			public byte Direction {get;set;}

			public string Remarks {get;set;}
			
    }
}
