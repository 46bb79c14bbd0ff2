/*
 * Checks each write method of the MyDb pool against PostgreSQL, using Item, declared here, and
 * Person, and compares the quoted tables with expected rows.
 */
using System.Collections.Generic;
using DataVeryLite.Entities;
using DataVeryLite.Test.Models.MyDb;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Table and column names keep the capitals the quoted SQL needs, since the pool escapes every
    /// name in double quotes.
    /// </summary>
    [Table(Name = "Item", EntityPool = typeof(MyDb))]
    public class Item : PostgreSqlEntity
    {
        [Column(Name = "Id", IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column(Name = "Name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// The MyDb pool (no [DataBase], so keyed "postgresql") on the PostgreSQL server. The pools
    /// quote names, so the tables are created with quoted names.
    /// </summary>
    public class PostgreSqlTests
    {
        private readonly MyDb _pool = new MyDb();

        public PostgreSqlTests()
        {
            // Recreated for every test instance, so serial keys restart at 1 and each test sees
            // empty tables.
            Db.Run(_pool.NativeSql, "drop table if exists \"Item\"; create table \"Item\" (\"Id\" serial primary key, \"Name\" text);"
                + "drop table if exists \"Person\"; create table \"Person\" (\"Id\" int, \"Name\" text)");
        }

        private List<string> Items()
        {
            return Db.Rows(_pool.NativeSql, "select \"Id\", \"Name\" from \"Item\" order by \"Id\"");
        }

        private List<Item> SaveItems()
        {
            var items = new List<Item> { new Item { Name = "a" }, new Item { Name = "b" } };
            _pool.Save(items);
            return items;
        }

        [Fact]
        public void Save_StoresTheRowsAndReadsTheNewKeysBack()
        {
            var items = SaveItems();

            // Keys come back through lastval() on the insert's transaction and are converted to
            // int for Item.Id.
            Assert.Equal(new[] { 1, 2 }, new[] { items[0].Id, items[1].Id });
            Assert.Equal(new[] { "1|a", "2|b" }, Items());
        }

        [Fact]
        public void SaveOnly_StoresTheRowsOfAClassWithoutKey()
        {
            _pool.SaveOnly(new List<Person> { new Person { Id = 4, Name = "p" } });

            // Expecting Id 4 means Id was inserted, which with isIdAutoGrow left true happens only
            // when Id is not Person's key column.
            Assert.Equal(new[] { "4|p" }, Db.Rows(_pool.NativeSql, "select \"Id\", \"Name\" from \"Person\""));
        }

        [Fact]
        public void Update_ChangesTheRowOfEachEntitysKey()
        {
            var items = SaveItems();
            // A null name is bound as DBNull, so the row reads back null.
            items[0].Name = null;
            _pool.Update(new List<Item> { items[0] });

            Assert.Equal(new[] { "1|null", "2|b" }, Items());
        }

        [Fact]
        public void Del_RemovesTheRowOfEachEntitysKey()
        {
            var items = SaveItems();
            _pool.Del(new List<Item> { items[1] });

            Assert.Equal(new[] { "1|a" }, Items());
        }
    }
}
