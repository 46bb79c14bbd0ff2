/*
 * Maps a Job_history row to an Oracle entity using OracleSchema's SQL helper, with start and end
 * dates, a job id and a department id.
 */
namespace DataVeryLite.Test.Models.Xe
{
    using System;
    using DataVeryLite.Entities;

    public class Job_history : OracleEntity
    {
        static Job_history()
		{
			sqlHelper = OracleSchema.NativeSql;
		}
		
		public override string IdColumnName
		{
			// The id column name matches the Employee_id property below.
			get{ return "Employee_id";}
		}
		
		public static int Count
		{
			get{ return GetCount(System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name);}
		}
		
        private decimal employeeId;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue and unset decimals hold 0, so a row that
        /// was never filled reads as those defaults rather than as null.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        private string jobId;
        private decimal departmentId;

        public decimal Employee_id{
			get{return this.employeeId;}
			set{ this.employeeId = value; }
		}
        public DateTime Start_date{
			get{return this.startDate;}
			set{ this.startDate = value; }
		}
        public DateTime End_date{
			get{return this.endDate;}
			set{ this.endDate = value; }
		}
        public string Job_id{
			get{return this.jobId;}
			set{ this.jobId = value; }
		}
        public decimal Department_id{
			get{return this.departmentId;}
			set{ this.departmentId = value; }
		}
    }
}
