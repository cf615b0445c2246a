/*
 * SqlSugar row type for one enterprise record, keyed by BusiId, with many string, date, decimal
 * and byte columns. Nullable and non-nullable dates are mixed: DrugsDate, GmpDate and CreateDate
 * may be null, while LegalDate, QualityDate and Busi_Year always hold a value. Several byte flags
 * get defaults at construction, so a new object starts in a known state.
 */
using System;
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise
    {
        public TB_Enterprise() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long BusiId { get; set; }
        public string eName { get; set; }
        public string eCode { get; set; }
        public string DrugsPermit { get; set; }
        public DateTime? DrugsDate { get; set; }
        public string GmpPermit { get; set; }
        public DateTime? GmpDate { get; set; }
        public string LinkMan { get; set; }
        public string Phone { get; set; }
        public string BusiPermit { get; set; }
        public string BusiCope { get; set; }
        public string ShipAddress { get; set; }
        public string Receiver { get; set; }
        public string RecPhone { get; set; }
        public string Spell { get; set; }
        /// <summary>
        /// Category is nullable yet starts at 0, so null appears only if a caller sets it.
        /// </summary>
        public byte? Category { get; set; } = 0;
        public byte IsFor { get; set; } = 0;
        public byte IsSale { get; set; } = 0;
        /// <summary>
        /// States starts at 1, while IsFor, IsSale and IsRoval start at 0.
        /// </summary>
        public byte States { get; set; } = 1;
        public string Bank { get; set; }
        public string Address { get; set; }
        public string BankCode { get; set; }
        public string DocuNo { get; set; }
        public byte IsRoval { get; set; } = 0;
        public string HeadByName { get; set; }
        public string Head_Phone { get; set; }
        public string QualityByName { get; set; }
        public string Quality_Phone { get; set; }
        public long GradeId { get; set; }
        public string Region_Name { get; set; }
        public string TaxNo { get; set; }
        /// <summary>
        /// Set from DateTime.Now when the object is built, not when the row is written.
        /// </summary>
        public DateTime? CreateDate { get; set; } = DateTime.Now;
        public long? CreateBy { get; set; }
        public string LegalBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue; the same holds for QualityDate and
        /// Busi_Year.
        /// </summary>
        public DateTime LegalDate { get; set; }
        public string QualityBy { get; set; }
        public DateTime QualityDate { get; set; }
        public string Busi_Check { get; set; }
        public DateTime Busi_Year { get; set; }
        public string Legal_Person { get; set; }
        public string SalePhone { get; set; }
        public string SaleCard { get; set; }
        public string ZipCode { get; set; }
        public string LegalByName { get; set; }
        /// <summary>
        /// The decimal amounts default to 0 when not set.
        /// </summary>
        public decimal PayerAmount { get; set; }
        public decimal PartyAmount { get; set; }
        public string Province_Name { get; set; }
        public string City_Name { get; set; }
        public long TypeId { get; set; }
        public byte IsLock { get; set; }
        public byte Nature { get; set; }
        public string ChainCode { get; set; }
        public string RegionCode { get; set; }
        public string Seal_Path { get; set; }
        public string MedCode { get; set; }
    }
}
