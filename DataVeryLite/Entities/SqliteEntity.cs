/*
 * Base for SQLite entities, whose ProviderName selects double-quote escaping and 1/0 booleans from
 * ProviderManager.
 */
using DataVeryLite.Core;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// Sqlite数据库实体。
    /// </summary>
    public abstract class SqliteEntity : Entity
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
