/*
 * SqlSugar row identified by the pair OrderID and RecNo, so one OrderID can hold several RecNo
 * lines. Each line has ID, Scalar, Packages, BusiID, a Batch string, a date and UserID.
 */
using System;
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_Gsp_SaleOut
    {
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public int RecNo { get; set; }
        public long ID { get; set; }
        public decimal Scalar { get; set; }
        public decimal Packages { get; set; }
        public long BusiID { get; set; }
        public string Batch { get; set; }
        public DateTime CreateDate { get; set; }
        public long UserID { get; set; }

    }
}
