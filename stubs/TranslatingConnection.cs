// Stand-in for SQL Server: a DbConnection over Npgsql that rewrites the T-SQL which LINQ to SQL
// emits for the Fenvalix.LanveRa.Core.Domain entities into PostgreSQL before each command runs.
// Only those shapes are handled; it is no general translator.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Fenvalix.Stubs
{
    public class TranslatingConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;

        public TranslatingConnection(string connectionString)
        {
            Inner = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        protected override DbCommand CreateDbCommand() => new TranslatingCommand(this);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new TranslatingTransaction(this, Inner.BeginTransaction(isolationLevel));

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The PostgreSQL text of one T-SQL command of LINQ to SQL.</summary>
        internal static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
            // SQL Server reads TOP (n) anywhere; here it becomes a trailing LIMIT only when it
            // opens the whole text with a literal number, so a TOP in a subquery, or one taking a
            // parameter, reaches PostgreSQL unchanged.
            sql = Regex.Replace(sql, @"^SELECT TOP \((\d+)\)(.*)$", "SELECT$2 LIMIT $1", RegexOptions.Singleline);
            // A version read back after an update: only from the row that the update changed.
            sql = Regex.Replace(sql, @"^(UPDATE .*?)\s*\n\s*\nSELECT (.*?)\s+FROM .*@@ROWCOUNT.*$",
                m => m.Groups[1].Value + " RETURNING " + Regex.Replace(m.Groups[2].Value, @"""\w+""\.", ""),
                RegexOptions.Singleline);
            sql = sql.Replace("CONVERT(BigInt,SCOPE_IDENTITY())", "lastval()").Replace("SCOPE_IDENTITY()", "lastval()");
            return Regex.Replace(sql, @"\r?\n\s*\r?\n", ";\n");
        }
    }

    public class TranslatingTransaction : DbTransaction
    {
        private readonly TranslatingConnection _connection;
        internal readonly NpgsqlTransaction Inner;

        public TranslatingTransaction(TranslatingConnection connection, NpgsqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => _connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
    }

    public class TranslatingCommand : DbCommand
    {
        private readonly NpgsqlCommand _inner = new NpgsqlCommand();
        private TranslatingConnection _connection;
        private TranslatingTransaction _transaction;

        public TranslatingCommand(TranslatingConnection connection)
        {
            DbConnection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }
        public override CommandType CommandType { get => _inner.CommandType; set => _inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => _inner.UpdatedRowSource; set => _inner.UpdatedRowSource = value; }
        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

        protected override DbConnection DbConnection
        {
            get => _connection;
            set { _connection = (TranslatingConnection)value; _inner.Connection = _connection?.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get => _transaction;
            set { _transaction = (TranslatingTransaction)value; _inner.Transaction = _transaction?.Inner; }
        }

        public override void Cancel() => _inner.Cancel();
        public override void Prepare() => _inner.Prepare();
        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);

        private NpgsqlCommand Ready()
        {
            // Unlike SqlCommand, which sends its CommandText to the server as written, this
            // command runs a rewritten PostgreSQL text on an Npgsql command, so T-SQL outside the
            // few shapes that Translate handles can fail here though SQL Server would run it.
            _inner.CommandText = TranslatingConnection.Translate(CommandText);
            // LINQ to SQL sizes every string parameter 8000, and Npgsql would cut longer values to it.
            foreach (NpgsqlParameter parameter in _inner.Parameters) parameter.Size = 0;
            return _inner;
        }
    }
}
