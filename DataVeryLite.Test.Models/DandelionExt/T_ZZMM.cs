/*
 * Declares a SqlServerEntity subclass holding an int T_ID key and a string T_NAME, and binds the
 * inherited sqlHelper to DandelionExt.NativeSql in its static constructor.
 */
using DataVeryLite.Base;
using DataVeryLite.Entities;
using System.Reflection;

namespace DataVeryLite.Test.Models.DandelionExt
{
    public class T_ZZMM : SqlServerEntity
    {
        static T_ZZMM()
        {
            sqlHelper = DandelionExt.NativeSql;
        }
		public override string IdColumnName { get { return "T_ID"; } }
		
        /// <summary>
        /// Here ReflectedType is T_ZZMM, so GetCount receives "T_ZZMM".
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
