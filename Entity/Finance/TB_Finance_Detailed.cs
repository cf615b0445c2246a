/*
 * Describes a line keyed by the composite OrderId plus RecNo for SqlSugar. It shares ID, Scalar,
 * OpenPrice, Amount and the batch fields with Chain_Invoice_Detailed, without the pricing and
 * return columns.
 */
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Finance_Detailed 
	{
			[SugarColumn(IsPrimaryKey=true)]
			public int OrderId {get;set;}

			[SugarColumn(IsPrimaryKey=true)]
			public int RecNo {get;set;}

			public long ID {get;set;}

			public decimal Scalar {get;set;}

			public decimal OpenPrice {get;set;}

			public decimal Amount {get;set;}

			public int BatchID {get;set;}

			public string Batch {get;set;}

			public string Indate {get;set;}

			public string ProDate {get;set;}
			
    }
}
