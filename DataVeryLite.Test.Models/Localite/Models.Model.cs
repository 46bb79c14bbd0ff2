/*
 * Maps tables from three databases onto classes: Localite for SQLite, LocalAccess for Access and
 * Datawarehouse for MySQL, with one entity class per table under each. Each pool class builds a
 * SqlHelper from a provider string and keeps it in NativeSql, creates its single Instance, and
 * writes that helper into the static EntityPool.sqlHelper. Each entity's static constructor reads
 * its pool's NativeSql, which makes the CLR run the pool's static constructor first, and then
 * writes the helper into the static Entity.sqlHelper. After that the entity exposes its key column
 * through IdColumnName, a static Count, and plain properties for the columns.
 */
namespace DataVeryLite.Test.Models.Localite {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	/// <summary>
	/// Exposes the SQLite helper and the single pool instance as static read-only fields, so they
	/// are set only once, in the static constructor.
	/// </summary>
	public class Localite: SqliteEntityPool {

		public static readonly SqlHelper NativeSql;
		public static readonly Localite Instance;
		/// <summary>
		/// Runs once, the first time Localite or one of its static fields is used. NativeSql is
		/// assigned before new Localite() runs, so it is already non-null while the pool's base
		/// constructors run.
		/// </summary>
		static Localite() {
			NativeSql = new SqlHelper("sqlite");
			Instance = new Localite();
			// EntityPool.sqlHelper is one static member shared by every pool class. LocalAccess
			// and Datawarehouse write to it too, so its value depends on which pool's static
			// constructor has run.
			EntityPool.sqlHelper = Localite.NativeSql;
		}

	}
}
namespace DataVeryLite.Test.Models.Localite {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE sqlite_sequence
	public class sqlite_sequence: SqliteEntity {
		/// <summary>
		/// Reading Localite.NativeSql here makes the CLR run Localite's static constructor first if
		/// it hasn't run yet. That ensures the helper written into the shared Entity.sqlHelper has
		/// already been created.
		/// </summary>
		static sqlite_sequence() {
			Entity.sqlHelper = Localite.NativeSql;
		}
		public sqlite_sequence() {}

		/// <summary>
		/// sqlite_sequence is the internal table SQLite uses to track AUTOINCREMENT counters, and
		/// it has no primary key. Any code that reads IdColumnName on this entity gets an Exception
		/// rather than a column name.
		/// </summary>
		public override string IdColumnName {
			get {
				throw new Exception("sqlite_sequence has no primary key");
			}
		}

		/// <summary>
		/// GetCurrentMethod() returns this getter, and ReflectedType is the class it was called on,
		/// so the call becomes Entity.GetCount("sqlite_sequence"). Only the type name is passed;
		/// the namespace is not.
		/// </summary>
		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private string _name;
		public string name {
			get { return this._name; }
			set { this._name = value; }
		}

		/// <summary>
		/// seq is kept as a string, not a number, so callers must parse it themselves to get the
		/// counter value.
		/// </summary>
		private string _seq;
		public string seq {
			get { return this._seq; }
			set { this._seq = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Localite {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Person
	public class Person: SqliteEntity {
		/// <summary>
		/// Same pattern as sqlite_sequence. Using Person first brings up Localite and then points
		/// Entity.sqlHelper at the SQLite helper.
		/// </summary>
		static Person() {
			Entity.sqlHelper = Localite.NativeSql;
		}
		public Person() {}

		/// <summary>
		/// Tells the base entity that the key column is "Id", which matches the Id property below.
		/// </summary>
		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		/// <summary>
		/// Columns that are value types start at 0 until they are set, so an unsaved Person has Id
		/// 0. Name, Address and Image start as null.
		/// </summary>
		private long _id;
		public long Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _name;
		public string Name {
			get { return this._name; }
			set { this._name = value; }
		}

		private long _age;
		public long Age {
			get { return this._age; }
			set { this._age = value; }
		}

		private string _address;
		public string Address {
			get { return this._address; }
			set { this._address = value; }
		}

		private double _money;
		public double Money {
			get { return this._money; }
			set { this._money = value; }
		}

		private byte[] _image;
		/// <summary>
		/// The setter stores the array reference that is passed in. Later changes to that array
		/// through the caller's reference are seen here as well.
		/// </summary>
		public byte[] Image {
			get { return this._image; }
			set { this._image = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	/// <summary>
	/// Access counterpart of Localite. Its static constructor writes the same static
	/// EntityPool.sqlHelper.
	/// </summary>
	public class LocalAccess: AccessEntityPool {

		public static readonly SqlHelper NativeSql;
		public static readonly LocalAccess Instance;
		static LocalAccess() {
			// "access" is the provider string passed to SqlHelper. The SQLite pool passes "sqlite"
			// and the MySQL pool passes "mysql".
			NativeSql = new SqlHelper("access");
			Instance = new LocalAccess();
			EntityPool.sqlHelper = LocalAccess.NativeSql;
		}

	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Goods
	public class Goods: AccessEntity {
		/// <summary>
		/// Reading LocalAccess.NativeSql runs LocalAccess's static constructor if needed, then the
		/// shared Entity.sqlHelper is pointed at the Access helper.
		/// </summary>
		static Goods() {
			Entity.sqlHelper = LocalAccess.NativeSql;
		}
		public Goods() {}

		/// <summary>
		/// The key column is "Gid", which matches the Gid property. Input, Output and Stock also
		/// have a Gid property, but it is not their key.
		/// </summary>
		public override string IdColumnName {
			get {
				return "Gid";
			}
		}

		/// <summary>
		/// Resolves to Entity.GetCount("Goods").
		/// </summary>
		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _gid;
		public int Gid {
			get { return this._gid; }
			set { this._gid = value; }
		}

		private string _gname;
		public string Gname {
			get { return this._gname; }
			set { this._gname = value; }
		}

		private string _gsort;
		public string Gsort {
			get { return this._gsort; }
			set { this._gsort = value; }
		}

		private string _gunit;
		public string Gunit {
			get { return this._gunit; }
			set { this._gunit = value; }
		}

		private bool _isdelete;
		public bool Isdelete {
			get { return this._isdelete; }
			set { this._isdelete = value; }
		}

		/// <summary>
		/// The property is named Reference_p while its backing field is _referenceP. A mapper that
		/// goes by property names would see "Reference_p".
		/// </summary>
		private decimal _referenceP;
		public decimal Reference_p {
			get { return this._referenceP; }
			set { this._referenceP = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Input
	public class Input: AccessEntity {
		static Input() {
			Entity.sqlHelper = LocalAccess.NativeSql;
		}
		public Input() {}

		/// <summary>
		/// The key is "Inputid", even though Gid is the first property declared. The key is chosen
		/// here by name, not by order.
		/// </summary>
		public override string IdColumnName {
			get {
				return "Inputid";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _gid;
		public int Gid {
			get { return this._gid; }
			set { this._gid = value; }
		}

		private int _gno;
		public int Gno {
			get { return this._gno; }
			set { this._gno = value; }
		}

		private decimal _gsum;
		public decimal Gsum {
			get { return this._gsum; }
			set { this._gsum = value; }
		}

		private int _inputid;
		public int Inputid {
			get { return this._inputid; }
			set { this._inputid = value; }
		}

		/// <summary>
		/// Intime defaults to DateTime.MinValue until it is set.
		/// </summary>
		private DateTime _intime;
		public DateTime Intime {
			get { return this._intime; }
			set { this._intime = value; }
		}

		private int _sid;
		public int Sid {
			get { return this._sid; }
			set { this._sid = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Output
	public class Output: AccessEntity {
		/// <summary>
		/// Mirrors Input with Outputid as the key and Outtime as the timestamp. The other
		/// properties have the same names and types as Input's.
		/// </summary>
		static Output() {
			Entity.sqlHelper = LocalAccess.NativeSql;
		}
		public Output() {}

		public override string IdColumnName {
			get {
				return "Outputid";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _gid;
		public int Gid {
			get { return this._gid; }
			set { this._gid = value; }
		}

		private int _gno;
		public int Gno {
			get { return this._gno; }
			set { this._gno = value; }
		}

		private decimal _gsum;
		public decimal Gsum {
			get { return this._gsum; }
			set { this._gsum = value; }
		}

		private int _outputid;
		public int Outputid {
			get { return this._outputid; }
			set { this._outputid = value; }
		}

		private DateTime _outtime;
		public DateTime Outtime {
			get { return this._outtime; }
			set { this._outtime = value; }
		}

		private int _sid;
		public int Sid {
			get { return this._sid; }
			set { this._sid = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Person
	public class Person: AccessEntity {
		/// <summary>
		/// This Access Person is a separate class from the SQLite Person, and its Id is an int
		/// rather than a long.
		/// </summary>
		static Person() {
			Entity.sqlHelper = LocalAccess.NativeSql;
		}
		public Person() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		/// <summary>
		/// ReflectedType.Name carries no namespace, so this resolves to Entity.GetCount("Person"),
		/// the same argument the SQLite Person passes.
		/// </summary>
		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _name;
		public string Name {
			get { return this._name; }
			set { this._name = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Stock
	public class Stock: AccessEntity {
		static Stock() {
			Entity.sqlHelper = LocalAccess.NativeSql;
		}
		public Stock() {}

		/// <summary>
		/// The key is "Stockid", while Sid and Gid are plain int columns on this table.
		/// </summary>
		public override string IdColumnName {
			get {
				return "Stockid";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _gid;
		public int Gid {
			get { return this._gid; }
			set { this._gid = value; }
		}

		private int _gno;
		public int Gno {
			get { return this._gno; }
			set { this._gno = value; }
		}

		private decimal _gsum;
		public decimal Gsum {
			get { return this._gsum; }
			set { this._gsum = value; }
		}

		private int _sid;
		public int Sid {
			get { return this._sid; }
			set { this._sid = value; }
		}

		private int _stockid;
		public int Stockid {
			get { return this._stockid; }
			set { this._stockid = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.LocalAccess {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE Store
	public class Store: AccessEntity {
		static Store() {
			Entity.sqlHelper = LocalAccess.NativeSql;
		}
		public Store() {}

		/// <summary>
		/// The key is "Sid". Input, Output and Stock also carry a Sid property, and there it is an
		/// ordinary column.
		/// </summary>
		public override string IdColumnName {
			get {
				return "Sid";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		/// <summary>
		/// Isdelete is a bool here, as in Goods.
		/// </summary>
		private bool _isdelete;
		public bool Isdelete {
			get { return this._isdelete; }
			set { this._isdelete = value; }
		}

		private int _sid;
		public int Sid {
			get { return this._sid; }
			set { this._sid = value; }
		}

		private string _sifo;
		public string Sifo {
			get { return this._sifo; }
			set { this._sifo = value; }
		}

		private string _sname;
		public string Sname {
			get { return this._sname; }
			set { this._sname = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	/// <summary>
	/// MySQL counterpart of the other two pools, built with the "mysql" provider string. Its static
	/// constructor also writes the shared EntityPool.sqlHelper.
	/// </summary>
	public class Datawarehouse: MySqlEntityPool {

		public static readonly SqlHelper NativeSql;
		public static readonly Datawarehouse Instance;
		static Datawarehouse() {
			NativeSql = new SqlHelper("mysql");
			Instance = new Datawarehouse();
			EntityPool.sqlHelper = Datawarehouse.NativeSql;
		}

	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE accounts
	public class Accounts: MySqlEntity {
		static Accounts() {
			// Points the shared Entity.sqlHelper at the MySQL helper, after Datawarehouse's static
			// constructor has run.
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Accounts() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		/// <summary>
		/// Passes the class name "Accounts", with its capital letter, as written by
		/// ReflectedType.Name, not the lowercase name in the comment above the class.
		/// </summary>
		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _name;
		public string Name {
			get { return this._name; }
			set { this._name = value; }
		}

		private string _password;
		public string Password {
			get { return this._password; }
			set { this._password = value; }
		}

		private int _roleId;
		public int RoleId {
			get { return this._roleId; }
			set { this._roleId = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE agegroups
	public class Agegroups: MySqlEntity {
		static Agegroups() {
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Agegroups() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _name;
		public string Name {
			get { return this._name; }
			set { this._name = value; }
		}

		/// <summary>
		/// The setters do no checking, so nothing here requires AgeStart to be less than or equal
		/// to AgeEnd.
		/// </summary>
		private int _ageStart;
		public int AgeStart {
			get { return this._ageStart; }
			set { this._ageStart = value; }
		}

		private int _ageEnd;
		public int AgeEnd {
			get { return this._ageEnd; }
			set { this._ageEnd = value; }
		}

		private bool _enabled;
		public bool Enabled {
			get { return this._enabled; }
			set { this._enabled = value; }
		}

		private int _storeId;
		public int StoreId {
			get { return this._storeId; }
			set { this._storeId = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE appliances
	public class Appliances: MySqlEntity {
		static Appliances() {
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Appliances() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _name;
		public string Name {
			get { return this._name; }
			set { this._name = value; }
		}

		/// <summary>
		/// IP is stored as a string with no format checks.
		/// </summary>
		private string _ip;
		public string IP {
			get { return this._ip; }
			set { this._ip = value; }
		}

		private string _type;
		public string Type {
			get { return this._type; }
			set { this._type = value; }
		}

		private int _storeId;
		public int StoreId {
			get { return this._storeId; }
			set { this._storeId = value; }
		}

		private int _sourceId;
		public int SourceId {
			get { return this._sourceId; }
			set { this._sourceId = value; }
		}

		private string _timeZoneName;
		public string TimeZoneName {
			get { return this._timeZoneName; }
			set { this._timeZoneName = value; }
		}

		private int _regionId;
		public int RegionId {
			get { return this._regionId; }
			set { this._regionId = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE connections
	public class Connections: MySqlEntity {
		static Connections() {
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Connections() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _host;
		public string Host {
			get { return this._host; }
			set { this._host = value; }
		}

		/// <summary>
		/// Port is a string, not an int, so callers must parse it before using it as a number.
		/// </summary>
		private string _port;
		public string Port {
			get { return this._port; }
			set { this._port = value; }
		}

		private string _userName;
		public string UserName {
			get { return this._userName; }
			set { this._userName = value; }
		}

		private string _password;
		public string Password {
			get { return this._password; }
			set { this._password = value; }
		}

		private int _type;
		public int Type {
			get { return this._type; }
			set { this._type = value; }
		}

		private bool _enabled;
		public bool Enabled {
			get { return this._enabled; }
			set { this._enabled = value; }
		}

		private int _storeId;
		public int StoreId {
			get { return this._storeId; }
			set { this._storeId = value; }
		}

		/// <summary>
		/// IsDeleted is a byte, while Enabled is a bool. Any nonzero value from 1 to 255 can be
		/// stored.
		/// </summary>
		private byte _isDeleted;
		public byte IsDeleted {
			get { return this._isDeleted; }
			set { this._isDeleted = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE dashboards
	public class Dashboards: MySqlEntity {
		static Dashboards() {
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Dashboards() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		private string _name;
		public string Name {
			get { return this._name; }
			set { this._name = value; }
		}

		private string _path;
		public string Path {
			get { return this._path; }
			set { this._path = value; }
		}

		/// <summary>
		/// Reports is held as one string, and this class does not split it.
		/// </summary>
		private string _reports;
		public string Reports {
			get { return this._reports; }
			set { this._reports = value; }
		}

		private bool _enabled;
		public bool Enabled {
			get { return this._enabled; }
			set { this._enabled = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE demographics
	public class Demographics: MySqlEntity {
		static Demographics() {
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Demographics() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		/// <summary>
		/// CrossTime defaults to DateTime.MinValue until it is set.
		/// </summary>
		private DateTime _crossTime;
		public DateTime CrossTime {
			get { return this._crossTime; }
			set { this._crossTime = value; }
		}

		private int _channelId;
		public int ChannelId {
			get { return this._channelId; }
			set { this._channelId = value; }
		}

		private int _age;
		public int Age {
			get { return this._age; }
			set { this._age = value; }
		}

		private string _ageGroup;
		public string AgeGroup {
			get { return this._ageGroup; }
			set { this._ageGroup = value; }
		}

		private string _gender;
		public string Gender {
			get { return this._gender; }
			set { this._gender = value; }
		}

		private int _storeId;
		public int StoreId {
			get { return this._storeId; }
			set { this._storeId = value; }
		}

		private int _sourceId;
		public int SourceId {
			get { return this._sourceId; }
			set { this._sourceId = value; }
		}
	}
}
namespace DataVeryLite.Test.Models.Datawarehouse {
	using System;
	using System.Reflection;
	using System.Runtime;
	using DataVeryLite.Base;
	using DataVeryLite.Entities;
	using DataVeryLite.Util;
	using DataVeryLite.EntityPools;

	// TABLE dwells
	public class Dwells: MySqlEntity {
		static Dwells() {
			Entity.sqlHelper = Datawarehouse.NativeSql;
		}
		public Dwells() {}

		public override string IdColumnName {
			get {
				return "Id";
			}
		}

		public static int Count {
			get {
				return Entity.GetCount( MethodBase.GetCurrentMethod().ReflectedType.Name );
			}
		}

		private int _id;
		public int Id {
			get { return this._id; }
			set { this._id = value; }
		}

		/// <summary>
		/// The setters do not check that BeginTime comes before EndTime. Both default to
		/// DateTime.MinValue, so a new Dwells spans zero time.
		/// </summary>
		private DateTime _beginTime;
		public DateTime BeginTime {
			get { return this._beginTime; }
			set { this._beginTime = value; }
		}

		private DateTime _endTime;
		public DateTime EndTime {
			get { return this._endTime; }
			set { this._endTime = value; }
		}

		private int _channelId;
		public int ChannelId {
			get { return this._channelId; }
			set { this._channelId = value; }
		}

		private int _storeId;
		public int StoreId {
			get { return this._storeId; }
			set { this._storeId = value; }
		}

		private int _sourceId;
		public int SourceId {
			get { return this._sourceId; }
			set { this._sourceId = value; }
		}
	}
}
