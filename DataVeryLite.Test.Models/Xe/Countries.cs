/*
 * Maps one row of a Countries table to an Oracle entity keyed by Country_id, whose SQL helper
 * comes from OracleSchema.
 */
namespace DataVeryLite.Test.Models.Xe
{
    using DataVeryLite.Entities;

    public class Countries : OracleEntity
    {
        static Countries()
		{
			// Reading OracleSchema.NativeSql runs OracleSchema's static constructor first if it
			// has not yet run, so the helper already exists when it is copied here.
			sqlHelper = OracleSchema.NativeSql;
		}
		
		public override string IdColumnName
		{
			get{ return "Country_id";}
		}
		
		public static int Count
		{
			get{ return GetCount(System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name);}
		}
		
        private string countryId;
        private string countryName;
        private decimal regionId;

        public string Country_id{
			get{return this.countryId;}
			set{ this.countryId = value; }
		}
        public string Country_name{
			get{return this.countryName;}
			set{ this.countryName = value; }
		}
        public decimal Region_id{
			get{return this.regionId;}
			set{ this.regionId = value; }
		}
    }
}
