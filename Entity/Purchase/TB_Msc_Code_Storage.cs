/*
 * Declares two SqlSugar row types. The code row is keyed by SerialID plus RecNo, and the head row
 * is keyed by an int OrderID. Code rows carry an int OrderID, so they can be matched to a head by
 * value, though nothing here enforces that link.
 */
using System;
using SqlSugar;
namespace Entity.Purchase
{
    public class TB_Msc_Code_Storage
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long SerialID { get; set; }

        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }

        public int OrderID { get; set; }

        public long ID { get; set; }

        public string DrugCode { get; set; }

        public string BzType { get; set; }

        public long UserID { get; set; }

        public DateTime CreateDate { get; set; }

        public string Batch { get; set; }
    }
    /// <summary>
    /// The head row is keyed by OrderID alone, and States is a byte code whose values are not
    /// defined here.
    /// </summary>
    public class TB_Msc_Head_Storage
    {
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        public long BusiID { get; set; }

        public long UserID { get; set; }

        public DateTime CreateDate { get; set; }

        public byte States { get; set; }

    }
}
