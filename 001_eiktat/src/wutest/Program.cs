/*
 * NUnit test that calls the static DB.IrattariTetelID with a code, a year and three null
 * arguments.
 */
using NUnit.Framework;
using e_iktat;

namespace wutest
{
    [TestFixture]
    public class Program
    {
        [Test]
        public void TestIrattariTetelID()
        {
            DB db = new DB();
            string errorMsg;
            // Any error text comes back through errorMsg, the out parameter.
            var idRes = DB.IrattariTetelID(out errorMsg, "G03-101-5", "1990", null, null, null); //G03-101-5
        }
    }
}
