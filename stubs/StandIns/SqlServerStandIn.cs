// Stand-in for SQL Server (not a SQL Server client): an ADO.NET provider that hands each command on
// to SQLite through Mono.Data.Sqlite, after rewriting just the T-SQL forms that the transport module
// sends: "if exists (query) statement [else statement]", ISNULL(a,b) and convert(date,x,103) of a
// dd/mm/yyyy text. web.config names it as the provider of the module's connection string.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace StandIns
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    public sealed class StandInDataAdapter : DbDataAdapter
    {
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value.Replace("|DataDirectory|", Convert.ToString(AppDomain.CurrentDomain.GetData("DataDirectory"))); }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }
        public override void Open() { Inner.Open(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private StandInConnection connection;

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout and CommandType are only stored and never passed to the SQLite command,
        /// so a timeout or CommandType.StoredProcedure has no effect here, unlike SqlClient, which
        /// honours both.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Prepare does nothing in this stub, whereas SqlClient's SqlCommand.Prepare prepares the
        /// command on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Prepared().ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Prepared().ExecuteReader(behavior); }

        /// <summary>The inner command with the statement that runs, the branch of an "if exists" chosen.</summary>
        private SqliteCommand Prepared()
        {
            inner.CommandText = Choose(Rewrite(CommandText));
            return inner;
        }

        private string Choose(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*if\s+exists\s*\(", RegexOptions.IgnoreCase);
            if (!m.Success)
                return sql;
            int close = Closing(sql, m.Length - 1);
            string test = sql.Substring(m.Length, close - m.Length);
            string rest = sql.Substring(close + 1);
            int split = TopLevelElse(rest);
            string then = split < 0 ? rest : rest.Substring(0, split);
            string otherwise = split < 0 ? "select 0 where 0" : rest.Substring(split + 4);
            inner.CommandText = test;
            bool found;
            using (SqliteDataReader reader = inner.ExecuteReader())
                found = reader.Read();
            return Choose(found ? then : otherwise);
        }

        private static int Closing(string sql, int open)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = open; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')' && --depth == 0) return i;
            }
            throw new ArgumentException("Unbalanced parentheses in: " + sql);
        }

        private static int TopLevelElse(string sql)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                else if (!quoted && depth == 0 && string.Compare(sql, i, "else", 0, 4, StringComparison.OrdinalIgnoreCase) == 0
                    && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])) && (i + 4 >= sql.Length || !char.IsLetterOrDigit(sql[i + 4])))
                    return i;
            }
            return -1;
        }

        internal static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            // Only a column or other bare word argument matches. A column holding 05/03/2027
            // becomes the text 2027/03/05, a string rather than the date value SQL Server's
            // convert returns.
            return Regex.Replace(sql, @"\bconvert\s*\(\s*date\s*,\s*([\w.]+)\s*,\s*103\s*\)",
                "(substr($1,7,4)||'/'||substr($1,4,2)||'/'||substr($1,1,2))", RegexOptions.IgnoreCase);
        }
    }
}
