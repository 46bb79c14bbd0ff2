/*
 * Base for Access entities: ProviderName returns the access name, so their literals use # dates
 * and [ ] quoting.
 */
using DataVeryLite.Core;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// Access数据库实体。
    /// </summary>
    public abstract class AccessEntity : Entity
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            get { return DataBaseNames.Access; }
        }
    }
}
