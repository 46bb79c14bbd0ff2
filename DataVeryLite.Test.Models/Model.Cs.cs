/*
 * Declares entity classes in three nested namespaces, each a set of private fields behind plain
 * get/set properties, plus two pool classes that each build one SqlHelper. Every entity's static
 * constructor copies a NativeSql field into Base.Entity.sqlHelper, so that assignment happens the
 * first time the entity type is touched. Reading Sample.NativeSql or Xe.NativeSql first runs that
 * pool's static constructor, which also creates its Instance and assigns
 * Base.EntityPool.sqlHelper. Each entity names its key column through IdColumnName
 * (Htmldb_plan_table throws instead) and reports a row count through a static Count that passes
 * its own unqualified class name to Base.Entity.GetCount.
 */
using System;
using System.Reflection;
using DataVeryLite;
using DataVeryLite.Util;

namespace DataVeryLite.Test.Models
{
	namespace MyDb
	{
		/// <summary>
		/// PostgreSQL-backed Person whose properties span several CLR types (short, long, bool,
		/// DateTime, decimal, double, float). Unset value fields keep their defaults, so Age reads
		/// 0 and IsMarred false, while Name, Remark and Phone stay null.
		/// </summary>
		public class Person : DataVeryLite.Entities.PostgreSqlEntity
		{
			private int _Id;
			private string _Name;
			private short _Age;
			private long _Number;
			private bool _IsMarred;
			private string _Remark;
			private System.DateTime _CreateDate;
			private string _Phone;
			private decimal _Salary;
			private double _Money;
			private float _Some;
			private decimal _Tad;

			static Person()
			{
				// The runtime runs this once, before the first instance is created or any static
				// member such as Count is read, so Base.Entity.sqlHelper is assigned before
				// GetCount is called from this type. The helper comes from MyDb, not from Sample
				// or Xe.
				Base.Entity.sqlHelper = MyDb.NativeSql;
			}
			/// <summary>
			/// Returns "Id", spelled exactly like the Id property.
			/// </summary>
			public override string IdColumnName { get { return "Id"; } }
			/// <summary>
			/// Inside this getter GetCurrentMethod returns get_Count, whose ReflectedType is this
			/// class. Name drops the namespace, so this passes "Person", the same string
			/// Sample.Person and Xe.Person pass. The lookup is done by reflection on every read and
			/// is not cached.
			/// </summary>
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public int Id { get { return this._Id; } set { this._Id = value; } }
			public string Name { get { return this._Name; } set { this._Name = value; } }
			public short Age { get { return this._Age; } set { this._Age = value; } }
			public long Number { get { return this._Number; } set { this._Number = value; } }
			public bool IsMarred { get { return this._IsMarred; } set { this._IsMarred = value; } }
			public string Remark { get { return this._Remark; } set { this._Remark = value; } }
			public System.DateTime CreateDate { get { return this._CreateDate; } set { this._CreateDate = value; } }
			public string Phone { get { return this._Phone; } set { this._Phone = value; } }
			public decimal Salary { get { return this._Salary; } set { this._Salary = value; } }
			public double Money { get { return this._Money; } set { this._Money = value; } }
			public float Some { get { return this._Some; } set { this._Some = value; } }
			public decimal Tad { get { return this._Tad; } set { this._Tad = value; } }
		}
	}

	namespace Sample
	{
		/// <summary>
		/// DB2 pool that exists only to build the helper and a single Instance in its static
		/// constructor.
		/// </summary>
		public class Sample : DataVeryLite.EntityPools.Db2EntityPool
		{
			/// <summary>
			/// Readonly, so it can only be assigned in the static constructor. Sample.Person reads
			/// it to set its own helper.
			/// </summary>
			public static readonly SqlHelper NativeSql;
			public static readonly Sample Instance;

			static Sample()
			{
				// Keep this assignment first: the pool assignment below reads NativeSql, and
				// moving it later would store null there.
				NativeSql = new SqlHelper("db2", null);
				Instance = new Sample();
				Base.EntityPool.sqlHelper = NativeSql;
			}
		}

		/// <summary>
		/// DB2-backed Person with an int key. Unlike MyDb.Person it has only Id and Name.
		/// </summary>
		public class Person : DataVeryLite.Entities.Db2Entity
		{
			private int _Id;
			private string _Name;

			static Person()
			{
				// Reading Sample.NativeSql runs Sample's static constructor if it has not run yet.
				// As a side effect, Sample.Instance is created and Base.EntityPool.sqlHelper is
				// assigned before this line completes.
				Base.Entity.sqlHelper = Sample.NativeSql;
			}
			public override string IdColumnName { get { return "Id"; } }
			/// <summary>
			/// Also passes "Person", because ReflectedType.Name carries no namespace.
			/// </summary>
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public int Id { get { return this._Id; } set { this._Id = value; } }
			public string Name { get { return this._Name; } set { this._Name = value; } }
		}
	}

	namespace Xe
	{
		/// <summary>
		/// Oracle pool built the same way as Sample. Every entity below takes its helper from here.
		/// </summary>
		public class Xe : DataVeryLite.EntityPools.OracleEntityPool
		{
			public static readonly SqlHelper NativeSql;
			public static readonly Xe Instance;

			static Xe()
			{
				// Same order rule as in Sample: NativeSql must exist before it is copied into
				// Base.EntityPool.sqlHelper.
				NativeSql = new SqlHelper("oracle", null);
				Instance = new Xe();
				Base.EntityPool.sqlHelper = NativeSql;
			}
		}

		/// <summary>
		/// Oracle numeric columns in this namespace are held as decimal, so an unset Region_id
		/// reads 0 rather than null.
		/// </summary>
		public class Regions : DataVeryLite.Entities.OracleEntity
		{
			private decimal _Region_id;
			private string _Region_name;

			static Regions()
			{
				// All Xe entity types store the same Xe.NativeSql object, so the order in which
				// their static constructors run does not change what they write.
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Key column name, matching the Region_id property.
			/// </summary>
			public override string IdColumnName { get { return "Region_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public decimal Region_id { get { return this._Region_id; } set { this._Region_id = value; } }
			public string Region_name { get { return this._Region_name; } set { this._Region_name = value; } }
		}

		/// <summary>
		/// Country_id is a string here, the same type as the key of Countries.
		/// </summary>
		public class Locations : DataVeryLite.Entities.OracleEntity
		{
			private decimal _Location_id;
			private string _Street_address;
			private string _Postal_code;
			private string _City;
			private string _State_province;
			private string _Country_id;

			static Locations()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Key column name, matching Location_id.
			/// </summary>
			public override string IdColumnName { get { return "Location_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public decimal Location_id { get { return this._Location_id; } set { this._Location_id = value; } }
			public string Street_address { get { return this._Street_address; } set { this._Street_address = value; } }
			public string Postal_code { get { return this._Postal_code; } set { this._Postal_code = value; } }
			public string City { get { return this._City; } set { this._City = value; } }
			public string State_province { get { return this._State_province; } set { this._State_province = value; } }
			public string Country_id { get { return this._Country_id; } set { this._Country_id = value; } }
		}

		/// <summary>
		/// Manager_id and Location_id are non-nullable decimals, so an unset value and a stored 0
		/// look the same on the object.
		/// </summary>
		public class Departments : DataVeryLite.Entities.OracleEntity
		{
			private decimal _Department_id;
			private string _Department_name;
			private decimal _Manager_id;
			private decimal _Location_id;

			static Departments()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Key column name, matching Department_id.
			/// </summary>
			public override string IdColumnName { get { return "Department_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public decimal Department_id { get { return this._Department_id; } set { this._Department_id = value; } }
			public string Department_name { get { return this._Department_name; } set { this._Department_name = value; } }
			public decimal Manager_id { get { return this._Manager_id; } set { this._Manager_id = value; } }
			public decimal Location_id { get { return this._Location_id; } set { this._Location_id = value; } }
		}

		/// <summary>
		/// The key Job_id is a string, so an unset key is null rather than 0.
		/// </summary>
		public class Jobs : DataVeryLite.Entities.OracleEntity
		{
			private string _Job_id;
			private string _Job_title;
			private decimal _Min_salary;
			private decimal _Max_salary;

			static Jobs()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Names a text column as the id, unlike the decimal keys of the other Xe entities.
			/// </summary>
			public override string IdColumnName { get { return "Job_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public string Job_id { get { return this._Job_id; } set { this._Job_id = value; } }
			public string Job_title { get { return this._Job_title; } set { this._Job_title = value; } }
			public decimal Min_salary { get { return this._Min_salary; } set { this._Min_salary = value; } }
			public decimal Max_salary { get { return this._Max_salary; } set { this._Max_salary = value; } }
		}

		/// <summary>
		/// Hire_date is a non-nullable DateTime, so an unset value reads default(DateTime).
		/// Commission_pct, Manager_id and Department_id read 0 when unset.
		/// </summary>
		public class Employees : DataVeryLite.Entities.OracleEntity
		{
			private decimal _Employee_id;
			private string _First_name;
			private string _Last_name;
			private string _Email;
			private string _Phone_number;
			private System.DateTime _Hire_date;
			private string _Job_id;
			private decimal _Salary;
			private decimal _Commission_pct;
			private decimal _Manager_id;
			private decimal _Department_id;

			static Employees()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Key column name, matching Employee_id.
			/// </summary>
			public override string IdColumnName { get { return "Employee_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public decimal Employee_id { get { return this._Employee_id; } set { this._Employee_id = value; } }
			public string First_name { get { return this._First_name; } set { this._First_name = value; } }
			public string Last_name { get { return this._Last_name; } set { this._Last_name = value; } }
			public string Email { get { return this._Email; } set { this._Email = value; } }
			public string Phone_number { get { return this._Phone_number; } set { this._Phone_number = value; } }
			public System.DateTime Hire_date { get { return this._Hire_date; } set { this._Hire_date = value; } }
			public string Job_id { get { return this._Job_id; } set { this._Job_id = value; } }
			public decimal Salary { get { return this._Salary; } set { this._Salary = value; } }
			public decimal Commission_pct { get { return this._Commission_pct; } set { this._Commission_pct = value; } }
			public decimal Manager_id { get { return this._Manager_id; } set { this._Manager_id = value; } }
			public decimal Department_id { get { return this._Department_id; } set { this._Department_id = value; } }
		}

		/// <summary>
		/// History rows keyed by employee. Start_date and End_date are ordinary properties and play
		/// no part in IdColumnName.
		/// </summary>
		public class Job_history : DataVeryLite.Entities.OracleEntity
		{
			private decimal _Employee_id;
			private System.DateTime _Start_date;
			private System.DateTime _End_date;
			private string _Job_id;
			private decimal _Department_id;

			static Job_history()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Uses the same column name as Employees. Only Employee_id is reported as the key, so
			/// two instances for the same employee report the same key value.
			/// </summary>
			public override string IdColumnName { get { return "Employee_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public decimal Employee_id { get { return this._Employee_id; } set { this._Employee_id = value; } }
			public System.DateTime Start_date { get { return this._Start_date; } set { this._Start_date = value; } }
			public System.DateTime End_date { get { return this._End_date; } set { this._End_date = value; } }
			public string Job_id { get { return this._Job_id; } set { this._Job_id = value; } }
			public decimal Department_id { get { return this._Department_id; } set { this._Department_id = value; } }
		}

		/// <summary>
		/// Oracle Person uses a decimal Id, whereas MyDb.Person and Sample.Person use int.
		/// </summary>
		public class Person : DataVeryLite.Entities.OracleEntity
		{
			private decimal _Id;
			private string _Name;

			static Person()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Key column name, matching Id.
			/// </summary>
			public override string IdColumnName { get { return "Id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public decimal Id { get { return this._Id; } set { this._Id = value; } }
			public string Name { get { return this._Name; } set { this._Name = value; } }
		}

		/// <summary>
		/// Wide row type with string, decimal and DateTime columns. It declares an Id property, but
		/// IdColumnName does not name it.
		/// </summary>
		public class Htmldb_plan_table : DataVeryLite.Entities.OracleEntity
		{
			private string _Statement_id;
			private decimal _Plan_id;
			private System.DateTime _Timestamp;
			private string _Remarks;
			private string _Operation;
			private string _Options;
			private string _Object_node;
			private string _Object_owner;
			private string _Object_name;
			private string _Object_alias;
			private decimal _Object_instance;
			private string _Object_type;
			private string _Optimizer;
			private decimal _Search_columns;
			private decimal _Id;
			private decimal _Parent_id;
			private decimal _Depth;
			private decimal _Position;
			private decimal _Cost;
			private decimal _Cardinality;
			private decimal _Bytes;
			private string _Other_tag;
			private string _Partition_start;
			private string _Partition_stop;
			private decimal _Partition_id;
			private string _Other;
			private string _Distribution;
			private decimal _Cpu_cost;
			private decimal _Io_cost;
			private decimal _Temp_space;
			private string _Access_predicates;
			private string _Filter_predicates;
			private string _Projection;
			private decimal _Time;
			private string _Qblock_name;

			static Htmldb_plan_table()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Every read throws System.Exception with this message, so code that needs a key
			/// column must not read this property for this type. Count below does not read it.
			/// </summary>
			public override string IdColumnName { get { throw new Exception("Htmldb_plan_table has no primary key"); } }
			/// <summary>
			/// Passes "Htmldb_plan_table" and does not depend on IdColumnName.
			/// </summary>
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public string Statement_id { get { return this._Statement_id; } set { this._Statement_id = value; } }
			public decimal Plan_id { get { return this._Plan_id; } set { this._Plan_id = value; } }
			public System.DateTime Timestamp { get { return this._Timestamp; } set { this._Timestamp = value; } }
			public string Remarks { get { return this._Remarks; } set { this._Remarks = value; } }
			public string Operation { get { return this._Operation; } set { this._Operation = value; } }
			public string Options { get { return this._Options; } set { this._Options = value; } }
			public string Object_node { get { return this._Object_node; } set { this._Object_node = value; } }
			public string Object_owner { get { return this._Object_owner; } set { this._Object_owner = value; } }
			public string Object_name { get { return this._Object_name; } set { this._Object_name = value; } }
			public string Object_alias { get { return this._Object_alias; } set { this._Object_alias = value; } }
			public decimal Object_instance { get { return this._Object_instance; } set { this._Object_instance = value; } }
			public string Object_type { get { return this._Object_type; } set { this._Object_type = value; } }
			public string Optimizer { get { return this._Optimizer; } set { this._Optimizer = value; } }
			public decimal Search_columns { get { return this._Search_columns; } set { this._Search_columns = value; } }
			public decimal Id { get { return this._Id; } set { this._Id = value; } }
			public decimal Parent_id { get { return this._Parent_id; } set { this._Parent_id = value; } }
			public decimal Depth { get { return this._Depth; } set { this._Depth = value; } }
			public decimal Position { get { return this._Position; } set { this._Position = value; } }
			public decimal Cost { get { return this._Cost; } set { this._Cost = value; } }
			public decimal Cardinality { get { return this._Cardinality; } set { this._Cardinality = value; } }
			public decimal Bytes { get { return this._Bytes; } set { this._Bytes = value; } }
			public string Other_tag { get { return this._Other_tag; } set { this._Other_tag = value; } }
			public string Partition_start { get { return this._Partition_start; } set { this._Partition_start = value; } }
			public string Partition_stop { get { return this._Partition_stop; } set { this._Partition_stop = value; } }
			public decimal Partition_id { get { return this._Partition_id; } set { this._Partition_id = value; } }
			public string Other { get { return this._Other; } set { this._Other = value; } }
			public string Distribution { get { return this._Distribution; } set { this._Distribution = value; } }
			public decimal Cpu_cost { get { return this._Cpu_cost; } set { this._Cpu_cost = value; } }
			public decimal Io_cost { get { return this._Io_cost; } set { this._Io_cost = value; } }
			public decimal Temp_space { get { return this._Temp_space; } set { this._Temp_space = value; } }
			public string Access_predicates { get { return this._Access_predicates; } set { this._Access_predicates = value; } }
			public string Filter_predicates { get { return this._Filter_predicates; } set { this._Filter_predicates = value; } }
			public string Projection { get { return this._Projection; } set { this._Projection = value; } }
			public decimal Time { get { return this._Time; } set { this._Time = value; } }
			public string Qblock_name { get { return this._Qblock_name; } set { this._Qblock_name = value; } }
		}

		/// <summary>
		/// Country_id is the string key. Region_id is a decimal, the same type as
		/// Regions.Region_id.
		/// </summary>
		public class Countries : DataVeryLite.Entities.OracleEntity
		{
			private string _Country_id;
			private string _Country_name;
			private decimal _Region_id;

			static Countries()
			{
				Base.Entity.sqlHelper = Xe.NativeSql;
			}
			/// <summary>
			/// Key column name, matching Country_id.
			/// </summary>
			public override string IdColumnName { get { return "Country_id"; } }
			public static int Count { get { return Base.Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }
			public string Country_id { get { return this._Country_id; } set { this._Country_id = value; } }
			public string Country_name { get { return this._Country_name; } set { this._Country_name = value; } }
			/// <summary>
			/// Unset Region_id reads 0, which a Regions row may also use as its key.
			/// </summary>
			public decimal Region_id { get { return this._Region_id; } set { this._Region_id = value; } }
		}
	}
}
