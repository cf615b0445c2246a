/*
 * Holds one settlement line for SqlSugar, keyed by Settled_ID plus RecNO. It carries BillID, the
 * key name used by TB_Account_Detailed, and an OrderID.
 */
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Settled_Detailed
	{
			[SugarColumn(IsPrimaryKey=true)]
			public long Settled_ID {get;set;}

			[SugarColumn(IsPrimaryKey=true)]
			public int RecNO {get;set;}

			public long BusiID {get;set;}

			public long BillID {get;set;}

			public int OrderID {get;set;}

			public byte Order_Type {get;set;}

			public decimal Amount {get;set;}

			public byte Direction {get;set;}
			public string SaleMan { get; set; }
        }
}
