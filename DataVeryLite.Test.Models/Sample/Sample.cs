/*
 * Builds a single DB2 entity pool and a SqlHelper created from the "db2" name, both exposed as
 * static fields.
 */
namespace DataVeryLite.Test.Models.Sample
{
    using DataVeryLite.Base;
    using DataVeryLite.Util;
    using DataVeryLite.Entities;
    using DataVeryLite.EntityPools;

    public class Sample : Db2EntityPool
    {
        public static readonly SqlHelper NativeSql;
        public static readonly Sample Instance;
        
        static Sample()
        {
            NativeSql = new SqlHelper("db2");
            Instance = new Sample();
            // This field is static and shared, so whichever pool's static constructor runs last
            // leaves its helper here.
            EntityPool.sqlHelper = NativeSql;
        }
    }
}
