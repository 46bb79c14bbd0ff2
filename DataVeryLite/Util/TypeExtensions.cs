/*
 * Converts read-back key values for EntityPool; Nullable.GetUnderlyingType lets an int? key
 * receive an int, and a null value throws.
 */
using System;
using System.Globalization;

namespace DataVeryLite.Util
{
    public static class TypeExtensions
    {
        /// <summary>
        /// 把值转换为指定类型,如把读回的新增主键转换为主键属性的类型。
        /// </summary>
        public static object ChangeType(this object value, Type type)
        {
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
