/*
 * Fixed table of the six dialects, keyed by the DataBaseNames constants and built once when the
 * class is first used.
 */
using System.Collections.Generic;

namespace DataVeryLite.Core
{
    /// <summary>
    /// 各数据库的SQL方言。
    /// </summary>
    public static class ProviderManager
    {
        /// <summary>
        /// Shared by MySQL, PostgreSQL, SQL Server and SQLite: a quoted date and time to the
        /// second.
        /// </summary>
        private const string Date = "'{0:yyyy-MM-dd HH:mm:ss}'";

        /// <summary>
        /// Oracle, SQL Server and SQLite write booleans as 1 and 0, the others as true and false.
        /// </summary>
        private static readonly Dictionary<string, Provider> Providers = new Dictionary<string, Provider>
        {
            { DataBaseNames.Access, new Provider("[", "]", "select @@identity", "#{0:yyyy-MM-dd HH:mm:ss}#", "true", "false") },
            { DataBaseNames.MySql, new Provider("`", "`", "select last_insert_id()", Date, "true", "false") },
            { DataBaseNames.Oracle, new Provider("\"", "\"", "select \"{0}_seq\".currval from dual", "to_date('{0:yyyy-MM-dd HH:mm:ss}','yyyy-mm-dd hh24:mi:ss')", "1", "0") },
            { DataBaseNames.PostgreSql, new Provider("\"", "\"", "select lastval()", Date, "true", "false") },
            { DataBaseNames.SqlServer, new Provider("[", "]", "select @@identity", Date, "1", "0") },
            { DataBaseNames.Sqlite, new Provider("\"", "\"", "select last_insert_rowid()", Date, "1", "0") },
        };

        /// <summary>
        /// 取得指定数据库的方言。
        /// </summary>
        /// <param name="name">数据库名称,见<see cref="DataBaseNames"/>。</param>
        public static Provider GetProvider(string name)
        {
            // The lookup is case-sensitive and throws KeyNotFoundException for a name outside the
            // table, e.g. a providerName spelled MySql.
            return Providers[name];
        }
    }
}
