/*
 * Test helpers: driver registration when the test module loads, plus raw SQL runs and row reads.
 * These go through SqlHelper's connections but bypass the pools, so tests can set up tables and
 * check what the pools wrote. Rows come back as pipe-joined text for direct comparison with
 * expected strings.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using DataVeryLite.Util;
using DbStandIn;
using Microsoft.Data.Sqlite;
using MySqlConnector;
using Npgsql;
using Xunit;

// The tests share database files and tables, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Registers the drivers as an application does at start, and runs the tests' own SQL.
    /// </summary>
    internal static class Db
    {
        /// <summary>
        /// Runs once when the test module is initialized, before any test uses a pool; the names
        /// are the DataBaseNames values that SqlHelper passes to GetFactory.
        /// </summary>
        [ModuleInitializer]
        internal static void RegisterDrivers()
        {
            DbProviderFactories.RegisterFactory("sqlite", SqliteFactory.Instance);
            DbProviderFactories.RegisterFactory("mysql", MySqlConnectorFactory.Instance);
            DbProviderFactories.RegisterFactory("postgresql", NpgsqlFactory.Instance);
            // The sqlserver, oracle and access names all share StandInFactory.Instance.
            foreach (var name in new[] { "sqlserver", "oracle", "access" })
            {
                DbProviderFactories.RegisterFactory(name, StandInFactory.Instance);
            }
        }

        /// <summary>
        /// Executes text with no parameters in its own committed transaction; a failure disposes
        /// the transaction uncommitted.
        /// </summary>
        public static void Run(SqlHelper sql, string text)
        {
            using (var conn = sql.GetConn())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    sql.ExecuteNonQuery(trans, text);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Each row as its values joined by "|": null as "null", bytes as hex.
        /// </summary>
        public static List<string> Rows(SqlHelper sql, string query)
        {
            using (var conn = sql.GetConn())
            {
                conn.Open();
                // Passes no transaction, so the read runs outside any transaction.
                return Rows(conn, null, query);
            }
        }

        public static List<string> Rows(DbConnection conn, DbTransaction trans, string query)
        {
            using (var cmd = conn.CreateCommand())
            {
                // Set to the connection's open transaction, if any, so the read runs inside it.
                cmd.Transaction = trans;
                cmd.CommandText = query;
                using (var reader = cmd.ExecuteReader())
                {
                    var rows = new List<string>();
                    while (reader.Read())
                    {
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Text(reader.GetValue(i)))));
                    }
                    return rows;
                }
            }
        }

        private static string Text(object value)
        {
            if (value == DBNull.Value)
            {
                return "null";
            }
            var bytes = value as byte[];
            // Example: DBNull gives null, bytes { 1, 255 } give 01FF in uppercase hex, and 1.5
            // gives 1.5 in any culture.
            return bytes != null ? Convert.ToHexString(bytes) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
