/*
 * Runs the same Save, SaveOnly, Update and Del checks against the SQL Server, Access and Oracle
 * pools. Their tables are created in SQLite syntax and read back with raw SQL through each pool's
 * NativeSql. The constructor recreates every table before each test, so autoincrement keys start
 * at 1. The fixtures share one fixed timestamp, which rows render as yyyy-MM-dd HH:mm:ss, and use
 * names with apostrophes to test quoting. The last tests pass a caller's transaction through all
 * three pools, and force a duplicate-key failure to check that the failed batch is rolled back and
 * its connection released.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using DataVeryLite.Core;
using DataVeryLite.Entities;
using DataVeryLite.EntityPools;
using DataVeryLite.Test.Models.DandelionExt;
using DataVeryLite.Test.Models.LocalAccess;
using Xunit;

namespace BackEnd.Tests
{
    [Table(Name = "Article", EntityPool = typeof(LocalAccess))]
    public class Article : AccessEntity
    {
        [Column(Name = "Id", IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column(Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// The column name contains a space, so it has to be bracketed in SQL, as the CREATE TABLE
        /// for Article does.
        /// </summary>
        [Column(Name = "Added On")]
        public DateTime Added { get; set; }

        /// <summary>
        /// This bool lands in a bit column and reads back as 1 or 0.
        /// </summary>
        [Column(Name = "Isdelete")]
        public bool Isdelete { get; set; }

        [Column(Name = "Price")]
        public decimal Price { get; set; }
    }

    public class Xe : OracleEntityPool<Xe>
    {
    }

    [Table(Name = "Region", EntityPool = typeof(Xe))]
    public class Region : OracleEntity
    {
        /// <summary>
        /// The Oracle key is held as a decimal, so read-back ids are compared as 1m and 2m.
        /// </summary>
        [Column(Name = "RegionId", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [Column(Name = "Region")]
        public string Name { get; set; }

        [Column(Name = "Founded")]
        public DateTime Founded { get; set; }
    }

    /// <summary>
    /// The SQL Server, Oracle and Access pools, on the stand-in (stubs/DbStandIn) that runs their
    /// SQL on SQLite.
    /// </summary>
    public class StandInTests
    {
        /// <summary>
        /// Every row uses this one timestamp, so the expected strings can spell it out. Its seconds
        /// are zero and it has no milliseconds, so the text form loses nothing.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 14, 10, 30, 0);

        private readonly DandelionExt _sqlServer = new DandelionExt();
        private readonly LocalAccess _access = new LocalAccess();
        private readonly Xe _oracle = new Xe();

        public StandInTests()
        {
            // Work has an autoincrement key for the read-back tests. sometable's key is supplied
            // by the caller in its own test.
            Db.Run(_sqlServer.NativeSql, "drop table if exists Work; create table Work (Id integer primary key autoincrement, Email text, WorkName text, Phone text);"
                + "drop table if exists sometable; create table sometable (somebody integer primary key, someboy text, Createdatename datetime)");
            // Goods is created without a primary key, which the keyless test depends on.
            Db.Run(_access.NativeSql, "drop table if exists Article; create table Article (Id integer primary key autoincrement, Name text, [Added On] datetime, Isdelete bit, Price decimal);"
                + "drop table if exists Goods; create table Goods (Gid integer, Gname text, Gunit text, Gsort text, Isdelete bit, Reference_P decimal)");
            Db.Run(_oracle.NativeSql, "drop table if exists Region; create table Region (RegionId integer primary key autoincrement, Region text, Founded date)");
        }

        private List<string> Works()
        {
            // select * returns columns in table order, so the expected strings follow the CREATE
            // TABLE column order.
            return Db.Rows(_sqlServer.NativeSql, "select * from Work order by Id");
        }

        private List<string> Articles()
        {
            return Db.Rows(_access.NativeSql, "select * from Article order by Id");
        }

        private List<string> Regions()
        {
            return Db.Rows(_oracle.NativeSql, "select * from Region order by RegionId");
        }

        private List<Work> SaveWorks()
        {
            var works = new List<Work> { new Work { Email = "a@x", WorkName = "O'Hara", Phone = "1" }, new Work { Email = "b@x", WorkName = "b", Phone = "2" } };
            _sqlServer.Save(works);
            return works;
        }

        private List<Article> SaveArticles()
        {
            var articles = new List<Article> { new Article { Name = "O'Hara", Added = Day, Isdelete = true, Price = 12.50m }, new Article { Name = "b", Added = Day, Price = 3m } };
            _access.Save(articles);
            return articles;
        }

        private List<Region> SaveRegions()
        {
            var regions = new List<Region> { new Region { Name = "O'Hara", Founded = Day }, new Region { Name = "b", Founded = Day } };
            _oracle.Save(regions);
            return regions;
        }

        [Fact]
        public void SqlServer_Save_StoresTheRowsAndReadsTheNewKeysBack()
        {
            var works = SaveWorks();

            Assert.Equal(new[] { 1, 2 }, new[] { works[0].Id, works[1].Id });
            Assert.Equal(new[] { "1|a@x|O'Hara|1", "2|b@x|b|2" }, Works());
        }

        [Fact]
        public void SqlServer_Save_WithItsOwnKey()
        {
            // With false passed and Somebody set to 7, the row keeps the caller's key of 7.
            _sqlServer.Save(new List<Sometable> { new Sometable { Somebody = 7, Someboy = "s", Createdatename = Day } }, false);

            Assert.Equal(new[] { "7|s|2026-12-14 10:30:00" }, Db.Rows(_sqlServer.NativeSql, "select * from sometable"));
        }

        [Fact]
        public void SqlServer_Update_ChangesTheRowOfEachEntitysKey()
        {
            var works = SaveWorks();
            works[1].Phone = "9";
            _sqlServer.Update(new List<Work> { works[1] });

            Assert.Equal(new[] { "1|a@x|O'Hara|1", "2|b@x|b|9" }, Works());
        }

        [Fact]
        public void SqlServer_Del_RemovesTheRowOfEachEntitysKey()
        {
            var works = SaveWorks();
            _sqlServer.Del(new List<Work> { works[0] });

            Assert.Equal(new[] { "2|b@x|b|2" }, Works());
        }

        [Fact]
        public void Access_Save_WritesLiteralsAndReadsTheNewKeysBack()
        {
            var articles = SaveArticles();

            Assert.Equal(new[] { 1, 2 }, new[] { articles[0].Id, articles[1].Id });
            // Isdelete true becomes 1 and the default false becomes 0. 12.50m comes back as 12.5,
            // because the trailing zero is not kept.
            Assert.Equal(new[] { "1|O'Hara|2026-12-14 10:30:00|1|12.5", "2|b|2026-12-14 10:30:00|0|3" }, Articles());
        }

        [Fact]
        public void Access_SaveOnly_StoresTheRowsWithNullAsNull()
        {
            _access.SaveOnly(new List<Article> { new Article { Name = null, Added = Day, Price = 0.25m } });

            // A null Name is stored as NULL and reads back as the text null, not as an empty
            // string.
            Assert.Equal(new[] { "1|null|2026-12-14 10:30:00|0|0.25" }, Articles());
        }

        [Fact]
        public void Access_Update_ChangesTheRowOfEachEntitysKey()
        {
            var articles = SaveArticles();
            articles[1].Name = "it's";
            articles[1].Isdelete = true;
            articles[1].Added = Day.AddDays(1);
            // One update changes an apostrophe-bearing name, the flag and the date together. Only
            // key 2 is targeted, so row 1 stays as it was.
            _access.Update(new List<Article> { articles[1] });

            Assert.Equal(new[] { "1|O'Hara|2026-12-14 10:30:00|1|12.5", "2|it's|2026-12-15 10:30:00|1|3" }, Articles());
        }

        [Fact]
        public void Access_Del_RemovesTheRowOfEachEntitysKey()
        {
            var articles = SaveArticles();
            _access.Del(new List<Article> { articles[0] });

            Assert.Equal(new[] { "2|b|2026-12-14 10:30:00|0|3" }, Articles());
        }

        [Fact]
        public void Access_ClassWithoutKey_CanBeSavedOnly_NotUpdated()
        {
            // Isdelete is left false and is stored as 0.
            var goods = new Goods { Gid = 4, Gname = "tea", Gunit = "box", Gsort = "food", Reference_P = 2.5m };
            _access.SaveOnly(new List<Goods> { goods });

            Assert.Equal(new[] { "4|tea|box|food|0|2.5" }, Db.Rows(_access.NativeSql, "select * from Goods"));
            // Goods has no key column, so Update throws with the full type name in its message.
            var update = Assert.Throws<InvalidOperationException>(() => _access.Update(new List<Goods> { goods }));
            Assert.Contains(typeof(Goods).FullName, update.Message);
        }

        [Fact]
        public void Oracle_Save_StoresTheRowsAndReadsTheNewKeysBack()
        {
            var regions = SaveRegions();

            Assert.Equal(new[] { 1m, 2m }, new[] { regions[0].Id, regions[1].Id });
            Assert.Equal(new[] { "1|O'Hara|2026-12-14 10:30:00", "2|b|2026-12-14 10:30:00" }, Regions());
        }

        [Fact]
        public void Oracle_SaveOnly_StoresTheRows()
        {
            var regions = new List<Region> { new Region { Name = "a", Founded = Day } };
            _oracle.SaveOnly(regions);

            // SaveOnly leaves the decimal key at 0m even though the row received key 1.
            Assert.Equal(0m, regions[0].Id);
            Assert.Equal(new[] { "1|a|2026-12-14 10:30:00" }, Regions());
        }

        [Fact]
        public void Oracle_Update_ChangesTheRowOfEachEntitysKey()
        {
            var regions = SaveRegions();
            regions[0].Name = "c";
            _oracle.Update(new List<Region> { regions[0] });

            Assert.Equal(new[] { "1|c|2026-12-14 10:30:00", "2|b|2026-12-14 10:30:00" }, Regions());
        }

        [Fact]
        public void Oracle_Del_RemovesTheRowOfEachEntitysKey()
        {
            var regions = SaveRegions();
            _oracle.Del(new List<Region> { regions[1] });

            Assert.Equal(new[] { "1|O'Hara|2026-12-14 10:30:00" }, Regions());
        }

        [Fact]
        public void CallersTransaction_RolledBack_StoresNothing()
        {
            // Each pool saves, deletes and saves again inside a caller's transaction and then
            // rolls back, so all three tables must end up empty.
            SaveAndRollBack(_sqlServer, new List<Work> { new Work { WorkName = "w" } });
            SaveAndRollBack(_access, new List<Article> { new Article { Name = "a", Added = Day } });
            SaveAndRollBack(_oracle, new List<Region> { new Region { Name = "r", Founded = Day } });

            Assert.Empty(Works());
            Assert.Empty(Articles());
            Assert.Empty(Regions());
        }

        [Fact]
        public void FailingStatement_RollsBackAndReleasesTheConnection()
        {
            // Both rows carry key 5. Passing false keeps these given ids, so the second insert
            // breaks the primary key.
            var articles = new List<Article> { new Article { Id = 5, Name = "a", Added = Day }, new Article { Id = 5, Name = "b", Added = Day } };
            Assert.ThrowsAny<DbException>(() => _access.Save(articles, false));
            var regions = new List<Region> { new Region { Id = 5, Name = "a", Founded = Day }, new Region { Id = 5, Name = "b", Founded = Day } };
            Assert.ThrowsAny<DbException>(() => _oracle.SaveOnly(regions, false));

            // A connection left open in its transaction would keep these waiting on SQLite's lock.
            Assert.Equal(new[] { 1, 2 }, SaveArticles().Select(a => a.Id));
            // As with the articles, a kept row with key 5 would push the next autoincrement keys
            // to 6 and 7. Getting 1 and 2 here shows the failed batch left nothing behind.
            Assert.Equal(new[] { 1m, 2m }, SaveRegions().Select(r => r.Id));
        }

        /// <summary>
        /// Save reads the new keys back so that Del can find the rows it just inserted, and
        /// SaveOnly then inserts them again. All three calls share trans, and Rollback undoes every
        /// one of them. The constraint ties the pool to its own pool type and limits T to entities.
        /// </summary>
        private static void SaveAndRollBack<TPool, T>(EntityPool<TPool> pool, List<T> list) where T : Entity
        {
            // The using block disposes the caller's connection after Rollback. The pool calls only
            // receive the transaction and must not close it themselves.
            using (var conn = pool.NativeSql.GetConn())
            {
                conn.Open();
                var trans = conn.BeginTransaction();
                pool.Save(list, true, trans);
                pool.Del(list, trans);
                pool.SaveOnly(list, true, trans);
                trans.Rollback();
            }
        }
    }
}
