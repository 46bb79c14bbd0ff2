/*
 * Checks each write method of the Test pool against a MySQL-compatible server, comparing the table
 * through Db.Rows with expected pipe-joined rows.
 */
using System.Collections.Generic;
using DataVeryLite.Test.Models.Test;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Test pool ([DataBase(Key = "mysql")]) and its Person, on the MariaDB server.
    /// </summary>
    public class MySqlTests
    {
        private readonly Test _pool = new Test();

        public MySqlTests()
        {
            // xUnit builds a new instance per test, so every test starts from an empty table whose
            // keys begin at 1.
            Db.Run(_pool.NativeSql, "drop table if exists Person; create table Person (Id int auto_increment primary key, Name varchar(50), Image blob)");
        }

        private List<string> People()
        {
            return Db.Rows(_pool.NativeSql, "select Id, Name, Image from Person order by Id");
        }

        private List<Person> SavePeople()
        {
            // The quote in O'Neil travels as a parameter, not a literal; the second person's null
            // Image is stored as NULL.
            var people = new List<Person> { new Person { Name = "O'Neil", Image = new byte[] { 1, 255 } }, new Person { Name = "b" } };
            _pool.Save(people);
            return people;
        }

        [Fact]
        public void Save_StoresTheRowsAndReadsTheNewKeysBack()
        {
            var people = SavePeople();

            Assert.Equal(new[] { 1, 2 }, new[] { people[0].Id, people[1].Id });
            // Bytes { 1, 255 } read back as 01FF; the missing image reads back as null.
            Assert.Equal(new[] { "1|O'Neil|01FF", "2|b|null" }, People());
        }

        [Fact]
        public void SaveOnly_StoresTheRows()
        {
            _pool.SaveOnly(new List<Person> { new Person { Name = "a", Image = new byte[] { 7 } } });

            // Only the row is checked: SaveOnly does not write the generated key back to the
            // entity.
            Assert.Equal(new[] { "1|a|07" }, People());
        }

        [Fact]
        public void Update_ChangesTheRowOfEachEntitysKey()
        {
            var people = SavePeople();
            people[1].Name = "c";
            people[1].Image = new byte[] { 2 };
            _pool.Update(new List<Person> { people[1] });

            Assert.Equal(new[] { "1|O'Neil|01FF", "2|c|02" }, People());
        }

        [Fact]
        public void Del_RemovesTheRowOfEachEntitysKey()
        {
            var people = SavePeople();
            _pool.Del(new List<Person> { people[0] });

            Assert.Equal(new[] { "2|b|null" }, People());
        }
    }
}
