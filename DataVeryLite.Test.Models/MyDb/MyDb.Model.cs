/*
 * Declares a PostgreSQL entity pool with one shared SqlHelper and a single Instance built when the
 * class is first used.
 */
using DataVeryLite;
using DataVeryLite.Base;
using DataVeryLite.EntityLists;
using DataVeryLite.EntityPools;
using DataVeryLite.Entities;
using DataVeryLite.Util;
using DataVeryLite.InterFaces;
using DataVeryLite.Operators;
using DataVeryLite.Mapping;

namespace DataVeryLite.Test.Models.MyDb {
    /// <summary>
    /// 实体集中管理类
    /// </summary>
    public class MyDb:PostgreSqlEntityPool {

        /// <summary>
        /// 数据表相关操作
        /// </summary>
        public static readonly SqlHelper NativeSql = new SqlHelper("postgresql", null);

        public static readonly MyDb Instance;

        static MyDb() {


            // 实例化变量,获得共享池对象
            Instance = new MyDb();
			// Runs after Instance is built, so the MyDb constructor executes before
			// EntityPool.sqlHelper is assigned.
			DataVeryLite.Base.EntityPool.sqlHelper = MyDb.NativeSql;
        }
    }
}
