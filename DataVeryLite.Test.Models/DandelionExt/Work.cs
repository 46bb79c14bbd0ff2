/*
 * Maps rows of the Work table to an entity with an integer Id marked as the primary key and the
 * other columns held as string properties.
 */
using DataVeryLite.Entities;

namespace DataVeryLite.Test.Models.DandelionExt
{
    [Table(Name = "Work", EntityPool = typeof(DandelionExt))]
    public class Work : SqlServerEntity
    {
        [Column(Name = "Id", IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column(Name = "Email")]
        public string Email { get; set; }

        [Column(Name = "WorkName")]
        public string WorkName { get; set; }

        [Column(Name = "Phone")]
        public string Phone { get; set; }
    }
}
