// Stand-in for SQL Server (Microsoft's System.Data.SqlClient), used by the tests and run on this machine only;
// the Windows build uses the real SqlClient. It offers only the members that WelneTecDatabase.cs calls and
// hands the work on to a SQLite file (System.Data.SQLite), doing the few things SQL Server does and SQLite does not.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        private readonly string _path;
        internal SQLiteConnection Inner { get; }

        // "Data Source" names the SQLite file, relative to AppContext.BaseDirectory; other keys are ignored.
        public SqlConnection(string connectionString)
        {
            var keys = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (!keys.TryGetValue("Data Source", out object file))
                throw new ArgumentException("The connection string has no Data Source.", nameof(connectionString));
            _path = Path.Combine(AppContext.BaseDirectory, file.ToString());
            Inner = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = _path }.ToString());
        }

        // A file that does not exist yet becomes a new Panel database, made from Panel.sql.
        public void Open()
        {
            string schema = File.Exists(_path) ? null : File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Panel.sql"));
            Inner.Open();
            if (schema == null)
                return;
            using (SQLiteTransaction transaction = Inner.BeginTransaction())
            using (SQLiteCommand command = new SQLiteCommand(schema, Inner, transaction))
            {
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }

        public void Close() => Inner.Close();

        public void Dispose() => Inner.Dispose();

        public SqlCommand CreateCommand() => new SqlCommand(null, this);

        public SqlTransaction BeginTransaction() => new SqlTransaction(Inner.BeginTransaction());
    }

    public sealed class SqlTransaction : IDisposable
    {
        internal SQLiteTransaction Inner { get; }

        internal SqlTransaction(SQLiteTransaction inner) => Inner = inner;

        public void Commit() => Inner.Commit();

        public void Dispose() => Inner.Dispose();
    }

    public sealed class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; }
        public object Value { get; }
    }

    public sealed class SqlParameterCollection
    {
        internal List<SqlParameter> Items { get; } = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter value)
        {
            Items.Add(value);
            return value;
        }

        public void Clear() => Items.Clear();
    }

    public sealed class SqlCommand : IDisposable
    {
        // T-SQL lets "delete <table> where ..." leave out FROM; SQLite does not.
        private static readonly Regex DeleteWithoutFrom = new Regex(@"^\s*delete\s+(?!from\b)", RegexOptions.IgnoreCase);
        // information_schema.columns does not exist in SQLite; pragma_table_info answers the same question.
        private static readonly Regex InformationSchemaColumns = new Regex(@"\binformation_schema\.columns\b", RegexOptions.IgnoreCase);
        private const string ColumnCount =
            "select count(*) from pragma_table_info(@tableName) where name = @columnName collate nocase";

        private readonly SQLiteCommand _inner;
        private SqlTransaction _transaction;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            _inner = connection.Inner.CreateCommand();
        }

        public string CommandText { get; set; }

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public SqlTransaction Transaction
        {
            get => _transaction;
            set
            {
                _transaction = value;
                _inner.Transaction = value?.Inner;
            }
        }

        public int ExecuteNonQuery() => Prepare().ExecuteNonQuery();

        public object ExecuteScalar() => SqlDataReader.AsSqlServer(Prepare().ExecuteScalar());

        public SqlDataReader ExecuteReader() => new SqlDataReader(Prepare().ExecuteReader());

        public void Dispose() => _inner.Dispose();

        private SQLiteCommand Prepare()
        {
            string sql = CommandText ?? "";
            _inner.CommandText = InformationSchemaColumns.IsMatch(sql) ? ColumnCount : DeleteWithoutFrom.Replace(sql, "delete from ");
            _inner.Parameters.Clear();
            foreach (SqlParameter parameter in Parameters.Items)
                _inner.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            return _inner;
        }
    }

    public sealed class SqlDataReader : IDisposable
    {
        private readonly SQLiteDataReader _inner;

        internal SqlDataReader(SQLiteDataReader inner) => _inner = inner;

        public bool HasRows => _inner.HasRows;

        public bool Read() => _inner.Read();

        // Column names are compared case-blind, as SQL Server's default collation does.
        public object this[string name]
        {
            get
            {
                for (int i = 0; i < _inner.FieldCount; i++)
                {
                    if (string.Equals(_inner.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                        return AsSqlServer(_inner.GetValue(i));
                }
                throw new IndexOutOfRangeException(name);
            }
        }

        public void Dispose() => _inner.Dispose();

        // SQLite's integers are 64-bit; SQL Server's int columns and count(*) come back as Int32.
        internal static object AsSqlServer(object value) =>
            value is long number && number >= int.MinValue && number <= int.MaxValue ? (int)number : value;
    }
}
