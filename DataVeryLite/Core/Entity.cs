/*
 * Base class for mapped entities. Each entity renders its own column values as SQL literals and
 * assignments in the dialect chosen by its ProviderName. It reads and writes properties by column
 * name through IntrospectionManager, keyed by the runtime type's full name.
 */
using System;
using System.Reflection;
using DataVeryLite.Entities;

namespace DataVeryLite.Core
{
    /// <summary>
    /// 实体基类。
    /// </summary>
    public abstract class Entity
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public abstract string ProviderName { get; }

        /// <summary>
        /// 表名:[Table(Name)],否则为类名。
        /// </summary>
        public string TableName
        {
            get { return GetType().GetCustomAttribute<TableAttribute>()?.Name ?? GetType().Name; }
        }

        /// <summary>
        /// 主键条件,如 [Id] = 5。
        /// </summary>
        /// <param name="pk">主键列名</param>
        public string GetWhereSql(string pk)
        {
            // Example: pk Id on a SQLite entity whose Id is 5 gives "Id" = 5; a null pk throws
            // before any SQL is built.
            return Provider.Escape(pk) + " = " + Provider.GetLiteral(GetKeyValue(pk));
        }

        /// <summary>
        /// 赋值子句,如 [Name] = 'a'。
        /// </summary>
        /// <param name="column">列名</param>
        public string GetSetSql(string column)
        {
            return Provider.Escape(column) + " = " + GetSqlValue(column);
        }

        /// <summary>
        /// 列值的SQL字面量。
        /// </summary>
        /// <param name="column">列名</param>
        public string GetSqlValue(string column)
        {
            return Provider.GetLiteral(GetValue(column));
        }

        public void SetValue(string column, object value)
        {
            // Throws InvalidOperationException when no mapped property has that column name; value
            // must be assignable to the property's type.
            IntrospectionManager.GetSetDelegate(GetType().FullName)(this, column, value);
        }

        internal object GetValue(string column)
        {
            return IntrospectionManager.GetProperty(GetType().FullName, column).GetValue(this);
        }

        internal object GetKeyValue(string pk)
        {
            if (pk == null)
            {
                throw new InvalidOperationException(GetType().FullName + " has no primary key column, so it cannot be updated or deleted by key.");
            }
            return GetValue(pk);
        }

        private Provider Provider
        {
            // Looked up on every use, so the dialect follows this entity's ProviderName rather
            // than the pool's configured providerName; an unknown name throws
            // KeyNotFoundException.
            get { return ProviderManager.GetProvider(ProviderName); }
        }
    }
}
