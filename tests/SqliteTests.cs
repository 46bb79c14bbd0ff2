/*
 * Tests a SQLite entity pool's Save, SaveOnly, Update and Del by checking the table contents
 * afterwards with raw SQL sent through the pool's NativeSql, which bypasses the entity mapping.
 * The constructor rebuilds the tables and clears sqlite_sequence, so autoincrement keys restart at
 * 1 and each assertion can name exact ids. Rows come back as column values joined by a bar, as the
 * expected strings show.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using DataVeryLite.Entities;
using DataVeryLite.EntityPools;
using DataVeryLite.Test.Models.Localite;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Book maps to an autoincrement Id. The attribute names the Localite pool, but the
    /// connection-key test shows that the pool a call goes through decides which database is
    /// written.
    /// </summary>
    [Table(Name = "Book", EntityPool = typeof(Localite))]
    public class Book : SqliteEntity
    {
        [Column(Name = "Id", IsPrimaryKey = true)]
        public long Id { get; set; }

        [Column(Name = "Title")]
        public string Title { get; set; }
    }

    /// <summary>
    /// OtherLite's Key points to a second configured database. MissingLite's Key has no connection
    /// setting, so any operation through it throws.
    /// </summary>
    [DataBase(Name = "Other", Key = "sqlite2")]
    public class OtherLite : SqliteEntityPool<OtherLite>
    {
    }

    [DataBase(Name = "Missing", Key = "nosuchkey")]
    public class MissingLite : SqliteEntityPool<MissingLite>
    {
    }

    public class SqliteTests
    {
        /// <summary>
        /// Clearing sqlite_sequence resets the autoincrement counters, so each test numbers rows
        /// from 1. Person is created without a primary key column.
        /// </summary>
        private const string Schema = "drop table if exists Book; create table Book (Id integer primary key autoincrement, Title text); delete from sqlite_sequence;"
            + "drop table if exists Person; create table Person (Id integer, Name text, Age integer, Address text, Money real, Image blob)";

        private readonly Localite _pool = new Localite();

        public SqliteTests()
        {
            // xUnit builds a new instance for every test, so this runs before each test and no
            // test sees another test's rows.
            Db.Run(_pool.NativeSql, Schema);
        }

        private List<string> Books()
        {
            return Db.Rows(_pool.NativeSql, "select Id, Title from Book order by Id");
        }

        private List<Book> SaveBooks(params string[] titles)
        {
            var books = titles.Select(t => new Book { Title = t }).ToList();
            _pool.Save(books);
            return books;
        }

        [Fact]
        public void Save_StoresTheRowsAndReadsTheNewKeysBack()
        {
            // The apostrophe checks that a quote in a value does not break the INSERT.
            var books = SaveBooks("O'Reilly", "b");

            // Save writes the generated keys back into the entities in list order: the first
            // insert gets 1 and the second gets 2.
            Assert.Equal(new long[] { 1, 2 }, books.Select(b => b.Id));
            Assert.Equal(new[] { "1|O'Reilly", "2|b" }, Books());
        }

        [Fact]
        public void SaveOnly_StoresTheRowsWithoutReadingKeysBack()
        {
            var books = new List<Book> { new Book { Title = "a" } };
            _pool.SaveOnly(books);

            // Id keeps its default of 0 because SaveOnly does not read keys back, even though the
            // row still got key 1.
            Assert.Equal(0, books[0].Id);
            Assert.Equal(new[] { "1|a" }, Books());
        }

        [Fact]
        public void Update_ChangesTheRowOfEachEntitysKey()
        {
            var books = SaveBooks("a", "b");
            books[1].Title = "c";
            // Only the second book is passed in, so only row 2 changes and row 1 keeps its title
            // a.
            _pool.Update(books.Skip(1).ToList());

            Assert.Equal(new[] { "1|a", "2|c" }, Books());
        }

        [Fact]
        public void Del_RemovesTheRowOfEachEntitysKey()
        {
            var books = SaveBooks("a", "b", "c");
            _pool.Del(new List<Book> { books[1] });

            // Row 3 keeps its id after row 2 is removed, because autoincrement keys are never
            // renumbered.
            Assert.Equal(new[] { "1|a", "3|c" }, Books());
        }

        [Fact]
        public void CallersTransaction_IsUsedAndLeftOpen_SoARollbackStoresNothing()
        {
            // The caller opens the connection and the transaction. Save and Update run inside that
            // transaction and must leave it open.
            using (var conn = _pool.NativeSql.GetConn())
            {
                conn.Open();
                var trans = conn.BeginTransaction();
                var books = new List<Book> { new Book { Title = "a" } };
                _pool.Save(books, true, trans);
                books[0].Title = "b";
                _pool.Update(books, trans);

                // The uncommitted row is read through the same connection and transaction. Update
                // found it by the key that Save read back.
                Assert.Equal(new[] { "1|b" }, Db.Rows(conn, trans, "select Id, Title from Book"));
                trans.Rollback();
            }
            // Books opens its own connection, and it sees no rows once the transaction has been
            // rolled back.
            Assert.Empty(Books());
        }

        [Fact]
        public void ConnectionKey_IsTheDataBaseKey_ElseTheDatabaseName()
        {
            var other = new OtherLite();
            Db.Run(other.NativeSql, Schema);
            other.Save(new List<Book> { new Book { Title = "elsewhere" } });

            Assert.Equal("sqlite", _pool.NativeSql.DataBaseType);
            Assert.Equal(new[] { "1|elsewhere" }, Db.Rows(other.NativeSql, "select Id, Title from Book"));
            Assert.Empty(Books());

            // The missing key fails even for an empty list, so the connection lookup happens
            // before any rows are processed. The exception message names the key.
            var error = Assert.Throws<ConfigurationErrorsException>(() => new MissingLite().Save(new List<Book>()));
            Assert.Contains("nosuchkey", error.Message);
        }

        [Fact]
        public void ClassWithoutKey_CanBeSavedOnly_NotUpdatedOrDeleted()
        {
            SaveBooks("a");
            // sqlite_sequence is written like an ordinary table; after SaveBooks it already holds
            // the row Book|1.
            _pool.SaveOnly(new List<Sqlite_Sequence> { new Sqlite_Sequence { Name = "Other", Seq = "7" } });
            var person = new Person { Id = 5, Name = "n", Age = 30, Address = "x", Money = 1.5, Image = new byte[] { 1, 2 } };
            _pool.SaveOnly(new List<Person> { person });

            Assert.Equal(new[] { "Book|1", "Other|7" }, Db.Rows(_pool.NativeSql, "select name, seq from sqlite_sequence order by name"));
            // The blob reads back as hex (0102) and Money reads back as the real 1.5.
            Assert.Equal(new[] { "5|n|30|x|1.5|0102" }, Db.Rows(_pool.NativeSql, "select * from Person"));
            // Update and Del reject these types with an InvalidOperationException whose message
            // carries the type's full name.
            var update = Assert.Throws<InvalidOperationException>(() => _pool.Update(new List<Sqlite_Sequence> { new Sqlite_Sequence() }));
            Assert.Contains(typeof(Sqlite_Sequence).FullName, update.Message);
            var del = Assert.Throws<InvalidOperationException>(() => _pool.Del(new List<Person> { person }));
            Assert.Contains(typeof(Person).FullName, del.Message);
        }
    }
}
