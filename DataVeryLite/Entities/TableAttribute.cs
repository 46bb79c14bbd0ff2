/*
 * Entity.TableName reads Name; when it is left null, the entity's class name is the table.
 */
using System;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// 实体对应的表及其实体池。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }

        public Type EntityPool { get; set; }
    }
}
