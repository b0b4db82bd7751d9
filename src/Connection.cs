/*
 * Keeps process-wide connection state in static fields: the chosen database name, the current
 * project and find, and a command timeout. Database() picks the test database from App.config when
 * one is set. Connect() copies the settings into DiversityWorkbench.Settings and tests them with
 * one open. Every later query builds its connection string from those settings, so Connect has to
 * run before the query helpers. FillTable, ExecuteSQL and the Funde FROM clause are shared by the
 * forms, and Funde and IsReadOnly read the project ID, so setProjectID must come before them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BayernFlora
{
    /// <summary>
    /// The connection to the DiversityCollection database (settings in App.config) and the current project and find
    /// </summary>
    public static class Connection
    {
        /// <summary>
        /// Null until Database() is first called or UseProductionDatabase sets it. After that the
        /// cached name is used and App.config is not consulted again.
        /// </summary>
        private static string _Database;
        /// <summary>
        /// -1 means no project or find is chosen; IdentificationUnitID() turns a negative unit into
        /// an empty string.
        /// </summary>
        private static int _ProjectID = -1;
        private static int _UnitID = -1;
        /// <summary>
        /// Applies to FillTable and ExecuteSQL; FillTableWithDefaultConnection passes its own
        /// timeout instead.
        /// </summary>
        private static int _Timeout = 30;

        private static string Setting(string Key)
        {
            // A missing key gives an empty string rather than null, so callers can test Length and
            // concatenate without null checks.
            return ConfigurationManager.AppSettings[Key] ?? "";
        }

        /// <summary>
        /// Seconds a command may take, 0 = no limit
        /// </summary>
        public static int Timeout { get { return _Timeout; } }

        /// <summary>
        /// Affects only commands created after the call.
        /// </summary>
        public static void setTimeout(int Seconds)
        {
            _Timeout = Seconds;
        }

        public static string Database()
        {
            // A non-empty TestDatabase key wins. For example, TestDatabase=X and Database=Y yields
            // X until UseProductionDatabase is called.
            if (_Database == null)
                _Database = Setting("TestDatabase").Length > 0 ? Setting("TestDatabase") : Setting("Database");
            return _Database;
        }

        public static bool IsTestDatabase()
        {
            // True only when the current name equals TestDatabase and differs from Database. If
            // both keys name the same database, the result is false.
            return Database() == Setting("TestDatabase") && Database() != Setting("Database");
        }

        public static void UseProductionDatabase()
        {
            // Resets project and find to -1 so that no ID chosen under the other database is
            // reused. Connect must run again for DiversityWorkbench.Settings to pick up the new
            // name.
            _Database = Setting("Database");
            _ProjectID = -1;
            _UnitID = -1;
        }

        public static string UserName()
        {
            return Setting("DatabaseUser");
        }

        /// <summary>
        /// Hands the connection to the DiversityWorkbench library and opens it once; false with the reason in a message
        /// </summary>
        public static bool Connect()
        {
            // ConnectionString reads these settings, so they must be set before the test open
            // below.
            DiversityWorkbench.Settings.DatabaseServer = Setting("DatabaseServer");
            DiversityWorkbench.Settings.DatabasePort = int.Parse(Setting("DatabasePort"));
            DiversityWorkbench.Settings.DatabaseName = Database();
            DiversityWorkbench.Settings.DatabaseUser = UserName();
            DiversityWorkbench.Settings.Password = Setting("DatabasePassword");
            try
            {
                // Opening and disposing at once only tests the settings; no connection is kept,
                // and each later query opens its own.
                using (SqlConnection con = new SqlConnection(ConnectionString()))
                    con.Open();
                return true;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; the message names the database and the server so
                // the user sees which target failed.
                MessageBox.Show("Keine Verbindung zur Datenbank " + Database() + " auf " + Setting("DatabaseServer") + ":\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Built by the DiversityWorkbench library from the values that Connect stored.
        /// </summary>
        public static string ConnectionString()
        {
            return DiversityWorkbench.Settings.ConnectionString();
        }

        public static int ProjectID()
        {
            return _ProjectID;
        }

        public static void setProjectID(int ProjectID)
        {
            _ProjectID = ProjectID;
        }

        public static string IdentificationUnitID()
        {
            // Empty while no find is chosen, otherwise the number as text, e.g. 42 gives "42".
            return _UnitID < 0 ? "" : _UnitID.ToString();
        }

        public static void setUnitID(int UnitID)
        {
            _UnitID = UnitID;
        }

        /// <summary>
        /// If the login may only read the current project
        /// </summary>
        public static bool IsReadOnly()
        {
            DataTable dt = new DataTable();
            // USER_NAME() limits the lookup to the current login's row for the current project.
            FillTable("SELECT [ReadOnly] FROM ProjectUser WHERE LoginName = USER_NAME() AND ProjectID = " + _ProjectID, dt, false);
            // No row counts as read-only, otherwise the ReadOnly bit decides. A failed query also
            // leaves the table empty and so yields true, without a message.
            return dt.Rows.Count == 0 || (bool)dt.Rows[0][0];
        }

        /// <summary>
        /// The names of the taxon list starting with the text (% as wildcard)
        /// </summary>
        public static DataTable Taxa(string Start)
        {
            DataTable dt = new DataTable();
            // Quotes are doubled and % is appended, so "Carex" matches every name beginning with
            // Carex, and a % in the text also acts as a wildcard.
            FillTable("SELECT TaxonName, NameURI FROM TaxonList WHERE TaxonName LIKE '" + Start.Replace("'", "''") + "%' ORDER BY TaxonName", dt, false);
            return dt;
        }

        /// <summary>
        /// The taxon list: NameID, NameURI, TaxonName, AcceptedNameID, ParentNameID
        /// </summary>
        public static DataTable TaxonList()
        {
            DataTable dt = new DataTable();
            FillTable("SELECT NameID, NameURI, TaxonName, AcceptedNameID, ParentNameID FROM TaxonList ORDER BY NameID", dt, false);
            return dt;
        }

        /// <summary>
        /// Every name of the taxon list as Sippe, with the names directly below it
        /// </summary>
        public static Dictionary<int, Sippe> Sippen(DataTable TaxonList)
        {
            // The first pass creates a Sippe for every row so the second pass can attach children
            // regardless of row order.
            Dictionary<int, Sippe> Sippen = new Dictionary<int, Sippe>();
            foreach (DataRow R in TaxonList.Rows)
            {
                Sippe S = new Sippe();
                S.NameID = (int)R["NameID"];
                // A NULL accepted name makes the name its own accepted name.
                S.AcceptedNameID = R["AcceptedNameID"].Equals(DBNull.Value) ? S.NameID : (int)R["AcceptedNameID"];
                S.SubNameIDs = new List<int>();
                // Dictionary.Add throws on a duplicate NameID.
                Sippen.Add(S.NameID, S);
            }
            // Each row whose parent is in the list is added to that parent's SubNameIDs; parents
            // missing from the list are skipped.
            foreach (DataRow R in TaxonList.Rows)
                if (!R["ParentNameID"].Equals(DBNull.Value) && Sippen.ContainsKey((int)R["ParentNameID"]))
                    Sippen[(int)R["ParentNameID"]].SubNameIDs.Add((int)R["NameID"]);
            return Sippen;
        }

        /// <summary>
        /// The finds of the current project with their last identification (aliases A1_E event, A2_EL TK25, C0_S specimen, E0_U unit, E1_IL identification)
        /// </summary>
        public static string Funde()
        {
            // Returns only the FROM and WHERE part, ending in a space, so callers put their
            // columns in front and append conditions starting with AND. Only each unit's highest
            // IdentificationSequence is joined, but a unit with several localisations of system 3
            // still appears once per localisation. _ProjectID is read when the text is built.
            return "FROM CollectionEvent AS A1_E " +
                "INNER JOIN CollectionEventLocalisation AS A2_EL ON A2_EL.CollectionEventID = A1_E.CollectionEventID AND A2_EL.LocalisationSystemID = 3 " +
                "INNER JOIN CollectionSpecimen AS C0_S ON C0_S.CollectionEventID = A1_E.CollectionEventID " +
                "INNER JOIN CollectionProject AS C1_P ON C1_P.CollectionSpecimenID = C0_S.CollectionSpecimenID " +
                "INNER JOIN IdentificationUnit AS E0_U ON E0_U.CollectionSpecimenID = C0_S.CollectionSpecimenID " +
                "INNER JOIN Identification AS E1_IL ON E1_IL.IdentificationUnitID = E0_U.IdentificationUnitID AND E1_IL.IdentificationSequence = " +
                "(SELECT MAX(L.IdentificationSequence) FROM Identification L WHERE L.IdentificationUnitID = E0_U.IdentificationUnitID) " +
                "WHERE C1_P.ProjectID = " + _ProjectID + " ";
        }

        /// <summary>
        /// The last status (AnalysisID 2) of the find E0_U
        /// </summary>
        public const string LetzterStatus = "(SELECT TOP 1 S.AnalysisResult FROM IdentificationUnitAnalysis S " +
            "WHERE S.IdentificationUnitID = E0_U.IdentificationUnitID AND S.AnalysisID = 2 ORDER BY S.AnalysisNumber DESC)";

        /// <summary>
        /// Runs one non-query with the current timeout. A SqlException is logged and shown and
        /// gives false; other exceptions propagate.
        /// </summary>
        public static bool ExecuteSQL(string SQL)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionString()))
                using (SqlCommand cmd = new SqlCommand(SQL, con))
                {
                    cmd.CommandTimeout = _Timeout;
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (SqlException ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Fills the table; an error is logged and, with ShowError, shown
        /// </summary>
        public static bool FillTable(string SQL, DataTable Table, bool ShowError)
        {
            return Fill(SQL, _Timeout, Table, ShowError);
        }

        /// <summary>
        /// Always shows errors, and the timeout given applies to this call only.
        /// </summary>
        public static bool FillTableWithDefaultConnection(string SQL, int Timeout, DataTable Table)
        {
            return Fill(SQL, Timeout, Table, true);
        }

        /// <summary>
        /// Fill appends rows, so a reused table keeps its earlier rows unless the caller clears it,
        /// as FundTableAdapter does with ClearBeforeFill.
        /// </summary>
        private static bool Fill(string SQL, int Timeout, DataTable Table, bool ShowError)
        {
            try
            {
                using (SqlDataAdapter ad = new SqlDataAdapter(SQL, ConnectionString()))
                {
                    ad.SelectCommand.CommandTimeout = Timeout;
                    ad.Fill(Table);
                }
                return true;
            }
            catch (SqlException ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                if (ShowError)
                    MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
