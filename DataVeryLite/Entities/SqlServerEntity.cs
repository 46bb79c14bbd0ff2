using DataVeryLite.Core;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// SQL Server数据库实体。
    /// </summary>
    public abstract class SqlServerEntity : Entity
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
