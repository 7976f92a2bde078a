// Stands in for SQL Server (System.Data.SqlClient) for Entity Framework 6: evaluates the query
// expressions EF6 hands a provider over the in-memory rows, with SQL's NULL semantics.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer.InMemory
{
    // Collections evaluate to List<object>, rows to Rec, predicates to bool or null (unknown).
    internal sealed class Evaluator : DbExpressionVisitor<object>
    {
        /// <summary>
        /// Evaluates an EF6 command tree by visiting it recursively. Set nodes build lists of Rec
        /// rows, and Bound stores each row in Variables under its binding name while the nested
        /// predicate, projection or key reads it. Scalar nodes return CLR values, with null
        /// standing for SQL NULL.
        /// </summary>
        private readonly Database database;
        private readonly InMemoryParameterCollection parameters;
        internal readonly Dictionary<string, object> Variables = new Dictionary<string, object>();

        internal Evaluator(Database database, InMemoryParameterCollection parameters)
        {
            this.database = database;
            this.parameters = parameters;
        }

        internal object Eval(DbExpression e) => e.Accept(this);
        internal bool? Test(DbExpression e) => (bool?)e.Accept(this);
        private List<object> Set(DbExpression e) => (List<object>)e.Accept(this);

        // Yields the items with the variable bound to each in turn.
        private IEnumerable<object> Bound(IEnumerable<object> items, string variable)
        {
            Variables.TryGetValue(variable, out var saved);
            try
            {
                foreach (var item in items)
                {
                    Variables[variable] = item;
                    yield return item;
                }
            }
            finally { Variables[variable] = saved; }
        }

        private IEnumerable<object> Bound(DbExpressionBinding b) => Bound(Set(b.Expression), b.VariableName);

        private static string[] Names(TypeUsage type)
        {
            var edm = type.EdmType is CollectionType c ? c.TypeUsage.EdmType : type.EdmType;
            return ((StructuralType)edm).Members.Select(m => m.Name).ToArray();
        }

        public override object Visit(DbScanExpression e)
        {
            var table = database.Table(e.Target);
            return table.Rows.Select(r => (object)new Rec(table.Columns, r)).ToList();
        }

        public override object Visit(DbFilterExpression e) => Bound(e.Input).Where(x => Test(e.Predicate) == true).ToList();
        public override object Visit(DbProjectExpression e) => Bound(e.Input).Select(x => Eval(e.Projection)).ToList();
        public override object Visit(DbSortExpression e) => Sort(e.Input, e.SortOrder).ToList();
        public override object Visit(DbSkipExpression e) => Sort(e.Input, e.SortOrder).Skip(Convert.ToInt32(Eval(e.Count))).ToList();
        public override object Visit(DbLimitExpression e) => Set(e.Argument).Take(Convert.ToInt32(Eval(e.Limit))).ToList();
        public override object Visit(DbDistinctExpression e) => Set(e.Argument).Distinct(Values.Equality).ToList();
        public override object Visit(DbUnionAllExpression e) => Positional(e.Left, e).Concat(Positional(e.Right, e)).ToList();
        public override object Visit(DbExceptExpression e) => Positional(e.Left, e).Except(Positional(e.Right, e), Values.Equality).ToList();
        public override object Visit(DbIntersectExpression e) => Positional(e.Left, e).Intersect(Positional(e.Right, e), Values.Equality).ToList();
        public override object Visit(DbIsEmptyExpression e) => Set(e.Argument).Count == 0;

        // Set operations match columns by position: the rows take the names of the result's columns.
        private IEnumerable<object> Positional(DbExpression input, DbExpression result) =>
            Set(input).Select(x => x is Rec r ? new Rec(Names(result.ResultType), r.Values) : x);

        private IEnumerable<object> Sort(DbExpressionBinding input, IList<DbSortClause> order)
        {
            var keyed = Bound(input).Select(x => new { x, keys = order.Select(s => Eval(s.Expression)).ToArray() }).ToList();
            // OrderBy is stable, so rows with equal keys keep their input order here. SQL Server
            // does not promise any order for such ties.
            return keyed.OrderBy(k => k.keys, Comparer<object[]>.Create((a, b) =>
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int c = Values.Compare(a[i], b[i]);
                    if (c != 0) return order[i].Ascending ? c : -c;
                }
                return 0;
            })).Select(k => k.x);
        }

        // A scalar subquery: its first row, unwrapped to the single column where the type asks for a value.
        public override object Visit(DbElementExpression e)
        {
            var first = Set(e.Argument).FirstOrDefault();
            return first is Rec r && !(e.ResultType.EdmType is StructuralType) ? r.Values[0] : first;
        }

        public override object Visit(DbJoinExpression e)
        {
            var names = Names(e.ResultType);
            var right = Set(e.Right.Expression);
            var matched = new HashSet<object>();
            var result = new List<object>();
            foreach (var l in Bound(e.Left))
            {
                bool any = false;
                foreach (var r in Bound(right, e.Right.VariableName))
                    if (Test(e.JoinCondition) == true)
                    {
                        result.Add(new Rec(names, new[] { l, r }));
                        matched.Add(r);
                        any = true;
                    }
                if (!any && e.ExpressionKind != DbExpressionKind.InnerJoin) result.Add(new Rec(names, new[] { l, null }));
            }
            if (e.ExpressionKind == DbExpressionKind.FullOuterJoin)
                result.AddRange(right.Where(r => !matched.Contains(r)).Select(r => new Rec(names, new[] { null, r })));
            return result;
        }

        public override object Visit(DbCrossJoinExpression e)
        {
            var names = Names(e.ResultType);
            IEnumerable<object[]> rows = new[] { new object[0] };
            foreach (var input in e.Inputs)
            {
                var items = Set(input.Expression);
                rows = rows.SelectMany(r => items, (r, x) => r.Concat(new[] { x }).ToArray()).ToList();
            }
            return rows.Select(r => (object)new Rec(names, r)).ToList();
        }

        public override object Visit(DbApplyExpression e)
        {
            var names = Names(e.ResultType);
            var result = new List<object>();
            foreach (var x in Bound(e.Input))
            {
                var applied = Set(e.Apply.Expression);
                result.AddRange(applied.Select(y => new Rec(names, new[] { x, y })));
                if (applied.Count == 0 && e.ExpressionKind == DbExpressionKind.OuterApply) result.Add(new Rec(names, new[] { x, null }));
            }
            return result;
        }

        // Keys, then aggregates; with no keys there is exactly one group, even over no rows.
        public override object Visit(DbGroupByExpression e)
        {
            var groups = new List<KeyValuePair<Rec, List<object>>>();
            var index = new Dictionary<object, int>(Values.Equality);
            foreach (var x in Bound(Set(e.Input.Expression), e.Input.VariableName))
            {
                var key = new Rec(null, e.Keys.Select(Eval).ToArray());
                if (!index.TryGetValue(key, out int i))
                {
                    index[key] = i = groups.Count;
                    groups.Add(new KeyValuePair<Rec, List<object>>(key, new List<object>()));
                }
                groups[i].Value.Add(x);
            }
            if (e.Keys.Count == 0 && groups.Count == 0) groups.Add(new KeyValuePair<Rec, List<object>>(new Rec(null, new object[0]), new List<object>()));
            var names = Names(e.ResultType);
            return groups.Select(g => (object)new Rec(names, g.Key.Values.Concat(e.Aggregates.Select(a =>
            {
                var values = Bound(g.Value, e.Input.GroupVariableName).Select(x => Eval(a.Arguments[0])).ToList();
                if (a is DbGroupAggregate) return values;
                var f = (DbFunctionAggregate)a;
                return Aggregate(f.Function.Name, f.Distinct ? values.Distinct(Values.Equality).ToList() : values, a.ResultType);
            })).ToArray())).ToList();
        }

        private static object Aggregate(string name, List<object> values, TypeUsage type)
        {
            var present = values.Where(v => v != null).ToList();
            if (name == "Count" || name == "BigCount") return Values.Convert(present.Count, type);
            if (present.Count == 0) return null;
            bool floating = present.Any(Values.IsFloat);
            switch (name)
            {
                case "Max": return present.Aggregate((a, b) => Values.Compare(a, b) >= 0 ? a : b);
                case "Min": return present.Aggregate((a, b) => Values.Compare(a, b) <= 0 ? a : b);
                case "Sum":
                    return Values.Convert(floating ? (object)present.Sum(Convert.ToDouble) : present.Sum(Convert.ToDecimal), type);
                case "Avg":
                    object avg = floating ? (object)present.Average(Convert.ToDouble) : present.Average(Convert.ToDecimal);
                    var clr = Values.ClrType(type);
                    return Values.Convert(clr == typeof(int) || clr == typeof(long) || clr == typeof(short) || clr == typeof(byte)
                        ? Math.Truncate(Convert.ToDecimal(avg)) : avg, type);
            }
            throw new NotSupportedException("The in-memory SQL Server has no aggregate " + name + ".");
        }

        public override object Visit(DbNewInstanceExpression e)
        {
            var values = e.Arguments.Select(Eval).ToList();
            return e.ResultType.EdmType is CollectionType ? (object)values : new Rec(Names(e.ResultType), values.ToArray());
        }

        public override object Visit(DbPropertyExpression e) => Eval(e.Instance) is Rec r ? r[e.Property.Name] : null;
        public override object Visit(DbVariableReferenceExpression e) => Variables[e.VariableName];
        public override object Visit(DbConstantExpression e) => e.Value;
        public override object Visit(DbNullExpression e) => null;
        public override object Visit(DbParameterReferenceExpression e) => parameters.ValueOf(e.ParameterName);
        public override object Visit(DbCastExpression e) => Values.Convert(Eval(e.Argument), e.ResultType);
        public override object Visit(DbIsNullExpression e) => Eval(e.Argument) == null;

        public override object Visit(DbComparisonExpression e)
        {
            object a = Eval(e.Left), b = Eval(e.Right);
            if (a == null || b == null) return null;
            int c = Values.Compare(a, b);
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Equals: return c == 0;
                case DbExpressionKind.NotEquals: return c != 0;
                case DbExpressionKind.LessThan: return c < 0;
                case DbExpressionKind.LessThanOrEquals: return c <= 0;
                case DbExpressionKind.GreaterThan: return c > 0;
                default: return c >= 0;
            }
        }

        public override object Visit(DbAndExpression e)
        {
            var a = Test(e.Left);
            if (a == false) return false;
            var b = Test(e.Right);
            return b == false ? false : a == true && b == true ? (bool?)true : null;
        }

        public override object Visit(DbOrExpression e)
        {
            var a = Test(e.Left);
            if (a == true) return true;
            var b = Test(e.Right);
            return b == true ? true : a == false && b == false ? (bool?)false : null;
        }

        public override object Visit(DbNotExpression e) => !Test(e.Argument);

        public override object Visit(DbInExpression e)
        {
            var item = Eval(e.Item);
            if (item == null) return null;
            var list = e.List.Select(Eval).ToList();
            return list.Any(v => Values.Same(item, v)) ? true : list.Contains(null) ? (bool?)null : false;
        }

        public override object Visit(DbCaseExpression e)
        {
            for (int i = 0; i < e.When.Count; i++)
                if (Test(e.When[i]) == true) return Eval(e.Then[i]);
            return Eval(e.Else);
        }

        public override object Visit(DbArithmeticExpression e)
        {
            var args = e.Arguments.Select(Eval).ToArray();
            if (args.Contains(null)) return null;
            var kind = e.ExpressionKind;
            if (args.Any(Values.IsFloat))
            {
                // Float division or modulo by zero gives infinity or NaN here instead of the
                // divide-by-zero error SQL Server raises.
                var d = args.Select(Convert.ToDouble).ToArray();
                return Values.Convert(kind == DbExpressionKind.UnaryMinus ? -d[0] : kind == DbExpressionKind.Plus ? d[0] + d[1]
                    : kind == DbExpressionKind.Minus ? d[0] - d[1] : kind == DbExpressionKind.Multiply ? d[0] * d[1]
                    : kind == DbExpressionKind.Divide ? d[0] / d[1] : d[0] % d[1], e.ResultType);
            }
            var m = args.Select(Convert.ToDecimal).ToArray();
            var integral = !(Values.ClrType(e.ResultType) == typeof(decimal));
            if ((kind == DbExpressionKind.Divide || kind == DbExpressionKind.Modulo) && m[1] == 0)
                throw new InMemoryDbException(8134, "Divide by zero error encountered.");
            return Values.Convert(kind == DbExpressionKind.UnaryMinus ? -m[0] : kind == DbExpressionKind.Plus ? m[0] + m[1]
                : kind == DbExpressionKind.Minus ? m[0] - m[1] : kind == DbExpressionKind.Multiply ? m[0] * m[1]
                : kind == DbExpressionKind.Divide ? (integral ? Math.Truncate(m[0] / m[1]) : m[0] / m[1]) : m[0] % m[1], e.ResultType);
        }

        public override object Visit(DbLikeExpression e)
        {
            var s = Eval(e.Argument) as string;
            var pattern = Eval(e.Pattern) as string;
            var escape = Eval(e.Escape) as string;
            if (s == null || pattern == null) return null;
            var regex = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                int close = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
                if (!string.IsNullOrEmpty(escape) && c == escape[0] && i + 1 < pattern.Length) regex.Append(Regex.Escape(pattern[++i].ToString()));
                else if (c == '%') regex.Append(".*");
                else if (c == '_') regex.Append('.');
                else if (close > i)
                {
                    regex.Append('[').Append(pattern.Substring(i + 1, close - i - 1).Replace("\\", "\\\\")).Append(']');
                    i = close;
                }
                else regex.Append(Regex.Escape(c.ToString()));
            }
            // Matching always ignores case here, as under SQL Server's default case-insensitive
            // collations. Under a case-sensitive collation SQL Server would match case.
            return Regex.IsMatch(s, regex.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public override object Visit(DbFunctionExpression e)
        {
            if (e.Function.AggregateAttribute && e.Arguments.Count == 1 && e.Arguments[0].ResultType.EdmType is CollectionType)
                return Aggregate(e.Function.Name, Set(e.Arguments[0]).Select(x => x is Rec r ? r.Values[0] : x).ToList(), e.ResultType);
            return Values.Convert(Functions.Call(e.Function.Name, e.Arguments.Select(Eval).ToArray()), e.ResultType);
        }

        public override object Visit(DbExpression e) => throw Unsupported(e);
        public override object Visit(DbQuantifierExpression e) => throw Unsupported(e);
        public override object Visit(DbDerefExpression e) => throw Unsupported(e);
        public override object Visit(DbEntityRefExpression e) => throw Unsupported(e);
        public override object Visit(DbRefKeyExpression e) => throw Unsupported(e);
        public override object Visit(DbRefExpression e) => throw Unsupported(e);
        public override object Visit(DbRelationshipNavigationExpression e) => throw Unsupported(e);
        public override object Visit(DbIsOfExpression e) => throw Unsupported(e);
        public override object Visit(DbOfTypeExpression e) => throw Unsupported(e);
        public override object Visit(DbTreatExpression e) => throw Unsupported(e);

        private static Exception Unsupported(DbExpression e) =>
            new NotSupportedException("The in-memory SQL Server does not carry out " + e.ExpressionKind + " expressions.");
    }
}
