/*
 * SqlSugar row type keyed by User_Id. Several flags and ids are nullable, and a few get defaults
 * at construction.
 */
using SqlSugar;
using System;

namespace Entity
{
    public class Client_Users
    {
        public Client_Users() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long User_Id { get; set; }
        public string User_Name { get; set; }
        public long? RoleId { get; set; }
        public string User_Pwd { get; set; }
        /// <summary>
        /// IsAdmin starts at 0 rather than null, though the type allows null.
        /// </summary>
        public byte? IsAdmin { get; set; } = 0;
        public string User_Code { get; set; }
        public string User_Phone { get; set; }
        public long? DeptId { get; set; }
        public string DepartNo { get; set; }
        public byte? IsPurCharse { get; set; }
        public byte? IsSignIn { get; set; }
        public byte? Sex { get; set; }
        public byte? IsLeave { get; set; } = 0;
        /// <summary>
        /// DateTime.Now is read when the object is constructed, not when it is saved.
        /// </summary>
        public DateTime? CreateDate { get; set; } = DateTime.Now;
        public long? CreateBy { get; set; }
        public string Spell { get; set; }
        public byte ISExp_Data { get; set; }
        public byte ISSee_Price { get; set; }
    }
}
