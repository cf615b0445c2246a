// Own library SqlSugarORM (missing from the first commit, rewritten from its callers): the one shared
// SqlSugarClient of the program, SqlSugarDao (update by key / insert returning the entity), and DBHelper /
// CurrentPubVar (QueryRoleCheck's named connection).
using System;
using System.Collections.Generic;
using System.Configuration;
using SqlSugar;

namespace SqlSugarORM
{
    /// <summary>The program's one shared client, on MySQL, built on first use from the connection string "MySql" of the program's config.</summary>
    public static class SqlSugarConfig
    {
        /// <summary>The name of the connection string in App.config (Client.exe.config, Tests.dll.config).</summary>
        public const string ConnectionStringName = "MySql";

        private static readonly object Sync = new object();
        private static SqlSugarClient _instance;

        /// <summary>The shared client (created on first use; transactions run on it).</summary>
        public static SqlSugarClient Instance
        {
            get
            {
                var db = _instance;
                if (db != null) return db;
                lock (Sync)
                {
                    if (_instance == null) _instance = Create(DbType.MySql, ConnectionStringName);
                    return _instance;
                }
            }
        }

        /// <summary>
        /// Makes sure the shared client exists. It keeps an existing client, so a transaction in progress on it
        /// is not broken (callers call it right before new SqlSugarDao()). Only MySQL is served.
        /// </summary>
        public static void Init(DbType dbType)
        {
            if (_instance != null) return;
            lock (Sync)
            {
                if (_instance == null) _instance = Create(dbType, ConnectionStringName);
            }
        }

        /// <summary>The connection string of that name from the program's config; an error that names it when it is missing.</summary>
        public static string GetConnectionString(string name)
        {
            var cs = ConfigurationManager.ConnectionStrings[name];
            if (cs == null || string.IsNullOrWhiteSpace(cs.ConnectionString))
                throw new ConfigurationErrorsException("The program's config has no connection string named \"" + name + "\" (connectionStrings in App.config).");
            return cs.ConnectionString;
        }

        internal static SqlSugarClient Create(DbType dbType, string connectionName)
        {
            return new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = GetConnectionString(connectionName),
                DbType = dbType,
                IsAutoCloseConnection = true
            });
        }
    }
}
