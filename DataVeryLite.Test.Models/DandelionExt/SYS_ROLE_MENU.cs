/*
 * Declares a SqlServerEntity subclass with three int properties over private fields. It names
 * RM_ID as the key column and, in its static constructor, points the inherited sqlHelper at
 * DandelionExt.NativeSql.
 */
using DataVeryLite.Base;
using DataVeryLite.Entities;
using System.Reflection;

namespace DataVeryLite.Test.Models.DandelionExt
{
    public class SYS_ROLE_MENU : SqlServerEntity
    {
        static SYS_ROLE_MENU()
        {
            sqlHelper = DandelionExt.NativeSql;
        }
		public override string IdColumnName { get { return "RM_ID"; } }
		
        /// <summary>
        /// Reflection resolves the class holding this getter, so GetCount gets "SYS_ROLE_MENU".
        /// </summary>
        public static int Count { get { return GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }

        #region public fields
        private int _rM_ID;

        private int _rM_ROLE_ID;

        private int _rM_MENU_ID;

        public int RM_ID { get => _rM_ID; set => _rM_ID = value; }

        public int RM_ROLE_ID { get => _rM_ROLE_ID; set => _rM_ROLE_ID = value; }

        public int RM_MENU_ID { get => _rM_MENU_ID; set => _rM_MENU_ID = value; }

        #endregion      
    }
}
