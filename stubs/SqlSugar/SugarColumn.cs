// Stand-in for the SqlSugar ORM (not served by any registry here): the column attribute
// that the entity classes carry. Own code, written from its callers.
using System;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsEnableUpdateVersionValidation { get; set; }
    }
}
