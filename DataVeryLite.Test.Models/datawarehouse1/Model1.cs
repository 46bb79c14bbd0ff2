/*
 * Maps four MySQL tables of the datawarehouse1 database to entity classes derived from
 * MySqlEntity, each holding one private backing field per column behind a public property named
 * like the column. Every class's static constructor sets the static Entity.sqlHelper, which all
 * entities share, to datawarehouse1.NativeSql, so that helper is assigned before the class is
 * first used. Each class also has a static Count that builds a row-count query from its own class
 * name, and an IdColumnName that either names the key column or throws when the table has none.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace DataVeryLite.Test.Models.datawarehouse1
{
    public class count_visitors_f : global::DataVeryLite.Entities.MySqlEntity
    {
        private int _counterid;

        private System.DateTime _crossTime;

        private int _storeid;

        /// <summary>
        /// Runs once, before this class's first instance or static member is used; sqlHelper is one
        /// static field on the base, so all four classes write the same value into it rather than
        /// keeping their own.
        /// </summary>
        static count_visitors_f()
        {
            global::DataVeryLite.Base.Entity.sqlHelper = datawarehouse1.NativeSql;
        }

        public override string IdColumnName
        {
            get
            {
                // The table has no key column, so any caller reading this property gets an
                // exception instead of a column name.
                throw new Exception("count_visitors_f has no primary key");
            }
        }

        public static int Count
        {
            get
            {
                // GetCurrentMethod returns the get_Count accessor, whose ReflectedType is this
                // class, so the table name equals the class name, here count_visitors_f.
                string tableName = MethodBase.GetCurrentMethod().ReflectedType.Name;
                // Yields "select count(1) from count_visitors_f"; the name is inserted unquoted,
                // so the class name has to match the table name exactly as MySQL resolves it.
                string sql = "select count(1) from " + tableName;
                // The scalar is turned into text and parsed back, so a count above int.MaxValue
                // makes int.Parse throw OverflowException; the empty array passes the query no
                // parameters.
                return int.Parse(datawarehouse1.NativeSql.ExecuteScalar(sql, System.Data.CommandType.Text, new System.Data.Common.DbParameter[0]).ToString());
            }
        }

        public int counterid
        {
            get
            {
                return this._counterid;
            }

            set
            {
                this._counterid = value;
            }
        }

        public System.DateTime crossTime
        {
            get
            {
                return this._crossTime;
            }

            set
            {
                this._crossTime = value;
            }
        }

        public int storeid
        {
            get
            {
                return this._storeid;
            }

            set
            {
                this._storeid = value;
            }
        }
    }

    public class products_d : global::DataVeryLite.Entities.MySqlEntity
    {
        private int _id;

        private string _name;

        private int _channelnumber;

        private int _storeid;

        static products_d()
        {
            global::DataVeryLite.Base.Entity.sqlHelper = datawarehouse1.NativeSql;
        }

        public override string IdColumnName
        {
            get
            {
                // As in count_visitors_f, reading the key column name throws because products_d
                // has no key.
                throw new Exception("products_d has no primary key");
            }
        }

        public static int Count
        {
            get
            {
                // Same reflection lookup as count_visitors_f, giving "select count(1) from
                // products_d".
                string tableName = MethodBase.GetCurrentMethod().ReflectedType.Name;
                string sql = "select count(1) from " + tableName;
                return int.Parse(datawarehouse1.NativeSql.ExecuteScalar(sql, System.Data.CommandType.Text, new System.Data.Common.DbParameter[0]).ToString());
            }
        }

        public int id
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        public int channelnumber
        {
            get
            {
                return this._channelnumber;
            }

            set
            {
                this._channelnumber = value;
            }
        }

        public int storeid
        {
            get
            {
                return this._storeid;
            }

            set
            {
                this._storeid = value;
            }
        }
    }

    public class stores_d : global::DataVeryLite.Entities.MySqlEntity
    {
        private int _id;

        private string _name;

        static stores_d()
        {
            global::DataVeryLite.Base.Entity.sqlHelper = datawarehouse1.NativeSql;
        }

        public override string IdColumnName
        {
            get
            {
                // stores_d has no key column, so this throws like the other keyless entities.
                throw new Exception("stores_d has no primary key");
            }
        }

        public static int Count
        {
            get
            {
                // Resolves to stores_d, so the query counts rows of the stores_d table.
                string tableName = MethodBase.GetCurrentMethod().ReflectedType.Name;
                string sql = "select count(1) from " + tableName;
                return int.Parse(datawarehouse1.NativeSql.ExecuteScalar(sql, System.Data.CommandType.Text, new System.Data.Common.DbParameter[0]).ToString());
            }
        }

        public int id
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }
    }

    public class users : global::DataVeryLite.Entities.MySqlEntity
    {
        private int _id;

        private string _username;

        private string _password;

        static users()
        {
            global::DataVeryLite.Base.Entity.sqlHelper = datawarehouse1.NativeSql;
        }

        public override string IdColumnName
        {
            get
            {
                // Unlike the other three entities, users names id as its key column, matching the
                // id property below.
                return "id";
            }
        }

        public static int Count
        {
            get
            {
                // Resolves to users, giving "select count(1) from users".
                string tableName = MethodBase.GetCurrentMethod().ReflectedType.Name;
                string sql = "select count(1) from " + tableName;
                return int.Parse(datawarehouse1.NativeSql.ExecuteScalar(sql, System.Data.CommandType.Text, new System.Data.Common.DbParameter[0]).ToString());
            }
        }

        public int id
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        public string username
        {
            get
            {
                return this._username;
            }

            set
            {
                this._username = value;
            }
        }

        public string password
        {
            get
            {
                return this._password;
            }

            set
            {
                this._password = value;
            }
        }
    }
}
