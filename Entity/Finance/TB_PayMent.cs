/*
 * Maps one payment row for SqlSugar, keyed by FrontID, with business, user, amount, direction and
 * status values.
 */
using System;
using SqlSugar;

namespace Entity.Finance
{
	public class TB_PayMent 
	{
			[SugarColumn(IsPrimaryKey=true)]
			public long FrontID {get;set;}

			public DateTime CreateDate {get;set;}

			public DateTime ReceivDate {get;set;}

			public long BusiID {get;set;}

			public long User_ID {get;set;}

			public decimal Amount {get;set;}

			/// <summary>
			/// RovalBy is a string here, while TB_Finance_Head and Chain_Invoice_Head type it as
			/// long, so values cannot be copied between them without conversion.
			/// </summary>
			public string RovalBy {get;set;}

			public string Remarks {get;set;}

			public string PayWay {get;set;}

			public string DepartNO {get;set;}

			public string SaleMan {get;set;}

			public string BankCode {get;set;}

			public byte States {get;set;}

			public byte Direction {get;set;}

		}
}
