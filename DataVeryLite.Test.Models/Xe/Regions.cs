/*
 * Maps a Regions row to an Oracle entity using OracleSchema's SQL helper: a decimal Region_id key
 * and a name.
 */
namespace DataVeryLite.Test.Models.Xe
{
    using DataVeryLite.Entities;

    public class Regions : OracleEntity
    {
        static Regions()
		{
			sqlHelper = OracleSchema.NativeSql;
		}
		
		public override string IdColumnName
		{
			// Names the Region_id property below as the key column, and Countries also carries a
			// Region_id value.
			get{ return "Region_id";}
		}
		
		public static int Count
		{
			get{ return GetCount(System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name);}
		}
		
        private decimal regionId;
        private string regionName;

        public decimal Region_id{
			get{return this.regionId;}
			set{ this.regionId = value; }
		}
        public string Region_name{
			get{return this.regionName;}
			set{ this.regionName = value; }
		}
    }
}
