/*
 * SqlSugar row keyed by CheckID with the same shape as TB_Enterprise_First_Check, except that ID
 * takes the place of BusiID.
 */
using System;
using SqlSugar;

namespace Entity
{
    public class TB_Wares_First_Check
    {
        public TB_Wares_First_Check() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long CheckID { get; set; }
        public long User_ID { get; set; }
        public long ID { get; set; }
        public byte IsDrugs { get; set; }
        public byte IsApparatus { get; set; }
        public byte IsOther { get; set; }
        public byte IsGmp { get; set; }
        public byte IsSale { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Set from DateTime.Now when the object is built.
        /// </summary>
        public DateTime CreateDate { get; set; } = DateTime.Now;
        public byte States { get; set; }
    }
}
