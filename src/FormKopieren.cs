/*
 * Copies a find inside the constructor: the copy runs as soon as the form is created, and the form
 * itself only reports the outcome. One T-SQL batch duplicates the event, its localisations, the
 * specimen with its project and collector rows, and a new unit carrying the given remark. It also
 * copies the latest identification, renumbered as sequence 1, and finally selects the new unit ID.
 */
using System.Data;
using System.Windows.Forms;

namespace BayernFlora
{
    /// <summary>
    /// Copies a find as a new find: event with its localisations, specimen with project and collectors, unit with the remark, last identification
    /// </summary>
    public class FormKopieren : Form
    {
        public FormKopieren(int UnitID, string Remark)
        {
            // Each new key is read with SCOPE_IDENTITY right after its insert, so the order
            // matters: event, then specimen on the new event, then unit on the new specimen.
            // Inserts that select from source rows copy every matching row, so all localisations,
            // projects and collectors come along. The remark's quotes are doubled, and N'' keeps
            // it Unicode.
            string SQL = "DECLARE @UnitID int; SET @UnitID = " + UnitID + "; " +
                "DECLARE @SpecimenID int; SET @SpecimenID = (SELECT CollectionSpecimenID FROM IdentificationUnit WHERE IdentificationUnitID = @UnitID); " +
                "DECLARE @EventID int; SET @EventID = (SELECT CollectionEventID FROM CollectionSpecimen WHERE CollectionSpecimenID = @SpecimenID); " +
                "INSERT INTO CollectionEvent (CollectorsEventNumber, LocalityDescription, HabitatDescription, CollectionYear, CollectionMonth, CollectionDay, CollectionEndYear, CollectionEndMonth, CollectionEndDay) " +
                "SELECT CollectorsEventNumber, LocalityDescription, HabitatDescription, CollectionYear, CollectionMonth, CollectionDay, CollectionEndYear, CollectionEndMonth, CollectionEndDay " +
                "FROM CollectionEvent WHERE CollectionEventID = @EventID; " +
                "DECLARE @NewEventID int; SET @NewEventID = SCOPE_IDENTITY(); " +
                "INSERT INTO CollectionEventLocalisation (CollectionEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy, AverageLatitudeCache, AverageLongitudeCache) " +
                "SELECT @NewEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy, AverageLatitudeCache, AverageLongitudeCache " +
                "FROM CollectionEventLocalisation WHERE CollectionEventID = @EventID; " +
                "INSERT INTO CollectionSpecimen (CollectionEventID, ExternalDatasourceID, DataWithholdingReason) " +
                "SELECT @NewEventID, ExternalDatasourceID, DataWithholdingReason FROM CollectionSpecimen WHERE CollectionSpecimenID = @SpecimenID; " +
                "DECLARE @NewSpecimenID int; SET @NewSpecimenID = SCOPE_IDENTITY(); " +
                "INSERT INTO CollectionProject (CollectionSpecimenID, ProjectID) SELECT @NewSpecimenID, ProjectID FROM CollectionProject WHERE CollectionSpecimenID = @SpecimenID; " +
                "INSERT INTO CollectionAgent (CollectionSpecimenID, CollectorsName, CollectorsSequence) " +
                "SELECT @NewSpecimenID, CollectorsName, CollectorsSequence FROM CollectionAgent WHERE CollectionSpecimenID = @SpecimenID; " +
                "INSERT INTO IdentificationUnit (CollectionSpecimenID, Notes) VALUES (@NewSpecimenID, N'" + Remark.Replace("'", "''") + "'); " +
                "DECLARE @NewUnitID int; SET @NewUnitID = SCOPE_IDENTITY(); " +
                "INSERT INTO Identification (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, " +
                "TaxonomicName, NameURI, IdentificationCategory, IdentificationQualifier, Notes, ResponsibleName) " +
                "SELECT TOP 1 @NewSpecimenID, @NewUnitID, 1, IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, " +
                "TaxonomicName, NameURI, IdentificationCategory, IdentificationQualifier, Notes, ResponsibleName " +
                "FROM Identification WHERE IdentificationUnitID = @UnitID ORDER BY IdentificationSequence DESC; " +
                "SELECT @NewUnitID AS IdentificationUnitID";
            DataTable dt = new DataTable();
            // On a SqlException, FillTable logs and shows the error and the table stays empty.
            Connection.FillTable(SQL, dt, true);
            Text = "Datensatz kopieren";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(360, 130);
            Label Result = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            // Exactly one row means the batch reached its final SELECT; otherwise the failure text
            // is shown.
            Result.Text = dt.Rows.Count == 1 ? "Neuer Fund angelegt: IdentificationUnitID " + dt.Rows[0][0] : "Der Fund konnte nicht kopiert werden";
            Button OK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(Result);
            Controls.Add(OK);
            AcceptButton = OK;
        }
    }
}
