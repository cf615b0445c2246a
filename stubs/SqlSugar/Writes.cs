// Stand-in for the SqlSugar ORM (not served by any registry here). Own code, written from its callers:
// Insertable (entities, or a Dictionary with AS(table)), Updateable (SetColumns lambdas, entities, dictionaries),
// Deleteable, Storageable (insert the rows whose key is not in the table, update those that are) and
// Fastest().BulkCopy (multi-row INSERT). Identity columns are left out of inserts; a null value goes to a
// NOT NULL column as DEFAULT. ExecuteCommand returns the affected (found) row count.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    /// <summary>
    /// Turns the write builders into SQL INSERT, UPDATE and DELETE statements run through
    /// SqlSugarClient.Execute. WriteHelper holds the shared steps: columns read from GetColumns,
    /// key and identity lookup, values as a parameter, NULL or DEFAULT, and wrapping errors that
    /// are not SqlSugarException. Each builder keeps its settings in fields until ExecuteCommand
    /// builds the statements. Storageable.ToStorage looks each keyed row up with a SELECT, then
    /// hands the found rows to an Updateable and the missing ones to an Insertable, and BulkCopy
    /// runs an Insertable.
    /// </summary>
    internal static class WriteHelper
    {
        public static bool IsDictionary(Type t) => typeof(IDictionary<string, object>).IsAssignableFrom(t);

        /// <summary>The entity's properties that are columns of the table (all of them when the table is not known).</summary>
        public static List<PropertyInfo> ColumnProperties(SqlSugarClient db, EntityInfo info, string table, out List<DbColumn> dbColumns)
        {
            dbColumns = db.GetColumns(table);
            if (dbColumns.Count == 0) return info.Properties.ToList();
            var names = new HashSet<string>(dbColumns.Select(c => c.Name), StringComparer.OrdinalIgnoreCase);
            return info.Properties.Where(p => names.Contains(p.Name)).ToList();
        }

        public static DbColumn Find(List<DbColumn> cols, string name)
            => cols.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>SQL for one value to be stored: a parameter, NULL, or DEFAULT for a null going to a NOT NULL column.</summary>
        public static string StoredValue(SqlContext ctx, List<DbColumn> cols, string column, object value)
        {
            if (value == null || value is DBNull)
            {
                var c = Find(cols, column);
                return c != null && !c.IsNullable ? "DEFAULT" : "NULL";
            }
            return ctx.Add(value);
        }

        public static List<PropertyInfo> KeyProperties(EntityInfo info, List<DbColumn> dbColumns, List<string> whereColumns)
        {
            if (whereColumns != null && whereColumns.Count > 0)
                return whereColumns.Select(n => info.Find(n)).Where(p => p != null).ToList();
            if (info.PrimaryKeys.Count > 0) return info.PrimaryKeys;
            return dbColumns.Where(c => c.IsPrimaryKey).Select(c => info.Find(c.Name)).Where(p => p != null).ToList();
        }

        public static bool IsIdentity(EntityInfo info, List<DbColumn> dbColumns, string name)
            => info.Identities.Contains(name) || (Find(dbColumns, name)?.IsIdentity ?? false);

        public static string KeyCondition(SqlContext ctx, string column, object value)
            => value == null || value is DBNull ? Sql.Quote(column) + " IS NULL" : Sql.Quote(column) + " = " + ctx.Add(value);

        public static int Guard(Func<int> f)
        {
            try { return f(); }
            catch (SqlSugarException) { throw; }
            catch (Exception ex) { throw SqlSugarClient.Wrap(ex, null); }
        }
    }

    internal class SugarInsertable<T> : IInsertable<T>
    {
        private const int RowsPerStatement = 200;
        private readonly SqlSugarClient _db;
        private readonly List<T> _rows;
        private string _table;

        public SugarInsertable(SqlSugarClient db, List<T> rows) { _db = db; _rows = rows ?? new List<T>(); }

        public IInsertable<T> AS(string tableName) { _table = tableName; return this; }

        public int ExecuteCommand() => WriteHelper.Guard(Run);

        private int Run()
        {
            var rows = _rows.Where(r => r != null).ToList();
            if (rows.Count == 0) return 0;
            if (WriteHelper.IsDictionary(typeof(T)))
            {
                if (string.IsNullOrWhiteSpace(_table)) throw new SqlSugarException("Insertable of a dictionary needs AS(table)");
                var cols = _db.GetColumns(_table);
                int total = 0;
                foreach (IDictionary<string, object> d in rows.Cast<object>())
                {
                    if (d.Count == 0) continue;
                    var ctx = new SqlContext();
                    var names = d.Keys.ToList();
                    var sql = "INSERT INTO " + Sql.Quote(_table) + " (" + string.Join(", ", names.Select(Sql.Quote)) + ") VALUES (" +
                              string.Join(", ", names.Select(n => WriteHelper.StoredValue(ctx, cols, n, d[n]))) + ")";
                    total += _db.Execute(sql, ctx.ToParameters());
                }
                return total;
            }

            var info = EntityInfo.Get(typeof(T));
            string table = string.IsNullOrWhiteSpace(_table) ? info.TableName : _table;
            var props = WriteHelper.ColumnProperties(_db, info, table, out var dbCols)
                .Where(p => !WriteHelper.IsIdentity(info, dbCols, p.Name)).ToList();
            if (props.Count == 0) return 0;
            string head = "INSERT INTO " + Sql.Quote(table) + " (" + string.Join(", ", props.Select(p => Sql.Quote(p.Name))) + ") VALUES ";
            int affected = 0;
            for (int start = 0; start < rows.Count; start += RowsPerStatement)
            {
                var ctx = new SqlContext();
                var tuples = rows.Skip(start).Take(RowsPerStatement).Select(r =>
                    "(" + string.Join(", ", props.Select(p => WriteHelper.StoredValue(ctx, dbCols, p.Name, p.GetValue(r)))) + ")");
                affected += _db.Execute(head + string.Join(", ", tuples), ctx.ToParameters());
            }
            return affected;
        }
    }

    internal class SugarUpdateable<T> : IUpdateable<T>
    {
        private readonly SqlSugarClient _db;
        private readonly List<T> _rows;        // null: Updateable<T>() with SetColumns
        private string _table;
        private readonly SqlContext _ctx = new SqlContext();   // values of the lambda parts (SetColumns, Where)
        private readonly List<string> _sets = new List<string>();
        private readonly List<string> _wheres = new List<string>();
        private readonly List<string> _whereColumns = new List<string>();
        private List<string> _updateColumns;
        private readonly List<string> _ignoreColumns = new List<string>();

        public SugarUpdateable(SqlSugarClient db, List<T> rows) { _db = db; _rows = rows; }

        internal SugarUpdateable<T> WithWhereColumns(IEnumerable<string> names)
        {
            if (names != null) _whereColumns.AddRange(names);
            return this;
        }

        public IUpdateable<T> AS(string tableName) { _table = tableName; return this; }
        public IUpdateable<T> With(string lockString) => this;

        public IUpdateable<T> Where(Expression<Func<T, bool>> where)
        {
            if (where == null) return this;
            Guard(() => _wheres.Add(new ExpressionTranslator(_ctx, where, null).Predicate(where.Body)));
            return this;
        }

        public IUpdateable<T> WhereColumns(Expression<Func<T, object>> columns)
        { Guard(() => _whereColumns.AddRange(ExpressionTranslator.ColumnNames(columns))); return this; }
        public IUpdateable<T> WhereColumns(string column) { if (!string.IsNullOrEmpty(column)) _whereColumns.Add(column); return this; }
        public IUpdateable<T> WhereColumns(params string[] columns) { if (columns != null) _whereColumns.AddRange(columns.Where(c => !string.IsNullOrEmpty(c))); return this; }

        public IUpdateable<T> UpdateColumns(Expression<Func<T, object>> columns)
        {
            Guard(() => (_updateColumns = _updateColumns ?? new List<string>()).AddRange(ExpressionTranslator.ColumnNames(columns)));
            return this;
        }

        public IUpdateable<T> IgnoreColumns(Expression<Func<T, object>> columns)
        { Guard(() => _ignoreColumns.AddRange(ExpressionTranslator.ColumnNames(columns))); return this; }

        public IUpdateable<T> SetColumns(Expression<Func<T, bool>> assignment)
        {
            Guard(() =>
            {
                var tr = new ExpressionTranslator(_ctx, assignment, null);
                AddAssignments(tr, ExpressionTranslator.StripConvert(assignment.Body));
            });
            return this;
        }

        private void AddAssignments(ExpressionTranslator tr, Expression e)
        {
            if (e.NodeType == ExpressionType.AndAlso || e.NodeType == ExpressionType.And)
            {
                var be = (BinaryExpression)e;
                AddAssignments(tr, ExpressionTranslator.StripConvert(be.Left));
                AddAssignments(tr, ExpressionTranslator.StripConvert(be.Right));
                return;
            }
            if (e.NodeType == ExpressionType.Equal &&
                ExpressionTranslator.StripConvert(((BinaryExpression)e).Left) is MemberExpression col &&
                ExpressionTranslator.StripConvert(col.Expression) is ParameterExpression)
            {
                _sets.Add(Sql.Quote(col.Member.Name) + " = " + tr.Value(((BinaryExpression)e).Right));
                return;
            }
            throw new NotSupportedException("SetColumns expects it => it.Column == value, got " + e);
        }

        public IUpdateable<T> SetColumns(Expression<Func<T, T>> assignments)
        {
            Guard(() =>
            {
                var tr = new ExpressionTranslator(_ctx, assignments, null);
                if (!(ExpressionTranslator.StripConvert(assignments.Body) is MemberInitExpression mi))
                    throw new NotSupportedException("SetColumns expects it => new T { Column = value, ... }");
                foreach (var b in mi.Bindings.OfType<MemberAssignment>())
                    _sets.Add(Sql.Quote(b.Member.Name) + " = " + tr.Value(b.Expression));
            });
            return this;
        }

        private static void Guard(Action a) => WriteHelper.Guard(() => { a(); return 0; });

        public int ExecuteCommand() => WriteHelper.Guard(Run);

        private int Run()
        {
            if (_rows == null) return RunSetColumns();
            var rows = _rows.Where(r => r != null).ToList();
            if (rows.Count == 0) return 0;
            return WriteHelper.IsDictionary(typeof(T)) ? RunDictionaries(rows) : RunEntities(rows);
        }

        private string TableName()
        {
            if (WriteHelper.IsDictionary(typeof(T)))
            {
                if (string.IsNullOrWhiteSpace(_table)) throw new SqlSugarException("Updateable of a dictionary needs AS(table) with a table name");
                return _table;
            }
            return string.IsNullOrWhiteSpace(_table) ? EntityInfo.Get(typeof(T)).TableName : _table;
        }

        private int RunSetColumns()
        {
            if (_sets.Count == 0) return 0;
            var sql = "UPDATE " + Sql.Quote(TableName()) + " SET " + string.Join(", ", _sets);
            if (_wheres.Count > 0) sql += " WHERE " + string.Join(" AND ", _wheres);
            return _db.Execute(sql, _ctx.ToParameters());
        }

        private bool Keep(string column)
        {
            if (_ignoreColumns.Any(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase))) return false;
            if (_updateColumns != null && !_updateColumns.Any(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase))) return false;
            return true;
        }

        private int RunDictionaries(List<T> rows)
        {
            string table = TableName();
            var dbCols = _db.GetColumns(table);
            int total = 0;
            foreach (IDictionary<string, object> d in rows.Cast<object>())
            {
                var keys = _whereColumns.Count > 0
                    ? _whereColumns
                    : dbCols.Where(c => c.IsPrimaryKey).Select(c => c.Name).ToList();
                if (keys.Count == 0 && _wheres.Count == 0)
                    throw new SqlSugarException("Updateable of a dictionary needs WhereColumns (the table " + table + " has no primary key)");
                var ctx = new SqlContext("r");
                var sets = d.Keys
                    .Where(k => !keys.Any(w => string.Equals(w, k, StringComparison.OrdinalIgnoreCase)) && Keep(k))
                    .Select(k => Sql.Quote(k) + " = " + WriteHelper.StoredValue(ctx, dbCols, k, d[k])).ToList();
                if (sets.Count == 0) continue;
                var conds = new List<string>();
                foreach (var k in keys)
                {
                    var entry = d.FirstOrDefault(kv => string.Equals(kv.Key, k, StringComparison.OrdinalIgnoreCase));
                    if (entry.Key == null) throw new SqlSugarException("The dictionary has no value for the where column " + k);
                    conds.Add(WriteHelper.KeyCondition(ctx, k, entry.Value));
                }
                total += Execute(table, sets, conds, ctx);
            }
            return total;
        }

        private int RunEntities(List<T> rows)
        {
            var info = EntityInfo.Get(typeof(T));
            string table = TableName();
            var props = WriteHelper.ColumnProperties(_db, info, table, out var dbCols);
            var keys = WriteHelper.KeyProperties(info, dbCols, _whereColumns);
            if (keys.Count == 0 && _wheres.Count == 0)
                throw new SqlSugarException("Updateable of " + typeof(T).Name + " needs a primary key, WhereColumns or Where");
            var setProps = props.Where(p => !keys.Contains(p) && !WriteHelper.IsIdentity(info, dbCols, p.Name) && Keep(p.Name)).ToList();
            if (setProps.Count == 0 && _sets.Count == 0) return 0;
            int total = 0;
            foreach (var r in rows)
            {
                var ctx = new SqlContext("r");
                var sets = setProps.Select(p => Sql.Quote(p.Name) + " = " + WriteHelper.StoredValue(ctx, dbCols, p.Name, p.GetValue(r))).ToList();
                var conds = _wheres.Count > 0 ? new List<string>() : keys.Select(k => WriteHelper.KeyCondition(ctx, k.Name, k.GetValue(r))).ToList();
                total += Execute(table, sets, conds, ctx);
            }
            return total;
        }

        /// <summary>One UPDATE: the row's SET items and conditions (values named @r..) plus the lambda parts (@p..).</summary>
        private int Execute(string table, List<string> sets, List<string> conds, SqlContext rowCtx)
        {
            var allSets = sets.Concat(_sets).ToList();
            var allConds = conds.Concat(_wheres).ToList();
            var sql = "UPDATE " + Sql.Quote(table) + " SET " + string.Join(", ", allSets);
            if (allConds.Count > 0) sql += " WHERE " + string.Join(" AND ", allConds);
            var ps = _ctx.ToParameters();
            ps.AddRange(rowCtx.ToParameters());
            return _db.Execute(sql, ps);
        }
    }

    internal class SugarDeleteable<T> : IDeleteable<T>
    {
        private readonly SqlSugarClient _db;
        private readonly SqlContext _ctx = new SqlContext();
        private readonly List<string> _wheres = new List<string>();

        public SugarDeleteable(SqlSugarClient db) { _db = db; }

        public IDeleteable<T> Where(Expression<Func<T, bool>> where)
        {
            if (where != null)
                WriteHelper.Guard(() => { _wheres.Add(new ExpressionTranslator(_ctx, where, null).Predicate(where.Body)); return 0; });
            return this;
        }

        public int ExecuteCommand() => WriteHelper.Guard(() =>
        {
            if (_wheres.Count == 0) throw new SqlSugarException("Deleteable<" + typeof(T).Name + "> without Where is refused");
            var sql = "DELETE FROM " + Sql.Quote(EntityInfo.Get(typeof(T)).TableName) + " WHERE " + string.Join(" AND ", _wheres);
            return _db.Execute(sql, _ctx.ToParameters());
        });
    }

    internal class SugarStorageable<T> : IStorageable<T> where T : class, new()
    {
        private readonly SqlSugarClient _db;
        private readonly List<T> _rows;
        private readonly List<string> _whereColumns = new List<string>();

        public SugarStorageable(SqlSugarClient db, List<T> rows) { _db = db; _rows = rows; }

        public IStorageable<T> WhereColumns(Expression<Func<T, object>> columns)
        {
            WriteHelper.Guard(() => { _whereColumns.AddRange(ExpressionTranslator.ColumnNames(columns)); return 0; });
            return this;
        }

        public StorageableResult<T> ToStorage()
        {
            var toInsert = new List<T>();
            var toUpdate = new List<T>();
            WriteHelper.Guard(() =>
            {
                var info = EntityInfo.Get(typeof(T));
                WriteHelper.ColumnProperties(_db, info, info.TableName, out var dbCols);
                var keys = WriteHelper.KeyProperties(info, dbCols, _whereColumns);
                foreach (var r in _rows.Where(x => x != null))
                {
                    if (keys.Count == 0) { toInsert.Add(r); continue; }
                    var values = keys.Select(k => k.GetValue(r)).ToList();
                    bool identityUnset = keys.Count == 1 && WriteHelper.IsIdentity(info, dbCols, keys[0].Name) &&
                                         (values[0] == null || Convert.ToDecimal(values[0]) == 0);
                    if (identityUnset) { toInsert.Add(r); continue; }
                    var ctx = new SqlContext();
                    var conds = keys.Select((k, i) => WriteHelper.KeyCondition(ctx, k.Name, values[i]));
                    var sql = "SELECT 1 FROM " + Sql.Quote(info.TableName) + " WHERE " + string.Join(" AND ", conds) + " LIMIT 1";
                    var found = _db.Scalar(sql, ctx.ToParameters());
                    if (found != null && !(found is DBNull)) toUpdate.Add(r); else toInsert.Add(r);
                }
                return 0;
            });
            return new StorageableResult<T>
            {
                AsInsertable = new SugarInsertable<T>(_db, toInsert),
                AsUpdateable = new SugarUpdateable<T>(_db, toUpdate).WithWhereColumns(_whereColumns),
            };
        }

        public int ExecuteCommand()
        {
            var r = ToStorage();
            return r.AsInsertable.ExecuteCommand() + r.AsUpdateable.ExecuteCommand();
        }
    }

    internal class SugarFastest<T> : IFastest<T> where T : class, new()
    {
        private readonly SqlSugarClient _db;
        public SugarFastest(SqlSugarClient db) { _db = db; }
        /// <summary>
        /// Here BulkCopy only runs the multi-row INSERTs of Insertable, up to 200 rows per
        /// statement; SqlSugar's Fastest uses each database's own bulk-load path instead.
        /// </summary>
        public int BulkCopy(List<T> rows) => new SugarInsertable<T>(_db, rows).ExecuteCommand();
    }
}
