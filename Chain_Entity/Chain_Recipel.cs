/*
 * SqlSugar entity for one Chain_Recipel row. OrderID and BusiID together form a composite primary
 * key, so neither one alone identifies a row.
 */
using SqlSugar;
using System;

namespace Chain_Entity
{
    public class Chain_Recipel
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long OrderID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long BusiID { get; set; }
        public long UserID { get; set; }
        /// <summary>
        /// CreateDate, WriteTime and RovalDate are non-nullable, so a value never assigned holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime WriteTime { get; set; }
        /// <summary>
        /// Decimal keeps money sums free of binary floating-point rounding.
        /// </summary>
        public decimal Amount { get; set; }
        public short States { get; set; }
        public string Remark { get; set; }
        public string NickName { get; set; }
        public string Sex { get; set; }
        public int Age { get; set; }
        public string Hospital { get; set; }
        public string Doctor { get; set; }
        public string DiagNosis { get; set; }
        public string Path { get; set; }
        public long RovalID { get; set; }
        public DateTime RovalDate { get; set; }
    }
}
