/*
 * SqlSugar entity for one menu row, keyed by MenuId alone.
 */
using SqlSugar;

namespace Chain_Entity
{
    public class Chain_Menu
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long MenuId { get; set; }
        public string Menu_Name { get; set; }
        /// <summary>
        /// Nullable, so a row may store no ParentID value at all.
        /// </summary>
        public long? ParentID { get; set; }
        public string WinName { get; set; }
        public string AssemblyName { get; set; }
        public int RecNo { get; set; }
    }
}
