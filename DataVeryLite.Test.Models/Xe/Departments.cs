/*
 * Maps a Departments row to an Oracle entity using OracleSchema's SQL helper: a decimal
 * Department_id key, a name, and manager and location ids.
 */
namespace DataVeryLite.Test.Models.Xe
{
    using DataVeryLite.Entities;

    public class Departments : OracleEntity
    {
        static Departments()
		{
			sqlHelper = OracleSchema.NativeSql;
		}
		
		public override string IdColumnName
		{
			get{ return "Department_id";}
		}
		
		public static int Count
		{
			// GetCurrentMethod returns this Count getter, so ReflectedType.Name yields the
			// declaring class's name, "Departments", and that string is what GetCount receives.
			get{ return GetCount(System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name);}
		}
		
        /// <summary>
        /// Decimal fields read as 0 until they are set.
        /// </summary>
        private decimal departmentId;
        private string departmentName;
        private decimal managerId;
        private decimal locationId;

        public decimal Department_id{
			get{return this.departmentId;}
			set{ this.departmentId = value; }
		}
        public string Department_name{
			get{return this.departmentName;}
			set{ this.departmentName = value; }
		}
        public decimal Manager_id{
			get{return this.managerId;}
			set{ this.managerId = value; }
		}
        public decimal Location_id{
			get{return this.locationId;}
			set{ this.locationId = value; }
		}
    }
}
