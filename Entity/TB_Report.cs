/*
 * SqlSugar row keyed by ReportID that stores file bytes in Report_File next to a Report_Path
 * string.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Report
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long ReportID { get; set; }
        public int Report_Type { get; set; }
        public string Report_Name { get; set; }
        public string Report_Path { get; set; }
        public byte[] Report_File { get; set; }
    }
}
