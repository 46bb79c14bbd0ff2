/*
 * Holds the single Oracle entity pool and a SqlHelper built from the "oracle" name, which the Xe
 * entity classes copy into their own sqlHelper.
 */
namespace DataVeryLite.Test.Models.Xe
{
    using DataVeryLite.Base;
    using DataVeryLite.Util;
    using DataVeryLite.Entities;
    using DataVeryLite.EntityPools;

    public class OracleSchema : OracleEntityPool
    {
        public static readonly SqlHelper NativeSql;
        public static readonly OracleSchema Instance;
        
        static OracleSchema()
        {
            NativeSql = new SqlHelper("oracle");
            Instance = new OracleSchema();
            EntityPool.sqlHelper = NativeSql;
        }
    }
}
