/*
 * Stores one settlement row keyed by Settled_ID for SqlSugar. TB_Settled_Detailed lines use
 * Settled_ID plus RecNO as their composite key.
 */
using System;
using SqlSugar;

namespace Entity.Finance
{
	public class TB_Settled
	{
			[SugarColumn(IsPrimaryKey=true)]
			public long Settled_ID {get;set;}

			public long BusiID {get;set;}

			public long User_ID {get;set;}

			public DateTime CreateDate {get;set;}

			public DateTime ReceivDate {get;set;}

			public decimal Amount {get;set;}

			public string Remarks {get;set;}

			public byte Direction {get;set;}

			public string PayWay {get;set;}
			
    }
}
