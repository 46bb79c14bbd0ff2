/*
 * Maps a MySQL "person" table: the static constructor points the shared SQL helper at the
 * datawarehouse connection, and Count counts that table's rows.
 */
using System.Data.Common;
using DataVeryLite.Base;
using DataVeryLite.Entities;

namespace DataVeryLite.Test.Models.datawarehouse
{
    public class person : MySqlEntity
    {
        //实现Entity基类的属性
        public override string IdColumnName => "id";
        //标识列的名称
        static person()
        {
            sqlHelper = datawarehouse.NativeSql;
        }
        public static int Count
        {
            get
            {
                // The getter's reflected type is person, so the query targets the table "person".
                string tableName = System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name;
                string cmdText = "select count(1) from " + tableName;
                // The scalar is converted through its string form, and int.Parse throws if that
                // text is not an integer.
                return int.Parse(datawarehouse.NativeSql.ExecuteScalar(cmdText, System.Data.CommandType.Text, new DbParameter[0]).ToString());
            }
        }
        //元属性
        private long _vid;
        private string _vname;
        
        public long id
        {
            get { return _vid; }
            set { _vid = value; }
        }
        public string name
        {
            get { return _vname; }
            set { _vname = value; }
        }
    }
}
