/*
 * Base for MySQL entities, whose ProviderName selects backtick quoting and last_insert_id() from
 * ProviderManager.
 */
using DataVeryLite.Core;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// MySql数据库实体。
    /// </summary>
    public abstract class MySqlEntity : Entity
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            get { return DataBaseNames.MySql; }
        }
    }
}
