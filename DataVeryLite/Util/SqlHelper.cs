/*
 * Runs SQL on one configured connection. The constructor resolves a configuration key to a
 * connection string and a providerName. GetConn turns that name into an unopened connection
 * through a registered factory. The Execute methods run commands on the connection of a
 * transaction the caller supplies.
 */
using System;
using System.Configuration;
using System.Data.Common;

namespace DataVeryLite.Util
{
    /// <summary>
    /// 执行SQL。连接串与数据库类型取自配置文件的connectionStrings:
    /// &lt;add name="键" connectionString="..." providerName="mysql"/&gt;;
    /// 连接由应用以数据库名注册的DbProviderFactories创建。
    /// </summary>
    public class SqlHelper
    {
        private readonly string _connectionString;

        /// <param name="key">配置文件中连接的名称</param>
        public SqlHelper(string key)
        {
            var setting = ConfigurationManager.ConnectionStrings[key];
            if (setting == null)
            {
                throw new ConfigurationErrorsException("No connection string named \"" + key + "\" in the configuration file.");
            }
            _connectionString = setting.ConnectionString;
            // This one name is both the DbProviderFactories name and the ProviderManager key, so
            // it must be registered and be one of DataBaseNames.
            DataBaseType = setting.ProviderName;
        }

        /// <summary>
        /// 数据库类型,即连接的providerName。
        /// </summary>
        public string DataBaseType { get; private set; }

        /// <summary>
        /// 新建一个未打开的连接。
        /// </summary>
        public DbConnection GetConn()
        {
            // GetFactory throws when no factory was registered under this name; the caller owns
            // and disposes the connection.
            var conn = DbProviderFactories.GetFactory(DataBaseType).CreateConnection();
            conn.ConnectionString = _connectionString;
            return conn;
        }

        /// <summary>
        /// 在事务中执行SQL;values依次绑定到参数@p0、@p1……
        /// </summary>
        public int ExecuteNonQuery(DbTransaction trans, string sql, params object[] values)
        {
            using (var cmd = CreateCommand(trans, sql))
            {
                for (var i = 0; i < values.Length; i++)
                {
                    var parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    // Null becomes DBNull.Value so a null property is stored as SQL NULL.
                    parameter.Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
                // Returns the affected row count; with no values the SQL runs without parameters.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在事务中执行SQL并返回第一行第一列;数据库的null返回null。
        /// </summary>
        public object ExecuteScalar(DbTransaction trans, string sql)
        {
            using (var cmd = CreateCommand(trans, sql))
            {
                var value = cmd.ExecuteScalar();
                // A query with no rows also yields null here, since ExecuteScalar returns null
                // then.
                return value == DBNull.Value ? null : value;
            }
        }

        private static DbCommand CreateCommand(DbTransaction trans, string sql)
        {
            // trans must not be null; the command runs on the transaction's own connection, which
            // must already be open.
            var cmd = trans.Connection.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql;
            return cmd;
        }
    }
}
