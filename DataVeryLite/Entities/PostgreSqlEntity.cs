/*
 * Base for PostgreSQL entities, whose ProviderName selects double-quote escaping and true/false
 * literals from ProviderManager.
 */
using DataVeryLite.Core;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// PostgreSql数据库实体。
    /// </summary>
    public abstract class PostgreSqlEntity : Entity
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            get { return DataBaseNames.PostgreSql; }
        }
    }
}
