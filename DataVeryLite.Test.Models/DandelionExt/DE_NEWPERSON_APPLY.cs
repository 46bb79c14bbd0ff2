/*
 * Declares a SqlServerEntity subclass whose static constructor points the inherited sqlHelper at
 * DandelionExt.NativeSql. Its IdColumnName names NA_ID as the key column. It has eighteen
 * read-write properties, and each one wraps one private field with no checks or conversions. The
 * static Count property passes this class's own name to the inherited GetCount, and the helper is
 * assigned before Count or any instance is first used.
 */
using DataVeryLite.Base;
using DataVeryLite.Entities;
using System;
using System.Reflection;

namespace DataVeryLite.Test.Models.DandelionExt
{
    public class DE_NEWPERSON_APPLY : SqlServerEntity
    {
        /// <summary>
        /// C# runs a static constructor once, before the first instance is created or any static
        /// member such as Count is referenced.
        /// </summary>
        static DE_NEWPERSON_APPLY()
        {
            sqlHelper = DandelionExt.NativeSql;
        }
		/// <summary>
		/// Returns the literal "NA_ID", which matches the NA_ID property name below; renaming
		/// either one alone puts them out of step.
		/// </summary>
		public override string IdColumnName { get { return "NA_ID"; } }
		
        /// <summary>
        /// Inside this getter, GetCurrentMethod yields get_Count and its ReflectedType is
        /// DE_NEWPERSON_APPLY, so GetCount receives the string "DE_NEWPERSON_APPLY".
        /// </summary>
        public static int Count { get { return GetCount(MethodBase.GetCurrentMethod().ReflectedType.Name); } }

        #region public fields
        /// <summary>
        /// Unset fields keep the C# defaults: int fields read 0 and string fields read null, so a
        /// fresh instance reports NA_ID as 0.
        /// </summary>
        private int _nA_ID;

        private string _nA_NAME;

        private int _nA_ORG_ID;

        private int _nA_SEX;

        private int _nA_SATUS;

        /// <summary>
        /// DateTime is a value type, so an unset birthday reads DateTime.MinValue, never null.
        /// </summary>
        private DateTime _nA_BIRTHDAY;

        private string _nA_IDENTITY;

        private string _nA_EDUCATION;

        private string _nA_REGISTER;

        private string _nA_POSITION;

        private string _nA_OLD_POSITION;

        private string _nA_DITCH;

        private string _nA_REMARK;

        private string _nA_SECOND_NAME;

        private int _nA_AGE;

        private string _nA_NATION;

        private string _nA_OLD_ORG;

        private string _nA_TYPE;

        public int NA_ID { get => _nA_ID; set => _nA_ID = value; }

        public string NA_NAME { get => _nA_NAME; set => _nA_NAME = value; }

        public int NA_ORG_ID { get => _nA_ORG_ID; set => _nA_ORG_ID = value; }

        public int NA_SEX { get => _nA_SEX; set => _nA_SEX = value; }

        public int NA_SATUS { get => _nA_SATUS; set => _nA_SATUS = value; }

        public DateTime NA_BIRTHDAY { get => _nA_BIRTHDAY; set => _nA_BIRTHDAY = value; }

        public string NA_IDENTITY { get => _nA_IDENTITY; set => _nA_IDENTITY = value; }

        public string NA_EDUCATION { get => _nA_EDUCATION; set => _nA_EDUCATION = value; }

        public string NA_REGISTER { get => _nA_REGISTER; set => _nA_REGISTER = value; }

        public string NA_POSITION { get => _nA_POSITION; set => _nA_POSITION = value; }

        public string NA_OLD_POSITION { get => _nA_OLD_POSITION; set => _nA_OLD_POSITION = value; }

        public string NA_DITCH { get => _nA_DITCH; set => _nA_DITCH = value; }

        public string NA_REMARK { get => _nA_REMARK; set => _nA_REMARK = value; }

        public string NA_SECOND_NAME { get => _nA_SECOND_NAME; set => _nA_SECOND_NAME = value; }

        public int NA_AGE { get => _nA_AGE; set => _nA_AGE = value; }

        public string NA_NATION { get => _nA_NATION; set => _nA_NATION = value; }

        public string NA_OLD_ORG { get => _nA_OLD_ORG; set => _nA_OLD_ORG = value; }

        public string NA_TYPE { get => _nA_TYPE; set => _nA_TYPE = value; }

        #endregion      
    }
}
