// Stand-in for SQL Server, Oracle and Access, which can't run on these machines. It is not those
// servers: it is an ADO.NET provider factory whose connections are SQLite connections
// (Microsoft.Data.Sqlite), so every command really runs, on SQLite. It rewrites only what SQLite
// does not understand in the SQL that the SQL Server, Oracle and Access pools write: their
// last-insert-id queries (select @@identity, select "T_seq".currval from dual) become SQLite's
// last_insert_rowid(), and the date literals #...# (Access) and to_date('...','...') (Oracle)
// become plain string literals. Everything else goes to SQLite unchanged.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace DbStandIn
{
    /// <summary>
    /// Register it under the database names it stands in for, e.g.
    /// DbProviderFactories.RegisterFactory("sqlserver", StandInFactory.Instance).
    /// </summary>
    public class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }
    }

    public class StandInConnection : SqliteConnection
    {
        public override SqliteCommand CreateCommand()
        {
            // The base command carries the connection's pending transaction, which SQLite's own
            // commit and rollback commands need.
            using (var command = base.CreateCommand())
            {
                return new StandInCommand { Connection = this, Transaction = command.Transaction };
            }
        }
    }

    public class StandInCommand : SqliteCommand
    {
        // String literals are matched first so that nothing inside them is rewritten.
        private static readonly Regex Foreign = new Regex(
            @"'(?:[^']|'')*'|^select (?:@@identity|""[^""]*""\.currval from dual)$|#([^#']*)#|to_date\(('[^']*'),'[^']*'\)",
            RegexOptions.IgnoreCase);

        public override string CommandText
        {
            get { return base.CommandText; }
            set { base.CommandText = value == null ? null : Foreign.Replace(value, Rewrite); }
        }

        private static string Rewrite(Match match)
        {
            if (match.Groups[1].Success)
            {
                return "'" + match.Groups[1].Value + "'";
            }
            if (match.Groups[2].Success)
            {
                return match.Groups[2].Value;
            }
            return match.Value.StartsWith("'") ? match.Value : "select last_insert_rowid()";
        }
    }
}
