// Stand-in for the SqlSugar ORM (not served by any registry here). Own code, written from its callers:
// the query builder behind Queryable<T..T7>(), LeftJoin, AS/AddJoinInfo, Where (lambdas and ConditionalModel lists),
// Select, OrderBy, Distinct, TranLock, and the ToDataTable/ToList/Count/Max that run it. Tables are named by their
// class (lower case); aliases are the lambda parameter names in lower case; a lambda's parameters stand for the
// query's tables by position.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace SqlSugar
{
    internal class TableRef
    {
        public string Table;
        public string Alias;
        public string Join;   // null for the first table, else "INNER JOIN", "LEFT JOIN", ...
        public string On;
    }

    internal class QueryState
    {
        public readonly SqlSugarClient Db;
        public readonly SqlContext Ctx = new SqlContext();
        public readonly List<TableRef> Tables = new List<TableRef>();
        public readonly List<string> Wheres = new List<string>();
        public readonly List<string> OrderBys = new List<string>();
        public string SelectSql;
        public bool IsDistinct;
        public bool ForUpdate;

        public QueryState(SqlSugarClient db) { Db = db; }

        public void AddTable(Type type, string alias, string join, string on)
        {
            string table = type == typeof(object) ? null : EntityInfo.Get(type).TableName;
            Tables.Add(new TableRef { Table = table, Alias = alias, Join = join, On = on });
        }

        private string UniqueAlias(string name)
        {
            string a = name.ToLowerInvariant(), result = a;
            int k = 1;
            while (Tables.Any(t => string.Equals(t.Alias, result, StringComparison.OrdinalIgnoreCase))) result = a + (k++);
            return result;
        }

        /// <summary>A translator for a lambda whose parameters stand for the first tables, in order.</summary>
        public ExpressionTranslator Translator(LambdaExpression lambda)
        {
            if (Tables.Count > 0 && Tables[0].Alias == null && lambda.Parameters.Count > 0)
                Tables[0].Alias = UniqueAlias(lambda.Parameters[0].Name);
            return new ExpressionTranslator(Ctx, lambda, Tables.Select(t => t.Alias).ToList());
        }

        /// <summary>Queryable&lt;T1..Tn&gt;((a, b, ...) => condition or new object[] { JoinType, on, ... }).</summary>
        public static QueryState FromJoinLambda(SqlSugarClient db, LambdaExpression lambda)
        {
            var s = new QueryState(db);
            foreach (var p in lambda.Parameters)
            {
                var t = new TableRef
                {
                    Table = EntityInfo.Get(p.Type).TableName,
                    Join = s.Tables.Count == 0 ? null : "INNER JOIN",
                    On = s.Tables.Count == 0 ? null : "1=1",
                };
                t.Alias = s.UniqueAlias(p.Name);
                s.Tables.Add(t);
            }
            var tr = s.Translator(lambda);
            var body = ExpressionTranslator.StripConvert(lambda.Body);
            if (body is NewArrayExpression arr)
            {
                // new object[] { JoinType.Left, a.X == b.Y, JoinType.Left, b.Z == c.W, ... }: one pair per joined table.
                for (int i = 0; i + 1 < arr.Expressions.Count; i += 2)
                {
                    int tableIndex = i / 2 + 1;
                    if (tableIndex >= s.Tables.Count) break;
                    var jt = (JoinType)ExpressionTranslator.Evaluate(ExpressionTranslator.StripConvert(arr.Expressions[i]));
                    s.Tables[tableIndex].Join = JoinKeyword(jt);
                    s.Tables[tableIndex].On = tr.Predicate(arr.Expressions[i + 1]);
                }
            }
            else
            {
                s.Wheres.Add(tr.Predicate(body));
            }
            return s;
        }

        public static string JoinKeyword(JoinType jt)
        {
            switch (jt)
            {
                case JoinType.Inner: return "INNER JOIN";
                case JoinType.Right: return "RIGHT JOIN";
                default: return "LEFT JOIN"; // Left (Full has no MySQL form)
            }
        }

        public void LeftJoin(Type type, LambdaExpression on)
        {
            var tr0 = Translator(on); // names the first table if still unnamed
            var t = new TableRef
            {
                Table = EntityInfo.Get(type).TableName,
                Alias = UniqueAlias(on.Parameters[on.Parameters.Count - 1].Name),
                Join = "LEFT JOIN",
            };
            Tables.Add(t);
            t.On = Translator(on).Predicate(on.Body);
        }

        public void Where(LambdaExpression where)
        {
            if (where == null) return;
            Wheres.Add(Translator(where).Predicate(where.Body));
        }

        public void Where(List<IConditionalModel> conditions)
        {
            if (conditions == null) return;
            foreach (var c in conditions)
            {
                // Only ConditionalModel entries are read here; ConditionalCollections and any
                // other IConditionalModel kind are skipped without error, whereas SqlSugar builds
                // grouped AND/OR conditions from ConditionalCollections.
                if (!(c is ConditionalModel m) || string.IsNullOrWhiteSpace(m.FieldName)) continue;
                string op;
                // Only GreaterThanOrEqual and LessThanOrEqual get their own operator in this stub;
                // every other ConditionalType, such as Like, NoEqual, GreaterThan, LessThan or In,
                // falls through to "=", while SqlSugar renders each of them with its own SQL.
                switch (m.ConditionalType)
                {
                    case ConditionalType.GreaterThanOrEqual: op = ">="; break;
                    case ConditionalType.LessThanOrEqual: op = "<="; break;
                    default: op = "="; break;
                }
                string field = m.FieldName.Trim();
                // Field names are written alias.column; aliases are emitted in lower case.
                int dot = field.IndexOf('.');
                if (dot > 0 && field.IndexOfAny(new[] { ' ', '(', '`' }) < 0)
                    field = Sql.Quote(field.Substring(0, dot).ToLowerInvariant()) + "." + Sql.Quote(field.Substring(dot + 1));
                if (m.FieldValue == null)
                    Wheres.Add(op == "=" ? "(" + field + " IS NULL)" : "(1=0)");
                else
                    Wheres.Add("(" + field + " " + op + " " + Ctx.Add(m.FieldValue) + ")");
            }
        }

        public void OrderBy(LambdaExpression key, OrderByType type)
        {
            var tr = Translator(key);
            var body = ExpressionTranslator.StripConvert(key.Body);
            string dir = type == OrderByType.Desc ? " DESC" : " ASC";
            if (body is NewExpression ne)
                foreach (var a in ne.Arguments) OrderBys.Add(tr.Value(a) + dir);
            else
                OrderBys.Add(tr.Value(body) + dir);
        }

        /// <summary>Select(lambda): anonymous members become <c>expr AS `member`</c>; the identity lambda keeps <c>alias.*</c>.</summary>
        public void Select(LambdaExpression select)
        {
            var tr = Translator(select);
            var body = ExpressionTranslator.StripConvert(select.Body);
            var items = new List<string>();
            switch (body)
            {
                case ParameterExpression p:
                    {
                        var alias = tr.AliasOf(p);
                        SelectSql = alias == null ? null : Sql.Quote(alias) + ".*";
                        return;
                    }
                case NewExpression ne when ne.Arguments.Count > 0:
                    {
                        var ps = ne.Constructor.GetParameters();
                        for (int i = 0; i < ne.Arguments.Count; i++)
                        {
                            string name = ne.Members != null ? ExpressionTranslator.MemberName(ne.Members[i]) : ps[i].Name;
                            items.Add(tr.Value(ne.Arguments[i]) + " AS " + Sql.Quote(name));
                        }
                        break;
                    }
                case MemberInitExpression mi:
                    foreach (var b in mi.Bindings.OfType<MemberAssignment>())
                        items.Add(tr.Value(b.Expression) + " AS " + Sql.Quote(b.Member.Name));
                    break;
                case MemberExpression me:
                    items.Add(tr.Value(me) + " AS " + Sql.Quote(me.Member.Name));
                    break;
                default:
                    items.Add(tr.Value(body) + " AS " + Sql.Quote("Column1"));
                    break;
            }
            SelectSql = string.Join(", ", items);
        }

        public void Select(List<SelectModel> columns)
        {
            if (columns == null || columns.Count == 0) return;
            SelectSql = string.Join(", ", columns.Select(c =>
                Convert.ToString(c.FiledName) + (string.IsNullOrEmpty(c.AsName) ? "" : " AS " + Sql.Quote(c.AsName))));
        }

        public string From()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Tables.Count; i++)
            {
                var t = Tables[i];
                if (string.IsNullOrEmpty(t.Table))
                    throw new SqlSugarException("The query has no table name (Queryable<object>() needs AS(table, alias))");
                if (i > 0) sb.Append(' ').Append(t.Join).Append(' ');
                sb.Append(Sql.Quote(t.Table));
                if (!string.IsNullOrEmpty(t.Alias)) sb.Append(' ').Append(Sql.Quote(t.Alias));
                if (i > 0) sb.Append(" ON ").Append(string.IsNullOrEmpty(t.On) ? "1=1" : t.On);
            }
            sb.Append(WhereClause());
            return sb.ToString();
        }

        private string WhereClause() => Wheres.Count == 0 ? "" : " WHERE " + string.Join(" AND ", Wheres);

        public string SelectStatement()
        {
            string select = SelectSql;
            if (select == null)
                select = string.IsNullOrEmpty(Tables[0].Alias) ? "*" : Sql.Quote(Tables[0].Alias) + ".*";
            var sql = "SELECT " + (IsDistinct ? "DISTINCT " : "") + select + " FROM " + From();
            if (OrderBys.Count > 0) sql += " ORDER BY " + string.Join(", ", OrderBys);
            if (ForUpdate) sql += " FOR UPDATE";
            return sql;
        }

        public DataTable ToDataTable() => Db.GetTable(SelectStatement(), Ctx.ToParameters());

        public int Count()
        {
            string sql = IsDistinct || SelectSql != null
                ? "SELECT COUNT(*) FROM (" + SelectStatement() + ") `count_t`"
                : "SELECT COUNT(*) FROM " + From() + (ForUpdate ? " FOR UPDATE" : "");
            return Convert.ToInt32(Db.Scalar(sql, Ctx.ToParameters()));
        }

        public TResult Max<TResult>(LambdaExpression column)
        {
            var tr = Translator(column);
            string sql = "SELECT MAX(" + tr.Value(ExpressionTranslator.StripConvert(column.Body)) + ") FROM " + From();
            return (TResult)ValueConverter.To(Db.Scalar(sql, Ctx.ToParameters()), typeof(TResult));
        }
    }

    internal abstract class QueryableBase
    {
        internal readonly QueryState S;
        protected QueryableBase(QueryState s) { S = s; }
        internal static T Guard<T>(Func<T> f)
        {
            try { return f(); }
            catch (SqlSugarException) { throw; }
            catch (Exception ex) { throw SqlSugarClient.Wrap(ex, null); }
        }
        internal void Guard(Action f) => Guard<object>(() => { f(); return null; });
    }

    internal class SugarQueryable<T> : QueryableBase, ISugarQueryable<T>
    {
        public SugarQueryable(QueryState s) : base(s) { }

        public ISugarQueryable<T> AS(string tableName, string shortName)
        {
            S.Tables[0].Table = tableName;
            S.Tables[0].Alias = shortName;
            return this;
        }

        public ISugarQueryable<T> AddJoinInfo(string tableName, string shortName, IFuncModel on, JoinType type)
        {
            string cond = "1=1";
            if (on is ObjectFuncModel f && f.Parameters != null && f.Parameters.Count > 0)
                cond = string.Join(" ", f.Parameters.Select(p => Convert.ToString(p)));
            S.Tables.Add(new TableRef { Table = tableName, Alias = shortName, Join = QueryState.JoinKeyword(type), On = cond });
            return this;
        }

        public ISugarQueryable<T> Where(Expression<Func<T, bool>> where) { Guard(() => S.Where(where)); return this; }
        public ISugarQueryable<T> Where(List<IConditionalModel> conditions) { S.Where(conditions); return this; }
        public ISugarQueryable<T> TranLock(DbLockType? lockType = DbLockType.Wait) { S.ForUpdate = lockType != null; return this; }
        public ISugarQueryable<T, T2> LeftJoin<T2>(Expression<Func<T, T2, bool>> on)
        { Guard(() => S.LeftJoin(typeof(T2), on)); return new SugarQueryable<T, T2>(S); }
        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> select)
        { Guard(() => S.Select(select)); return new SugarQueryable<TResult>(S); }
        public ISugarQueryable<T> Select(List<SelectModel> columns) { S.Select(columns); return this; }
        public ISugarQueryable<T> Distinct() { S.IsDistinct = true; return this; }
        public int Count() => S.Count();
        public TResult Max<TResult>(Expression<Func<T, TResult>> column) => Guard(() => S.Max<TResult>(column));
        public List<T> ToList() => Guard(() => ValueConverter.ToList<T>(S.ToDataTable()));
        public DataTable ToDataTable() => S.ToDataTable();
        public override string ToString() => S.SelectStatement();
    }

    internal class SugarQueryable<T, T2> : QueryableBase, ISugarQueryable<T, T2>
    {
        public SugarQueryable(QueryState s) : base(s) { }
        public ISugarQueryable<T, T2> Where(Expression<Func<T, bool>> where) { Guard(() => S.Where(where)); return this; }
        public ISugarQueryable<T, T2> Where(Expression<Func<T, T2, bool>> where) { Guard(() => S.Where(where)); return this; }
        public ISugarQueryable<T, T2, T3> LeftJoin<T3>(Expression<Func<T, T2, T3, bool>> on)
        { Guard(() => S.LeftJoin(typeof(T3), on)); return new SugarQueryable<T, T2, T3>(S); }
        public ISugarQueryable<T, T2> OrderBy(Expression<Func<T, T2, object>> key, OrderByType type = OrderByType.Asc)
        { Guard(() => S.OrderBy(key, type)); return this; }
        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, TResult>> select)
        { Guard(() => S.Select(select)); return new SugarQueryable<TResult>(S); }
        public override string ToString() => S.SelectStatement();
    }

    internal class SugarQueryable<T, T2, T3> : QueryableBase, ISugarQueryable<T, T2, T3>
    {
        public SugarQueryable(QueryState s) : base(s) { }
        public ISugarQueryable<T, T2, T3> Where(Expression<Func<T, bool>> where) { Guard(() => S.Where(where)); return this; }
        public ISugarQueryable<T, T2, T3> Where(List<IConditionalModel> conditions) { S.Where(conditions); return this; }
        public ISugarQueryable<T, T2, T3, T4> LeftJoin<T4>(Expression<Func<T, T2, T3, T4, bool>> on)
        { Guard(() => S.LeftJoin(typeof(T4), on)); return new SugarQueryable<T, T2, T3, T4>(S); }
        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, TResult>> select)
        { Guard(() => S.Select(select)); return new SugarQueryable<TResult>(S); }
        public override string ToString() => S.SelectStatement();
    }

    internal class SugarQueryable<T, T2, T3, T4> : QueryableBase, ISugarQueryable<T, T2, T3, T4>
    {
        public SugarQueryable(QueryState s) : base(s) { }
        public ISugarQueryable<T, T2, T3, T4> Where(Expression<Func<T, bool>> where) { Guard(() => S.Where(where)); return this; }
        public ISugarQueryable<T, T2, T3, T4> Where(List<IConditionalModel> conditions) { S.Where(conditions); return this; }
        public ISugarQueryable<T, T2, T3, T4, T5> LeftJoin<T5>(Expression<Func<T, T2, T3, T4, T5, bool>> on)
        { Guard(() => S.LeftJoin(typeof(T5), on)); return new SugarQueryable<T, T2, T3, T4, T5>(S); }
        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, TResult>> select)
        { Guard(() => S.Select(select)); return new SugarQueryable<TResult>(S); }
        public override string ToString() => S.SelectStatement();
    }

    internal class SugarQueryable<T, T2, T3, T4, T5> : QueryableBase, ISugarQueryable<T, T2, T3, T4, T5>
    {
        public SugarQueryable(QueryState s) : base(s) { }
        public ISugarQueryable<T, T2, T3, T4, T5> Where(Expression<Func<T, bool>> where) { Guard(() => S.Where(where)); return this; }
        public ISugarQueryable<T, T2, T3, T4, T5> Where(List<IConditionalModel> conditions) { S.Where(conditions); return this; }
        public ISugarQueryable<T, T2, T3, T4, T5, T6> LeftJoin<T6>(Expression<Func<T, T2, T3, T4, T5, T6, bool>> on)
        { Guard(() => S.LeftJoin(typeof(T6), on)); return new SugarQueryable<T, T2, T3, T4, T5, T6>(S); }
        public ISugarQueryable<T, T2, T3, T4, T5> OrderBy(Expression<Func<T, T2, T3, T4, T5, object>> key, OrderByType type = OrderByType.Asc)
        { Guard(() => S.OrderBy(key, type)); return this; }
        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> select)
        { Guard(() => S.Select(select)); return new SugarQueryable<TResult>(S); }
        public override string ToString() => S.SelectStatement();
    }

    internal class SugarQueryable<T, T2, T3, T4, T5, T6> : QueryableBase, ISugarQueryable<T, T2, T3, T4, T5, T6>
    {
        public SugarQueryable(QueryState s) : base(s) { }
        public ISugarQueryable<T, T2, T3, T4, T5, T6, T7> LeftJoin<T7>(Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> on)
        { Guard(() => S.LeftJoin(typeof(T7), on)); return new SugarQueryable<T, T2, T3, T4, T5, T6, T7>(S); }
        public override string ToString() => S.SelectStatement();
    }

    internal class SugarQueryable<T, T2, T3, T4, T5, T6, T7> : QueryableBase, ISugarQueryable<T, T2, T3, T4, T5, T6, T7>
    {
        public SugarQueryable(QueryState s) : base(s) { }
        public ISugarQueryable<T, T2, T3, T4, T5, T6, T7> Where(List<IConditionalModel> conditions) { S.Where(conditions); return this; }
        public ISugarQueryable<T, T2, T3, T4, T5, T6, T7> OrderBy(Expression<Func<T, T2, T3, T4, T5, T6, T7, object>> key, OrderByType type = OrderByType.Asc)
        { Guard(() => S.OrderBy(key, type)); return this; }
        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, T6, T7, TResult>> select)
        { Guard(() => S.Select(select)); return new SugarQueryable<TResult>(S); }
        public override string ToString() => S.SelectStatement();
    }
}
