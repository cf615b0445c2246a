/*
 * SqlSugar row keyed by CheckID that links User_ID and BusiID, with five byte flags, Content text
 * and a States byte.
 */
using System;
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise_First_Check
    {
        public TB_Enterprise_First_Check() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long CheckID { get; set; }
        public long User_ID { get; set; }
        public long BusiID { get; set; }
        public byte IsDrugs { get; set; }
        public byte IsApparatus { get; set; }
        public byte IsOther { get; set; }
        public byte IsGmp { get; set; }
        public byte IsSale { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Filled from DateTime.Now at construction, so it records when the object was made.
        /// </summary>
        public DateTime CreateDate { get; set; } = DateTime.Now;
        public byte States { get; set; }
    }
}
