// Stand-in for the DiversityWorkbench framework library: the connection settings the program hands over at start.
namespace DiversityWorkbench
{
    public static class Settings
    {
        public static string DatabaseServer = "";
        public static int DatabasePort = 1433;
        public static string DatabaseName = "";
        public static string DatabaseUser = "";
        public static string Password = "";

        public static string ConnectionString()
        {
            return "Data Source=" + DatabaseServer + "," + DatabasePort + ";Initial Catalog=" + DatabaseName
                + ";User ID=" + DatabaseUser + ";Password=" + Password + ";Encrypt=false";
        }
    }
}
