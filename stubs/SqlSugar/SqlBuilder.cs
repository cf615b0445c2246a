// Stand-in for the SqlSugar ORM (not served by any registry here). Own code, written from its callers:
// turns the callers' lambdas into parameterised MySQL SQL. Column access on a lambda parameter becomes
// `alias`.`Column`; every sub-expression that does not touch a lambda parameter (form fields, int.Parse(...),
// DateTime.Now, ...) is evaluated in C# and sent as a parameter value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MySqlConnector;

namespace SqlSugar
{
    /// <summary>The parameter values of one statement.</summary>
    internal class SqlContext
    {
        private readonly List<KeyValuePair<string, object>> _values = new List<KeyValuePair<string, object>>();
        private readonly string _prefix;

        public SqlContext(string prefix = "p") { _prefix = "@" + prefix; }

        public string Add(object value)
        {
            string name = _prefix + _values.Count;
            _values.Add(new KeyValuePair<string, object>(name, ValueConverter.ToDb(value)));
            return name;
        }

        /// <summary>Fresh MySqlParameter objects for one execution.</summary>
        public List<MySqlParameter> ToParameters()
            => _values.Select(v => new MySqlParameter(v.Key, v.Value)).ToList();
    }

    internal static class Sql
    {
        public static string Quote(string identifier) => "`" + identifier.Replace("`", "``") + "`";

        public static string Column(string alias, string column)
            => alias == null ? Quote(column) : Quote(alias) + "." + Quote(column);
    }

    /// <summary>Translates one lambda, its parameters standing for the given table aliases (null alias = unqualified columns).</summary>
    internal class ExpressionTranslator
    {
        private readonly SqlContext _ctx;
        private readonly Dictionary<ParameterExpression, string> _aliases;

        public ExpressionTranslator(SqlContext ctx, LambdaExpression lambda, IList<string> aliases)
        {
            _ctx = ctx;
            _aliases = new Dictionary<ParameterExpression, string>();
            for (int i = 0; i < lambda.Parameters.Count; i++)
                _aliases[lambda.Parameters[i]] = aliases != null && i < aliases.Count ? aliases[i] : null;
        }

        public string AliasOf(ParameterExpression p) => _aliases.TryGetValue(p, out var a) ? a : null;

        // ---------------- predicates ----------------

        public string Predicate(Expression e)
        {
            e = StripConvert(e);
            if (IsParameterFree(e))
            {
                var v = Evaluate(e);
                return v is bool b ? (b ? "(1=1)" : "(1=0)") : "(" + _ctx.Add(v) + ")";
            }
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso:
                case ExpressionType.And when e.Type == typeof(bool):
                    {
                        var be = (BinaryExpression)e;
                        return "(" + Predicate(be.Left) + " AND " + Predicate(be.Right) + ")";
                    }
                case ExpressionType.OrElse:
                case ExpressionType.Or when e.Type == typeof(bool):
                    {
                        var be = (BinaryExpression)e;
                        return "(" + Predicate(be.Left) + " OR " + Predicate(be.Right) + ")";
                    }
                case ExpressionType.Not:
                    return "(NOT " + Predicate(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.MemberAccess:
                case ExpressionType.Parameter:
                    if ((Nullable.GetUnderlyingType(e.Type) ?? e.Type) == typeof(bool))
                        return "(" + Value(e) + " = 1)";
                    break;
            }
            return Value(e);
        }

        // ---------------- values ----------------

        public string Value(Expression e)
        {
            if (IsParameterFree(e))
            {
                var v = Evaluate(e);
                return v == null || v is DBNull ? "NULL" : _ctx.Add(v);
            }
            switch (e.NodeType)
            {
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                case ExpressionType.TypeAs:
                case ExpressionType.Quote:
                case ExpressionType.UnaryPlus:
                    return Value(((UnaryExpression)e).Operand);
                case ExpressionType.Negate:
                case ExpressionType.NegateChecked:
                    return "(-" + Value(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.Not:
                    return "(NOT " + Predicate(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.MemberAccess:
                    return Member((MemberExpression)e);
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                    return Equality((BinaryExpression)e);
                case ExpressionType.GreaterThan: return Binary(e, ">");
                case ExpressionType.GreaterThanOrEqual: return Binary(e, ">=");
                case ExpressionType.LessThan: return Binary(e, "<");
                case ExpressionType.LessThanOrEqual: return Binary(e, "<=");
                case ExpressionType.AndAlso:
                case ExpressionType.OrElse:
                    return Predicate(e);
                case ExpressionType.And:
                case ExpressionType.Or:
                    return e.Type == typeof(bool) ? Predicate(e) : Binary(e, e.NodeType == ExpressionType.And ? "&" : "|");
                case ExpressionType.Add:
                case ExpressionType.AddChecked:
                    {
                        var be = (BinaryExpression)e;
                        if (be.Type == typeof(string) || (be.Method != null && be.Method.DeclaringType == typeof(string)))
                            return "CONCAT(" + Value(be.Left) + ", " + Value(be.Right) + ")";
                        return Binary(e, "+");
                    }
                case ExpressionType.Subtract:
                case ExpressionType.SubtractChecked: return Binary(e, "-");
                case ExpressionType.Multiply:
                case ExpressionType.MultiplyChecked: return Binary(e, "*");
                case ExpressionType.Divide: return Binary(e, "/");
                case ExpressionType.Modulo: return Binary(e, "%");
                case ExpressionType.Coalesce:
                    {
                        var be = (BinaryExpression)e;
                        return "IFNULL(" + Value(be.Left) + ", " + Value(be.Right) + ")";
                    }
                case ExpressionType.Conditional:
                    {
                        var ce = (ConditionalExpression)e;
                        return "(CASE WHEN " + Predicate(ce.Test) + " THEN " + Value(ce.IfTrue) + " ELSE " + Value(ce.IfFalse) + " END)";
                    }
                case ExpressionType.Call:
                    return Call((MethodCallExpression)e);
                case ExpressionType.Parameter:
                    {
                        var alias = AliasOf((ParameterExpression)e);
                        return alias == null ? "*" : Sql.Quote(alias) + ".*";
                    }
            }
            throw new NotSupportedException("The SqlSugar stand-in cannot translate the expression " + e);
        }

        private string Binary(Expression e, string op)
        {
            var be = (BinaryExpression)e;
            return "(" + Value(be.Left) + " " + op + " " + Value(be.Right) + ")";
        }

        private string Equality(BinaryExpression be)
        {
            bool eq = be.NodeType == ExpressionType.Equal;
            Expression left = StripConvert(be.Left), right = StripConvert(be.Right);
            if (IsParameterFree(right) && !IsParameterFree(left))
            {
                var v = Evaluate(be.Right);
                if (v == null || v is DBNull) return "(" + Value(left) + (eq ? " IS NULL)" : " IS NOT NULL)");
                return "(" + Value(left) + (eq ? " = " : " <> ") + _ctx.Add(v) + ")";
            }
            if (IsParameterFree(left) && !IsParameterFree(right))
            {
                var v = Evaluate(be.Left);
                if (v == null || v is DBNull) return "(" + Value(right) + (eq ? " IS NULL)" : " IS NOT NULL)");
                return "(" + _ctx.Add(v) + (eq ? " = " : " <> ") + Value(right) + ")";
            }
            return "(" + Value(left) + (eq ? " = " : " <> ") + Value(right) + ")";
        }

        private string Member(MemberExpression me)
        {
            var inner = StripConvert(me.Expression);
            if (inner is ParameterExpression p)
                return Sql.Column(AliasOf(p), me.Member.Name);
            if (inner != null && Nullable.GetUnderlyingType(inner.Type) != null)
            {
                if (me.Member.Name == "Value") return Value(inner);
                if (me.Member.Name == "HasValue") return "(" + Value(inner) + " IS NOT NULL)";
            }
            if (inner != null && inner.Type == typeof(string) && me.Member.Name == "Length")
                return "CHAR_LENGTH(" + Value(inner) + ")";
            throw new NotSupportedException("The SqlSugar stand-in cannot translate the member access " + me);
        }

        private string Call(MethodCallExpression mc)
        {
            var m = mc.Method;
            if (m.DeclaringType == typeof(SqlFunc) && m.Name == "DateDiff")
            {
                var unit = (DateType)Evaluate(mc.Arguments[0]);
                string u;
                switch (unit)
                {
                    case DateType.Year: u = "YEAR"; break;
                    case DateType.Month: u = "MONTH"; break;
                    case DateType.Hour: u = "HOUR"; break;
                    case DateType.Minute: u = "MINUTE"; break;
                    case DateType.Second: u = "SECOND"; break;
                    default: u = "DAY"; break;
                }
                return "TIMESTAMPDIFF(" + u + ", " + Value(mc.Arguments[1]) + ", " + Value(mc.Arguments[2]) + ")";
            }
            if (m.DeclaringType == typeof(string) && mc.Object != null && mc.Arguments.Count >= 1 &&
                (m.Name == "Contains" || m.Name == "StartsWith" || m.Name == "EndsWith"))
            {
                string target = Value(mc.Object);
                string arg = Value(mc.Arguments[0]);
                string pattern = m.Name == "Contains" ? "CONCAT('%', " + arg + ", '%')"
                               : m.Name == "StartsWith" ? "CONCAT(" + arg + ", '%')"
                               : "CONCAT('%', " + arg + ")";
                return "(" + target + " LIKE " + pattern + ")";
            }
            if (m.DeclaringType == typeof(string) && m.Name == "Concat")
            {
                IEnumerable<Expression> args = mc.Arguments;
                if (mc.Arguments.Count == 1 && mc.Arguments[0] is NewArrayExpression arr) args = arr.Expressions;
                return "CONCAT(" + string.Join(", ", args.Select(Value)) + ")";
            }
            if (m.Name == "Equals" && mc.Object != null && mc.Arguments.Count == 1)
                return Equality(Expression.Equal(mc.Object, Expression.Convert(mc.Arguments[0], mc.Object.Type)));
            if (m.Name == "ToString" && mc.Object != null && mc.Arguments.Count == 0)
                return "CAST(" + Value(mc.Object) + " AS CHAR)";
            if (m.DeclaringType == typeof(string) && mc.Object != null && mc.Arguments.Count == 0)
            {
                switch (m.Name)
                {
                    case "ToUpper": return "UPPER(" + Value(mc.Object) + ")";
                    case "ToLower": return "LOWER(" + Value(mc.Object) + ")";
                    case "Trim": return "TRIM(" + Value(mc.Object) + ")";
                }
            }
            // Any call not matched above throws. This means a collection's Contains, which
            // SqlSugar turns into IN (...), is not translated by this stub. The same holds for
            // SqlFunc helpers other than DateDiff.
            throw new NotSupportedException("The SqlSugar stand-in cannot translate the call " + mc);
        }

        // ---------------- helpers ----------------

        public static Expression StripConvert(Expression e)
        {
            while (e != null && (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked ||
                                 e.NodeType == ExpressionType.TypeAs || e.NodeType == ExpressionType.Quote))
                e = ((UnaryExpression)e).Operand;
            return e;
        }

        public static bool IsParameterFree(Expression e) => !ParameterFinder.Touches(e);

        /// <summary>Evaluates a sub-expression that touches no lambda parameter.</summary>
        public static object Evaluate(Expression e)
        {
            switch (e)
            {
                case ConstantExpression c:
                    return c.Value;
                case MemberExpression me when me.Expression == null || me.Expression is ConstantExpression:
                    {
                        object target = (me.Expression as ConstantExpression)?.Value;
                        if (me.Member is FieldInfo fi) return fi.GetValue(target);
                        if (me.Member is PropertyInfo pi && (target != null || pi.GetGetMethod(true).IsStatic))
                            return Invoke(() => pi.GetValue(target));
                        break;
                    }
            }
            var lambda = Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object)));
            return Invoke(() => lambda.Compile()());
        }

        private static object Invoke(Func<object> f)
        {
            try { return f(); }
            catch (TargetInvocationException tie) when (tie.InnerException != null) { throw tie.InnerException; }
        }

        /// <summary>The column names named by <c>it => new { it.A, it.B }</c>, <c>it => it.A</c> or <c>it => new T { A = .. }</c>.</summary>
        public static List<string> ColumnNames(LambdaExpression lambda)
        {
            var names = new List<string>();
            var body = StripConvert(lambda.Body);
            switch (body)
            {
                case NewExpression ne:
                    for (int i = 0; i < ne.Arguments.Count; i++)
                    {
                        if (StripConvert(ne.Arguments[i]) is MemberExpression am) names.Add(am.Member.Name);
                        else if (ne.Members != null) names.Add(MemberName(ne.Members[i]));
                    }
                    break;
                case MemberExpression me:
                    names.Add(me.Member.Name);
                    break;
                case MemberInitExpression mi:
                    names.AddRange(mi.Bindings.Select(b => b.Member.Name));
                    break;
                case NewArrayExpression na:
                    foreach (var x in na.Expressions)
                        if (StripConvert(x) is MemberExpression xm) names.Add(xm.Member.Name);
                    break;
                default:
                    if (IsParameterFree(body))
                    {
                        var v = Evaluate(body);
                        if (v is string s) names.Add(s);
                        else if (v is IEnumerable<string> ss) names.AddRange(ss);
                    }
                    break;
            }
            return names;
        }

        public static string MemberName(MemberInfo m)
        {
            var n = m.Name;
            return m is MethodInfo && n.StartsWith("get_") ? n.Substring(4) : n;
        }
    }

    internal class ParameterFinder : ExpressionVisitor
    {
        private bool _found;
        public static bool Touches(Expression e)
        {
            if (e == null) return false;
            if (e is ConstantExpression) return false;
            var f = new ParameterFinder();
            f.Visit(e);
            return f._found;
        }
        private readonly HashSet<ParameterExpression> _inner = new HashSet<ParameterExpression>();
        public override Expression Visit(Expression node) => _found ? node : base.Visit(node);
        protected override Expression VisitLambda<TDelegate>(Expression<TDelegate> node)
        {
            // Parameters of a lambda nested in a value expression (e.g. list.First(x => ..)) are not query parameters.
            foreach (var p in node.Parameters) _inner.Add(p);
            return base.VisitLambda(node);
        }
        protected override Expression VisitParameter(ParameterExpression node)
        {
            if (!_inner.Contains(node)) _found = true;
            return node;
        }
    }
}
