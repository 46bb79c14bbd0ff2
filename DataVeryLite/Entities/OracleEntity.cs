/*
 * Base for Oracle entities, whose ProviderName selects to_date literals and 1/0 booleans from
 * ProviderManager.
 */
using DataVeryLite.Core;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// Oracle数据库实体。
    /// </summary>
    public abstract class OracleEntity : Entity
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            get { return DataBaseNames.Oracle; }
        }
    }
}
