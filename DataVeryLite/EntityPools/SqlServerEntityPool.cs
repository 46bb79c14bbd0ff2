/*
 * Supplies the SQL Server entity pool; it only names its provider and keeps every operation the
 * base EntityPool defines.
 */
using DataVeryLite.Core;

namespace DataVeryLite.EntityPools
{
    /// <summary>
    /// SQL Server数据库实体池。
    /// </summary>
    public class SqlServerEntityPool<TSelfReferenceType> : EntityPool<TSelfReferenceType>
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            get { return DataBaseNames.SqlServer; }
        }
    }
}
