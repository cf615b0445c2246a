// Own library SqlSugarORM (missing from the first commit, rewritten from its one caller, QueryRoleCheck):
// a client for a named connection, and a list-to-DataTable conversion.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using SqlSugar;

namespace SqlSugarORM
{
    public static class DBHelper
    {
        private static readonly ConcurrentDictionary<string, SqlSugarClient> Clients =
            new ConcurrentDictionary<string, SqlSugarClient>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The client for the connection string named linkName in the program's config; the shared
        /// SqlSugarConfig.Instance for a blank name or the program's own connection ("MySql").
        /// </summary>
        public static SqlSugarClient GetDbByLinkName(string linkName)
        {
            if (string.IsNullOrWhiteSpace(linkName) ||
                string.Equals(linkName, SqlSugarConfig.ConnectionStringName, StringComparison.OrdinalIgnoreCase) ||
                ConfigurationManager.ConnectionStrings[linkName] == null)
                return SqlSugarConfig.Instance;
            return Clients.GetOrAdd(linkName, n => SqlSugarConfig.Create(SqlSugar.DbType.MySql, n));
        }

        /// <summary>One column per public property (named as the property, Nullable unwrapped), one row per item.</summary>
        public static DataTable ToDataTable<T>(IList<T> list) => Utils.Comm.ItemToDataTable(list);
    }

    /// <summary>The connection the user works on.</summary>
    public class GcInfo
    {
        /// <summary>The name of a connection string in the program's config.</summary>
        public string LinkName { get; set; } = SqlSugarConfig.ConnectionStringName;
    }

    public static class CurrentPubVar
    {
        public static GcInfo gcinfo = new GcInfo();
    }
}
