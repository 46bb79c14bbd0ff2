/*
 * Declares test models for four database providers. Each namespace pairs one pool class, derived
 * from a provider-specific generic pool base that takes the pool class itself as its type
 * argument, with entity classes derived from that same provider's entity base. The entities are
 * plain property bags with no logic of their own.
 */
using System;
using DataVeryLite.Entities;
using DataVeryLite.EntityPools;

namespace DataVeryLite.Test.Models.Localite
{
    //Sqlite数据库编目器
    public class Localite : SqliteEntityPool<Localite>
    {
        /// <summary>
        /// The constructor is empty, so creating a pool adds no setup beyond what its base class
        /// does.
        /// </summary>
        public Localite()
        {
        }
    }

    /// <summary>
    /// Person is declared in four namespaces with different sets of properties. Only the namespace
    /// tells them apart, so importing two of these namespaces at once makes the bare name Person
    /// ambiguous.
    /// </summary>
    public class Person : SqliteEntity
    {
          public Int64 Id { get; set; }
          public String Name { get; set; }
          public Int64 Age { get; set; }
          public String Address { get; set; }
          /// <summary>
          /// Money is a Double here, while the amount fields in the Access models use Decimal.
          /// </summary>
          public Double Money { get; set; }
          /// <summary>
          /// Image is a byte array and may be null, like every reference-typed property in these
          /// models.
          /// </summary>
          public Byte[] Image { get; set; }
    }
}

namespace DataVeryLite.Test.Models.LocalAccess
{
    //Access数据库编目器
    public class LocalAccess : AccessEntityPool<LocalAccess>
    {
        public LocalAccess()
        {
        }
    }

    public class Goods : AccessEntity
    {
          public Int32 Gid { get; set; }
          public String Gname { get; set; }
          public String Gunit { get; set; }
          public String Gsort { get; set; }
          public Boolean Isdelete { get; set; }
          public Decimal Reference_P { get; set; }
    }

    /// <summary>
    /// Input and Output carry the same Gid, Gno and Gsum fields, each with its own id and time
    /// property.
    /// </summary>
    public class Input : AccessEntity
    {
          public Int32 Sid { get; set; }
          public Int32 Gid { get; set; }
          public Int32 Gno { get; set; }
          public Decimal Gsum { get; set; }
          public Int32 Inputid { get; set; }
          public DateTime Intime { get; set; }
    }

    public class Output : AccessEntity
    {
          public Int32 Gid { get; set; }
          public Int32 Gno { get; set; }
          public Decimal Gsum { get; set; }
          public Int32 Outputid { get; set; }
          public DateTime Outtime { get; set; }
          public Int32 Sid { get; set; }
    }

    public class Person : AccessEntity
    {
          public Int32 Id { get; set; }
          public String Name { get; set; }
    }

    public class Stock : AccessEntity
    {
          public Int32 Sid { get; set; }
          public Int32 Gid { get; set; }
          public Int32 Gno { get; set; }
          public Decimal Gsum { get; set; }
          public Int32 Stockid { get; set; }
    }

    public class Store : AccessEntity
    {
          public Int32 Sid { get; set; }
          public String Sname { get; set; }
          public String Sifo { get; set; }
          public Boolean Isdelete { get; set; }
    }
}

namespace DataVeryLite.Test.Models.MyDb
{
    //PostgreSql数据库编目器
    public class MyDb : PostgreSqlEntityPool<MyDb>
    {
        public MyDb()
        {
        }
    }

    public class Person : PostgreSqlEntity
    {
          public Int32 Id { get; set; }
          public String Name { get; set; }
    }

}

namespace DataVeryLite.Test.Models.DandelionExt
{
    //SqlServer数据库编目器
    public class DandelionExt : SqlServerEntityPool<DandelionExt>
    {
        public DandelionExt()
        {
        }
    }

    public class Person : SqlServerEntity
    {
        /// <summary>
        /// The C# aliases int and string name the same types as the Int32 and String used above.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
