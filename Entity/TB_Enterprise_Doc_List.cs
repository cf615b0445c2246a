/*
 * SqlSugar row keyed by DocId alone. The three nullable byte flags For_Need, Sale_Need and
 * Pro_Need stay null unless set.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Enterprise_Doc_List
    {
        public TB_Enterprise_Doc_List() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long DocId { get; set; }
        public string DocNO { get; set; }
        public string DocName { get; set; }
        public string Remarks { get; set; }
        public byte? For_Need { get; set; }
        public byte? Sale_Need { get; set; }
        public byte? Pro_Need { get; set; }
    }
}
