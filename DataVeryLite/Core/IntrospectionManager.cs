/*
 * Maps entity classes, found by full type name, to their column-bearing properties. Only the Type
 * lookup is cached; the property list is rebuilt on every call. Every other member filters that
 * list, either by the IsPrimaryKey flag or by column name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DataVeryLite.Entities;

namespace DataVeryLite.Core
{
    /// <summary>
    /// 按类型全名读取实体类的列映射。
    /// </summary>
    public static class IntrospectionManager
    {
        /// <summary>
        /// Full type name to Type, filled on the first lookup of each name.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Type> Types = new ConcurrentDictionary<string, Type>();

        /// <summary>
        /// 标注为主键的列名;未标注主键的类返回null。
        /// </summary>
        public static string GetPrimaryKey(string typeName)
        {
            // A class without any [Column] yields all its read-write properties, none of them
            // flagged, so it has no key; with several flagged, the first one reflection returns
            // wins.
            var key = GetProperties(typeName).FirstOrDefault(p => p.GetCustomAttribute<ColumnAttribute>()?.IsPrimaryKey == true);
            return key == null ? null : GetColumnName(key);
        }

        public static Type GetPrimaryKeyType(string typeName)
        {
            return GetProperty(typeName, GetPrimaryKey(typeName)).PropertyType;
        }

        /// <summary>
        /// 属性名到列名:标注了[Column]的属性;类中没有[Column]时为全部可读写的公共实例属性,列名即属性名。
        /// </summary>
        public static Dictionary<string, string> GetColumns(string typeName)
        {
            return GetProperties(typeName).ToDictionary(p => p.Name, GetColumnName);
        }

        /// <summary>
        /// 按列名给实体赋值的委托。
        /// </summary>
        public static Action<Entity, string, object> GetSetDelegate(string typeName)
        {
            return (entity, column, value) => GetProperty(typeName, column).SetValue(entity, value);
        }

        internal static PropertyInfo GetProperty(string typeName, string column)
        {
            // Throws InvalidOperationException when no property maps to column, including a null
            // column, since every mapped name is non-null.
            return GetProperties(typeName).First(p => GetColumnName(p) == column);
        }

        private static List<PropertyInfo> GetProperties(string typeName)
        {
            // Searches each loaded assembly in turn; throws InvalidOperationException if none
            // defines the name, e.g. before the entity's assembly is loaded.
            var type = Types.GetOrAdd(typeName, name => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).First(t => t != null));
            var all = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite).ToList();
            var columns = all.Where(p => p.IsDefined(typeof(ColumnAttribute))).ToList();
            // Example: Customer marks Id, Name and City with [Column], so any other read-write
            // property added to it would stay unmapped.
            return columns.Count > 0 ? columns : all;
        }

        private static string GetColumnName(PropertyInfo property)
        {
            return property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
        }
    }
}
