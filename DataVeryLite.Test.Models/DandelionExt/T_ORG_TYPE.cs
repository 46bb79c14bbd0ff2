/*
 * Declares a SqlServerEntity subclass carrying T_ID and T_NAME, keyed on T_ID, and binds sqlHelper
 * to DandelionExt.NativeSql before first use.
 */
using DataVeryLite.Base;
using DataVeryLite.Entities;
using System.Reflection;

namespace DataVeryLite.Test.Models.DandelionExt
{
    public class T_ORG_TYPE : SqlServerEntity
    {
        static T_ORG_TYPE()
        {
            sqlHelper = DandelionExt.NativeSql;
        }
		public override string IdColumnName { get { return "T_ID"; } }
		
        /// <summary>
        /// The reflected type of get_Count is T_ORG_TYPE, so that name is what GetCount gets.
        /// </summary>
        public static int Count { get { return GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }

        #region public fields
        private int _t_ID;

        private string _t_NAME;

        public int T_ID { get => _t_ID; set => _t_ID = value; }

        public string T_NAME { get => _t_NAME; set => _t_NAME = value; }

        #endregion      
    }
}
