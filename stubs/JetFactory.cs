// Stand-in for the Access (Jet) OLE DB provider, which Mono lacks ("OleDb is not implemented").
// App.config names this factory as the program's data provider. It hands every connection and
// command to Mono's SQLite provider ("Mono.Data.Sqlite"), and does the one piece of Jet's
// dialect that SQLite lacks: a leading "select top N ..." becomes "select ... limit N".
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace JetStub
{
    public sealed class JetFactory : DbProviderFactory
    {
        // DbProviderFactories looks for this field.
        public static readonly JetFactory Instance = new JetFactory();

        private static readonly DbProviderFactory sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");

        public override DbConnection CreateConnection()
        {
            return sqlite.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new JetCommand(sqlite.CreateCommand());
        }
    }

    /// <summary>
    /// A SQLite command whose text is taken in Jet's dialect.
    /// </summary>
    internal sealed class JetCommand : DbCommand
    {
        private static readonly Regex selectTop = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly DbCommand inner;

        public JetCommand(DbCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set
            {
                Match m = selectTop.Match(value ?? "");
                inner.CommandText = m.Success ? "select " + m.Groups[2].Value + " limit " + m.Groups[1].Value : value;
            }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return inner.DesignTimeVisible; }
            set { inner.DesignTimeVisible = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return inner.Connection; }
            set { inner.Connection = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return inner.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
