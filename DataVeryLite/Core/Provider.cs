/*
 * Holds one database's SQL dialect as plain strings: identifier quote characters, a last-insert-id
 * query template, a date format and boolean literals. All are fixed at construction and read by
 * Entity and EntityPool.
 */
using System;
using System.Globalization;

namespace DataVeryLite.Core
{
    /// <summary>
    /// 一种数据库的转义符、取新增主键的SQL和字面量写法。
    /// </summary>
    public class Provider
    {
        private readonly string _left;
        private readonly string _right;
        private readonly string _lastInsertIdSql;
        private readonly string _dateFormat;
        private readonly string _true;
        private readonly string _false;

        public Provider(string left, string right, string lastInsertIdSql, string dateFormat, string trueLiteral, string falseLiteral)
        {
            _left = left;
            _right = right;
            _lastInsertIdSql = lastInsertIdSql;
            _dateFormat = dateFormat;
            _true = trueLiteral;
            _false = falseLiteral;
        }

        public string GetLeftEscape()
        {
            return _left;
        }

        public string GetRightEscape()
        {
            return _right;
        }

        /// <summary>
        /// 插入后单独执行、返回新增主键的SQL。
        /// </summary>
        /// <param name="tableName">表名</param>
        public string GetLastInsertIdSql(string tableName)
        {
            // The table name fills {0} only where the template has it, e.g. Oracle's sequence
            // query; other templates ignore it.
            return string.Format(_lastInsertIdSql, tableName);
        }

        /// <summary>
        /// 把值写成本数据库的SQL字面量。
        /// </summary>
        public string GetLiteral(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is string text)
            {
                // Embedded quotes are doubled: O'Neil becomes 'O''Neil'.
                return "'" + text.Replace("'", "''") + "'";
            }
            if (value is DateTime)
            {
                // The format decides quoting and precision, e.g. whole seconds without fractions
                // for every format ProviderManager defines.
                return string.Format(CultureInfo.InvariantCulture, _dateFormat, value);
            }
            if (value is bool flag)
            {
                return flag ? _true : _false;
            }
            // Invariant culture keeps the decimal point: 1.5 renders as 1.5 whatever the thread
            // culture.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal string Escape(string name)
        {
            // Example: [ and ] turn Name into [Name]; the name itself is not altered.
            return _left + name + _right;
        }
    }
}
