/*
 * Declares the Test database's pool under key "mysql", with itself as MySqlEntityPool's type
 * argument.
 */
using DataVeryLite.EntityPools;
using DataVeryLite.Entities;

namespace DataVeryLite.Test.Models.Test
{
    [DataBaseAttribute(Name = "Test", Key = "mysql")]
    public class Test : MySqlEntityPool<Test>
    {
        public Test()
            : base()
        {

        }
    }
}
