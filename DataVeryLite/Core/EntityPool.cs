/*
 * Base for a pool that writes lists of entities to one configured connection. Each write method
 * builds its SQL from the entity type's column map and from the dialect of the connection's
 * providerName. It then runs one parameterized statement per item inside InTransaction, which
 * either reuses the caller's transaction or commits its own. Save and SaveOnly share Insert and
 * differ only in reading back the new key.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using DataVeryLite.Entities;
using DataVeryLite.Util;

namespace DataVeryLite.Core
{
    /// <summary>
    /// 实体池基类。连接键为池类上[DataBase]的Key,未标注时为<see cref="ProviderName"/>。
    /// 未传入事务时,每次调用在自己的事务中执行并提交;传入的事务只被使用,不提交也不关闭。
    /// </summary>
    public abstract class EntityPool<TSelfReferenceType>
    {
        private SqlHelper _nativeSql;

        /// <summary>
        /// 数据库类型
        /// </summary>
        public abstract string ProviderName { get; }

        /// <summary>
        /// 本池所用连接的SQL执行对象。
        /// </summary>
        public SqlHelper NativeSql
        {
            get
            {
                if (_nativeSql == null)
                {
                    var dataBase = typeof(TSelfReferenceType).GetCustomAttribute<DataBaseAttribute>();
                    // The attribute's Key names the connection in the configuration; without the
                    // attribute, the pool's ProviderName is used as that name.
                    _nativeSql = new SqlHelper(dataBase != null ? dataBase.Key : ProviderName);
                }
                return _nativeSql;
            }
        }

        /// <summary>
        /// 删除指定的实体实例。
        /// </summary>
        /// <param name="list">要删除的实例列表。</param>
        /// <param name="trans">事务对象</param>
        public virtual void Del<T>(List<T> list, DbTransaction trans = null) where T : Entity
        {
            // The dialect comes from the connection's providerName, so table and key names are
            // escaped for the database actually connected.
            var provider = ProviderManager.GetProvider(NativeSql.DataBaseType);
            var pk = IntrospectionManager.GetPrimaryKey(typeof(T).FullName);

            // An empty list still opens a connection and commits an empty transaction when no
            // trans is given.
            InTransaction(trans, transaction =>
            {
                foreach (var item in list)
                {
                    var sql = string.Format("delete from {0} where {1} = @p0", provider.Escape(item.TableName), provider.Escape(pk));
                    // A type without a primary key throws here; inside an internal transaction
                    // Commit is then never reached, so no earlier delete of the call is committed.
                    NativeSql.ExecuteNonQuery(transaction, sql, item.GetKeyValue(pk));
                }
            });
        }

        /// <summary>
        ///根据指定的实体实例更新数据库中的记录。
        /// </summary>
        /// <param name="list">要保存的实例列表。</param>
        /// <param name="trans">事务对象</param>
        public virtual void Update<T>(List<T> list, DbTransaction trans = null) where T : Entity
        {
            var provider = ProviderManager.GetProvider(NativeSql.DataBaseType);
            var type = typeof(T).FullName;
            var pk = IntrospectionManager.GetPrimaryKey(type);
            // The key is excluded from the SET list and bound last, and ToList fixes one order
            // shared by the SQL and the values. Example for Customer on SQLite: set "Name" =
            // @p0,"City" = @p1 where "Id" = @p2.
            var columns = IntrospectionManager.GetColumns(type).Values.Where(x => x != pk).ToList();
            var sets = string.Join(",", columns.Select((x, i) => provider.Escape(x) + " = @p" + i));

            InTransaction(trans, transaction =>
            {
                foreach (var item in list)
                {
                    // Same column order as sets, so the key lands at index columns.Count, matching
                    // the last placeholder in the WHERE clause.
                    var values = columns.Select(item.GetValue).Concat(new[] { item.GetKeyValue(pk) }).ToArray();
                    var sql = string.Format("update {0} set {1} where {2} = @p{3}", provider.Escape(item.TableName), sets, provider.Escape(pk), columns.Count);
                    NativeSql.ExecuteNonQuery(transaction, sql, values);
                }
            });
        }

        /// <summary>
        ///将指定的实体实例保存到数据库中;主键自动增长时把新主键写回实例。
        /// </summary>
        /// <param name="list">要保存的实例列表。</param>
        /// <param name="isIdAutoGrow">主键是否自动增长。</param>
        /// <param name="trans">事务对象</param>
        public virtual void Save<T>(List<T> list, Boolean isIdAutoGrow = true, DbTransaction trans = null) where T : Entity
        {
            Insert(list, isIdAutoGrow, trans, true);
        }

        /// <summary>
        /// 根据指定的实体实例增加记录到数据库中,不读回主键。
        /// </summary>
        /// <param name="list">要保存的实例列表。</param>
        /// <param name="isIdAutoGrow">主键是否自动增长。</param>
        /// <param name="trans">事务对象</param>
        public virtual void SaveOnly<T>(List<T> list, Boolean isIdAutoGrow = true, DbTransaction trans = null) where T : Entity
        {
            Insert(list, isIdAutoGrow, trans, false);
        }

        private void Insert<T>(List<T> list, Boolean isIdAutoGrow, DbTransaction trans, Boolean readId) where T : Entity
        {
            var provider = ProviderManager.GetProvider(NativeSql.DataBaseType);
            var type = typeof(T).FullName;
            var pk = IntrospectionManager.GetPrimaryKey(type);
            // With isIdAutoGrow the key column is left out so the database assigns it; when the
            // type has no key (pk null), every column stays.
            var columns = IntrospectionManager.GetColumns(type).Values.Where(x => !isIdAutoGrow || x != pk).ToList();
            var fields = string.Join(",", columns.Select(provider.Escape));
            var values = string.Join(",", columns.Select((x, i) => "@p" + i));

            InTransaction(trans, transaction =>
            {
                foreach (var item in list)
                {
                    var sql = string.Format("insert into {0}({1}) values ({2})", provider.Escape(item.TableName), fields, values);
                    NativeSql.ExecuteNonQuery(transaction, sql, columns.Select(item.GetValue).ToArray());

                    if (readId && isIdAutoGrow && pk != null)
                    {
                        // Runs on the same transaction, hence the same connection, which
                        // per-connection functions such as last_insert_rowid() and lastval() need
                        // in order to see this insert.
                        object id = NativeSql.ExecuteScalar(transaction, provider.GetLastInsertIdSql(item.TableName));
                        // The driver's numeric type is converted to the key property's type, e.g.
                        // a 64-bit 2 becomes int 2 for an int Id, before being set by column name.
                        item.SetValue(pk, id.ChangeType(IntrospectionManager.GetPrimaryKeyType(type)));
                    }
                }
            });
        }

        private void InTransaction(DbTransaction trans, Action<DbTransaction> work)
        {
            if (trans != null)
            {
                work(trans);
                return;
            }

            using (var conn = NativeSql.GetConn())
            {
                conn.Open();
                using (var transaction = conn.BeginTransaction())
                {
                    work(transaction);
                    // Reached only when every item succeeded; if work throws, the using blocks
                    // dispose the uncommitted transaction and the connection.
                    transaction.Commit();
                }
            }
        }
    }
}
