/*
 * Opens a SQL Server connection and loads the student table into a DataTable whose columns carry
 * Persian display headers. StudentList calls creatconnection first, fills the table through an
 * adapter, and then closes the connection again.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace AzmongirSource
{
    class AzmonDataAccess
    {
        public static string idstudent;
        public static string userteacher;
        public static string nameazmon;
        public static string codeazmon;
        public static string azmon_typ;
        public static string azmon_for_test_type;
        public static string time_limit;
        public static string tedade_soalat;

        /// <summary>
        /// One connection and command are shared by every caller, so uses of them must not overlap.
        /// </summary>
        public static SqlConnection connection = new SqlConnection();
        public static SqlCommand command = new SqlCommand();
        public static SqlDataReader reader;
        public static int truequestion = 0;
        public static int falsequestion = 0;
        public static int noquestion = 0;
        public static void creatconnection()
        {
            // Closing first lets repeated calls reuse the same connection object, since Open on an
            // already open connection throws.
            connection.Close();
            connection.ConnectionString = @"Server=.;DataBase=Azmoongir;Integrated Security=True";
            connection.Open();
            command.Connection = connection;
        }
        public static DataTable StudentList()
        {
            AzmonDataAccess.creatconnection();
            string q = @"Select idstu as[شماره دانشجویی],namestu as [نام],familystu as [نام خانوادگی],standardcode as [کداستاندارد],reshte as [رشته] from tbl_student";
            SqlDataAdapter da = new SqlDataAdapter(q, connection);
            DataTable dt = new DataTable();
            // Fill reads every row into dt, and the SQL aliases become its column names.
            da.Fill(dt);
            connection.Close();
            return dt;
        }
    }
}
