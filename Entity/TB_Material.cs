/*
 * SqlSugar row keyed by Id, made almost entirely of string columns plus a piece count and creation
 * fields. Its leading columns match TB_Wares, but it has no price, flag or document columns.
 */
using System;
using SqlSugar;

namespace Entity
{
    public class TB_Material
    {
        public TB_Material() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long Id { get; set; }
        public string TradeName { get; set; }
        public string Code { get; set; }
        public string DrugNumber { get; set; }
        public string Specs { get; set; }
        public string EnterPrise { get; set; }
        public string Unit { get; set; }
        public string Category { get; set; }
        public string Holder { get; set; }
        public string FilingNo { get; set; }
        public string Temperature { get; set; }
        public string Humidity { get; set; }
        public string BarCode { get; set; }
        public string Spell { get; set; }
        public string Quality_Standard { get; set; }
        public string Address { get; set; }
        public string Composition { get; set; }
        public string Character { get; set; }
        public string Functions { get; set; }
        public string Usage { get; set; }
        public string Storage { get; set; }
        public string Adverse { get; set; }
        public string Prohibit { get; set; }
        public string Attention { get; set; }
        public string Manual { get; set; }
        /// <summary>
        /// Piece is nullable but starts at 1, so a new object holds 1 unless a caller changes it.
        /// </summary>
        public int? Piece { get; set; } = 1;
        public string Property { get; set; }
        /// <summary>
        /// Captured from DateTime.Now at construction; Creator_Id has no default and stays null
        /// until set.
        /// </summary>
        public DateTime? Create_Datetime { get; set; } = DateTime.Now;
        public long? Creator_Id { get; set; }
    }
}
