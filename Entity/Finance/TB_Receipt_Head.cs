/*
 * Totals receipts per BusiID for SqlSugar, holding Total, Receipt and UnReceipt amounts for Payer
 * and Party as stored values, with no arithmetic in the class.
 */
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Receipt_Head 
	{
			[SugarColumn(IsPrimaryKey=true)]
			public long BusiID {get;set;}

			public decimal Total_Payer {get;set;}

			public decimal Total_Party {get;set;}

			public decimal Receipt_Payer {get;set;}

			public decimal UnReceipt_Payer {get;set;}

			public decimal Receipt_Party {get;set;}

			public decimal UnReceipt_Party {get;set;}

		}
}
