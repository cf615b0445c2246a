/*
 * Holds one row keyed by OrderID for SqlSugar, carrying user and business ids, a date, an amount
 * and a short States code, with no logic.
 */
using System;
using SqlSugar;

namespace Entity.Chain
{
    public class Chain_Cargo
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long OrderID { get; set; }

        public long UserID { get; set; }

        public long BusiID { get; set; }

        public DateTime CreateDate { get; set; }

        public decimal Amount { get; set; }

        public short States { get; set; }
	}
}
