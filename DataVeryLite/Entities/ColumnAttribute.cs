/*
 * Marks mapped properties; once any property of a class carries it, unmarked ones are no longer
 * mapped.
 */
using System;

namespace DataVeryLite.Entities
{
    /// <summary>
    /// 属性对应的列;Name省略时列名即属性名。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }

        public bool IsPrimaryKey { get; set; }
    }
}
