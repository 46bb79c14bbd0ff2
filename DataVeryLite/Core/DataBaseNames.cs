/*
 * Fixed lowercase database names. Each is a key of ProviderManager's dialect table, which compares
 * case-sensitively, so a configured providerName must match one exactly.
 */
namespace DataVeryLite.Core
{
    /// <summary>
    /// 数据库名称:配置文件中连接的providerName,也是未标注[DataBase]的实体池的连接键。
    /// </summary>
    public static class DataBaseNames
    {
        public const string Access = "access";
        public const string MySql = "mysql";
        public const string Oracle = "oracle";
        public const string PostgreSql = "postgresql";
        public const string SqlServer = "sqlserver";
        public const string Sqlite = "sqlite";
    }
}
