/*
 * Describes an order line keyed by OrderId plus RecNo for SqlSugar, with quantities, prices and
 * packaging values.
 */
using SqlSugar;

namespace Entity.Purchase
{
	public class TB_Order_Detailed 
	{
			[SugarColumn(IsPrimaryKey=true)]
			public int OrderId {get;set;}

			[SugarColumn(IsPrimaryKey=true)]
			public int RecNo {get;set;}

			public long ID {get;set;}

			public decimal Scalar {get;set;}

			public decimal OpenPrice {get;set;}

			public decimal Amount {get;set;}

			public decimal Packages {get;set;}

			public int Piece {get;set;}

			/// <summary>
			/// Received_Scalar and Accept_Scalar sit beside the ordered Scalar as separate
			/// decimals, and the class does not cap them at Scalar.
			/// </summary>
			public decimal Received_Scalar {get;set;}

			public decimal Accept_Scalar {get;set;}

        }
}
