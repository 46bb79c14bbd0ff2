using DataVeryLite.Base;
using DataVeryLite.Data;
using DataVeryLite.Util;
using DataVeryLite.EntityPools;
using DataVeryLite.Entities;
using System;
using System.Reflection;
using System.Data.SqlClient;

namespace DataVeryLite.Test.Models.DandelionExt
{
    /// <summary>
    /// Owns the single SqlHelper for this database. Its static constructor builds the helper and
    /// hands it to EntityPool, and every entity class below copies the same helper into
    /// Entity.sqlHelper.
    /// </summary>
    public class DandelionExt : SqlServerEntityPool
    {
        
        /// <summary>
        /// Gets the <see cref="Util.SqlHelper"/> instance used for calling the associate <see cref="Base.Entity"/> type.
        /// </summary>
		/// <value>
		/// The native SQL
		/// </value>
        public static readonly new SqlHelper NativeSql;
    
        /// <summary>
        /// Runs once per application domain, before the first access to any static member of
        /// DandelionExt, and the runtime makes that single run thread-safe. Every entity static
        /// constructor below reads NativeSql, so this runs before any entity class gets its helper,
        /// whichever entity is touched first.
        /// </summary>
        static DandelionExt()
        {
            // This must come before the next line. If the two lines were swapped,
            // EntityPool.sqlHelper would receive null. The field is readonly, so this constructor
            // is the only place it can be set, and it keeps the same value for the life of the
            // domain. Because of the new modifier it is separate from any NativeSql inherited from
            // SqlServerEntityPool. Only code naming DandelionExt.NativeSql reads the value built
            // here.
            NativeSql = new SqlHelper("sqlserver", null);
            
            // Points the pool-level helper at the value built above. The entity classes below copy
            // the same field into Entity.sqlHelper, so pool and entities end up holding the same
            // helper.
            EntityPool.sqlHelper = NativeSql;
        }
    }
    
    /// <summary>
    /// Represents the entity with the associated table <b>SYS_PERSON</b> in <see cref="DandelionExt" />.
    /// </summary>
	public class SYS_PERSON : SqlServerEntity
    {
		
		/// <summary>
		/// Int32 and DateTime fields are value types. Before they are set they hold 0 and
		/// DateTime.MinValue, never null, so a value of 0 or DateTime.MinValue alone cannot tell an
		/// unset field from a stored one. String fields start as null.
		/// </summary>
		private Int32 f_PER_ID;
		
		private String f_PER_NAME;
		
		private Int32 f_PER_ORG_ID;
		
		private String f_PER_ORG_NAME;
		
		private Int32 f_PER_SEX;
		
		private String f_PER_STAFF_NUMBER;
		
		private DateTime f_PER_BIRTH_DATE;
		
		private String f_PER_ID_CARD;
		
		private String f_PER_POSITION;
		
		private Int32 f_PER_POSITION_LEVEL;
		
		private Int32 f_PER_POSITION_TITLE;
		
		private DateTime f_PER_WORK_DATE;
		
		private Int32 f_PER_EDUCATION;
		
		private DateTime f_PER_RZ_DATE;
		
		private Int32 f_PER_PREPARATION_TYPE;
		
		private DateTime f_PER_IN_DATE;
		
		private Int32 f_PER_CHANNEL;
		
		private Int32 f_PER_APPROVAL_ORG;
		
		private Int32 f_PER_WORK_STATUS;
		
		private String f_PER_PREPARATION_CODE;
		
		/// <summary>
		/// PER_ORDER is a String, so ordering by it compares text rather than numbers. Under
		/// ordinal comparison "10" sorts before "9".
		/// </summary>
		private String f_PER_ORDER;
		
		private String f_PER_REMARK;
		
		private Int32 f_PER_CREATE_ID;
		
		private DateTime f_PER_CREATE_DATE;
		
		private Int32 f_PER_UPDATE_ID;
		
		private DateTime f_PER_UPDATE_DATE;
		
		private Int32 f_PER_ZZMM;
		
		private String f_PRE_REDUCTION_REMARK;
		
		/// <summary>
		/// PRE_HAS_GONE is held as a String, not a bool, so tests on it compare text.
		/// </summary>
		private String f_PRE_HAS_GONE;
		
		private DateTime f_PRE_REDUCTION_TIME;
		
				
		/// <summary>
        /// Assigns the <see cref="Util.SqlHelper" /> instance used by the <see cref="SYS_PERSON" />'s entities.
        /// </summary>
        static SYS_PERSON()
        {
            // Entity.sqlHelper is one static field on Entity, shared by every entity class rather
            // than one per table. All six entity classes write the same DandelionExt.NativeSql
            // into it, so the order in which their static constructors run does not change the
            // value left behind. Reading DandelionExt.NativeSql here runs DandelionExt's static
            // constructor first if it has not yet run, so the value copied is the one built there
            // and not the field's unassigned null.
            Entity.sqlHelper = DandelionExt.NativeSql;
        }      	
        
        /// <summary>
        /// Gets or sets the primary key value, which is mapped to column <c>PER_ID</c>.
        /// </summary>
        /// <value>The <c>PER_ID</c> column value.</value>
		public Int32 PER_ID { 
			get { return f_PER_ID;  }
			
			// The setter stores any value without checks, including 0 and negatives. Every
			// property in these classes behaves the same way.
			set { f_PER_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_NAME</c>.
        /// </summary>
        /// <value>The <c>PER_NAME</c> column value.</value>
		public String PER_NAME { 
			get { return f_PER_NAME;  }
			
			set { f_PER_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_ORG_ID</c>.
        /// </summary>
        /// <value>The <c>PER_ORG_ID</c> column value.</value>
		public Int32 PER_ORG_ID { 
			get { return f_PER_ORG_ID;  }
			
			set { f_PER_ORG_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_ORG_NAME</c>.
        /// </summary>
        /// <value>The <c>PER_ORG_NAME</c> column value.</value>
		public String PER_ORG_NAME { 
			get { return f_PER_ORG_NAME;  }
			
			set { f_PER_ORG_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_SEX</c>.
        /// </summary>
        /// <value>The <c>PER_SEX</c> column value.</value>
		public Int32 PER_SEX { 
			get { return f_PER_SEX;  }
			
			set { f_PER_SEX = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_STAFF_NUMBER</c>.
        /// </summary>
        /// <value>The <c>PER_STAFF_NUMBER</c> column value.</value>
		public String PER_STAFF_NUMBER { 
			get { return f_PER_STAFF_NUMBER;  }
			
			set { f_PER_STAFF_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_BIRTH_DATE</c>.
        /// </summary>
        /// <value>The <c>PER_BIRTH_DATE</c> column value.</value>
		public DateTime PER_BIRTH_DATE { 
			get { return f_PER_BIRTH_DATE;  }
			
			set { f_PER_BIRTH_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_ID_CARD</c>.
        /// </summary>
        /// <value>The <c>PER_ID_CARD</c> column value.</value>
		public String PER_ID_CARD { 
			get { return f_PER_ID_CARD;  }
			
			set { f_PER_ID_CARD = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_POSITION</c>.
        /// </summary>
        /// <value>The <c>PER_POSITION</c> column value.</value>
		public String PER_POSITION { 
			get { return f_PER_POSITION;  }
			
			set { f_PER_POSITION = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_POSITION_LEVEL</c>.
        /// </summary>
        /// <value>The <c>PER_POSITION_LEVEL</c> column value.</value>
		public Int32 PER_POSITION_LEVEL { 
			get { return f_PER_POSITION_LEVEL;  }
			
			set { f_PER_POSITION_LEVEL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_POSITION_TITLE</c>.
        /// </summary>
        /// <value>The <c>PER_POSITION_TITLE</c> column value.</value>
		public Int32 PER_POSITION_TITLE { 
			get { return f_PER_POSITION_TITLE;  }
			
			set { f_PER_POSITION_TITLE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_WORK_DATE</c>.
        /// </summary>
        /// <value>The <c>PER_WORK_DATE</c> column value.</value>
		public DateTime PER_WORK_DATE { 
			get { return f_PER_WORK_DATE;  }
			
			set { f_PER_WORK_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_EDUCATION</c>.
        /// </summary>
        /// <value>The <c>PER_EDUCATION</c> column value.</value>
		public Int32 PER_EDUCATION { 
			get { return f_PER_EDUCATION;  }
			
			set { f_PER_EDUCATION = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_RZ_DATE</c>.
        /// </summary>
        /// <value>The <c>PER_RZ_DATE</c> column value.</value>
		public DateTime PER_RZ_DATE { 
			get { return f_PER_RZ_DATE;  }
			
			set { f_PER_RZ_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_PREPARATION_TYPE</c>.
        /// </summary>
        /// <value>The <c>PER_PREPARATION_TYPE</c> column value.</value>
		public Int32 PER_PREPARATION_TYPE { 
			get { return f_PER_PREPARATION_TYPE;  }
			
			set { f_PER_PREPARATION_TYPE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_IN_DATE</c>.
        /// </summary>
        /// <value>The <c>PER_IN_DATE</c> column value.</value>
		public DateTime PER_IN_DATE { 
			get { return f_PER_IN_DATE;  }
			
			set { f_PER_IN_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_CHANNEL</c>.
        /// </summary>
        /// <value>The <c>PER_CHANNEL</c> column value.</value>
		public Int32 PER_CHANNEL { 
			get { return f_PER_CHANNEL;  }
			
			set { f_PER_CHANNEL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_APPROVAL_ORG</c>.
        /// </summary>
        /// <value>The <c>PER_APPROVAL_ORG</c> column value.</value>
		public Int32 PER_APPROVAL_ORG { 
			get { return f_PER_APPROVAL_ORG;  }
			
			set { f_PER_APPROVAL_ORG = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_WORK_STATUS</c>.
        /// </summary>
        /// <value>The <c>PER_WORK_STATUS</c> column value.</value>
		public Int32 PER_WORK_STATUS { 
			get { return f_PER_WORK_STATUS;  }
			
			set { f_PER_WORK_STATUS = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_PREPARATION_CODE</c>.
        /// </summary>
        /// <value>The <c>PER_PREPARATION_CODE</c> column value.</value>
		public String PER_PREPARATION_CODE { 
			get { return f_PER_PREPARATION_CODE;  }
			
			set { f_PER_PREPARATION_CODE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_ORDER</c>.
        /// </summary>
        /// <value>The <c>PER_ORDER</c> column value.</value>
		public String PER_ORDER { 
			get { return f_PER_ORDER;  }
			
			set { f_PER_ORDER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_REMARK</c>.
        /// </summary>
        /// <value>The <c>PER_REMARK</c> column value.</value>
		public String PER_REMARK { 
			get { return f_PER_REMARK;  }
			
			set { f_PER_REMARK = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_CREATE_ID</c>.
        /// </summary>
        /// <value>The <c>PER_CREATE_ID</c> column value.</value>
		public Int32 PER_CREATE_ID { 
			get { return f_PER_CREATE_ID;  }
			
			set { f_PER_CREATE_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_CREATE_DATE</c>.
        /// </summary>
        /// <value>The <c>PER_CREATE_DATE</c> column value.</value>
		public DateTime PER_CREATE_DATE { 
			get { return f_PER_CREATE_DATE;  }
			
			set { f_PER_CREATE_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_UPDATE_ID</c>.
        /// </summary>
        /// <value>The <c>PER_UPDATE_ID</c> column value.</value>
		public Int32 PER_UPDATE_ID { 
			get { return f_PER_UPDATE_ID;  }
			
			set { f_PER_UPDATE_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_UPDATE_DATE</c>.
        /// </summary>
        /// <value>The <c>PER_UPDATE_DATE</c> column value.</value>
		public DateTime PER_UPDATE_DATE { 
			get { return f_PER_UPDATE_DATE;  }
			
			set { f_PER_UPDATE_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PER_ZZMM</c>.
        /// </summary>
        /// <value>The <c>PER_ZZMM</c> column value.</value>
		public Int32 PER_ZZMM { 
			get { return f_PER_ZZMM;  }
			
			set { f_PER_ZZMM = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_REDUCTION_REMARK</c>.
        /// </summary>
        /// <value>The <c>PRE_REDUCTION_REMARK</c> column value.</value>
		public String PRE_REDUCTION_REMARK { 
			get { return f_PRE_REDUCTION_REMARK;  }
			
			set { f_PRE_REDUCTION_REMARK = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_HAS_GONE</c>.
        /// </summary>
        /// <value>The <c>PRE_HAS_GONE</c> column value.</value>
		public String PRE_HAS_GONE { 
			get { return f_PRE_HAS_GONE;  }
			
			set { f_PRE_HAS_GONE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_REDUCTION_TIME</c>.
        /// </summary>
        /// <value>The <c>PRE_REDUCTION_TIME</c> column value.</value>
		public DateTime PRE_REDUCTION_TIME { 
			get { return f_PRE_REDUCTION_TIME;  }
			
			set { f_PRE_REDUCTION_TIME = value; }
		}
				
		/// <summary>
        /// Gets the first primary key column name.
        /// </summary>
		/// <value>
		/// The name of the identifier column.
		/// </value>
		public override String IdColumnName {
			// This is a literal, so it does not follow renames. It must stay equal to the PER_ID
			// property above and to the key column of SYS_PERSON.
			get { return "PER_ID";  }
		}
		
		/// <summary>
        /// Gets the total count of <see cref="SYS_PERSON" /> instances.
        /// </summary>
		/// <value>
		/// The count.
		/// </value>
		public static Int32 Count { 
			// Reading Count first runs this class's static constructor, so Entity.sqlHelper is set
			// before GetCount is called. ReflectedType.Name yields the class name, "SYS_PERSON",
			// and passes it on with no case change. It therefore has to match the table name in
			// spelling and case, and renaming the class changes what is counted. Nothing is cached
			// here: every read of Count calls GetCount again.
			get {
                // in order to avoid ToUpper() work ( performance issue )
                // be sure use exactly the same name of sub-class name
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
	        }
		}
				
    }
    
    
    /// <summary>
    /// Represents the entity with the associated table <b>T_NEWPERSON_APPLY_SATUS</b> in <see cref="DandelionExt" />.
    /// </summary>
	public class T_NEWPERSON_APPLY_SATUS : SqlServerEntity
    {
		
		/// <summary>
		/// Count passes this class name, spelled T_NEWPERSON_APPLY_SATUS, as the table name. The
		/// class name and the table name therefore have to stay letter for letter identical.
		/// </summary>
		private Int32 f_T_ID;
		
		private String f_T_NAME;
		
				
		/// <summary>
        /// Assigns the <see cref="Util.SqlHelper" /> instance used by the <see cref="T_NEWPERSON_APPLY_SATUS" />'s entities.
        /// </summary>
        static T_NEWPERSON_APPLY_SATUS()
        {
            // Same shared assignment as in SYS_PERSON. It runs on the first use of this class,
            // including the first read of Count.
            Entity.sqlHelper = DandelionExt.NativeSql;
        }      	
        
        /// <summary>
        /// Gets or sets the primary key value, which is mapped to column <c>T_ID</c>.
        /// </summary>
        /// <value>The <c>T_ID</c> column value.</value>
		public Int32 T_ID { 
			get { return f_T_ID;  }
			
			set { f_T_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>T_NAME</c>.
        /// </summary>
        /// <value>The <c>T_NAME</c> column value.</value>
		public String T_NAME { 
			get { return f_T_NAME;  }
			
			set { f_T_NAME = value; }
		}
				
		/// <summary>
        /// Gets the first primary key column name.
        /// </summary>
		/// <value>
		/// The name of the identifier column.
		/// </value>
		public override String IdColumnName {
			// Must stay equal to the T_ID property name and to the table's key column.
			get { return "T_ID";  }
		}
		
		/// <summary>
        /// Gets the total count of <see cref="T_NEWPERSON_APPLY_SATUS" /> instances.
        /// </summary>
		/// <value>
		/// The count.
		/// </value>
		public static Int32 Count { 
			// Passes "T_NEWPERSON_APPLY_SATUS" exactly as the class is spelled. Each read queries
			// again and nothing is cached.
			get {
                // in order to avoid ToUpper() work ( performance issue )
                // be sure use exactly the same name of sub-class name
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
	        }
		}
				
    }
    
    
    /// <summary>
    /// Represents the entity with the associated table <b>DE_FILE_INFO</b> in <see cref="DandelionExt" />.
    /// </summary>
	public class DE_FILE_INFO : SqlServerEntity
    {
		
		/// <summary>
		/// DI_ID and DI_FILE_TYPE are Int32, DI_SEND_DATE is a DateTime, and the rest are Strings.
		/// Unset, they hold 0, DateTime.MinValue and null respectively.
		/// </summary>
		private Int32 f_DI_ID;
		
		private String f_DI_NAME;
		
		private String f_DI_FILE_NUM;
		
		/// <summary>
		/// A DateTime left unset stays DateTime.MinValue. Nothing in this class turns it into null.
		/// </summary>
		private DateTime f_DI_SEND_DATE;
		
		private Int32 f_DI_FILE_TYPE;
		
		private String f_DI_KEY_WORD;
		
		private String f_DI_FILE_PATH;
		
		private String f_DI_REMARK;
		
				
		/// <summary>
        /// Assigns the <see cref="Util.SqlHelper" /> instance used by the <see cref="DE_FILE_INFO" />'s entities.
        /// </summary>
        static DE_FILE_INFO()
        {
            // Same shared assignment as the other entity classes. It leaves Entity.sqlHelper on
            // DandelionExt.NativeSql.
            Entity.sqlHelper = DandelionExt.NativeSql;
        }      	
        
        /// <summary>
        /// Gets or sets the primary key value, which is mapped to column <c>DI_ID</c>.
        /// </summary>
        /// <value>The <c>DI_ID</c> column value.</value>
		public Int32 DI_ID { 
			get { return f_DI_ID;  }
			
			set { f_DI_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_NAME</c>.
        /// </summary>
        /// <value>The <c>DI_NAME</c> column value.</value>
		public String DI_NAME { 
			get { return f_DI_NAME;  }
			
			set { f_DI_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_FILE_NUM</c>.
        /// </summary>
        /// <value>The <c>DI_FILE_NUM</c> column value.</value>
		public String DI_FILE_NUM { 
			get { return f_DI_FILE_NUM;  }
			
			set { f_DI_FILE_NUM = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_SEND_DATE</c>.
        /// </summary>
        /// <value>The <c>DI_SEND_DATE</c> column value.</value>
		public DateTime DI_SEND_DATE { 
			get { return f_DI_SEND_DATE;  }
			
			set { f_DI_SEND_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_FILE_TYPE</c>.
        /// </summary>
        /// <value>The <c>DI_FILE_TYPE</c> column value.</value>
		public Int32 DI_FILE_TYPE { 
			get { return f_DI_FILE_TYPE;  }
			
			set { f_DI_FILE_TYPE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_KEY_WORD</c>.
        /// </summary>
        /// <value>The <c>DI_KEY_WORD</c> column value.</value>
		public String DI_KEY_WORD { 
			get { return f_DI_KEY_WORD;  }
			
			set { f_DI_KEY_WORD = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_FILE_PATH</c>.
        /// </summary>
        /// <value>The <c>DI_FILE_PATH</c> column value.</value>
		public String DI_FILE_PATH { 
			get { return f_DI_FILE_PATH;  }
			
			set { f_DI_FILE_PATH = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>DI_REMARK</c>.
        /// </summary>
        /// <value>The <c>DI_REMARK</c> column value.</value>
		public String DI_REMARK { 
			get { return f_DI_REMARK;  }
			
			set { f_DI_REMARK = value; }
		}
				
		/// <summary>
        /// Gets the first primary key column name.
        /// </summary>
		/// <value>
		/// The name of the identifier column.
		/// </value>
		public override String IdColumnName {
			// Must stay equal to the DI_ID property name and to the table's key column.
			get { return "DI_ID";  }
		}
		
		/// <summary>
        /// Gets the total count of <see cref="DE_FILE_INFO" /> instances.
        /// </summary>
		/// <value>
		/// The count.
		/// </value>
		public static Int32 Count { 
			// The table name comes from the class name "DE_FILE_INFO". Renaming the class changes
			// the table whose rows are counted.
			get {
                // in order to avoid ToUpper() work ( performance issue )
                // be sure use exactly the same name of sub-class name
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
	        }
		}
				
    }
    
    
    /// <summary>
    /// Represents the entity with the associated table <b>WF_STATE</b> in <see cref="DandelionExt" />.
    /// </summary>
	public class WF_STATE : SqlServerEntity
    {
		
		/// <summary>
		/// ST_STATUS is a String while the key and the organisation id are Int32, so status values
		/// are compared as text.
		/// </summary>
		private Int32 f_ST_ID;
		
		private String f_ST_STATUS;
		
		private Int32 f_ST_AUTIT_ORG_ID;
		
		private DateTime f_ST_AUDIT_DATE;
		
		private String f_ST_REMARK;
		
				
		/// <summary>
        /// Assigns the <see cref="Util.SqlHelper" /> instance used by the <see cref="WF_STATE" />'s entities.
        /// </summary>
        static WF_STATE()
        {
            // Same shared assignment as the other entity classes. Reading NativeSql guarantees
            // DandelionExt's static constructor has run.
            Entity.sqlHelper = DandelionExt.NativeSql;
        }      	
        
        /// <summary>
        /// Gets or sets the primary key value, which is mapped to column <c>ST_ID</c>.
        /// </summary>
        /// <value>The <c>ST_ID</c> column value.</value>
		public Int32 ST_ID { 
			get { return f_ST_ID;  }
			
			set { f_ST_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ST_STATUS</c>.
        /// </summary>
        /// <value>The <c>ST_STATUS</c> column value.</value>
		public String ST_STATUS { 
			get { return f_ST_STATUS;  }
			
			set { f_ST_STATUS = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ST_AUTIT_ORG_ID</c>.
        /// </summary>
        /// <value>The <c>ST_AUTIT_ORG_ID</c> column value.</value>
		public Int32 ST_AUTIT_ORG_ID { 
			get { return f_ST_AUTIT_ORG_ID;  }
			
			set { f_ST_AUTIT_ORG_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ST_AUDIT_DATE</c>.
        /// </summary>
        /// <value>The <c>ST_AUDIT_DATE</c> column value.</value>
		public DateTime ST_AUDIT_DATE { 
			get { return f_ST_AUDIT_DATE;  }
			
			set { f_ST_AUDIT_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ST_REMARK</c>.
        /// </summary>
        /// <value>The <c>ST_REMARK</c> column value.</value>
		public String ST_REMARK { 
			get { return f_ST_REMARK;  }
			
			set { f_ST_REMARK = value; }
		}
				
		/// <summary>
        /// Gets the first primary key column name.
        /// </summary>
		/// <value>
		/// The name of the identifier column.
		/// </value>
		public override String IdColumnName {
			// Must stay equal to the ST_ID property name and to the table's key column.
			get { return "ST_ID";  }
		}
		
		/// <summary>
        /// Gets the total count of <see cref="WF_STATE" /> instances.
        /// </summary>
		/// <value>
		/// The count.
		/// </value>
		public static Int32 Count { 
			// Passes "WF_STATE" as the table name, taken from the class name with no case change.
			get {
                // in order to avoid ToUpper() work ( performance issue )
                // be sure use exactly the same name of sub-class name
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
	        }
		}
				
    }
    
    
    /// <summary>
    /// Represents the entity with the associated table <b>SYS_ORGANIZATION</b> in <see cref="DandelionExt" />.
    /// </summary>
	public class SYS_ORGANIZATION : SqlServerEntity
    {
		
		/// <summary>
		/// Int32 members here hold 0 until set and String members hold null. ORG_DEPARTMENT and
		/// ORG_REAL_DEPARTMENT are Int32, while ORG_LEVEL and ORG_LAYER are Strings.
		/// </summary>
		private Int32 f_ORG_ID;
		
		private String f_ORG_NAME;
		
		private String f_ORG_EST_NUMBER;
		
		private String f_ORG_SECOND_NAME;
		
		private String f_ORG_THIRD_NAME;
		
		private String f_ORG_CODE;
		
		/// <summary>
		/// ORG_PARENT_ID is an Int32, so an object whose parent was never set holds 0 here, not
		/// null.
		/// </summary>
		private Int32 f_ORG_PARENT_ID;
		
		/// <summary>
		/// ORG_LEVEL is text. Ordinal ordering puts "10" before "2", so numeric comparisons need a
		/// conversion first.
		/// </summary>
		private String f_ORG_LEVEL;
		
		private String f_ORG_CHARACTER;
		
		private String f_ORG_SYS_TYPE;
		
		private String f_ORG_APPROVAL_NUMBER;
		
		private String f_ORG_TYPE;
		
		private String f_ORG_BANK;
		
		private String f_ORG_BANK_NUMBER;
		
		private Int32 f_ORG_DEPARTMENT;
		
		private Int32 f_ORG_REAL_DEPARTMENT;
		
		private String f_ORG_LAYER;
		
		private String f_ORG_MANGER;
		
		private String f_ORG_MANNGER_TEL;
		
		private String f_ORG_FAX;
		
		private String f_ORG_TEL;
		
		private String f_ORG_EMAIL;
		
		private String f_ORG_POST_CODE;
		
		private String f_ORG_WEB_URL;
		
		private String f_ORG_CITY;
		
		private String f_ORG_ADDRESS;
		
		/// <summary>
		/// ORG_ORDER is text like PER_ORDER. Ordinal sorting puts "10" ahead of "9".
		/// </summary>
		private String f_ORG_ORDER;
		
		private String f_ORG_REMARK;
		
		private Int32 f_ORG_CREATE_ID;
		
		private DateTime f_ORG_CREATE_DATE;
		
		private Int32 f_ORG_UPDATE_ID;
		
		private DateTime f_ORG_UPDATE_DATE;
		
		private String f_ORG_ICON;
		
				
		/// <summary>
        /// Assigns the <see cref="Util.SqlHelper" /> instance used by the <see cref="SYS_ORGANIZATION" />'s entities.
        /// </summary>
        static SYS_ORGANIZATION()
        {
            // Same shared assignment as the other entity classes. It runs on the first use of
            // SYS_ORGANIZATION.
            Entity.sqlHelper = DandelionExt.NativeSql;
        }      	
        
        /// <summary>
        /// Gets or sets the primary key value, which is mapped to column <c>ORG_ID</c>.
        /// </summary>
        /// <value>The <c>ORG_ID</c> column value.</value>
		public Int32 ORG_ID { 
			get { return f_ORG_ID;  }
			
			set { f_ORG_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_NAME</c>.
        /// </summary>
        /// <value>The <c>ORG_NAME</c> column value.</value>
		public String ORG_NAME { 
			get { return f_ORG_NAME;  }
			
			set { f_ORG_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_EST_NUMBER</c>.
        /// </summary>
        /// <value>The <c>ORG_EST_NUMBER</c> column value.</value>
		public String ORG_EST_NUMBER { 
			get { return f_ORG_EST_NUMBER;  }
			
			set { f_ORG_EST_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_SECOND_NAME</c>.
        /// </summary>
        /// <value>The <c>ORG_SECOND_NAME</c> column value.</value>
		public String ORG_SECOND_NAME { 
			get { return f_ORG_SECOND_NAME;  }
			
			set { f_ORG_SECOND_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_THIRD_NAME</c>.
        /// </summary>
        /// <value>The <c>ORG_THIRD_NAME</c> column value.</value>
		public String ORG_THIRD_NAME { 
			get { return f_ORG_THIRD_NAME;  }
			
			set { f_ORG_THIRD_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_CODE</c>.
        /// </summary>
        /// <value>The <c>ORG_CODE</c> column value.</value>
		public String ORG_CODE { 
			get { return f_ORG_CODE;  }
			
			set { f_ORG_CODE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_PARENT_ID</c>.
        /// </summary>
        /// <value>The <c>ORG_PARENT_ID</c> column value.</value>
		public Int32 ORG_PARENT_ID { 
			get { return f_ORG_PARENT_ID;  }
			
			set { f_ORG_PARENT_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_LEVEL</c>.
        /// </summary>
        /// <value>The <c>ORG_LEVEL</c> column value.</value>
		public String ORG_LEVEL { 
			get { return f_ORG_LEVEL;  }
			
			set { f_ORG_LEVEL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_CHARACTER</c>.
        /// </summary>
        /// <value>The <c>ORG_CHARACTER</c> column value.</value>
		public String ORG_CHARACTER { 
			get { return f_ORG_CHARACTER;  }
			
			set { f_ORG_CHARACTER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_SYS_TYPE</c>.
        /// </summary>
        /// <value>The <c>ORG_SYS_TYPE</c> column value.</value>
		public String ORG_SYS_TYPE { 
			get { return f_ORG_SYS_TYPE;  }
			
			set { f_ORG_SYS_TYPE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_APPROVAL_NUMBER</c>.
        /// </summary>
        /// <value>The <c>ORG_APPROVAL_NUMBER</c> column value.</value>
		public String ORG_APPROVAL_NUMBER { 
			get { return f_ORG_APPROVAL_NUMBER;  }
			
			set { f_ORG_APPROVAL_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_TYPE</c>.
        /// </summary>
        /// <value>The <c>ORG_TYPE</c> column value.</value>
		public String ORG_TYPE { 
			get { return f_ORG_TYPE;  }
			
			set { f_ORG_TYPE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_BANK</c>.
        /// </summary>
        /// <value>The <c>ORG_BANK</c> column value.</value>
		public String ORG_BANK { 
			get { return f_ORG_BANK;  }
			
			set { f_ORG_BANK = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_BANK_NUMBER</c>.
        /// </summary>
        /// <value>The <c>ORG_BANK_NUMBER</c> column value.</value>
		public String ORG_BANK_NUMBER { 
			get { return f_ORG_BANK_NUMBER;  }
			
			set { f_ORG_BANK_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_DEPARTMENT</c>.
        /// </summary>
        /// <value>The <c>ORG_DEPARTMENT</c> column value.</value>
		public Int32 ORG_DEPARTMENT { 
			get { return f_ORG_DEPARTMENT;  }
			
			set { f_ORG_DEPARTMENT = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_REAL_DEPARTMENT</c>.
        /// </summary>
        /// <value>The <c>ORG_REAL_DEPARTMENT</c> column value.</value>
		public Int32 ORG_REAL_DEPARTMENT { 
			get { return f_ORG_REAL_DEPARTMENT;  }
			
			set { f_ORG_REAL_DEPARTMENT = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_LAYER</c>.
        /// </summary>
        /// <value>The <c>ORG_LAYER</c> column value.</value>
		public String ORG_LAYER { 
			get { return f_ORG_LAYER;  }
			
			set { f_ORG_LAYER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_MANGER</c>.
        /// </summary>
        /// <value>The <c>ORG_MANGER</c> column value.</value>
		public String ORG_MANGER { 
			get { return f_ORG_MANGER;  }
			
			set { f_ORG_MANGER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_MANNGER_TEL</c>.
        /// </summary>
        /// <value>The <c>ORG_MANNGER_TEL</c> column value.</value>
		public String ORG_MANNGER_TEL { 
			get { return f_ORG_MANNGER_TEL;  }
			
			set { f_ORG_MANNGER_TEL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_FAX</c>.
        /// </summary>
        /// <value>The <c>ORG_FAX</c> column value.</value>
		public String ORG_FAX { 
			get { return f_ORG_FAX;  }
			
			set { f_ORG_FAX = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_TEL</c>.
        /// </summary>
        /// <value>The <c>ORG_TEL</c> column value.</value>
		public String ORG_TEL { 
			get { return f_ORG_TEL;  }
			
			set { f_ORG_TEL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_EMAIL</c>.
        /// </summary>
        /// <value>The <c>ORG_EMAIL</c> column value.</value>
		public String ORG_EMAIL { 
			get { return f_ORG_EMAIL;  }
			
			set { f_ORG_EMAIL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_POST_CODE</c>.
        /// </summary>
        /// <value>The <c>ORG_POST_CODE</c> column value.</value>
		public String ORG_POST_CODE { 
			get { return f_ORG_POST_CODE;  }
			
			set { f_ORG_POST_CODE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_WEB_URL</c>.
        /// </summary>
        /// <value>The <c>ORG_WEB_URL</c> column value.</value>
		public String ORG_WEB_URL { 
			get { return f_ORG_WEB_URL;  }
			
			set { f_ORG_WEB_URL = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_CITY</c>.
        /// </summary>
        /// <value>The <c>ORG_CITY</c> column value.</value>
		public String ORG_CITY { 
			get { return f_ORG_CITY;  }
			
			set { f_ORG_CITY = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_ADDRESS</c>.
        /// </summary>
        /// <value>The <c>ORG_ADDRESS</c> column value.</value>
		public String ORG_ADDRESS { 
			get { return f_ORG_ADDRESS;  }
			
			set { f_ORG_ADDRESS = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_ORDER</c>.
        /// </summary>
        /// <value>The <c>ORG_ORDER</c> column value.</value>
		public String ORG_ORDER { 
			get { return f_ORG_ORDER;  }
			
			set { f_ORG_ORDER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_REMARK</c>.
        /// </summary>
        /// <value>The <c>ORG_REMARK</c> column value.</value>
		public String ORG_REMARK { 
			get { return f_ORG_REMARK;  }
			
			set { f_ORG_REMARK = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_CREATE_ID</c>.
        /// </summary>
        /// <value>The <c>ORG_CREATE_ID</c> column value.</value>
		public Int32 ORG_CREATE_ID { 
			get { return f_ORG_CREATE_ID;  }
			
			set { f_ORG_CREATE_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_CREATE_DATE</c>.
        /// </summary>
        /// <value>The <c>ORG_CREATE_DATE</c> column value.</value>
		public DateTime ORG_CREATE_DATE { 
			get { return f_ORG_CREATE_DATE;  }
			
			set { f_ORG_CREATE_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_UPDATE_ID</c>.
        /// </summary>
        /// <value>The <c>ORG_UPDATE_ID</c> column value.</value>
		public Int32 ORG_UPDATE_ID { 
			get { return f_ORG_UPDATE_ID;  }
			
			set { f_ORG_UPDATE_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_UPDATE_DATE</c>.
        /// </summary>
        /// <value>The <c>ORG_UPDATE_DATE</c> column value.</value>
		public DateTime ORG_UPDATE_DATE { 
			get { return f_ORG_UPDATE_DATE;  }
			
			set { f_ORG_UPDATE_DATE = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>ORG_ICON</c>.
        /// </summary>
        /// <value>The <c>ORG_ICON</c> column value.</value>
		public String ORG_ICON { 
			get { return f_ORG_ICON;  }
			
			set { f_ORG_ICON = value; }
		}
				
		/// <summary>
        /// Gets the first primary key column name.
        /// </summary>
		/// <value>
		/// The name of the identifier column.
		/// </value>
		public override String IdColumnName {
			// Must stay equal to the ORG_ID property name and to the table's key column.
			get { return "ORG_ID";  }
		}
		
		/// <summary>
        /// Gets the total count of <see cref="SYS_ORGANIZATION" /> instances.
        /// </summary>
		/// <value>
		/// The count.
		/// </value>
		public static Int32 Count { 
			// Passes "SYS_ORGANIZATION" as the table name. The class name and table name must
			// match exactly.
			get {
                // in order to avoid ToUpper() work ( performance issue )
                // be sure use exactly the same name of sub-class name
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
	        }
		}
				
    }
    
    
    /// <summary>
    /// Represents the entity with the associated table <b>SYS_PREPARATION</b> in <see cref="DandelionExt" />.
    /// </summary>
	public class SYS_PREPARATION : SqlServerEntity
    {
		
		/// <summary>
		/// The key and all three counts are Int32 and hold 0 until set. The name is a String and
		/// starts as null.
		/// </summary>
		private Int32 f_PRE_ID;
		
		private String f_PRE_NAME;
		
		/// <summary>
		/// PRE_NUMBER, PRE_ACTUAL_NUMBER and PRE_SUPERNUM_NUMBER are independent values. This class
		/// enforces no relation between them, so PRE_ACTUAL_NUMBER may exceed PRE_NUMBER here.
		/// </summary>
		private Int32 f_PRE_NUMBER;
		
		private Int32 f_PRE_ACTUAL_NUMBER;
		
		private Int32 f_PRE_SUPERNUM_NUMBER;
		
				
		/// <summary>
        /// Assigns the <see cref="Util.SqlHelper" /> instance used by the <see cref="SYS_PREPARATION" />'s entities.
        /// </summary>
        static SYS_PREPARATION()
        {
            // Same shared assignment as the other entity classes. All of them write the same
            // DandelionExt.NativeSql.
            Entity.sqlHelper = DandelionExt.NativeSql;
        }      	
        
        /// <summary>
        /// Gets or sets the primary key value, which is mapped to column <c>PRE_ID</c>.
        /// </summary>
        /// <value>The <c>PRE_ID</c> column value.</value>
		public Int32 PRE_ID { 
			get { return f_PRE_ID;  }
			
			set { f_PRE_ID = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_NAME</c>.
        /// </summary>
        /// <value>The <c>PRE_NAME</c> column value.</value>
		public String PRE_NAME { 
			get { return f_PRE_NAME;  }
			
			set { f_PRE_NAME = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_NUMBER</c>.
        /// </summary>
        /// <value>The <c>PRE_NUMBER</c> column value.</value>
		public Int32 PRE_NUMBER { 
			get { return f_PRE_NUMBER;  }
			
			set { f_PRE_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_ACTUAL_NUMBER</c>.
        /// </summary>
        /// <value>The <c>PRE_ACTUAL_NUMBER</c> column value.</value>
		public Int32 PRE_ACTUAL_NUMBER { 
			get { return f_PRE_ACTUAL_NUMBER;  }
			
			set { f_PRE_ACTUAL_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets or sets the property value, which is mapped to column <c>PRE_SUPERNUM_NUMBER</c>.
        /// </summary>
        /// <value>The <c>PRE_SUPERNUM_NUMBER</c> column value.</value>
		public Int32 PRE_SUPERNUM_NUMBER { 
			get { return f_PRE_SUPERNUM_NUMBER;  }
			
			set { f_PRE_SUPERNUM_NUMBER = value; }
		}
				
		/// <summary>
        /// Gets the first primary key column name.
        /// </summary>
		/// <value>
		/// The name of the identifier column.
		/// </value>
		public override String IdColumnName {
			// Must stay equal to the PRE_ID property name and to the table's key column.
			get { return "PRE_ID";  }
		}
		
		/// <summary>
        /// Gets the total count of <see cref="SYS_PREPARATION" /> instances.
        /// </summary>
		/// <value>
		/// The count.
		/// </value>
		public static Int32 Count { 
			// Passes "SYS_PREPARATION" as the table name, taken from the class name. Each read
			// calls GetCount again.
			get {
                // in order to avoid ToUpper() work ( performance issue )
                // be sure use exactly the same name of sub-class name
                return Entity.GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name);
	        }
		}
				
    }
    
    
}
