/*
 * Maps one carrier row for SqlSugar, keyed by the single long CarrierID. Every other column is a
 * plain settable value, and the class has no defaults, checks or behaviour.
 */
using System;
using SqlSugar;

namespace Entity.Carrier
{
	public class TB_Carrier 
	{
			[SugarColumn(IsPrimaryKey=true)]
			public long CarrierID {get;set;}

			public string Carrier_Code {get;set;}

			public string Carrier_NO {get;set;}

			public string Carrier_Name {get;set;}

			public string Transport {get;set;}

			public string TransportNO {get;set;}

			public string Permit {get;set;}

			public string Head_Name {get;set;}

			public string Phone {get;set;}

			public string TransportDrug {get;set;}

			public string Address {get;set;}

			public string Remarks {get;set;}

			public byte States {get;set;}

			public string Spell {get;set;}

			/// <summary>
			/// CreateDate has no initializer, so a carrier built in code without setting it holds
			/// DateTime.MinValue.
			/// </summary>
			public DateTime CreateDate {get;set;}

		}
}
