/*
 * Maps fourteen tables of the datawarehouse schema to MySqlEntity subclasses, one class per table,
 * each holding one row as private fields behind get/set properties. Each class has a static
 * constructor that points the shared static Entity.sqlHelper at Datawarehouse.NativeSql. Whichever
 * of these types is touched first makes that assignment, and the others repeat it when they
 * initialise. Each class names its key column "Id" and has a static Count that passes its own
 * class name to Entity.GetCount, so the row count is looked up by type name rather than by a
 * literal string.
 */
using System;
using System.Reflection;
using DataVeryLite;
using DataVeryLite.Base;
using DataVeryLite.EntityLists;
using DataVeryLite.EntityPools;
using DataVeryLite.Entities;
using DataVeryLite.Util;
using DataVeryLite.InterFaces;
using DataVeryLite.Operators;
using DataVeryLite.Mapping;

namespace DataVeryLite.Test.Models.Datawarehouse {
    /// <summary>
    /// 表 datawarehouse.errors 实体数据类
    /// </summary>
    public class Errors:MySqlEntity {

        /// <summary>
        /// Because the class declares an explicit static constructor, the runtime runs it once,
        /// just before the first instance is created or a static member such as Count is first
        /// read. That order ensures sqlHelper is set before Entity.GetCount runs. The field is
        /// static on Entity, so it is shared by every entity class, not only Errors.
        /// </summary>
        static Errors() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        /// <summary>
        /// Errors stores its id, maxId and storeId as long, where most tables here use int. A value
        /// above int.MaxValue (2,147,483,647) therefore fits in Errors.MaxId but not in the int
        /// Results.MaxId.
        /// </summary>
        long id;
        string task;
        string sender;
        string host;
        DateTime beginTime;
        DateTime endTime;
        long maxId;
        long storeId;
        string msg;
        int result;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            // Returns the literal "Id", the same text as the Id property below, so the key column
            // name and the key property name agree.
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                // Inside the Count getter, GetCurrentMethod yields get_Count and its ReflectedType
                // is Errors, so the call becomes Entity.GetCount("Errors"). The identical line in
                // Person yields "Person", which is why it can be copied unchanged into every
                // class.
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public long Id { get => id; set => id = value; }
        public string Task { get => task; set => task = value; }
        public string Sender { get => sender; set => sender = value; }
        public string Host { get => host; set => host = value; }
        public DateTime BeginTime { get => beginTime; set => beginTime = value; }
        public DateTime EndTime { get => endTime; set => endTime = value; }
        public long MaxId { get => maxId; set => maxId = value; }
        public long StoreId { get => storeId; set => storeId = value; }
        public string Msg { get => msg; set => msg = value; }
        public int Result { get => result; set => result = value; }
    }

    /// <summary>
    /// 表 datawarehouse.person 实体数据类
    /// </summary>
    public class Person:MySqlEntity {

        /// <summary>
        /// This is the same shared assignment as in Errors. In a program that only ever touches
        /// Person, this constructor is the one that sets Entity.sqlHelper.
        /// </summary>
        static Person() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        string name;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                // Reading Person.Count first triggers the static constructor above, so
                // GetCount("Person") runs with sqlHelper already assigned.
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
    }

    /// <summary>
    /// 表 datawarehouse.products 实体数据类
    /// </summary>
    public class Products:MySqlEntity {

        static Products() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        /// <summary>
        /// channelId and channelName are stored side by side on each row, and nothing in this class
        /// keeps the two consistent.
        /// </summary>
        int id;
        string name;
        int channelId;
        string channelName;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
        public int ChannelId { get => channelId; set => channelId = value; }
        public string ChannelName { get => channelName; set => channelName = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.quenes 实体数据类
    /// </summary>
    public class Quenes:MySqlEntity {

        static Quenes() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        int channelId;
        DateTime beginTime;
        string queneType;
        /// <summary>
        /// queneValue is a double, so fractional measures are kept as binary floating point, while
        /// quarter is held as a DateTime rather than as a number.
        /// </summary>
        double queneValue;
        DateTime quarter;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public int ChannelId { get => channelId; set => channelId = value; }
        public DateTime BeginTime { get => beginTime; set => beginTime = value; }
        public string QueneType { get => queneType; set => queneType = value; }
        public double QueneValue { get => queneValue; set => queneValue = value; }
        public DateTime Quarter { get => quarter; set => quarter = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.regions 实体数据类
    /// </summary>
    public class Regions:MySqlEntity {

        static Regions() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        string name;
        int storeId;
        /// <summary>
        /// isRoot is an int rather than a bool, so any integer can be stored in it. parentId is
        /// long while this class's own id is int, so a parent value read into this type can be
        /// wider than any Id the class itself holds.
        /// </summary>
        int isRoot;
        int sourceId;
        long parentId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int IsRoot { get => isRoot; set => isRoot = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
        public long ParentId { get => parentId; set => parentId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.reports 实体数据类
    /// </summary>
    public class Reports:MySqlEntity {

        static Reports() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        /// <summary>
        /// The three text fields start as null on a new instance, because no initialiser gives them
        /// any other value.
        /// </summary>
        string name;
        string path;
        string mappings;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
        public string Path { get => path; set => path = value; }
        public string Mappings { get => mappings; set => mappings = value; }
    }

    /// <summary>
    /// 表 datawarehouse.results 实体数据类
    /// </summary>
    public class Results:MySqlEntity {

        static Results() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        /// <summary>
        /// Results repeats most Errors columns but uses an int id and an int maxId, and adds
        /// totalCount as long. Copying Id or MaxId from an Errors row into a Results row therefore
        /// needs an explicit long-to-int cast.
        /// </summary>
        int id;
        string task;
        string host;
        DateTime beginTime;
        DateTime endTime;
        int maxId;
        string msg;
        int storeId;
        int result;
        string sender;
        long totalCount;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public string Task { get => task; set => task = value; }
        public string Host { get => host; set => host = value; }
        public DateTime BeginTime { get => beginTime; set => beginTime = value; }
        public DateTime EndTime { get => endTime; set => endTime = value; }
        public int MaxId { get => maxId; set => maxId = value; }
        public string Msg { get => msg; set => msg = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int Result { get => result; set => result = value; }
        public string Sender { get => sender; set => sender = value; }
        public long TotalCount { get => totalCount; set => totalCount = value; }
    }

    /// <summary>
    /// 表 datawarehouse.settings 实体数据类
    /// </summary>
    public class Settings:MySqlEntity {

        static Settings() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        string settingKey;
        string value;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public string SettingKey { get => settingKey; set => settingKey = value; }
        /// <summary>
        /// The getter has no parameter, so value there reads the field. In the setter, the implicit
        /// parameter value hides the field, so this.value is needed; without it the parameter would
        /// be assigned to itself and the field would never change.
        /// </summary>
        public string Value { get => value; set => this.value = value; }
    }

    /// <summary>
    /// 表 datawarehouse.shoppings 实体数据类
    /// </summary>
    public class Shoppings:MySqlEntity {

        static Shoppings() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        /// <summary>
        /// DateTime is a struct, so entranceTime and exitTime default to DateTime.MinValue on a new
        /// instance rather than null. A row with no exit time set cannot be told apart from one
        /// whose exit time really is MinValue.
        /// </summary>
        DateTime entranceTime;
        DateTime exitTime;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public DateTime EntranceTime { get => entranceTime; set => entranceTime = value; }
        public DateTime ExitTime { get => exitTime; set => exitTime = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.staffs 实体数据类
    /// </summary>
    public class Staffs:MySqlEntity {

        static Staffs() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        DateTime time;
        double value;
        DateTime quarter;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public DateTime Time { get => time; set => time = value; }
        /// <summary>
        /// This is the same field/parameter shadowing as Settings.Value: this.value writes the
        /// double field, and the bare value is the incoming parameter.
        /// </summary>
        public double Value { get => value; set => this.value = value; }
        public DateTime Quarter { get => quarter; set => quarter = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.transationitems 实体数据类
    /// </summary>
    public class Transationitems:MySqlEntity {

        static Transationitems() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        /// <summary>
        /// transationId has the same int type as Transations.Id, so the two values can be compared
        /// without conversion.
        /// </summary>
        int transationId;
        int quantity;
        double price;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public int TransationId { get => transationId; set => transationId = value; }
        public int Quantity { get => quantity; set => quantity = value; }
        public double Price { get => price; set => price = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.transations 实体数据类
    /// </summary>
    public class Transations:MySqlEntity {

        static Transations() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        int channelId;
        DateTime time;
        double amount;
        int eventId;
        /// <summary>
        /// age and ageGroup are stored independently, and no code here derives one from the other,
        /// so the two can disagree.
        /// </summary>
        int age;
        string ageGroup;
        string gender;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public int ChannelId { get => channelId; set => channelId = value; }
        public DateTime Time { get => time; set => time = value; }
        public double Amount { get => amount; set => amount = value; }
        public int EventId { get => eventId; set => eventId = value; }
        public int Age { get => age; set => age = value; }
        public string AgeGroup { get => ageGroup; set => ageGroup = value; }
        public string Gender { get => gender; set => gender = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.transportdata 实体数据类
    /// </summary>
    public class Transportdata:MySqlEntity {

        static Transportdata() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        /// <summary>
        /// Transportdata uses long for every id-like field, including storeId and sourceId, where
        /// most other classes here use int.
        /// </summary>
        long id;
        string tableName;
        long localId;
        long storeId;
        long sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public long Id { get => id; set => id = value; }
        /// <summary>
        /// The property is exposed as lowercase table and backed by tableName, so reflection over
        /// this type reports a property named "table", not "TableName".
        /// </summary>
        public string table { get => tableName; set => tableName = value; }
        public long LocalId { get => localId; set => localId = value; }
        public long StoreId { get => storeId; set => storeId = value; }
        public long SourceId { get => sourceId; set => sourceId = value; }
    }

    /// <summary>
    /// 表 datawarehouse.visitors 实体数据类
    /// </summary>
    public class Visitors:MySqlEntity {

        /// <summary>
        /// This is the last of the fourteen static constructors making the same Entity.sqlHelper
        /// assignment. Pointing only one class at a different helper would be overwritten whenever
        /// another entity class initialises after it.
        /// </summary>
        static Visitors() {
			DataVeryLite.Base.Entity.sqlHelper = Datawarehouse.NativeSql;
        }

        int id;
        DateTime crossTime;
        int channelId;
        string shape;
        int storeId;
        int sourceId;

        /// <summary>
        /// 自增主键
        /// </summary>
        public override String IdColumnName {
            get { return "Id"; }
        }

        /// <summary>
        /// 数据表记录总数
        /// </summary>
        public static int Count {
            get {
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
            }
        }

        public int Id { get => id; set => id = value; }
        public DateTime CrossTime { get => crossTime; set => crossTime = value; }
        public int ChannelId { get => channelId; set => channelId = value; }
        public string Shape { get => shape; set => shape = value; }
        public int StoreId { get => storeId; set => storeId = value; }
        public int SourceId { get => sourceId; set => sourceId = value; }
    }
}
