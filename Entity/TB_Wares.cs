/*
 * SqlSugar row keyed by Id. It repeats most TB_Material columns and adds dosage, document,
 * entrust, price, flag and code columns. Nullable columns with initializers start with a value,
 * while the many non-nullable bytes, decimals and ints start at 0 and Validity starts at
 * DateTime.MinValue.
 */
using System;
using SqlSugar;

namespace Entity
{
    public class TB_Wares
    {
        public TB_Wares() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long Id { get; set; }
        public string TradeName { get; set; }
        public string Code { get; set; }
        public string DrugNumber { get; set; }
        public string Specs { get; set; }
        public string EnterPrise { get; set; }
        public string Unit { get; set; }
        public string Dosage { get; set; }
        public string Holder { get; set; }
        public string FilingNo { get; set; }
        public string Temperature { get; set; }
        public string Humidity { get; set; }
        public string BarCode { get; set; }
        public string Spell { get; set; }
        public string Quality_Standard { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Indate is nullable but starts at 24, so a new object carries 24 unless changed.
        /// </summary>
        public byte? Indate { get; set; } = 24;
        public string Composition { get; set; }
        public string Character { get; set; }
        public string Functions { get; set; }
        public string Usage { get; set; }
        public string Storage { get; set; }
        public string Adverse { get; set; }
        public string Prohibit { get; set; }
        public string Attention { get; set; }
        public string Manual { get; set; }
        public string Storage_Conditions { get; set; }
        public string DocuNo { get; set; }
        public string Category { get; set; }
        public string Entrust { get; set; }
        public string Entrust_Address { get; set; }
        public byte States { get; set; }
        /// <summary>
        /// As in TB_Material, Piece starts at 1 and Create_Datetime starts at construction time.
        /// </summary>
        public int? Piece { get; set; } = 1;
        public DateTime? Create_Datetime { get; set; } = DateTime.Now;
        public long? Creator_Id { get; set; }
        /// <summary>
        /// Non-nullable, so a row built without it holds DateTime.MinValue.
        /// </summary>
        public DateTime Validity { get; set; }
        public byte IsRoval { get; set; }
        /// <summary>
        /// Seven decimal price columns follow, and each is 0 on a new object until assigned.
        /// </summary>
        public decimal LockPrice { get; set; }
        public decimal RetailPrice { get; set; }
        public decimal BidPrice { get; set; }
        public decimal MinPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MemberPrice { get; set; }
        public decimal SpecPrice { get; set; }
        public byte IsSpec { get; set; }
        public decimal Spec_Scalar { get; set; }
        public byte Ment { get; set; }
        public byte RX { get; set; }
        public string YPBWM { get; set; }
        public byte IsScan { get; set; }
        /// <summary>
        /// Unlike Piece, MidPiece and MinCnt are non-nullable ints, so they cannot be null and
        /// start at 0.
        /// </summary>
        public int MidPiece { get; set; }
        public string MedCode { get; set; }
        public string MedCata { get; set; }
        public string MedName { get; set; }
        public string MedRX { get; set; }
        public int MinCnt { get; set; }
        public string Minunit { get; set; }
        public string Prop { get; set; }
    }
}
