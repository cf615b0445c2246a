/*
 * Holds one balance row per BusiID for SqlSugar, with paired Payer and Party totals, settled
 * amounts and balances; the class does not compute any of them.
 */
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Account
	{	
			[SugarColumn(IsPrimaryKey=true)]
			public long BusiID {get;set;}

			public decimal Payer {get;set;}

			public decimal Settled_Payer {get;set;}

			public decimal Balance_Payer {get;set;}

			public decimal Party {get;set;}

			public decimal Settled_Party {get;set;}

			public decimal Balance_Party {get;set;}

        }
}
