/*
 * Builds a T-SQL export batch for the identification units returned by UnitIDs() and shows it in a
 * text dialog, lets the user change the connection timeout, and hands the first found unit to the
 * DiversityCollection client. The export query does all its work on the server. Table variables
 * stage the chosen units, their specimens and up to three collector names per specimen. A final
 * SELECT then joins these to events, localisations, identifications, analyses and collections. The
 * other two handlers read the Connection settings and the dataSetFund results to start a dialog or
 * an external process.
 */
using System;
using System.Windows.Forms;
using DiversityWorkbench;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace BayernFlora
{
    public partial class FormBayernFlora : Form
    {
        #region Export
        /// <summary>
        /// Returns the export batch as text and does not run it. The result set has one row per
        /// unit and per joined part and reference combination, ordered by IdentificationUnitID. A
        /// unit whose event has no localisation of system '3' drops out because that join is inner.
        /// The system '8' coordinates are optional and rounded to four decimals. The first and last
        /// identification are chosen by the minimum and maximum IdentificationSequence, and the
        /// status column by the highest AnalysisNumber for analysis '2'.
        /// </summary>
        private string SqlExportQuery()
        {
            string SQL = "";
            try
            {
                // Joins the IDs into a comma-separated list for the IN clause; for example, units
                // 5 and 9 give "5, 9".
                foreach (int i in UnitIDs())
                {
                    if (SQL.Length > 0)
                        SQL += ", ";
                    SQL += i.ToString();
                }
                // Only IDs that exist in IdentificationUnit enter @UnitIDs. The loop fills @Finder
                // one specimen at a time. It takes the smallest remaining CollectionSpecimenID and
                // copies the names of its lowest-numbered @Agents rows into Finder1 to Finder3 in
                // CollectorsSequence order, deleting each row after use. It then deletes any
                // remaining rows for that specimen, so the outer count falls to zero. A specimen
                // with four collectors therefore keeps the first three and loses the fourth.
                // Specimens without agents get no @Finder row, so the left join gives NULL
                // finders.
                SQL = "declare @UnitIDs TABLE(IdentificationUnitID int primary key); insert into @UnitIDs(IdentificationUnitID) select distinct IdentificationUnitID from IdentificationUnit U where u.IdentificationUnitID in (" + SQL + "); declare @SpecimenIDs TABLE(CollectionSpecimenID int primary key); insert into @SpecimenIDs(CollectionSpecimenID) select distinct CollectionSpecimenID from IdentificationUnit U inner join @UnitIDs I on U.IdentificationUnitID = I.IdentificationUnitID; declare @Agents TABLE(RowNumber int primary key, CollectionSpecimenID int, CollectorsName nvarchar(255)) insert into @Agents(RowNumber, CollectionSpecimenID, CollectorsName) select ROW_NUMBER() OVER(Order by A.CollectionSpecimenID, A.CollectorsSequence) AS RowNumber, A.CollectionSpecimenID, a.CollectorsName from CollectionAgent A inner join @SpecimenIDs S on A.CollectionSpecimenID = S.CollectionSpecimenID order by A.CollectionSpecimenID, A.CollectorsSequence; declare @Finder TABLE(CollectionSpecimenID int primary key, Finder1 nvarchar(255) NULL, Finder2 nvarchar(255) NULL, Finder3 nvarchar(255) NULL); insert into @Finder(CollectionSpecimenID) select distinct CollectionSpecimenID from @Agents; declare @CollectionSpecimenID int; declare @RowNumber int; declare @Count int; declare @c int; declare @i int; set @i = (select COUNT(*) from @Agents); while @i > 0 begin set @CollectionSpecimenID = (select min(CollectionSpecimenID) from @Agents) set @Count = (select count(*) from @Agents A where A.CollectionSpecimenID = @CollectionSpecimenID) if (@Count > 3) begin set @Count = 3 end set @c = 0; while @c < @Count begin set @RowNumber = (select min(RowNumber) from @Agents A where A.CollectionSpecimenID = @CollectionSpecimenID) set @c = @c + 1 if @c = 1 begin Update F set Finder1 = A.CollectorsName from @Finder F, @Agents A where F.CollectionSpecimenID = @CollectionSpecimenID and A.RowNumber = @RowNumber end if @c = 2 begin Update F set Finder2 = A.CollectorsName from @Finder F, @Agents A where F.CollectionSpecimenID = @CollectionSpecimenID and A.RowNumber = @RowNumber end if @c = 3 begin Update F set Finder3 = A.CollectorsName from @Finder F, @Agents A where F.CollectionSpecimenID = @CollectionSpecimenID and A.RowNumber = @RowNumber end delete A from @Agents A where A.CollectionSpecimenID = @CollectionSpecimenID and A.RowNumber = @RowNumber end delete A from @Agents A where A.CollectionSpecimenID = @CollectionSpecimenID set @i = (select COUNT(*) from @Agents) end; SELECT A1_E.CollectorsEventNumber AS[Fundortnummer], A1_E.LocalityDescription AS[Fundort], A1_E.HabitatDescription AS[Habitat], A1_E.CollectionYear AS [Jahr], A1_E.CollectionMonth AS [Monat], A1_E.CollectionDay AS [Tag], A1_E.CollectionEndYear AS [Jahr_bis], A1_E.CollectionEndMonth AS [Monat_bis], A1_E.CollectionEndDay AS [Tag_bis], A2_EL.Location1 AS[TK25], A2_EL.Location2 AS[Quadrant], A2_EL.LocationAccuracy AS [Unschärfe], Round(A2_EWGS.AverageLatitudeCache, 4) AS [Lat], Round(A2_EWGS.AverageLongitudeCache, 4) AS [Long], A2_EWGS.LocationAccuracy AS [Unschärfe2], S.Finder1, S.Finder2, S.Finder3, E0_U.IdentificationUnitID AS [IdentificationUnitID], E0_U.Notes AS[Allgemeine Anmerkung], E1_IF.TaxonomicName AS [Erste Bestimmung], E1_IL.TaxonomicName AS [Letzte Bestimmung], E1_I.IdentificationCategory AS [Bestimmungskategorie], E1_IL.ResponsibleName AS [Bestimmer], E2_UA.AnalysisResult AS [Aktueller Status], E2_UA.ResponsibleName AS[Verantwortlicher], E1_IL.IdentificationQualifier AS[Bestimmungssicherheit(cf.)], C2_E.ExternalDatasourceName AS[Quelle], C3_R.ReferenceTitle AS[Literatur], G2_C.CollectionName AS[Herbar] FROM[CollectionEvent] AS A1_E INNER JOIN[CollectionEventLocalisation] AS A2_EL ON A2_EL.CollectionEventID = A1_E.CollectionEventID AND A2_EL.LocalisationSystemID = '3' LEFT OUTER JOIN[CollectionEventLocalisation] AS A2_EWGS ON A2_EWGS.CollectionEventID = A1_E.CollectionEventID AND A2_EWGS.LocalisationSystemID = '8' INNER JOIN[CollectionSpecimen] AS C0_S ON C0_S.CollectionEventID = A1_E.CollectionEventID left outer join @Finder AS S on S.CollectionSpecimenID = C0_S.CollectionSpecimenID LEFT OUTER JOIN[CollectionExternalDatasource] AS C2_E ON C2_E.ExternalDatasourceID = C0_S.ExternalDatasourceID LEFT OUTER JOIN[CollectionSpecimenReference] AS C3_R ON C3_R.CollectionSpecimenID = C0_S.CollectionSpecimenID AND C3_R.IdentificationUnitID IS NULL INNER JOIN[IdentificationUnit] AS E0_U ON E0_U.CollectionSpecimenID = C0_S.CollectionSpecimenID inner join @UnitIDs AS U on U.IdentificationUnitID = E0_U.IdentificationUnitID LEFT OUTER JOIN[Identification] AS E1_I ON E1_I.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E1_I.IdentificationUnitID = E0_U.IdentificationUnitID AND exists(select* from [dbo].[Identification] L where E1_I.CollectionSpecimenID = L.CollectionSpecimenID and E1_I.IdentificationUnitID = L.IdentificationUnitID group by L.CollectionSpecimenID, L.IdentificationUnitID having E1_I.IdentificationSequence = max(L.IdentificationSequence)) LEFT OUTER JOIN[Identification] AS E1_IF ON E1_IF.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E1_IF.IdentificationUnitID = E0_U.IdentificationUnitID AND exists(select* from [dbo].[Identification] L where E1_IF.CollectionSpecimenID = L.CollectionSpecimenID and E1_IF.IdentificationUnitID = L.IdentificationUnitID group by L.CollectionSpecimenID, L.IdentificationUnitID having E1_IF.IdentificationSequence = min(L.IdentificationSequence)) LEFT OUTER JOIN[Identification] AS E1_IL ON E1_IL.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E1_IL.IdentificationUnitID = E0_U.IdentificationUnitID AND exists(select* from [dbo].[Identification] L where E1_IL.CollectionSpecimenID = L.CollectionSpecimenID and E1_IL.IdentificationUnitID = L.IdentificationUnitID group by L.CollectionSpecimenID, L.IdentificationUnitID having E1_IL.IdentificationSequence = max(L.IdentificationSequence)) LEFT OUTER JOIN[IdentificationUnitAnalysis] AS E2_UA ON E2_UA.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E2_UA.IdentificationUnitID = E0_U.IdentificationUnitID AND exists(select* from [dbo].[IdentificationUnitAnalysis] L where E2_UA.CollectionSpecimenID = L.CollectionSpecimenID and E2_UA.IdentificationUnitID = L.IdentificationUnitID and E2_UA.AnalysisID = L.AnalysisID group by L.CollectionSpecimenID, L.IdentificationUnitID, L.AnalysisID having E2_UA.AnalysisNumber = max(L.AnalysisNumber))   AND E2_UA.AnalysisID = '2' LEFT OUTER JOIN[IdentificationUnitAnalysis] AS E2_UA_N_Status ON E2_UA_N_Status.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E2_UA_N_Status.IdentificationUnitID = E0_U.IdentificationUnitID AND E2_UA_N_Status.AnalysisNumber IS NULL AND E2_UA_N_Status.AnalysisID = '2' LEFT OUTER JOIN[IdentificationUnitInPart] AS G0_UP ON G0_UP.CollectionSpecimenID = E0_U.CollectionSpecimenID AND G0_UP.IdentificationUnitID = E0_U.IdentificationUnitID LEFT OUTER JOIN[CollectionSpecimenPart] AS G1_P ON G1_P.CollectionSpecimenID = G0_UP.CollectionSpecimenID AND G1_P.SpecimenPartID = G0_UP.SpecimenPartID LEFT OUTER JOIN[Collection] AS G2_C ON G2_C.CollectionID = G1_P.CollectionID ORDER BY[IdentificationUnitID]";

            }
            catch (Exception ex)
            {
                // On an exception the error is logged and the text built so far is returned
                // instead of the full batch; this is an empty string if UnitIDs() itself failed.
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
            return SQL;
        }

        private void buttonExportSql_Click(object sender, EventArgs e)
        {
            // Builds the batch fresh on each click, so it reflects what UnitIDs() returns at that
            // moment, and shows it in a modal text dialog.
            FormEditText f = new FormEditText("SQL for export", this.SqlExportQuery(), true);
            f.ShowDialog();
        }
        #endregion

        private void buttonTimeout_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled with the current Connection.Timeout; as its prompt says, a
            // value of 0 means no limit.
            FormGetInteger FGI = new FormGetInteger(Connection.Timeout, "Timeout", "Do you want to change the timeout?\r\n0 means forever!");
            FGI.setIcon(Properties.Resources.Time);
            FGI.ShowDialog();
            if (FGI.DialogResult == DialogResult.OK)
            {
                // The timeout changes only when the dialog was confirmed, a number was entered and
                // it differs from the current value; cancelling or leaving the field empty keeps
                // the old timeout.
                if (FGI.Integer.HasValue)
                {
                    if (Connection.Timeout != FGI.Integer.Value)
                    {
                        Connection.setTimeout(FGI.Integer.Value);
                    }
                }
            }
        }

        private void buttonStartDC_Click(object sender, EventArgs e)
        {
            // The launch uses row 0 of dataSetFund.Identification, so a search must have filled
            // that table first; otherwise the user is asked to search for a find and nothing
            // starts.
            if (this.dataSetFund.Identification.Rows.Count == 0)
            {
                MessageBox.Show("Bitte erst einen Fund suchen");
                return;
            }
            string Exe = "";
            // Looks first for a DiversityCollection folder next to the startup folder; for
            // example, ...\Tools\Bayernflora gives ...\Tools\DiversityCollection.
            DirectoryInfo DI = new DirectoryInfo(Application.StartupPath);
            string Path = DI.Parent.FullName + "\\DiversityCollection";
            DirectoryInfo DInfo = new DirectoryInfo(Path);
            if (DInfo.Exists)
            {
                Exe = Path + "\\DiversityCollection.exe";
            }
            else
            {
                // As a fallback, replaces "Bayernflora" in the startup path. String.Replace is
                // case-sensitive, so with any other spelling the path stays unchanged and the
                // executable is then looked for in the startup folder itself.
                Path = DI.FullName.Replace("Bayernflora", "DiversityCollection");
                DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    Exe = Path + "\\DiversityCollection.exe";
                }
            }
            // Exe stays empty when neither folder exists; the file itself must also exist, or the
            // user is told to install DiversityCollection.
            FileInfo ExeDiversityCollection = Exe.Length > 0 ? new FileInfo(Exe) : null;
            if (ExeDiversityCollection != null && ExeDiversityCollection.Exists)
            {
                // Arguments are separated by spaces: the mode "singleUnit", the server from
                // DiversityWorkbench.Settings, the fixed port 5432, the current database name,
                // then the specimen and unit IDs of the first Identification row.
                string Arguments = "singleUnit " + DiversityWorkbench.Settings.DatabaseServer + " 5432 " + Connection.Database() + " " + this.dataSetFund.Identification.Rows[0]["CollectionSpecimenID"].ToString() + " " + this.dataSetFund.Identification.Rows[0]["IdentificationUnitID"].ToString();
                // Disposing the Process only releases this program's handle to it; the started
                // DiversityCollection keeps running on its own.
                using (Process pDC = Process.Start(ExeDiversityCollection.FullName, Arguments)) { }
            }
            else 
            {
                MessageBox.Show("Sie müssen DiversityCollection installieren um diese Funktion zu nutzen");
            }
        }

    }
}
