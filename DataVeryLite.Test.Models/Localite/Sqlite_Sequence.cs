/*
 * Maps the sqlite_sequence table to an entity that has no column marked as primary key.
 */
using DataVeryLite.Entities;

namespace DataVeryLite.Test.Models.Localite
{
    [Table(Name = "sqlite_sequence", EntityPool = typeof(Localite))]
    public class Sqlite_Sequence : SqliteEntity
    {
        [Column(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The seq column is exposed as a string, not a number.
        /// </summary>
        [Column(Name = "seq")]
        public string Seq { get; set; }
    }
}
