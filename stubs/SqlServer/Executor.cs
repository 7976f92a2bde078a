// Stands in for SQL Server (System.Data.SqlClient) for Entity Framework 6: carries out the command
// trees (query, insert, update, delete) and the database's stored procedures on the in-memory tables.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SqlServer.InMemory
{
    /// <summary>
    /// Carries out an Entity Framework command tree against an in-memory database. Queries are
    /// evaluated by an Evaluator into rows shaped by the query's row type. Inserts, updates and
    /// deletes change a Table, record undo actions in the list they are given, and report how many
    /// rows they wrote. Rows to update or delete are found by binding each row to the target
    /// variable and testing the predicate, and RETURNING projections are read back the same way.
    /// Function trees go to Procedures, which holds the purge procedures, the last-activity lookup
    /// and the encryption pair.
    /// </summary>
    internal static class Executor
    {
        internal static Result Run(Database database, DbCommandTree tree, InMemoryParameterCollection parameters, List<Action> undo)
        {
            var evaluator = new Evaluator(database, parameters);
            switch (tree)
            {
                case DbQueryCommandTree query:
                    var row = (RowType)((CollectionType)query.Query.ResultType.EdmType).TypeUsage.EdmType;
                    var result = new Result(row.Properties);
                    foreach (Rec r in (List<object>)evaluator.Eval(query.Query)) result.Add(row.Properties.Select(p => r[p.Name]));
                    return result;
                case DbInsertCommandTree insert:
                {
                    var table = Target(database, insert.Target);
                    var values = table.NewRow();
                    foreach (DbSetClause set in insert.SetClauses) values[Column(table, set)] = evaluator.Eval(set.Value);
                    table.Insert(values, undo);
                    database.Written(1);
                    return Returning(evaluator, insert.Target.VariableName, insert.Returning, table, new List<object[]> { values });
                }
                case DbUpdateCommandTree update:
                {
                    var table = Target(database, update.Target);
                    var updated = new List<object[]>();
                    foreach (var old in Matching(evaluator, update.Target.VariableName, update.Predicate, table))
                    {
                        var values = (object[])old.Clone();
                        evaluator.Variables[update.Target.VariableName] = new Rec(table.Columns, old);
                        foreach (DbSetClause set in update.SetClauses) values[Column(table, set)] = evaluator.Eval(set.Value);
                        table.Update(old, values, undo);
                        updated.Add(values);
                    }
                    database.Written(updated.Count);
                    return Returning(evaluator, update.Target.VariableName, update.Returning, table, updated);
                }
                case DbDeleteCommandTree delete:
                {
                    var table = Target(database, delete.Target);
                    return new Result(new EdmProperty[0])
                        { Affected = database.Delete(table, Matching(evaluator, delete.Target.VariableName, delete.Predicate, table), undo) };
                }
                case DbFunctionCommandTree function:
                    // Procedure arguments are handed over by their position in the parameter
                    // collection, and their names and directions are ignored, unlike SQL Server,
                    // which binds the named parameters of a stored procedure call by name.
                    return Procedures.Run(database, function, parameters.Cast<DbParameter>().Select(p => p.Value == DBNull.Value ? null : p.Value).ToArray(), undo);
            }
            throw new NotSupportedException("The in-memory SQL Server does not carry out " + tree.CommandTreeKind + " commands.");
        }

        private static Table Target(Database database, DbExpressionBinding target) =>
            database.Table(((DbScanExpression)target.Expression).Target);

        private static int Column(Table table, DbSetClause set) => table.Ordinal(((DbPropertyExpression)set.Property).Property.Name);

        private static List<object[]> Matching(Evaluator evaluator, string variable, DbExpression predicate, Table table) =>
            table.Rows.Where(r =>
            {
                evaluator.Variables[variable] = new Rec(table.Columns, r);
                return predicate == null || evaluator.Test(predicate) == true;
            }).ToList();

        // The rows written, read back through the RETURNING projection (identity values and the like).
        private static Result Returning(Evaluator evaluator, string variable, DbExpression returning, Table table, List<object[]> rows)
        {
            if (returning == null) return new Result(new EdmProperty[0]) { Affected = rows.Count };
            var type = (RowType)returning.ResultType.EdmType;
            var result = new Result(type.Properties) { Affected = rows.Count };
            foreach (var row in rows)
            {
                evaluator.Variables[variable] = new Rec(table.Columns, row);
                result.Add(((Rec)evaluator.Eval(returning)).Values);
            }
            return result;
        }
    }

    // The stored procedures of the reporting database that code calls.
    internal static class Procedures
    {
        // Each purge deletes its tables' rows dated before @Timestamp; connections and sessions go
        // once ended (an open one has Ended equal to Started), by their end date.
        private static readonly Dictionary<string, string[]> purges = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["sp_CleanMemoryHP"] = new[] { "MemoryHealths.Timestamp" },
            ["sp_CleanProcessorHP"] = new[] { "ProcessorHealths.Timestamp" },
            ["sp_CleanDiskReadHP"] = new[] { "DiskReadHealths.Timestamp" },
            ["sp_CleanDiskWriteHP"] = new[] { "DiskWriteHealths.Timestamp" },
            ["sp_CleanSessionsHP"] = new[] { "RDSessions.Ended" },
            ["sp_CleanGatewayTunnelledConnectionsHP"] = new[] { "GatewayTunnelledConnections.Timestamp" },
            ["sp_CleanMachineStateLogsHP"] = new[] { "MachineStateLogs.Timestamp" },
            ["sp_CleanNotificationsHP"] = new[] { "Notifications.Timestamp" },
            ["sp_CleanPublishingAgentConnectionsHP"] = new[] { "PublishingAgentConnections.Ended" },
            ["sp_CleanLogonDetailsHP"] = new[] { "LogonDetails.Timestamp" },
            ["sp_CleanUserExpHP"] = new[]
            {
                "UserExperiences.Timestamp", "SDEvaluators.Timestamp", "SDConnQualities.Timestamp",
                "SDLatencies.Timestamp", "SDBandwidthAvails.Timestamp", "SDTransProtocols.Timestamp"
            },
        };

        internal static Result Run(Database database, DbFunctionCommandTree tree, object[] args, List<Action> undo)
        {
            var name = tree.EdmFunction.StoreFunctionNameAttribute ?? tree.EdmFunction.Name;
            if (purges.TryGetValue(name, out var columns))
                return new Result(new EdmProperty[0]) { Affected = columns.Sum(c => Purge(database, tree.MetadataWorkspace, c, args[0], undo)) };
            switch (name.ToLowerInvariant())
            {
                case "sp_lastdatabaseactivity":
                    return Scalar(tree, InMemoryDatabase.Find((string)args[0])?.LastWrite);
                case "encryptprovdata":
                    return Scalar(tree, args[1] == null ? null : Encrypt((string)args[0], (string)args[1]));
                case "decryptprovdata":
                    return Scalar(tree, args[1] == null ? null : Decrypt((string)args[0], (byte[])args[1]));
            }
            throw new InMemoryDbException(2812, $"Could not find stored procedure '{name}'.");
        }

        private static int Purge(Database database, MetadataWorkspace workspace, string tableColumn, object timestamp, List<Action> undo)
        {
            var parts = tableColumn.Split('.');
            var set = workspace.GetItems<EntityContainer>(DataSpace.SSpace).SelectMany(c => c.BaseEntitySets).OfType<EntitySet>()
                .FirstOrDefault(s => string.Equals(s.Table ?? s.Name, parts[0], StringComparison.OrdinalIgnoreCase))
                ?? throw new InMemoryDbException(208, $"Invalid object name '{parts[0]}'.");
            var table = database.Table(set);
            int date = table.Ordinal(parts[1]), started = parts[1] == "Ended" ? table.Ordinal("Started") : -1;
            var doomed = table.Rows.Where(r => timestamp != null && r[date] != null && Values.Compare(r[date], timestamp) < 0
                && (started < 0 || !Values.Same(r[started], r[date]))).ToList();
            return database.Delete(table, doomed, undo);
        }

        // A one-row, one-column result typed as the procedure's result column.
        private static Result Scalar(DbFunctionCommandTree tree, object value)
        {
            var element = (tree.ResultType?.EdmType as CollectionType)?.TypeUsage;
            var type = element?.EdmType is RowType row ? row.Properties[0].TypeUsage : element;
            var result = new Result(new EdmProperty[0]);
            result.Table.Columns.Add("", (type == null ? null : Values.ClrType(type)) ?? value?.GetType() ?? typeof(object));
            result.Add(new[] { value });
            return result;
        }

        // The value, encrypted with AES under a key derived from the id; a random IV leads the data.
        private static byte[] Encrypt(string id, string value)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key(id);
                aes.GenerateIV();
                var plain = Encoding.Unicode.GetBytes(value);
                using (var encryptor = aes.CreateEncryptor())
                    return aes.IV.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray();
            }
        }

        // NULL when the data was not encrypted under this id, as DECRYPTBYPASSPHRASE answers.
        private static string Decrypt(string id, byte[] data)
        {
            using (var aes = Aes.Create())
            {
                if (data.Length < aes.BlockSize / 8) return null;
                aes.Key = Key(id);
                aes.IV = data.Take(aes.BlockSize / 8).ToArray();
                try
                {
                    using (var decryptor = aes.CreateDecryptor())
                        return Encoding.Unicode.GetString(decryptor.TransformFinalBlock(data, aes.IV.Length, data.Length - aes.IV.Length));
                }
                catch (CryptographicException) { return null; }
            }
        }

        private static byte[] Key(string id)
        {
            using (var sha = SHA256.Create()) return sha.ComputeHash(Encoding.Unicode.GetBytes(id ?? ""));
        }
    }
}
