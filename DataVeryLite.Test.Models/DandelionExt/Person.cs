/*
 * Maps rows of the SQL Server table Person, keyed by its id column, and points Entity at
 * DandelionExt's helper before counting rows.
 */
using DataVeryLite.Base;
using DataVeryLite.Entities;
using System.Reflection;

namespace DataVeryLite.Test.Models.DandelionExt
{
    public class Person:SqlServerEntity 
    {
        /// <summary>
        /// Runs once, before Count or any Person is first used, so Entity.GetCount already has a
        /// helper when it is called.
        /// </summary>
        static Person() { Entity.sqlHelper = DandelionExt.NativeSql; }
        // Current class name as the TableName.
        public override string IdColumnName
        {
            get
            {
                return "id";
            }
        }

        public static int Count
        {
            get
            {
                // ReflectedType.Name gives "Person", so this counts rows in the Person table.
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }
        

        #region Property

        public int id { get; set; }

        public string name { get; set; }

        #endregion

    }
}
