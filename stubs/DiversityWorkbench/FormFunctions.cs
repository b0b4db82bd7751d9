// Stand-in for the DiversityWorkbench framework library: filling a table from the database.
using System.Data;
using System.Data.SqlClient;

namespace DiversityWorkbench
{
    public static class FormFunctions
    {
        /// <param name="ConnectionString">"" for the program's connection (Settings)</param>
        public static void SqlFillTable(string SQL, ref DataTable Table, string ConnectionString)
        {
            if (ConnectionString.Length == 0)
                ConnectionString = Settings.ConnectionString();
            using (SqlDataAdapter ad = new SqlDataAdapter(SQL, ConnectionString))
                ad.Fill(Table);
        }
    }
}
