// Stand-in for SQL Server Compact (System.Data.SqlServerCe): the SqlCe* types the program uses, handing on to SQLite through Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Opens the file named by "Data Source" as a SQLite database; other keys of the connection string
    /// (e.g. "Max Database Size") are dropped. Guids are stored as text, so "WHERE RowID = @id" matches.
    /// </summary>
    public class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString = string.Empty;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
                // Write-ahead logging lets a reader left open (as SQL Server Compact allows) not block other commits.
                SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder { BinaryGUID = false };
                object dataSource;
                if (given.TryGetValue("Data Source", out dataSource))
                {
                    sqlite.DataSource = Convert.ToString(dataSource);
                }
                Inner.ConnectionString = sqlite.ConnectionString + ";Journal Mode=WAL";
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        public new SqlCeTransaction BeginTransaction() { return (SqlCeTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
        /// <summary>
        /// The requested isolation level is ignored here, so every transaction runs as SQLite gives
        /// it, unlike SQL Server Compact, which applies the ReadCommitted, RepeatableRead or
        /// Serializable level it is asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Deferred, as SQL Server Compact takes no lock on the database when a transaction begins.
            return new SqlCeTransaction(this, Inner.BeginTransaction(true));
        }

        public new SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Inner.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class SqlCeTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        private SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public new SqlCeConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); connection = null; }
        public override void Rollback() { Inner.Rollback(); connection = null; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Inner.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Keeps its own parameters and hands the text, connection, transaction and parameters to a SQLite
    /// command each time it runs.
    /// </summary>
    public class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand() { }
        public SqlCeCommand(string commandText) { CommandText = commandText; }
        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public override bool DesignTimeVisible { get; set; }

        public new SqlCeConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; } }
        public new SqlCeTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; } }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public new SqlCeParameter CreateParameter() { return new SqlCeParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        private SqliteCommand Prepared()
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null || transaction.Connection == null ? null : transaction.Inner;
            // CommandType is never handed on, so a TableDirect command has its text run as SQL in
            // this stub, whereas SQL Server Compact opens the table that the text names.
            inner.CommandText = CommandText;
            inner.Parameters.Clear();
            foreach (SqlCeParameter parameter in parameters)
            {
                string name = parameter.ParameterName.StartsWith("@") ? parameter.ParameterName : "@" + parameter.ParameterName;
                SqliteParameter sqlite = new SqliteParameter(name, parameter.Value ?? DBNull.Value);
                if (parameter.HasDbType) { sqlite.DbType = parameter.DbType; }
                inner.Parameters.Add(sqlite);
            }
            return inner;
        }

        public override int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Prepared().ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Prepared().ExecuteReader(behavior); }
        /// <summary>
        /// Prepare does nothing in this stub, unlike SQL Server Compact, which prepares the command
        /// against its open connection. The SQLite command is rebuilt from the current text and
        /// parameters on each execution instead.
        /// </summary>
        public override void Prepare() { }
        public override void Cancel() { inner.Cancel(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { inner.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class SqlCeParameter : DbParameter
    {
        private DbType dbType = DbType.String;

        public SqlCeParameter() { }
        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        /// <summary>False until DbType is set; the type then follows the value, as SQLite infers it.</summary>
        internal bool HasDbType { get; private set; }
        public override DbType DbType { get { return dbType; } set { dbType = value; HasDbType = true; } }
        public override void ResetDbType() { dbType = DbType.String; HasDbType = false; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = string.Empty;
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = string.Empty;
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
    }

    public class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value) { items.Add(value); return value; }
        public SqlCeParameter AddWithValue(string parameterName, object value) { return Add(new SqlCeParameter(parameterName, value)); }
        public new SqlCeParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        public new SqlCeParameter this[string parameterName] { get { return items[IndexOf(parameterName)]; } set { items[IndexOf(parameterName)] = value; } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override int Add(object value) { items.Add((SqlCeParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) { Add(value); } }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { items.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    /// <summary>
    /// Raises RowUpdating so that an SqlCeCommandBuilder can supply the insert, update and delete
    /// commands the adapter was not given.
    /// </summary>
    public class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }

        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            RowUpdating?.Invoke(this, value);
        }
    }

    /// <summary>
    /// Builds INSERT, UPDATE and DELETE from the adapter's SELECT (its table, key and columns as SQLite
    /// reports them), with @p1, @p2 … parameters typed from the column types.
    /// </summary>
    public class SqlCeCommandBuilder : DbCommandBuilder
    {
        public SqlCeCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        public SqlCeCommandBuilder(SqlCeDataAdapter adapter) : this() { DataAdapter = adapter; }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            parameter.DbType = (DbType)row[SchemaTableColumn.ProviderType];
        }

        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@p" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter)
            {
                ((SqlCeDataAdapter)adapter).RowUpdating -= RowUpdatingHandler;
            }
            else
            {
                ((SqlCeDataAdapter)adapter).RowUpdating += RowUpdatingHandler;
            }
        }

        private void RowUpdatingHandler(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }
}
