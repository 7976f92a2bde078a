// Stands in for SQL Server (System.Data.SqlClient) for Entity Framework 6: the ADO.NET factory,
// the EF6 provider services, and the connection, transaction, command and parameters they hand out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace SqlServer.InMemory
{
    /// <summary>
    /// Gives EF6 a provider whose commands carry the command tree instead of SQL text: each
    /// Definition creates an InMemoryCommand holding its tree and named parameters. Running a
    /// command needs an open InMemoryConnection; it locks the database named by the connection's
    /// catalog and passes the connection's transaction undo list to Executor. Results come back as
    /// a Reader over a DataTable, and its RecordsAffected carries the write count.
    /// </summary>
    public sealed class InMemoryProviderFactory : DbProviderFactory
    {
        public static readonly InMemoryProviderFactory Instance = new InMemoryProviderFactory();

        public override DbConnection CreateConnection() => new InMemoryConnection();
        public override DbCommand CreateCommand() => new InMemoryCommand();
        public override DbParameter CreateParameter() => new InMemoryParameter();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    public sealed class InMemoryProviderServices : DbProviderServices
    {
        public static InMemoryProviderServices Instance { get; } = new InMemoryProviderServices();

        // EF6 asks a provider registered in <entityFramework><providers> for its services; this one
        // also answers for the ADO.NET factory of "System.Data.SqlClient", because Mono's
        // DbProviderFactories always gives its built-in SqlClient for that name, whatever
        // <system.data> says.
        public override object GetService(Type type, object key)
        {
            if (type == typeof(DbProviderFactory) && Equals(key, "System.Data.SqlClient")) return InMemoryProviderFactory.Instance;
            if (type == typeof(IProviderInvariantName) && key is InMemoryProviderFactory) return InvariantName.SqlClient;
            return base.GetService(type, key);
        }

        private sealed class InvariantName : IProviderInvariantName
        {
            public static readonly InvariantName SqlClient = new InvariantName();
            public string Name => "System.Data.SqlClient";
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        // The store types and functions are SQL Server's: the served SQL Server provider describes them.
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) =>
            SqlProviderServices.Instance.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree) =>
            new Definition(tree);

        private sealed class Definition : DbCommandDefinition
        {
            private readonly DbCommandTree tree;

            public Definition(DbCommandTree tree) { this.tree = tree; }

            public override DbCommand CreateCommand()
            {
                var command = new InMemoryCommand { Tree = tree };
                if (tree is DbFunctionCommandTree function)
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = function.EdmFunction.StoreFunctionNameAttribute ?? function.EdmFunction.Name;
                }
                foreach (var parameter in tree.Parameters)
                    command.Parameters.Add(new InMemoryParameter { ParameterName = parameter.Key });
                return command;
            }
        }
    }

    internal sealed class InMemoryConnection : DbConnection
    {
        private string connectionString = "", database = "master", dataSource = "";
        private ConnectionState state;
        internal InMemoryTransaction Transaction;

        public override string ConnectionString
        {
            get => connectionString;
            // Keywords are not checked here, unlike SqlConnection, which throws ArgumentException
            // for a keyword it does not know.
            set
            {
                connectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                database = builder.TryGetValue("Initial Catalog", out var name) || builder.TryGetValue("Database", out name) ? (string)name : "master";
                dataSource = builder.TryGetValue("Data Source", out var source) ? (string)source : "";
            }
        }

        public override string Database => database;
        public override string DataSource => dataSource;
        /// <summary>
        /// Fixed and readable while closed, unlike SqlConnection, whose ServerVersion reports the
        /// connected server and throws InvalidOperationException on a closed connection.
        /// </summary>
        public override string ServerVersion => "10.50.1600";
        public override ConnectionState State => state;
        protected override DbProviderFactory DbProviderFactory => InMemoryProviderFactory.Instance;

        /// <summary>
        /// Only renames the catalog, with no check that the connection is open or that the database
        /// exists, both of which SqlConnection requires.
        /// </summary>
        public override void ChangeDatabase(string databaseName) => database = databaseName;
        public override void Open() => SetState(ConnectionState.Open);

        public override void Close()
        {
            Transaction?.Rollback();
            SetState(ConnectionState.Closed);
        }

        private void SetState(ConnectionState value)
        {
            if (state == value) return;
            var old = state;
            state = value;
            OnStateChange(new StateChangeEventArgs(old, value));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            if (Transaction != null) throw new InvalidOperationException("SqlConnection does not support parallel transactions.");
            // The isolation level is only stored and reported: writes go into the shared tables at
            // once, so other connections read them before Commit whatever level is asked for.
            return Transaction = new InMemoryTransaction(this, InMemoryDatabase.Get(database), isolationLevel);
        }

        protected override DbCommand CreateDbCommand() => new InMemoryCommand { Connection = this };
    }

    // Undoes the transaction's writes on Rollback; other connections' writes stay.
    internal sealed class InMemoryTransaction : DbTransaction
    {
        private readonly InMemoryConnection connection;
        private readonly Database database;
        private readonly IsolationLevel isolationLevel;
        internal readonly List<Action> Undo = new List<Action>();

        public InMemoryTransaction(InMemoryConnection connection, Database database, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.database = database;
            this.isolationLevel = isolationLevel;
        }

        public override IsolationLevel IsolationLevel => isolationLevel;
        protected override DbConnection DbConnection => connection;

        public override void Commit() => End();

        /// <summary>
        /// Calling Rollback or Commit again after the transaction has ended does nothing here,
        /// while SqlTransaction throws InvalidOperationException once it has completed.
        /// </summary>
        public override void Rollback()
        {
            lock (database)
                for (int i = Undo.Count - 1; i >= 0; i--) Undo[i]();
            End();
        }

        private void End()
        {
            Undo.Clear();
            if (connection.Transaction == this) connection.Transaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (connection.Transaction == this) Rollback();
            base.Dispose(disposing);
        }
    }

    internal sealed class InMemoryCommand : DbCommand
    {
        private readonly InMemoryParameterCollection parameters = new InMemoryParameterCollection();
        internal DbCommandTree Tree;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new InMemoryParameter();

        public override int ExecuteNonQuery() => Run().Affected;

        public override object ExecuteScalar()
        {
            var table = Run().Table;
            return table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new Reader(Run());

        private Result Run()
        {
            if (Tree == null) throw new NotSupportedException("The in-memory SQL Server carries out Entity Framework command trees only, not SQL text.");
            var connection = Connection as InMemoryConnection;
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open and available Connection.");
            var database = InMemoryDatabase.Get(connection.Database);
            // The command's own Transaction property is never checked, and writes join whatever
            // transaction the connection has, whereas SqlCommand throws when it lacks the
            // connection's pending transaction.
            lock (database)
                return Executor.Run(database, Tree, parameters, connection.Transaction?.Undo);
        }
    }

    // The rows of a result, read through a DataTableReader; RecordsAffected is what EF takes as the
    // count of rows a write or a procedure affected.
    internal sealed class Reader : DbDataReader
    {
        private readonly DataTableReader rows;
        private readonly int affected;

        public Reader(Result result)
        {
            rows = result.Table.CreateDataReader();
            affected = result.Affected;
        }

        public override int RecordsAffected => affected;
        public override int Depth => 0;
        public override int FieldCount => rows.FieldCount;
        public override bool HasRows => rows.HasRows;
        public override bool IsClosed => rows.IsClosed;
        public override object this[int ordinal] => rows[ordinal];
        public override object this[string name] => rows[name];
        public override bool Read() => rows.Read();
        public override bool NextResult() => rows.NextResult();
        public override void Close() => rows.Close();
        public override DataTable GetSchemaTable() => rows.GetSchemaTable();
        public override IEnumerator GetEnumerator() => rows.GetEnumerator();
        public override string GetName(int ordinal) => rows.GetName(ordinal);
        public override int GetOrdinal(string name) => rows.GetOrdinal(name);
        public override Type GetFieldType(int ordinal) => rows.GetFieldType(ordinal);
        public override string GetDataTypeName(int ordinal) => rows.GetDataTypeName(ordinal);
        public override object GetValue(int ordinal) => rows.GetValue(ordinal);
        public override int GetValues(object[] values) => rows.GetValues(values);
        public override bool IsDBNull(int ordinal) => rows.IsDBNull(ordinal);
        public override bool GetBoolean(int ordinal) => rows.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => rows.GetByte(ordinal);
        public override long GetBytes(int ordinal, long offset, byte[] buffer, int at, int length) => rows.GetBytes(ordinal, offset, buffer, at, length);
        public override char GetChar(int ordinal) => rows.GetChar(ordinal);
        public override long GetChars(int ordinal, long offset, char[] buffer, int at, int length) => rows.GetChars(ordinal, offset, buffer, at, length);
        public override DateTime GetDateTime(int ordinal) => rows.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => rows.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => rows.GetDouble(ordinal);
        public override float GetFloat(int ordinal) => rows.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => rows.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => rows.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => rows.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => rows.GetInt64(ordinal);
        public override string GetString(int ordinal) => rows.GetString(ordinal);
    }

    internal sealed class InMemoryParameter : DbParameter
    {
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() => DbType = DbType.String;
    }

    internal sealed class InMemoryParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> list = new List<DbParameter>();

        internal object ValueOf(string name)
        {
            var value = list[IndexOf(name)].Value;
            return value == DBNull.Value ? null : value;
        }

        public override int Count => list.Count;
        public override object SyncRoot => list;
        public override int Add(object value) { list.Add((DbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (var value in values) Add(value); }
        public override void Clear() => list.Clear();
        public override bool Contains(object value) => list.Contains(value as DbParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => list.GetEnumerator();
        protected override DbParameter GetParameter(int index) => list[index];
        /// <summary>
        /// A name that is not in the list gives -1 from IndexOf and so an
        /// ArgumentOutOfRangeException, where SqlParameterCollection throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) => list[IndexOf(parameterName)];
        public override int IndexOf(object value) => list.IndexOf(value as DbParameter);
        public override int IndexOf(string parameterName) =>
            list.FindIndex(p => string.Equals(p.ParameterName?.TrimStart('@'), parameterName?.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => list.Insert(index, (DbParameter)value);
        public override void Remove(object value) => list.Remove((DbParameter)value);
        public override void RemoveAt(int index) => list.RemoveAt(index);
        public override void RemoveAt(string parameterName) => list.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => list[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => list[IndexOf(parameterName)] = value;
    }

    // Fails the way SQL Server's errors do: Number carries the SQL Server error number.
    internal sealed class InMemoryDbException : DbException
    {
        public InMemoryDbException(int number, string message) : base(message) { Number = number; }

        public int Number { get; }
    }
}
