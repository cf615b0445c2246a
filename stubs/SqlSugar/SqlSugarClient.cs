// Stand-in for the SqlSugar ORM (not served by any registry here). Own code, written from its callers:
// the client, its connection handling (one shared connection and transaction between BeginTran and
// CommitTran/RollbackTran, otherwise one connection per call), running SQL through MySqlConnector,
// reading results into DataTables and entities, and the Ado (raw SQL and stored procedures) part.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MySqlConnector;

namespace SqlSugar
{
    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        /// <summary>
        /// Never read by this stub, which always connects with a MySqlConnection, unlike SqlSugar,
        /// which picks its database provider from this value.
        /// </summary>
        public DbType DbType { get; set; }
        /// <summary>
        /// Never read by this stub: outside a transaction, each call opens and disposes a
        /// connection of its own whatever this is set to, unlike SqlSugar, which leaves the
        /// connection open between calls when this is false.
        /// </summary>
        public bool IsAutoCloseConnection { get; set; }
    }

    public class SqlSugarClient
    {
        private readonly ConnectionConfig _config;
        private MySqlConnection _tranConnection;
        private MySqlTransaction _transaction;
        private readonly AdoProvider _ado;
        private readonly object _sync = new object();

        public SqlSugarClient(ConnectionConfig config)
        {
            _config = config ?? throw new ArgumentNullException(nameof(config));
            _ado = new AdoProvider(this);
        }

        public ConnectionConfig CurrentConnectionConfig => _config;
        public IAdo Ado => _ado;

        // ---------------- transactions ----------------

        public void BeginTran()
        {
            lock (_sync)
            {
                // A transaction left open by an earlier failure (an exception with no RollbackTran) is rolled back,
                // so the new unit of work does not silently join it.
                if (_transaction != null) EndTran(false);
                try
                {
                    _tranConnection = new MySqlConnection(_config.ConnectionString);
                    _tranConnection.Open();
                    _transaction = _tranConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    CloseTranConnection();
                    throw Wrap(ex, "BEGIN");
                }
            }
        }

        public void CommitTran()
        {
            lock (_sync)
            {
                if (_transaction == null) return;
                EndTran(true);
            }
        }

        public void RollbackTran()
        {
            lock (_sync)
            {
                if (_transaction == null) return;
                EndTran(false);
            }
        }

        private void EndTran(bool commit)
        {
            try
            {
                if (commit) _transaction.Commit(); else _transaction.Rollback();
            }
            catch (Exception ex)
            {
                if (commit) throw Wrap(ex, "COMMIT");
            }
            finally
            {
                CloseTranConnection();
            }
        }

        private void CloseTranConnection()
        {
            try { _transaction?.Dispose(); } catch { }
            try { _tranConnection?.Dispose(); } catch { }
            _transaction = null;
            _tranConnection = null;
        }

        // ---------------- entry points ----------------

        public ISugarQueryable<T> Queryable<T>()
        {
            var s = new QueryState(this);
            s.AddTable(typeof(T), null, null, null);
            return new SugarQueryable<T>(s);
        }

        public ISugarQueryable<T, T2> Queryable<T, T2>(Expression<Func<T, T2, bool>> joinWhere)
            => new SugarQueryable<T, T2>(QueryState.FromJoinLambda(this, joinWhere));
        public ISugarQueryable<T, T2> Queryable<T, T2>(Expression<Func<T, T2, object[]>> joinInfo)
            => new SugarQueryable<T, T2>(QueryState.FromJoinLambda(this, joinInfo));
        public ISugarQueryable<T, T2, T3> Queryable<T, T2, T3>(Expression<Func<T, T2, T3, bool>> joinWhere)
            => new SugarQueryable<T, T2, T3>(QueryState.FromJoinLambda(this, joinWhere));
        public ISugarQueryable<T, T2, T3, T4> Queryable<T, T2, T3, T4>(Expression<Func<T, T2, T3, T4, bool>> joinWhere)
            => new SugarQueryable<T, T2, T3, T4>(QueryState.FromJoinLambda(this, joinWhere));
        public ISugarQueryable<T, T2, T3, T4, T5> Queryable<T, T2, T3, T4, T5>(Expression<Func<T, T2, T3, T4, T5, bool>> joinWhere)
            => new SugarQueryable<T, T2, T3, T4, T5>(QueryState.FromJoinLambda(this, joinWhere));

        public IInsertable<T> Insertable<T>(T obj) where T : class, new()
            => new SugarInsertable<T>(this, new List<T> { obj });
        public IUpdateable<T> Updateable<T>() where T : class, new()
            => new SugarUpdateable<T>(this, null);
        public IUpdateable<T> Updateable<T>(T obj) where T : class, new()
            => new SugarUpdateable<T>(this, new List<T> { obj });
        public IUpdateable<T> Updateable<T>(Expression<Func<T, T>> setColumns) where T : class, new()
            => new SugarUpdateable<T>(this, null).SetColumns(setColumns);
        public IDeleteable<T> Deleteable<T>() where T : class, new()
            => new SugarDeleteable<T>(this);
        public IStorageable<T> Storageable<T>(T obj) where T : class, new()
            => new SugarStorageable<T>(this, new List<T> { obj });
        public IStorageable<T> Storageable<T>(List<T> list) where T : class, new()
            => new SugarStorageable<T>(this, list ?? new List<T>());
        public IFastest<T> Fastest<T>() where T : class, new()
            => new SugarFastest<T>(this);

        // ---------------- running SQL ----------------

        /// <summary>Runs <paramref name="work"/> on a command bound to the open transaction, or on a connection of its own.</summary>
        internal TResult Run<TResult>(string sql, IList<MySqlParameter> parameters, Func<MySqlCommand, TResult> work)
        {
            lock (_sync)
            {
                MySqlConnection own = null;
                try
                {
                    MySqlConnection conn;
                    if (_transaction != null) conn = _tranConnection;
                    else
                    {
                        own = new MySqlConnection(_config.ConnectionString);
                        own.Open();
                        conn = own;
                    }
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Transaction = _transaction;
                        // The timeout is fixed at 120 seconds in this stub, unlike SqlSugar, where
                        // it can be set through Ado.CommandTimeOut.
                        cmd.CommandTimeout = 120;
                        if (parameters != null)
                            foreach (var p in parameters) cmd.Parameters.Add(p);
                        return work(cmd);
                    }
                }
                catch (SqlSugarException) { throw; }
                catch (Exception ex) { throw Wrap(ex, sql); }
                finally
                {
                    own?.Dispose();
                }
            }
        }

        internal int Execute(string sql, IList<MySqlParameter> parameters)
            => Run(sql, parameters, cmd => cmd.ExecuteNonQuery());

        internal object Scalar(string sql, IList<MySqlParameter> parameters)
            => Run(sql, parameters, cmd => cmd.ExecuteScalar());

        internal DataTable GetTable(string sql, IList<MySqlParameter> parameters)
            => Run(sql, parameters, cmd =>
            {
                using (var reader = cmd.ExecuteReader())
                    return ReadTable(reader);
            });

        /// <summary>Reads the first result set into a DataTable with writable, constraint-free columns named as the
        /// database names them (a later column whose name repeats an earlier one in any case gets a numeric suffix).</summary>
        internal static DataTable ReadTable(MySqlDataReader reader)
        {
            var table = new DataTable();
            table.Locale = CultureInfo.InvariantCulture;
            int n = reader.FieldCount;
            for (int i = 0; i < n; i++)
            {
                string name = reader.GetName(i);
                if (string.IsNullOrEmpty(name)) name = "Column" + (i + 1);
                string unique = name;
                int k = 1;
                while (table.Columns.Contains(unique)) unique = name + (k++);
                Type t;
                try { t = reader.GetFieldType(i); } catch { t = typeof(object); }
                table.Columns.Add(unique, t ?? typeof(object));
            }
            var values = new object[n];
            table.BeginLoadData();
            while (reader.Read())
            {
                for (int i = 0; i < n; i++)
                {
                    object v;
                    try { v = reader.GetValue(i); }
                    catch (Exception) { v = DBNull.Value; } // e.g. a zero date that cannot be a DateTime
                    values[i] = v;
                }
                table.Rows.Add(values);
            }
            table.EndLoadData();
            table.AcceptChanges();
            // Drain the remaining result sets (a CALL returns a trailing status result).
            while (reader.NextResult()) { }
            return table;
        }

        internal static SqlSugarException Wrap(Exception ex, string sql)
        {
            if (ex is SqlSugarException se) return se;
            if (ex is TargetInvocationException tie && tie.InnerException != null) ex = tie.InnerException;
            var result = new SqlSugarException(ex.Message + (sql != null ? Environment.NewLine + "SQL: " + sql : ""), ex);
            result.Sql = sql;
            return result;
        }

        // ---------------- metadata ----------------

        private readonly ConcurrentDictionary<string, List<DbColumn>> _columns =
            new ConcurrentDictionary<string, List<DbColumn>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The table's columns as the database declares them (empty when the table is unknown).</summary>
        internal List<DbColumn> GetColumns(string table)
        {
            if (string.IsNullOrEmpty(table)) return new List<DbColumn>();
            if (_columns.TryGetValue(table, out var cached)) return cached;
            var ps = new List<MySqlParameter> { new MySqlParameter("@t", table.ToLowerInvariant()) };
            var dt = GetTable("SELECT COLUMN_NAME, COLUMN_KEY, EXTRA, IS_NULLABLE FROM information_schema.COLUMNS " +
                              "WHERE TABLE_SCHEMA = DATABASE() AND LOWER(TABLE_NAME) = @t ORDER BY ORDINAL_POSITION", ps);
            var list = new List<DbColumn>();
            foreach (DataRow r in dt.Rows)
            {
                list.Add(new DbColumn
                {
                    Name = Convert.ToString(r[0]),
                    IsPrimaryKey = string.Equals(Convert.ToString(r[1]), "PRI", StringComparison.OrdinalIgnoreCase),
                    IsIdentity = Convert.ToString(r[2]).IndexOf("auto_increment", StringComparison.OrdinalIgnoreCase) >= 0,
                    IsNullable = string.Equals(Convert.ToString(r[3]), "YES", StringComparison.OrdinalIgnoreCase),
                });
            }
            if (list.Count > 0) _columns[table] = list;
            return list;
        }
    }

    internal class DbColumn
    {
        public string Name;
        public bool IsPrimaryKey;
        public bool IsIdentity;
        public bool IsNullable;
    }

    /// <summary>What the stand-in knows of an entity class: table = class name (lower case), columns = properties.</summary>
    internal class EntityInfo
    {
        private static readonly ConcurrentDictionary<Type, EntityInfo> Cache = new ConcurrentDictionary<Type, EntityInfo>();

        public Type Type;
        public string TableName;
        public List<PropertyInfo> Properties;
        public List<PropertyInfo> PrimaryKeys;
        public HashSet<string> Identities;
        private Dictionary<string, PropertyInfo> _byName;

        public static EntityInfo Get(Type t) => Cache.GetOrAdd(t, Build);

        private static EntityInfo Build(Type t)
        {
            var props = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .ToList();
            var info = new EntityInfo
            {
                Type = t,
                TableName = t.Name.ToLowerInvariant(),
                Properties = props,
                PrimaryKeys = new List<PropertyInfo>(),
                Identities = new HashSet<string>(StringComparer.OrdinalIgnoreCase),
                _byName = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase),
            };
            foreach (var p in props)
            {
                if (!info._byName.ContainsKey(p.Name)) info._byName[p.Name] = p;
                var a = p.GetCustomAttribute<SugarColumn>();
                if (a == null) continue;
                if (a.IsPrimaryKey) info.PrimaryKeys.Add(p);
                if (a.IsIdentity) info.Identities.Add(p.Name);
            }
            return info;
        }

        public PropertyInfo Find(string name)
            => name != null && _byName.TryGetValue(name, out var p) ? p : null;
    }

    /// <summary>Value conversion between what MySqlConnector returns and the CLR types of properties.</summary>
    internal static class ValueConverter
    {
        public static object To(object value, Type target)
        {
            if (value == null || value is DBNull)
                return target.IsValueType && Nullable.GetUnderlyingType(target) == null ? Activator.CreateInstance(target) : null;
            var t = Nullable.GetUnderlyingType(target) ?? target;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(object)) return value;
            if (t == typeof(string))
            {
                if (value is DateTime dt) return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                if (value is byte[] bytes) return System.Text.Encoding.UTF8.GetString(bytes);
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (t.IsEnum)
            {
                if (value is string es) return Enum.Parse(t, es, true);
                return Enum.ToObject(t, Convert.ChangeType(value, Enum.GetUnderlyingType(t), CultureInfo.InvariantCulture));
            }
            if (t == typeof(bool))
            {
                if (value is string bs)
                {
                    bs = bs.Trim();
                    if (bool.TryParse(bs, out var bb)) return bb;
                    return bs != "" && bs != "0";
                }
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            }
            if (t == typeof(Guid)) return value is byte[] gb ? new Guid(gb) : Guid.Parse(value.ToString());
            if (t == typeof(TimeSpan))
            {
                if (value is DateTime tdt) return tdt.TimeOfDay;
                return TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            if (t == typeof(DateTime))
            {
                if (value is string ds) return DateTime.Parse(ds, CultureInfo.InvariantCulture);
                if (value is DateTimeOffset dto) return dto.DateTime;
            }
            if (t == typeof(byte[]) && value is string str) return System.Text.Encoding.UTF8.GetBytes(str);
            if (value is bool vb) value = vb ? 1 : 0;
            if (value is string s && IsNumeric(t))
            {
                s = s.Trim();
                if (s.Length == 0) return Activator.CreateInstance(t);
                var d = decimal.Parse(s, NumberStyles.Any, CultureInfo.InvariantCulture);
                return Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        private static bool IsNumeric(Type t)
            => t == typeof(byte) || t == typeof(sbyte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int) ||
               t == typeof(uint) || t == typeof(long) || t == typeof(ulong) || t == typeof(decimal) || t == typeof(double) ||
               t == typeof(float);

        /// <summary>A value as it is sent to MySqlConnector.</summary>
        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>Materialises the rows of a DataTable into objects of type T, matching columns and properties case-insensitively.</summary>
        public static List<T> ToList<T>(DataTable table)
        {
            var result = new List<T>();
            var type = typeof(T);
            if (IsScalar(type))
            {
                foreach (DataRow r in table.Rows) result.Add((T)To(table.Columns.Count > 0 ? r[0] : null, type));
                return result;
            }
            var ctor0 = type.GetConstructor(Type.EmptyTypes);
            if (ctor0 != null)
            {
                var info = EntityInfo.Get(type);
                var map = new List<KeyValuePair<int, PropertyInfo>>();
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    var p = info.Find(table.Columns[i].ColumnName);
                    if (p != null) map.Add(new KeyValuePair<int, PropertyInfo>(i, p));
                }
                foreach (DataRow r in table.Rows)
                {
                    var obj = (T)ctor0.Invoke(null);
                    foreach (var m in map)
                    {
                        var v = r[m.Key];
                        if (v is DBNull) continue;
                        m.Value.SetValue(obj, To(v, m.Value.PropertyType));
                    }
                    result.Add(obj);
                }
                return result;
            }
            // Anonymous or immutable types: fill the constructor's parameters by name.
            var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var ps = ctor.GetParameters();
            foreach (DataRow r in table.Rows)
            {
                var args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    int idx = table.Columns.IndexOf(ps[i].Name);
                    args[i] = To(idx >= 0 ? r[idx] : null, ps[i].ParameterType);
                }
                result.Add((T)ctor.Invoke(args));
            }
            return result;
        }

        public static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) ||
                   t == typeof(byte[]) || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(object);
        }
    }

    /// <summary>The Ado part: raw SQL, and stored procedures called as <c>CALL name(?, ?, …)</c> with the arguments bound by position.</summary>
    internal class AdoProvider : IAdo
    {
        private readonly SqlSugarClient _db;
        private bool _storedProcedure;

        public AdoProvider(SqlSugarClient db) { _db = db; }

        public IAdo UseStoredProcedure() { _storedProcedure = true; return this; }

        public DataTable GetDataTable(string sqlOrProc, object parameters)
        {
            if (parameters is SugarParameter[] sp) return GetDataTable(sqlOrProc, sp);
            var values = OrderedValues(parameters);
            var sql = Prepare(sqlOrProc, values, out var ps);
            return _db.GetTable(sql, ps);
        }

        public DataTable GetDataTable(string sqlOrProc, params SugarParameter[] parameters)
        {
            var values = (parameters ?? new SugarParameter[0])
                .Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value)).ToList();
            var sql = Prepare(sqlOrProc, values, out var ps);
            return _db.GetTable(sql, ps);
        }

        public int ExecuteCommand(string sqlOrProc, object parameters)
        {
            List<KeyValuePair<string, object>> values;
            if (parameters is SugarParameter[] sp)
                values = sp.Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value)).ToList();
            else values = OrderedValues(parameters);
            var sql = Prepare(sqlOrProc, values, out var ps);
            return _db.Execute(sql, ps);
        }

        private string Prepare(string sqlOrProc, List<KeyValuePair<string, object>> values, out List<MySqlParameter> ps)
        {
            bool proc = _storedProcedure;
            _storedProcedure = false; // one-shot
            ps = new List<MySqlParameter>();
            if (proc)
            {
                var names = new List<string>();
                for (int i = 0; i < values.Count; i++)
                {
                    // Parameter names given by the caller are dropped, and each value is bound by
                    // its position in the generated CALL, unlike SqlSugar, which runs the
                    // procedure as CommandType.StoredProcedure and passes the parameters by name.
                    string n = "@sp" + i;
                    names.Add(n);
                    ps.Add(new MySqlParameter(n, ValueConverter.ToDb(values[i].Value)));
                }
                return "CALL " + sqlOrProc.Trim() + "(" + string.Join(", ", names) + ")";
            }
            foreach (var v in values)
            {
                var n = (v.Key ?? "").TrimStart('@', '?', ':');
                ps.Add(new MySqlParameter("@" + n, ValueConverter.ToDb(v.Value)));
            }
            return sqlOrProc;
        }

        /// <summary>The members of an anonymous object (or entries of a dictionary) in declared order.</summary>
        internal static List<KeyValuePair<string, object>> OrderedValues(object parameters)
        {
            var list = new List<KeyValuePair<string, object>>();
            if (parameters == null) return list;
            if (parameters is SugarParameter one)
            {
                list.Add(new KeyValuePair<string, object>(one.ParameterName, one.Value));
                return list;
            }
            if (parameters is IEnumerable<SugarParameter> many)
            {
                foreach (var p in many) list.Add(new KeyValuePair<string, object>(p.ParameterName, p.Value));
                return list;
            }
            if (parameters is IDictionary<string, object> dict)
            {
                foreach (var kv in dict) list.Add(kv);
                return list;
            }
            var type = parameters.GetType();
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            // An anonymous type's constructor lists its members in declaration order.
            var ctors = type.GetConstructors();
            if (ctors.Length == 1 && ctors[0].GetParameters().Length == props.Count && props.Count > 0)
            {
                var ordered = new List<PropertyInfo>();
                foreach (var cp in ctors[0].GetParameters())
                {
                    var p = props.FirstOrDefault(x => x.Name == cp.Name);
                    if (p == null) { ordered = null; break; }
                    ordered.Add(p);
                }
                if (ordered != null) props = ordered;
            }
            else
            {
                props = props.OrderBy(p => p.MetadataToken).ToList();
            }
            foreach (var p in props) list.Add(new KeyValuePair<string, object>(p.Name, p.GetValue(parameters)));
            return list;
        }
    }
}
