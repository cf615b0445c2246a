/*
 * SqlSugar row type with MenuId as its primary key; every other property is a plain column value.
 */
using SqlSugar;

#region Client_Menu

namespace Entity
{
    public class Client_Menu
    {
        public Client_Menu() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long MenuId { get; set; }
        public string Menu_Name { get; set; }
        /// <summary>
        /// ParentId is nullable, so a row may store no parent value at all.
        /// </summary>
        public long? ParentId { get; set; }
        public string WinName { get; set; }
        public string AssemblyName { get; set; }
        public int RecNo { get; set; }
        public int isActive { get; set; }
    }
}

#endregion
