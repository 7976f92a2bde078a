// Stands in for SQL Server (System.Data.SqlClient) for Entity Framework 6: the databases and their
// tables, kept in memory, one store per database name for the whole process.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;

namespace SqlServer.InMemory
{
    public static class InMemoryDatabase
    {
        private static readonly Dictionary<string, Database> databases = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Forgets the database and all its tables; the next use starts it empty.</summary>
        public static void Drop(string databaseName)
        {
            lock (databases) databases.Remove(databaseName);
        }

        internal static Database Get(string name)
        {
            lock (databases)
            {
                if (!databases.TryGetValue(name, out var database)) databases[name] = database = new Database();
                return database;
            }
        }

        internal static Database Find(string name)
        {
            lock (databases) return name != null && databases.TryGetValue(name, out var database) ? database : null;
        }
    }

    internal sealed class Database
    {
        internal readonly Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        internal DateTime? LastWrite;

        // Tables come into being the first time a command names them, shaped by the storage model.
        internal Table Table(EntitySetBase set)
        {
            var name = set.Table ?? set.Name;
            if (!Tables.TryGetValue(name, out var table)) Tables[name] = table = new Table(set, name);
            return table;
        }

        internal int Written(int count)
        {
            if (count > 0) LastWrite = DateTime.Now;
            return count;
        }

        // Deletes the rows, and with them the rows that refer to them where the storage model's
        // association says ON DELETE CASCADE.
        internal int Delete(Table table, List<object[]> rows, List<Action> undo)
        {
            foreach (var row in rows) table.Remove(row, undo);
            foreach (var set in table.Set.EntityContainer.BaseEntitySets.OfType<AssociationSet>())
            {
                var constraint = set.ElementType.ReferentialConstraints.FirstOrDefault();
                if (constraint == null || ((AssociationEndMember)constraint.FromRole).DeleteBehavior != OperationAction.Cascade
                    || set.AssociationSetEnds[constraint.FromRole.Name].EntitySet != table.Set) continue;
                var child = Table(set.AssociationSetEnds[constraint.ToRole.Name].EntitySet);
                var from = constraint.FromProperties.Select(p => table.Ordinal(p.Name)).ToArray();
                var to = constraint.ToProperties.Select(p => child.Ordinal(p.Name)).ToArray();
                var doomed = child.Rows.Where(c => rows.Any(r => from.Select((f, i) => Values.Same(r[f], c[to[i]])).All(x => x))).ToList();
                if (doomed.Count > 0) Delete(child, doomed, undo);
            }
            return Written(rows.Count);
        }
    }

    internal sealed class Table
    {
        internal readonly EntitySetBase Set;
        internal readonly string Name;
        internal readonly string[] Columns;
        internal readonly List<object[]> Rows = new List<object[]>();
        private readonly EdmProperty[] properties;
        private readonly int[] key;
        private long identity;

        internal Table(EntitySetBase set, string name)
        {
            Set = set;
            Name = name;
            properties = ((EntityType)set.ElementType).Properties.ToArray();
            Columns = properties.Select(p => p.Name).ToArray();
            key = set.ElementType.KeyMembers.Select(m => Ordinal(m.Name)).ToArray();
        }

        internal int Ordinal(string column) => Array.IndexOf(Columns, column);

        // A new row holds the columns' defaults and the next identity value.
        internal object[] NewRow() => properties.Select(p => p.StoreGeneratedPattern == StoreGeneratedPattern.Identity
            ? Values.Convert(++identity, p.TypeUsage) : Values.Convert(p.DefaultValue, p.TypeUsage)).ToArray();

        internal void Insert(object[] row, List<Action> undo)
        {
            Check(row, null, "INSERT");
            Rows.Add(row);
            undo?.Add(() => Rows.Remove(row));
        }

        internal void Update(object[] old, object[] row, List<Action> undo)
        {
            Check(row, old, "UPDATE");
            Rows[Rows.IndexOf(old)] = row;
            undo?.Add(() =>
            {
                int index = Rows.IndexOf(row);
                if (index >= 0) Rows[index] = old;
            });
        }

        internal void Remove(object[] row, List<Action> undo)
        {
            int index = Rows.IndexOf(row);
            if (index < 0) return;
            Rows.RemoveAt(index);
            undo?.Add(() => Rows.Insert(Math.Min(index, Rows.Count), row));
        }

        /// <summary>
        /// Only NOT NULL and the primary key are checked here. SQL Server also rejects rows that
        /// break a foreign key, a unique index or a check constraint, or that overflow a column's
        /// length, and this stub lets all of those through.
        /// </summary>
        private void Check(object[] row, object[] old, string statement)
        {
            for (int i = 0; i < row.Length; i++)
                if (row[i] == null && !properties[i].Nullable)
                    throw new InMemoryDbException(515, $"Cannot insert the value NULL into column '{Columns[i]}', table '{Name}'; column does not allow nulls. {statement} fails.");
            if (key.Length > 0 && Rows.Any(r => r != old && key.All(k => Values.Same(r[k], row[k]))))
                throw new InMemoryDbException(2627, $"Violation of PRIMARY KEY constraint 'PK_{Name}'. Cannot insert duplicate key in object 'dbo.{Name}'. " +
                    $"The duplicate key value is ({string.Join(", ", key.Select(k => row[k]))}).\r\nThe statement has been terminated.");
        }
    }

    // A row of named values: a table row, a projected row, or the pair a join makes.
    internal sealed class Rec
    {
        internal readonly string[] Names;
        internal readonly object[] Values;

        internal Rec(string[] names, object[] values)
        {
            Names = names;
            Values = values;
        }

        internal object this[string name] => Values[Array.IndexOf(Names, name)];
    }

    // A command's outcome: the rows it returns and the count of rows it wrote.
    internal sealed class Result
    {
        internal readonly DataTable Table = new DataTable();
        internal int Affected = -1;

        internal Result(IEnumerable<EdmProperty> columns)
        {
            foreach (var column in columns) Table.Columns.Add(column.Name, Values.ClrType(column.TypeUsage) ?? typeof(object));
        }

        internal void Add(IEnumerable<object> values) => Table.Rows.Add(values.Select(v => v ?? DBNull.Value).ToArray());
    }

    // Values compare as SQL Server compares them with its default collation: strings without
    // regard to case or trailing spaces, numbers across types, NULL first.
    internal static class Values
    {
        internal static readonly IEqualityComparer<object> Equality = new Comparer();

        internal static bool Same(object a, object b) => a != null && b != null && Compare(a, b) == 0;

        internal static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            // Strings are ordered ordinally, ignoring case. SQL Server's default collation orders
            // them by linguistic, accent-sensitive rules, so sorting strings that hold punctuation
            // or accented letters can give another order than SQL Server would.
            if (a is string s && b is string t)
                return string.Compare(s.TrimEnd(' '), t.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
            if (a is byte[] x && b is byte[] y)
            {
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                    if (x[i] != y[i]) return x[i].CompareTo(y[i]);
                return x.Length.CompareTo(y.Length);
            }
            if (a is Rec r && b is Rec q)
            {
                for (int i = 0; i < r.Values.Length; i++)
                {
                    int c = Compare(r.Values[i], q.Values[i]);
                    if (c != 0) return c;
                }
                return 0;
            }
            if (IsNumber(a) && IsNumber(b))
                return IsFloat(a) || IsFloat(b)
                    ? System.Convert.ToDouble(a).CompareTo(System.Convert.ToDouble(b))
                    : System.Convert.ToDecimal(a).CompareTo(System.Convert.ToDecimal(b));
            return ((IComparable)a).CompareTo(b);
        }

        internal static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || IsFloat(o);
        internal static bool IsFloat(object o) => o is double || o is float;

        internal static Type ClrType(TypeUsage type) => (type.EdmType as PrimitiveType)?.ClrEquivalentType;

        internal static object Convert(object value, TypeUsage type)
        {
            var clr = ClrType(type);
            if (value == null || clr == null || clr.IsInstanceOfType(value)) return value;
            if (clr == typeof(Guid)) return new Guid(value.ToString());
            if (clr == typeof(DateTimeOffset)) return new DateTimeOffset(System.Convert.ToDateTime(value));
            if (clr == typeof(TimeSpan)) return TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, clr, CultureInfo.InvariantCulture);
        }

        private sealed class Comparer : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object a, object b) => Compare(a, b) == 0;

            public int GetHashCode(object o)
            {
                switch (o)
                {
                    case null: return 0;
                    case string s: return StringComparer.OrdinalIgnoreCase.GetHashCode(s.TrimEnd(' '));
                    case byte[] b: return b.Length;
                    case Rec r: return r.Values.Aggregate(17, (h, v) => h * 31 + GetHashCode(v));
                    default: return IsNumber(o) ? System.Convert.ToDouble(o).GetHashCode() : o.GetHashCode();
                }
            }
        }
    }
}
