/*
 * Maps a Jobs row to an Oracle entity using OracleSchema's SQL helper, keyed by the string Job_id,
 * with a title and a minimum and maximum salary.
 */
namespace DataVeryLite.Test.Models.Xe
{
    using DataVeryLite.Entities;

    public class Jobs : OracleEntity
    {
        static Jobs()
		{
			sqlHelper = OracleSchema.NativeSql;
		}
		
		public override string IdColumnName
		{
			get{ return "Job_id";}
		}
		
		public static int Count
		{
			// Passes "Jobs", the name of the class that declares this getter, to GetCount, so
			// renaming the class changes that argument.
			get{ return GetCount(System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name);}
		}
		
        private string jobId;
        private string jobTitle;
        private decimal minSalary;
        private decimal maxSalary;

        public string Job_id{
			get{return this.jobId;}
			set{ this.jobId = value; }
		}
        public string Job_title{
			get{return this.jobTitle;}
			set{ this.jobTitle = value; }
		}
        public decimal Min_salary{
			get{return this.minSalary;}
			set{ this.minSalary = value; }
		}
        public decimal Max_salary{
			get{return this.maxSalary;}
			set{ this.maxSalary = value; }
		}
    }
}
