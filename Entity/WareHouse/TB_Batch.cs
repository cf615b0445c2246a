/*
 * SqlSugar row identified by the pair BatchID and StoreID, so one BatchID may recur under
 * different StoreID values. It carries ID, a decimal Scalar, two prices, two dates and two ints.
 */
using System;
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_Batch
    {
        public TB_Batch() { }

        [SugarColumn(IsPrimaryKey = true)]
        public int BatchID { get; set; }
        public long ID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long StoreID { get; set; }
        public decimal Scalar { get; set; }
        public decimal BidPrice { get; set; }
        public decimal LastPrice { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime CurDate { get; set; }
        public int Age { get; set; }
        public int Cycle { get; set; }
    }
}
