/*
 * Example run against SQLite: it registers the driver and recreates the Customer table. It then
 * saves, updates, deletes and inserts customers through the Shop pool and prints the remaining
 * rows. The pool resolves its connection by the DataBase Key, so App.config must name a connection
 * shop whose providerName matches the registered sqlite.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DataVeryLite.Entities;
using DataVeryLite.EntityPools;
using Microsoft.Data.Sqlite;

namespace Example
{
    // The pool of the Shop database; its connection is the one named "shop" in App.config.
    [DataBase(Name = "Shop", Key = "shop")]
    public class Shop : SqliteEntityPool<Shop>
    {
    }

    [Table(Name = "Customer", EntityPool = typeof(Shop))]
    public class Customer : SqliteEntity
    {
        /// <summary>
        /// IsPrimaryKey makes Id the key that Save omits and then fills; long fits SQLite's 64-bit
        /// rowid.
        /// </summary>
        [Column(Name = "Id", IsPrimaryKey = true)]
        public long Id { get; set; }

        [Column(Name = "Name")]
        public string Name { get; set; }

        [Column(Name = "City")]
        public string City { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            // Once at start: the driver, under the database name that App.config's providerName gives.
            DbProviderFactories.RegisterFactory("sqlite", SqliteFactory.Instance);
            var shop = new Shop();

            using (var conn = shop.NativeSql.GetConn())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    // AUTOINCREMENT makes the fresh table number rows from 1 and never reuse a
                    // deleted key.
                    shop.NativeSql.ExecuteNonQuery(trans, "drop table if exists Customer; create table Customer (Id integer primary key autoincrement, Name text, City text)");
                    trans.Commit();
                }
            }

            var ann = new Customer { Name = "Ann", City = "Oslo" };
            var bob = new Customer { Name = "Bob", City = "Lima" };
            shop.Save(new List<Customer> { ann, bob });
            // Prints keys 1 and 2, read back by Save on a fresh table.
            Console.WriteLine("Saved Ann with key {0} and Bob with key {1}", ann.Id, bob.Id);

            ann.City = "Bergen";
            shop.Update(new List<Customer> { ann });
            shop.Del(new List<Customer> { bob });
            // SaveOnly leaves Cid's Id at 0; the row gets key 3, since the deleted key 2 is not
            // reused, so the listing shows 1 Ann Bergen and 3 Cid Rome.
            shop.SaveOnly(new List<Customer> { new Customer { Name = "Cid", City = "Rome" } });

            Console.WriteLine("Left in the table:");
            using (var conn = shop.NativeSql.GetConn())
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "select Id, Name, City from Customer order by Id";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Console.WriteLine("{0} {1} {2}", reader[0], reader[1], reader[2]);
                    }
                }
            }
        }
    }
}
