/*
 * Declares a SQLite entity pool and two entity types that only add public properties to their base
 * classes, so any loading or saving comes from SqliteEntityPool and SqliteEntity.
 */
using DataVeryLite.Entities;
using DataVeryLite.EntityPools;

namespace DataVeryLite.Test.Models.Localite
{
    public class Localite : SqliteEntityPool
    {
        /// <summary>
        /// Calls the parameterless base constructor and adds no setup of its own.
        /// </summary>
        public Localite() : base()
        {
        }
    }
    public class Sqlite_Sequence : SqliteEntity
    {
        public string Name { get; set; }
        public string Seq { get; set; }
    }

    public class Person:SqliteEntity
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long Age { get; set; }
        public string Address { get; set; }
        public double Money { get; set; }
        public byte[] Image { get; set; }
    }
}
