/*
 * Lists, for the current project, each event with a localisation of system 3 whose system-8
 * localisation is missing or lacks a cached latitude or longitude. The button computes each
 * quadrant's centre with Karte.TK25Center, writes it into the system-8 row and reloads the list,
 * so finished events drop out.
 */
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BayernFlora.Wartung
{
    /// <summary>
    /// The TK25 localisations of the project whose event has no WGS84 position, and writing the quadrant's centre as that position
    /// </summary>
    public class FormWartung : Form
    {
        /// <summary>
        /// WriteCenters reads the DataSource back as a DataTable, so the grid must stay bound to
        /// the table set in FillList.
        /// </summary>
        private readonly DataGridView _Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FormWartung()
        {
            Text = "Wartung - WGS84 aus TK25-Quadrant";
            Size = new System.Drawing.Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            Button Write = new Button { Text = "Mittelpunkt der Quadranten als WGS84 eintragen", Dock = DockStyle.Bottom, Height = 28 };
            Write.Click += (s, e) => WriteCenters();
            Controls.Add(_Grid);
            Controls.Add(Write);
            FillList();
        }

        private void FillList()
        {
            DataTable dt = new DataTable();
            // DISTINCT keeps one row per event and quadrant. An event with two different quadrants
            // is listed twice and written twice, and the row processed last wins.
            Connection.FillTable("SELECT DISTINCT L.CollectionEventID, L.Location1 + '/' + SUBSTRING(L.Location2, 1, 1) AS TK25_Quad FROM CollectionEventLocalisation L " +
                "INNER JOIN CollectionSpecimen S ON S.CollectionEventID = L.CollectionEventID " +
                "INNER JOIN CollectionProject P ON P.CollectionSpecimenID = S.CollectionSpecimenID " +
                "LEFT OUTER JOIN CollectionEventLocalisation W ON W.CollectionEventID = L.CollectionEventID AND W.LocalisationSystemID = 8 " +
                "WHERE L.LocalisationSystemID = 3 AND P.ProjectID = " + Connection.ProjectID() +
                " AND (W.AverageLatitudeCache IS NULL OR W.AverageLongitudeCache IS NULL) ORDER BY L.CollectionEventID", dt, true);
            _Grid.DataSource = dt;
        }

        private void WriteCenters()
        {
            foreach (DataRow R in ((DataTable)_Grid.DataSource).Rows)
            {
                double Latitude, Longitude;
                // Text that is not four digits, a slash and 1 to 4 is skipped; for example, an
                // empty Location2 gives "7835/", which fails.
                if (!Karte.TK25Center(R["TK25_Quad"].ToString(), out Latitude, out Longitude))
                    continue;
                string Event = R["CollectionEventID"].ToString();
                // The invariant culture writes a decimal point, which the SQL literal needs.
                string Lat = Latitude.ToString(CultureInfo.InvariantCulture), Long = Longitude.ToString(CultureInfo.InvariantCulture);
                // Updates the system-8 row if it exists, otherwise inserts one. Each event is its
                // own command, and a failure shows a message and the loop continues.
                Connection.ExecuteSQL("IF EXISTS (SELECT * FROM CollectionEventLocalisation WHERE CollectionEventID = " + Event + " AND LocalisationSystemID = 8) " +
                    "UPDATE CollectionEventLocalisation SET AverageLatitudeCache = " + Lat + ", AverageLongitudeCache = " + Long +
                    " WHERE CollectionEventID = " + Event + " AND LocalisationSystemID = 8 " +
                    "ELSE INSERT INTO CollectionEventLocalisation (CollectionEventID, LocalisationSystemID, AverageLatitudeCache, AverageLongitudeCache) " +
                    "VALUES (" + Event + ", 8, " + Lat + ", " + Long + ")");
            }
            // Reloading leaves only the events that still lack a position.
            FillList();
        }
    }
}
