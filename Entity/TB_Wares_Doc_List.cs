/*
 * SqlSugar row keyed by DocId, with DocNO, DocName and Remarks string columns.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Wares_Doc_List
    {
        public TB_Wares_Doc_List() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long DocId { get; set; }
        public string DocNO { get; set; }
        public string DocName { get; set; }
        public string Remarks { get; set; }
    }
}
