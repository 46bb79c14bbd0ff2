/*
 * Supplies the Sqlite entity pool; it only names its provider and keeps every operation the base
 * EntityPool defines.
 */
using DataVeryLite.Core;

namespace DataVeryLite.EntityPools
{
    /// <summary>
    /// Sqlite数据库实体池。
    /// </summary>
    public class SqliteEntityPool<TSelfReferenceType> : EntityPool<TSelfReferenceType>
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            get { return DataBaseNames.Sqlite; }
        }
    }
}
