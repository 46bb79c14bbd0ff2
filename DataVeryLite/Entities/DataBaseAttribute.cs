/*
 * Placed on a pool class, whose NativeSql opens the configured connection named by Key.
 */
using System;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// 实体池对应的数据库,及配置文件中其连接的键。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataBaseAttribute : Attribute
    {
        public string Name { get; set; }

        public string Key { get; set; }
    }
}
