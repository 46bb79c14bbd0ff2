/*
 * Maps the Person table to an entity with Id marked as the primary key.
 */
using DataVeryLite.Entities;

namespace DataVeryLite.Test.Models.Test
{
    [Table(Name = "Person", EntityPool = typeof(Test))]
    public class Person : MySqlEntity
    {
        [Column(Name = "Name")]
        public string Name { get; set; }

        [Column(Name = "Id", IsPrimaryKey = true)]
        public int Id { get; set; }

        /// <summary>
        /// Holds the Image column's binary data as a byte array, which stays null until set.
        /// </summary>
        [Column(Name = "Image")]
        public byte[] Image { get; set; }
    }
}
