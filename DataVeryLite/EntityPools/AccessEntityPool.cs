/*
 * Supplies the Access entity pool. It reports the Access provider name and overrides delete,
 * update and the two insert operations with SQL text built for one entity at a time. Each method
 * reads the provider's identifier escape strings, plus the primary key and column map that
 * IntrospectionManager holds for the entity type. It then runs its statements either on the
 * caller's transaction or on a connection and transaction it opens, commits and closes itself.
 * Save also reads the generated key back with select @@identity on that same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using DataVeryLite.Core;
using DataVeryLite.Util;

namespace DataVeryLite.EntityPools
{
    /// <summary>
    /// Access数据库实体池。
    /// </summary>
    public class AccessEntityPool<TSelfReferenceType> : EntityPool<TSelfReferenceType>
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public override string ProviderName
        {
            // Selects the Access provider for this pool.
            get { return DataBaseNames.Access; }
        }

        /// <summary>
        /// 删除指定的实体实例。
        /// </summary>
        /// <param name="list">要删除的实例列表。</param>
        /// <param name="trans">事务对象</param>
        public override void Del<T>(List<T> list, DbTransaction trans = null)
        {
            // The escape strings come from the provider for NativeSql.DataBaseType, not from
            // ProviderName, and here they wrap only the table name.
            var _left = ProviderManager.GetProvider(NativeSql.DataBaseType).GetLeftEscape();
            var _right = ProviderManager.GetProvider(NativeSql.DataBaseType).GetRightEscape();
            var type = typeof(T).FullName;
            // The primary key name feeds GetWhereSql, so each entity's row is matched by its key
            // value.
            var pk = IntrospectionManager.GetPrimaryKey(type);

            DbConnection conn = null;
            DbTransaction transaction = null;

            // With no caller transaction this method owns a new connection and transaction; even
            // an empty list opens, commits and closes them.
            if (trans == null)
            {
                conn = NativeSql.GetConn();
                conn.Open();
                transaction = conn.BeginTransaction();
            }

            try
            {
                foreach (var item in list)
                {
                    // One delete per entity: the escaped TableName, then the where text
                    // GetWhereSql builds from the key, ending in a semicolon.
                    var _sql = string.Format("delete from {0} where {1};", _left+ item.TableName + _right, item.GetWhereSql(pk));
                    if (trans == null)
                    {
                        NativeSql.ExecuteNonQuery(transaction, _sql);
                    }
                    else
                    {
                        NativeSql.ExecuteNonQuery(trans, _sql);
                    }
                }

                // Only a transaction this method began is committed; a caller's transaction is
                // left open for the caller to commit or roll back.
                if (trans == null)
                {
                    transaction.Commit();
                }
            }
            finally
            {
                // Also runs when a statement throws, in which case Commit was skipped, so the
                // owned transaction is disposed without being committed before the connection is
                // closed and disposed.
                if (trans == null)
                {
                    transaction.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        ///根据指定的实体实例更新数据库中的记录。
        /// </summary>
        /// <param name="list">要保存的实例列表。</param>
        /// <param name="trans">事务对象</param>
        public override void Update<T>(List<T> list, DbTransaction trans = null)
        {
            var _left = ProviderManager.GetProvider(NativeSql.DataBaseType).GetLeftEscape();
            var _right = ProviderManager.GetProvider(NativeSql.DataBaseType).GetRightEscape();
            var type = typeof(T).FullName;
            var pk = IntrospectionManager.GetPrimaryKey(type);
            // The column map lists every mapped column; the key is filtered out below so it is
            // never assigned in the set clause.
            var columns = IntrospectionManager.GetColumns(type);

            DbConnection conn = null;
            DbTransaction transaction = null;

            if (trans == null)
            {
                conn = NativeSql.GetConn();
                conn.Open();
                transaction = conn.BeginTransaction();
            }

            try
            {
                foreach (var item in list)
                {
                    // Example: for columns Id, Name and Age with key Id, cont holds the two
                    // assignments item.GetSetSql returns for Name and Age, joined by a comma.
                    var cont = string.Join(",", columns.Values.Where(x => x != pk).Select(item.GetSetSql));
                    var _sql = string.Format("update  {0} set {1} where {2};", _left + item.TableName + _right, cont, item.GetWhereSql(pk));
                    if (trans == null)
                    {
                        NativeSql.ExecuteNonQuery(transaction, _sql);
                    }
                    else
                    {
                        NativeSql.ExecuteNonQuery(trans, _sql);
                    }
                }

                if (trans == null)
                {
                    transaction.Commit();
                }
            }
            finally
            {
                if (trans == null)
                {
                    transaction.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        ///将指定的实体实例保存快速到数据库中。
        /// </summary>
        /// <param name="list">要保存的实例列表。</param>
        /// <param name="isIdAutoGrow">主键是否自动增长。</param>
        /// <param name="trans">事务对象</param>
        public override void Save<T>(List<T> list, Boolean isIdAutoGrow = true, DbTransaction trans = null)
        {
            string _left = ProviderManager.GetProvider(NativeSql.DataBaseType).GetLeftEscape(); string _right = ProviderManager.GetProvider(NativeSql.DataBaseType).GetRightEscape();
            string type = typeof(T).FullName;
            var pk = IntrospectionManager.GetPrimaryKey(type);
            // setdelegate writes a member by name and is used below to store the generated key
            // back into the entity.
            var setdelegate = IntrospectionManager.GetSetDelegate(type);
            var columns = IntrospectionManager.GetColumns(type);

            DbConnection conn = null;
            DbTransaction transaction = null;

            if (trans == null)
            {
                conn = NativeSql.GetConn();
                conn.Open();
                transaction = conn.BeginTransaction();
            }

            try
            {
                foreach (var item in list)
                {
                    var values = "";
                    var fields = "";
                    // With an auto-growing key the key column is left out of both lists so the
                    // database supplies it; otherwise every column, key included, is inserted, and
                    // the values are joined with a spaced comma.
                    if (isIdAutoGrow == true)
                    {
                        values = string.Join(",", columns.Values.Where(x => x != pk).Select(item.GetSqlValue));
                        fields = string.Join(",", columns.Values.Where(x => x != pk).Select(x => _left + x + _right));
                    }
                    else
                    {
                        values = string.Join(" , ", columns.Values.Select(item.GetSqlValue));
                        fields = string.Join(",", columns.Values.Select(x => _left + x + _right));
                    }
                    // Fields and values come from the same column sequence, filtered the same way,
                    // so each value lines up with its column.
                    string _sql = String.Format("insert into  {0}({1}) values ({2})", _left + item.TableName + _right, fields, values);
                    if (trans == null)
                    {
                        NativeSql.ExecuteNonQuery(transaction, _sql);
                        // The identity is read on the same transaction as the insert, right after
                        // it and before the next item. It is queried even when isIdAutoGrow is
                        // false, but is used only when it is true.
                        object id = NativeSql.ExecuteScalar(transaction, "select @@identity");

                        if (isIdAutoGrow == true && id != null)
                        {
                            Type pkType = IntrospectionManager.GetPrimaryKeyType(type);
                            // ChangeType converts the scalar to the key type reported by
                            // GetPrimaryKeyType before setdelegate writes it into the entity's
                            // key.
                            setdelegate(item, pk, id.ChangeType(pkType));
                        }
                    }
                    else
                    {
                        NativeSql.ExecuteNonQuery(trans, _sql);
                        object id = NativeSql.ExecuteScalar(trans, "select @@identity");

                        if (isIdAutoGrow == true && id != null)
                        {
                            Type pkType = IntrospectionManager.GetPrimaryKeyType(type);
                            setdelegate(item, pk, id.ChangeType(pkType));
                        }
                    }
                }

                // transaction is non-null only when trans was null, so this is the same ownership
                // test that Del and Update make on trans.
                if (transaction != null)
                {
                    transaction.Commit();
                }
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// 根据指定的实体实例快速增加记录到数据库中。
        /// </summary>
        /// <param name="list">要保存的实例列表。</param>
        /// <param name="isIdAutoGrow">主键是否自动增长。</param>
        /// <param name="trans">事务对象</param>
        public override void SaveOnly<T>(List<T> list, Boolean isIdAutoGrow = true, DbTransaction trans = null)
        {
            string _left = ProviderManager.GetProvider(NativeSql.DataBaseType).GetLeftEscape(); string _right = ProviderManager.GetProvider(NativeSql.DataBaseType).GetRightEscape();
            string type = typeof(T).FullName;
            var pk = IntrospectionManager.GetPrimaryKey(type);
            var columns = IntrospectionManager.GetColumns(type);

            DbConnection conn = null;
            DbTransaction transaction = null;

            if (trans == null)
            {
                conn = NativeSql.GetConn();
                conn.Open();
                transaction = conn.BeginTransaction();
            }

            try
            {
                // Builds the same insert as Save but reads no generated key back, so the entities'
                // key values are left unchanged.
                foreach (var item in list)
                {
                    string values = "";
                    string fields = "";
                    if (isIdAutoGrow == true)
                    {
                        values = string.Join(",", columns.Values.Where(x => x != pk).Select(item.GetSqlValue));
                        fields = string.Join(",", columns.Values.Where(x => x != pk).Select(x => _left + x + _right));
                    }
                    else
                    {
                        values = string.Join(" , ", columns.Values.Select(item.GetSqlValue));
                        fields = string.Join(",", columns.Values.Select(x => _left + x + _right));
                    }

                    if (trans == null)
                    {
                        NativeSql.ExecuteNonQuery(transaction, String.Format("insert into  {0}({1}) values ({2});", _left + item.TableName + _right, fields, values));
                    }
                    else
                    {
                        NativeSql.ExecuteNonQuery(trans, String.Format("insert into  {0}({1}) values ({2});", _left + item.TableName + _right, fields, values));
                    }
                }

                // As in Save, only the transaction opened here is committed and released.
                if (transaction != null)
                {
                    transaction.Commit();
                }
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
            }
        }
    }
}
