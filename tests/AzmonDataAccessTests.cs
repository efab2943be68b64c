/*
 * Checks that StudentList yields the expected headers and two rows and leaves its connection
 * closed, then that creatconnection opens the command's connection.
 */
using System.Data;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace AzmongirSource
{
    [TestClass]
    public class AzmonDataAccessTests
    {
        [TestMethod]
        public void StudentListReadsTblStudent()
        {
            DataTable dt = AzmonDataAccess.StudentList();
            Assert.AreEqual("شماره دانشجویی,نام,نام خانوادگی,کداستاندارد,رشته", string.Join(",", dt.Columns.Cast<DataColumn>()));
            // Values join with commas and rows with semicolons, so an empty fourth value in the
            // second row shows as two adjacent commas.
            Assert.AreEqual("1,Ali,Rad,12,Math;2,Sara,Kia,,Art", string.Join(";", dt.Select().Select(r => string.Join(",", r.ItemArray))));
            Assert.AreEqual(ConnectionState.Closed, AzmonDataAccess.connection.State);
            AzmonDataAccess.creatconnection();
            Assert.AreEqual(ConnectionState.Open, AzmonDataAccess.command.Connection.State);
        }
    }
}
