/*
 * Maps rows of the "sometable" table to objects, binding the class to the DandelionExt pool and
 * each property to a column by name through attributes; the base class SqlServerEntity supplies
 * the persistence.
 */
using DataVeryLite.Entities;
using DataVeryLite.EntityPools;
using System;

namespace DataVeryLite.Test.Models.DandelionExt
{
    [TableAttribute(Name = "sometable", EntityPool = typeof(DandelionExt))]
    public class Sometable : SqlServerEntity
    {
        private Int32 somebody;
        /// <summary>
        /// Somebody is the primary key column; as an Int32 it holds 0 until set.
        /// </summary>
        [ColumnAttribute(Name = "somebody", IsPrimaryKey = true)]
        public Int32 Somebody
        {
            get { return this.somebody; }
            set { this.somebody = value; }
        }

        private String someboy;
        [ColumnAttribute(Name = "someboy")]
        public String Someboy
        {
            get { return this.someboy; }
            set { this.someboy = value; }
        }

        private DateTime createdatename;
        [ColumnAttribute(Name = "Createdatename")]
        public DateTime Createdatename
        {
            get { return this.createdatename; }
            set { this.createdatename = value; }
        }
    }
}
