// Stands in for SQL Server (System.Data.SqlClient) for Entity Framework 6: the canonical (Edm)
// string, date and math functions that LINQ queries turn into, computed as SQL Server would.
using System;
using System.Linq;

namespace SqlServer.InMemory
{
    /// <summary>
    /// Maps an Edm canonical function name and its evaluated arguments to a value. The clock and
    /// GUID functions take no arguments, and every other function gives null as soon as any
    /// argument is null.
    /// </summary>
    internal static class Functions
    {
        private const StringComparison NoCase = StringComparison.OrdinalIgnoreCase;

        internal static object Call(string name, object[] a)
        {
            switch (name)
            {
                case "CurrentDateTime": return DateTime.Now;
                case "CurrentUtcDateTime": return DateTime.UtcNow;
                case "CurrentDateTimeOffset": return DateTimeOffset.Now;
                case "NewGuid": return Guid.NewGuid();
            }
            if (a.Contains(null)) return null;
            switch (name)
            {
                case "Concat": return string.Concat(a);
                case "Contains": return S(a[0]).IndexOf(S(a[1]), NoCase) >= 0;
                case "StartsWith": return S(a[0]).StartsWith(S(a[1]), NoCase);
                case "EndsWith": return S(a[0]).EndsWith(S(a[1]), NoCase);
                case "IndexOf": return S(a[1]).IndexOf(S(a[0]), NoCase) + 1;
                case "Length": return S(a[0]).TrimEnd(' ').Length;
                case "ToLower": return S(a[0]).ToLowerInvariant();
                case "ToUpper": return S(a[0]).ToUpperInvariant();
                case "Trim": return S(a[0]).Trim(' ');
                case "LTrim": return S(a[0]).TrimStart(' ');
                case "RTrim": return S(a[0]).TrimEnd(' ');
                case "Reverse": return new string(S(a[0]).Reverse().ToArray());
                // Replace matches case-sensitively here, unlike SQL Server's REPLACE, which
                // compares under the input's collation and so ignores case under a
                // case-insensitive one.
                case "Replace": return S(a[0]).Replace(S(a[1]), S(a[2]));
                case "Substring": return Substring(S(a[0]), I(a[1]) - 1, I(a[2]));
                case "Left": return Substring(S(a[0]), 0, I(a[1]));
                case "Right": return Substring(S(a[0]), Math.Max(0, S(a[0]).Length - I(a[1])), I(a[1]));
                case "Year": return D(a[0]).Year;
                case "Month": return D(a[0]).Month;
                case "Day": return D(a[0]).Day;
                case "DayOfYear": return D(a[0]).DayOfYear;
                case "Hour": return D(a[0]).Hour;
                case "Minute": return D(a[0]).Minute;
                case "Second": return D(a[0]).Second;
                case "Millisecond": return D(a[0]).Millisecond;
                case "TruncateTime": return D(a[0]).Date;
                case "AddYears": return D(a[0]).AddYears(I(a[1]));
                case "AddMonths": return D(a[0]).AddMonths(I(a[1]));
                case "AddDays": return D(a[0]).AddDays(I(a[1]));
                case "AddHours": return D(a[0]).AddHours(I(a[1]));
                case "AddMinutes": return D(a[0]).AddMinutes(I(a[1]));
                case "AddSeconds": return D(a[0]).AddSeconds(I(a[1]));
                case "AddMilliseconds": return D(a[0]).AddMilliseconds(I(a[1]));
                case "AddMicroseconds": return D(a[0]).AddTicks(I(a[1]) * 10L);
                case "AddNanoseconds": return D(a[0]).AddTicks(I(a[1]) / 100);
                // DATEDIFF counts the unit boundaries crossed between the two dates.
                case "DiffYears": return D(a[1]).Year - D(a[0]).Year;
                case "DiffMonths": return D(a[1]).Year * 12 + D(a[1]).Month - D(a[0]).Year * 12 - D(a[0]).Month;
                case "DiffDays": return Diff(a, TimeSpan.TicksPerDay);
                case "DiffHours": return Diff(a, TimeSpan.TicksPerHour);
                case "DiffMinutes": return Diff(a, TimeSpan.TicksPerMinute);
                case "DiffSeconds": return Diff(a, TimeSpan.TicksPerSecond);
                case "DiffMilliseconds": return Diff(a, TimeSpan.TicksPerMillisecond);
                case "CreateDateTime": return new DateTime(I(a[0]), I(a[1]), I(a[2]), I(a[3]), I(a[4]), 0).AddSeconds(Convert.ToDouble(a[5]));
                case "Abs": return Numeric(a[0], Math.Abs, Math.Abs);
                case "Ceiling": return Numeric(a[0], Math.Ceiling, Math.Ceiling);
                case "Floor": return Numeric(a[0], Math.Floor, Math.Floor);
                case "Round":
                    int digits = a.Length > 1 ? I(a[1]) : 0;
                    return Numeric(a[0], x => Math.Round(x, digits, MidpointRounding.AwayFromZero), x => Math.Round(x, digits, MidpointRounding.AwayFromZero));
                case "Truncate":
                    var scale = (decimal)Math.Pow(10, I(a[1]));
                    return Numeric(a[0], x => Math.Truncate(x * (double)scale) / (double)scale, x => Math.Truncate(x * scale) / scale);
                // Always gives a double, unlike SQL Server's POWER, whose result takes the type of
                // its first argument, so POWER(2, 3) is the int 8 there.
                case "Power": return Math.Pow(Convert.ToDouble(a[0]), Convert.ToDouble(a[1]));
            }
            throw new NotSupportedException("The in-memory SQL Server has no function " + name + ".");
        }

        private static string S(object o) => (string)o;
        private static int I(object o) => Convert.ToInt32(o);
        private static DateTime D(object o) => o is DateTimeOffset d ? d.DateTime : (DateTime)o;
        private static long Diff(object[] a, long unit) => D(a[1]).Ticks / unit - D(a[0]).Ticks / unit;

        private static object Numeric(object x, Func<double, double> floating, Func<decimal, decimal> exact) =>
            Values.IsFloat(x) ? (object)floating(Convert.ToDouble(x)) : exact(Convert.ToDecimal(x));

        // SUBSTRING: positions outside the string give what overlaps it.
        private static string Substring(string s, int start, int length)
        {
            if (start < 0) { length += start; start = 0; }
            return start >= s.Length || length <= 0 ? "" : s.Substring(start, Math.Min(length, s.Length - start));
        }
    }
}
