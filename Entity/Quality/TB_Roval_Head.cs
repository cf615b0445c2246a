/*
 * Maps a header row for SqlSugar, keyed by an int OrderId. It shares most columns with
 * TB_Order_Head and adds transport, temperature, store, several Related_ fields and two flag
 * bytes.
 */
using System;
using SqlSugar;

namespace Entity.Quality
{
		public class TB_Roval_Head 
		{
			[SugarColumn(IsPrimaryKey=true)]
			public int OrderId {get;set;}

			public long OrgID {get;set;}

			public long BusiID {get;set;}

			public long User_ID {get;set;}

			public string Buyer {get;set;}

			public string LegalByName {get;set;}

			public string Carrier {get;set;}

			public DateTime CreateDate {get;set;}

			public string Remarks {get;set;}

			public string DepartNo {get;set;}

			public decimal Amount {get;set;}

			public byte Order_Type {get;set;}

			public byte States {get;set;}

			public string TransPort {get;set;}

			public string Temperature {get;set;}

			public long StoreID {get;set;}


			/// <summary>
			/// ReceivDate defaults to DateTime.Now when the object is built. CreateDate has no
			/// default and stays DateTime.MinValue unless set.
			/// </summary>
			public DateTime ReceivDate {get;set;} = DateTime.Now;


			public int Related_ID {get;set;}

			public int Related_OrderID {get;set;}

			public string Reson {get;set;}

			public int Related_TypeID {get;set;}

			public int Related_Price {get;set;}

            /// <summary>
            /// IsDrug and IsScan are bytes rather than bools, so they can hold any value from 0 to
            /// 255.
            /// </summary>
            public byte IsDrug { get; set; }

            public byte IsScan { get; set; }
        }

}
