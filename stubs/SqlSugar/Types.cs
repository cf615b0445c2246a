// Stand-in for the SqlSugar ORM (not served by any registry here). Own code, written from its callers:
// the enums, models, helpers and interfaces that the program calls. The work is done in SqlSugarClient.cs,
// SqlBuilder.cs, Queryable.cs and Writes.cs, which turn the callers' lambdas into MySQL SQL run through MySqlConnector.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;

namespace SqlSugar
{
    /// <summary>Database kind; MySQL (MariaDB) is the only one this stand-in speaks.</summary>
    public enum DbType { MySql }
    public enum DbLockType { Wait }
    public enum JoinType { Inner = 0, Left = 1, Right = 2, Full = 3 }
    public enum DateType { Year = 0, Month = 1, Day = 3, Hour = 4, Minute = 5, Second = 6 }
    public enum ConditionalType { Equal = 0, GreaterThanOrEqual = 3, LessThanOrEqual = 5 }
    public enum OrderByType { Asc, Desc }

    public interface IConditionalModel { }

    /// <summary>One <c>FieldName op FieldValue</c> condition; FieldName is raw SQL such as <c>s.receivdate</c>.</summary>
    public class ConditionalModel : IConditionalModel
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public ConditionalType ConditionalType { get; set; }
    }

    public interface IFuncModel { }

    /// <summary>Join condition given as raw SQL tokens, e.g. { "g.id", "=", "w.id" } (FuncName "SqlFunc_Format").</summary>
    public class ObjectFuncModel : IFuncModel
    {
        public string FuncName { get; set; }
        public List<object> Parameters { get; set; }
    }

    /// <summary>One raw select item: <c>FiledName AS AsName</c> (FiledName is spelt as the callers spell it).</summary>
    public class SelectModel
    {
        public object FiledName { get; set; }
        public string AsName { get; set; }
    }

    public class SugarParameter
    {
        public SugarParameter(string name, object value) { ParameterName = name; Value = value; }
        public SugarParameter(string name, object value, System.Data.DbType type) { ParameterName = name; Value = value; DbType = type; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public System.Data.DbType? DbType { get; set; }
    }

    /// <summary>Every failure of a database call is thrown as this exception (callers roll back on it).</summary>
    public class SqlSugarException : Exception
    {
        public SqlSugarException(string m, Exception inner = null) : base(m, inner) { }
        public string Sql { get; internal set; }
    }

    /// <summary>SQL functions usable inside lambdas only.</summary>
    public static class SqlFunc
    {
        public static int DateDiff(DateType type, DateTime littleTime, DateTime bigTime)
        {
            throw new NotSupportedException("SqlFunc.DateDiff can only be used inside a query lambda");
        }
    }

    public static class Expressionable
    {
        public static Expressionable<T> Create<T>() where T : class, new() => new Expressionable<T>();
    }

    /// <summary>Mutable predicate builder: And/Or combine left to right and return this builder.</summary>
    public class Expressionable<T> where T : class, new()
    {
        private Expression<Func<T, bool>> _exp;

        public Expressionable<T> And(Expression<Func<T, bool>> exp) { _exp = Combine(exp, true); return this; }
        public Expressionable<T> Or(Expression<Func<T, bool>> exp) { _exp = Combine(exp, false); return this; }

        public Expression<Func<T, bool>> ToExpression()
        {
            if (_exp != null) return _exp;
            var p = Expression.Parameter(typeof(T), "it");
            return Expression.Lambda<Func<T, bool>>(Expression.Constant(true), p);
        }

        private Expression<Func<T, bool>> Combine(Expression<Func<T, bool>> exp, bool and)
        {
            if (exp == null) return _exp;
            if (_exp == null) return exp;
            var p = _exp.Parameters[0];
            var right = ParameterReplacer.Replace(exp.Body, exp.Parameters[0], p);
            var body = and ? Expression.AndAlso(_exp.Body, right) : Expression.OrElse(_exp.Body, right);
            return Expression.Lambda<Func<T, bool>>(body, p);
        }
    }

    internal class ParameterReplacer : ExpressionVisitor
    {
        private readonly ParameterExpression _from, _to;
        private ParameterReplacer(ParameterExpression from, ParameterExpression to) { _from = from; _to = to; }
        public static Expression Replace(Expression e, ParameterExpression from, ParameterExpression to)
            => new ParameterReplacer(from, to).Visit(e);
        protected override Expression VisitParameter(ParameterExpression node) => node == _from ? _to : node;
    }

    public interface IAdo
    {
        /// <summary>One-shot: the next command runs as a stored procedure call.</summary>
        IAdo UseStoredProcedure();
        DataTable GetDataTable(string sqlOrProc, object parameters);
        DataTable GetDataTable(string sqlOrProc, params SugarParameter[] parameters);
        int ExecuteCommand(string sqlOrProc, object parameters);
    }

    public interface ISugarQueryable<T>
    {
        ISugarQueryable<T> AS(string tableName, string shortName);
        ISugarQueryable<T> AddJoinInfo(string tableName, string shortName, IFuncModel on, JoinType type);
        ISugarQueryable<T> Where(Expression<Func<T, bool>> where);
        ISugarQueryable<T> Where(List<IConditionalModel> conditions);
        ISugarQueryable<T> TranLock(DbLockType? lockType = DbLockType.Wait);
        ISugarQueryable<T, T2> LeftJoin<T2>(Expression<Func<T, T2, bool>> on);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> select);
        ISugarQueryable<T> Select(List<SelectModel> columns);
        ISugarQueryable<T> Distinct();
        int Count();
        TResult Max<TResult>(Expression<Func<T, TResult>> column);
        List<T> ToList();
        DataTable ToDataTable();
    }
    public interface ISugarQueryable<T, T2>
    {
        ISugarQueryable<T, T2> Where(Expression<Func<T, bool>> where);
        ISugarQueryable<T, T2> Where(Expression<Func<T, T2, bool>> where);
        ISugarQueryable<T, T2, T3> LeftJoin<T3>(Expression<Func<T, T2, T3, bool>> on);
        ISugarQueryable<T, T2> OrderBy(Expression<Func<T, T2, object>> key, OrderByType type = OrderByType.Asc);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, TResult>> select);
    }
    public interface ISugarQueryable<T, T2, T3>
    {
        ISugarQueryable<T, T2, T3> Where(Expression<Func<T, bool>> where);
        ISugarQueryable<T, T2, T3> Where(List<IConditionalModel> conditions);
        ISugarQueryable<T, T2, T3, T4> LeftJoin<T4>(Expression<Func<T, T2, T3, T4, bool>> on);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, TResult>> select);
    }
    public interface ISugarQueryable<T, T2, T3, T4>
    {
        ISugarQueryable<T, T2, T3, T4> Where(Expression<Func<T, bool>> where);
        ISugarQueryable<T, T2, T3, T4> Where(List<IConditionalModel> conditions);
        ISugarQueryable<T, T2, T3, T4, T5> LeftJoin<T5>(Expression<Func<T, T2, T3, T4, T5, bool>> on);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, TResult>> select);
    }
    public interface ISugarQueryable<T, T2, T3, T4, T5>
    {
        ISugarQueryable<T, T2, T3, T4, T5> Where(Expression<Func<T, bool>> where);
        ISugarQueryable<T, T2, T3, T4, T5> Where(List<IConditionalModel> conditions);
        ISugarQueryable<T, T2, T3, T4, T5, T6> LeftJoin<T6>(Expression<Func<T, T2, T3, T4, T5, T6, bool>> on);
        ISugarQueryable<T, T2, T3, T4, T5> OrderBy(Expression<Func<T, T2, T3, T4, T5, object>> key, OrderByType type = OrderByType.Asc);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> select);
    }
    public interface ISugarQueryable<T, T2, T3, T4, T5, T6>
    {
        ISugarQueryable<T, T2, T3, T4, T5, T6, T7> LeftJoin<T7>(Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> on);
    }
    public interface ISugarQueryable<T, T2, T3, T4, T5, T6, T7>
    {
        ISugarQueryable<T, T2, T3, T4, T5, T6, T7> Where(List<IConditionalModel> conditions);
        ISugarQueryable<T, T2, T3, T4, T5, T6, T7> OrderBy(Expression<Func<T, T2, T3, T4, T5, T6, T7, object>> key, OrderByType type = OrderByType.Asc);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, T6, T7, TResult>> select);
    }

    public interface IInsertable<T>
    {
        IInsertable<T> AS(string tableName);
        int ExecuteCommand();
    }
    public interface IUpdateable<T>
    {
        IUpdateable<T> AS(string tableName);
        /// <summary>An SQL Server lock hint: ignored on MySQL.</summary>
        IUpdateable<T> With(string lockString);
        IUpdateable<T> Where(Expression<Func<T, bool>> where);
        IUpdateable<T> WhereColumns(Expression<Func<T, object>> columns);
        IUpdateable<T> WhereColumns(string column);
        IUpdateable<T> WhereColumns(params string[] columns);
        IUpdateable<T> UpdateColumns(Expression<Func<T, object>> columns);
        IUpdateable<T> IgnoreColumns(Expression<Func<T, object>> columns);
        /// <summary><c>it => it.Col == value</c> means SET Col = value.</summary>
        IUpdateable<T> SetColumns(Expression<Func<T, bool>> assignment);
        /// <summary><c>it => new T { A = v, B = w }</c> means SET A = v, B = w.</summary>
        IUpdateable<T> SetColumns(Expression<Func<T, T>> assignments);
        int ExecuteCommand();
    }
    public interface IDeleteable<T>
    {
        IDeleteable<T> Where(Expression<Func<T, bool>> where);
        int ExecuteCommand();
    }
    public interface IStorageable<T> where T : class, new()
    {
        IStorageable<T> WhereColumns(Expression<Func<T, object>> columns);
        StorageableResult<T> ToStorage();
        /// <summary>Inserts the rows not in the table and updates those that are.</summary>
        int ExecuteCommand();
    }
    public class StorageableResult<T> where T : class, new()
    {
        /// <summary>The rows whose key was not found in the table.</summary>
        public IInsertable<T> AsInsertable { get; set; }
        /// <summary>The rows whose key was found in the table.</summary>
        public IUpdateable<T> AsUpdateable { get; set; }
    }
    public interface IFastest<T> where T : class, new()
    {
        int BulkCopy(List<T> rows);
    }
}

namespace SqlSugar.Extensions
{
    public static class UtilExtensions
    {
        /// <summary>The value as an int; null, DBNull or text that is not a number give 0.</summary>
        public static int ObjToInt(this object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is bool b) return b ? 1 : 0;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToInt32(value); } catch { return 0; }
            }
            var s = value.ToString().Trim();
            if (int.TryParse(s, out var i)) return i;
            if (decimal.TryParse(s, out var d)) { try { return (int)Math.Round(d); } catch { return 0; } }
            return 0;
        }
    }
}
