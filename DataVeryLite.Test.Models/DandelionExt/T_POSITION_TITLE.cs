/*
 * Declares a SqlServerEntity subclass whose T_ID and T_NAME properties wrap private fields, keyed
 * on T_ID, and whose static constructor assigns sqlHelper.
 */
using DataVeryLite.Base;
using DataVeryLite.Entities;
using System.Reflection;

namespace DataVeryLite.Test.Models.DandelionExt
{
    public class T_POSITION_TITLE : SqlServerEntity
    {
        static T_POSITION_TITLE()
        {
            sqlHelper = DandelionExt.NativeSql;
        }
		public override string IdColumnName { get { return "T_ID"; } }
		
        /// <summary>
        /// Reflection gives the declaring class, so GetCount receives "T_POSITION_TITLE" without
        /// the name being typed here.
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
