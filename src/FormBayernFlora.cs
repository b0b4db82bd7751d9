using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BayernFlora
{
    public partial class FormBayernFlora : Form
    {
        /// <summary>
        /// The NameURIs the search and the map look for
        /// </summary>
        private List<string> _TaxaURIs = new List<string>();
        private DataTable _DtMap;

        public FormBayernFlora()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The login name goes into every new identification's notes.
        /// </summary>
        private string BestimmungsNotes { get { return "Neue Bestimmung mit BayernFlora von " + Connection.UserName(); } }

        private string StatusNotes { get { return "Neuer Status mit BayernFlora von " + Connection.UserName(); } }

        #region Start, Projekt, Ende

        private void FormBayernFlora_Load(object sender, EventArgs e)
        {
            // Without a connection the form cannot work, so it closes.
            if (!Connection.Connect())
            {
                this.Close();
                return;
            }
            labelTest.Visible = Connection.IsTestDatabase();
            FillProjects();
            // The saved size is clamped into the control's range, because NumericUpDown throws
            // when Value lies outside Minimum and Maximum.
            numericUpDownFontSize.Value = Math.Max(numericUpDownFontSize.Minimum, Math.Min(numericUpDownFontSize.Maximum, Properties.Settings.Default.FontSize));
            Connection.setTimeout(Properties.Settings.Default.Timeout);
        }

        /// <summary>
        /// The projects of the login
        /// </summary>
        private void FillProjects()
        {
            DataTable dt = new DataTable();
            Connection.FillTable("SELECT P.ProjectID, P.Project FROM ProjectProxy P INNER JOIN ProjectUser U ON U.ProjectID = P.ProjectID " +
                "WHERE U.LoginName = USER_NAME() ORDER BY P.Project", dt, true);
            comboBoxProject.DataSource = dt;
            comboBoxProject.DisplayMember = "Project";
            comboBoxProject.ValueMember = "ProjectID";
            // No project starts out selected. SelectionChangeCommitted fires only on a user
            // choice, so the project ID is set only then.
            comboBoxProject.SelectedIndex = -1;
        }

        private void comboBoxProject_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBoxProject.SelectedValue == null)
                return;
            Connection.setProjectID((int)comboBoxProject.SelectedValue);
            bool CanEdit = !Connection.IsReadOnly();
            buttonWartung.Visible = CanEdit;
            buttonLiteratur.Visible = CanEdit;
            setStatusResponsibleVisibility(CanEdit);
            // Nulling the sources makes the TK and status lists load again on their next
            // drop-down. The TK query is limited to the project just chosen.
            comboBoxTK.DataSource = null;
            comboBoxStatus.DataSource = null;
            setSearchEnabled();
        }

        private void labelTest_Click(object sender, EventArgs e)
        {
            // Clicking the test label switches to the production database and reloads that login's
            // projects.
            Connection.UseProductionDatabase();
            if (!Connection.Connect())
                return;
            labelTest.Visible = false;
            FillProjects();
        }

        private void numericUpDownFontSize_ValueChanged(object sender, EventArgs e)
        {
            listBoxTaxa.Font = new System.Drawing.Font(listBoxTaxa.Font.FontFamily, (float)numericUpDownFontSize.Value);
        }

        private void FormBayernFlora_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Font size and timeout are kept for the next start.
            Properties.Settings.Default.FontSize = (int)numericUpDownFontSize.Value;
            Properties.Settings.Default.Timeout = Connection.Timeout;
            Properties.Settings.Default.Save();
        }

        #endregion

        #region Suche

        private void setSearchEnabled()
        {
            // A search needs a project and at least one NameURI from setTaxaURIs.
            buttonSuche.Enabled = Connection.ProjectID() >= 0 && _TaxaURIs.Count > 0;
        }

        private void comboBoxTaxon_DropDown(object sender, EventArgs e)
        {
            // The name list is queried again with the typed text each time it opens.
            comboBoxTaxon.DataSource = Connection.Taxa(comboBoxTaxon.Text);
            comboBoxTaxon.DisplayMember = "TaxonName";
            comboBoxTaxon.ValueMember = "NameURI";
        }

        private void comboBoxTaxon_SelectionChangeCommitted(object sender, EventArgs e)
        {
            setTaxaURIs();
        }

        private void checkBoxSynonyms_CheckedChanged(object sender, EventArgs e)
        {
            setTaxaURIs();
        }

        private void checkBoxHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            setTaxaURIs();
        }

        /// <summary>
        /// The chosen name, with "Synonyme" the names with the same accepted name, with "Untergeordnete Taxa" the names below (all levels)
        /// </summary>
        private void setTaxaURIs()
        {
            _TaxaURIs.Clear();
            if (comboBoxTaxon.SelectedValue != null)
            {
                DataTable Taxa = Connection.TaxonList();
                // Quotes are doubled for the DataTable.Select filter expression, as they are in
                // SQL.
                DataRow[] Chosen = Taxa.Select("NameURI = '" + comboBoxTaxon.SelectedValue.ToString().Replace("'", "''") + "'");
                if (Chosen.Length > 0)
                {
                    List<int> NameIDs = new List<int>();
                    // Only the first matching row is used as the starting name. NameIDs collects
                    // every name reached from it.
                    AddSippe(Connection.Sippen(Taxa), (int)Chosen[0]["NameID"], NameIDs);
                    foreach (DataRow R in Taxa.Rows)
                        if (NameIDs.Contains((int)R["NameID"]))
                            _TaxaURIs.Add(R["NameURI"].ToString());
                }
            }
            setSearchEnabled();
        }

        private void AddSippe(Dictionary<int, Sippe> Sippen, int NameID, List<int> NameIDs)
        {
            // Names already collected are skipped. This stops endless recursion, since a name is
            // always its own synonym and synonyms point back at each other. It also keeps NameIDs
            // free of duplicates.
            if (NameIDs.Contains(NameID))
                return;
            NameIDs.Add(NameID);
            // The NameID must be a key in Sippen, or the lookup throws KeyNotFoundException.
            Sippe S = Sippen[NameID];
            // Each name reached adds every name that shares its AcceptedNameID. With both boxes
            // checked, the names below a synonym are also collected, because both rules apply
            // again at every level.
            if (checkBoxSynonyms.Checked)
                foreach (Sippe Synonym in Sippen.Values)
                    if (Synonym.AcceptedNameID == S.AcceptedNameID)
                        AddSippe(Sippen, Synonym.NameID, NameIDs);
            if (checkBoxHierarchy.Checked)
                foreach (int Sub in S.SubNameIDs)
                    AddSippe(Sippen, Sub, NameIDs);
        }

        private void comboBoxTK_DropDown(object sender, EventArgs e)
        {
            if (comboBoxTK.DataSource == null)
            {
                DataTable dt = new DataTable();
                // The empty first entry lets the user clear the TK filter. UNION removes duplicate
                // TKs.
                Connection.FillTable("SELECT '' AS TK UNION SELECT DISTINCT L.Location1 FROM CollectionEventLocalisation L " +
                    "INNER JOIN CollectionSpecimen S ON S.CollectionEventID = L.CollectionEventID " +
                    "INNER JOIN CollectionProject P ON P.CollectionSpecimenID = S.CollectionSpecimenID " +
                    "WHERE L.LocalisationSystemID = 3 AND P.ProjectID = " + Connection.ProjectID() + " ORDER BY TK", dt, false);
                comboBoxTK.DataSource = dt;
                comboBoxTK.DisplayMember = "TK";
            }
        }

        private void comboBoxTK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            setSearchEnabled();
        }

        private void comboBoxStatus_DropDown(object sender, EventArgs e)
        {
            if (comboBoxStatus.DataSource == null)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("AnalysisResult");
                // These two rows come before the database values. "" means no status filter, and
                // "MISSING" is turned into an IS NULL condition in Suchen and DtMap.
                dt.Rows.Add("");
                dt.Rows.Add("MISSING");
                Connection.FillTable("SELECT AnalysisResult FROM AnalysisResult WHERE AnalysisID = 2 ORDER BY AnalysisResult", dt, false);
                comboBoxStatus.DataSource = dt;
                comboBoxStatus.DisplayMember = "AnalysisResult";
            }
        }

        private void comboBoxStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            setSearchEnabled();
        }

        private void buttonSuche_Click(object sender, EventArgs e)
        {
            Suchen(false);
        }

        /// <summary>
        /// The finds of the project whose last identification is one of the chosen taxa, filtered by TK and status as in DtMap()
        /// </summary>
        /// <param name="KeepSelection">if the current find stays selected</param>
        private void Suchen(bool KeepSelection)
        {
            // The current find is read before the list is rebuilt, so it can be selected again
            // afterwards.
            string Current = Connection.IdentificationUnitID();
            string Taxa = "";
            foreach (string NameURI in _TaxaURIs)
            {
                if (Taxa.Length > 0)
                    Taxa += ", ";
                Taxa += "'" + NameURI.Replace("'", "''") + "'";
            }
            // DisplayText is "TK/Quadrant|Year|Status|Taxon", e.g. "7835/2|1998|3|Name". A missing
            // Location2, year or status becomes an empty part. listBoxTaxa_SelectedIndexChanged
            // turns the bars into spaces for the group box title.
            string SQL = "SELECT E0_U.IdentificationUnitID, A2_EL.Location1 + '/' + ISNULL(A2_EL.Location2, '') + '|' + " +
                "ISNULL(CAST(A1_E.CollectionYear AS varchar(4)), '') + '|' + ISNULL(" + Connection.LetzterStatus + ", '') + '|' + E1_IL.TaxonomicName AS DisplayText " +
                Connection.Funde() + "AND E1_IL.NameURI IN (" + Taxa + ") ";
            if (this.comboBoxTK.Text != null && this.comboBoxTK.Text.Length > 0)
                SQL += " AND A2_EL.Location1 = '" + this.comboBoxTK.Text.Replace("'", "''") + "' ";
            if (this.comboBoxStatus.Text != null && this.comboBoxStatus.Text.Length > 0)
                if (this.comboBoxStatus.Text == "MISSING")
                    SQL += " AND " + Connection.LetzterStatus + " IS NULL ";
                else
                    SQL += " AND " + Connection.LetzterStatus + " = '" + this.comboBoxStatus.Text.Replace("'", "''") + "' ";
            SQL += "ORDER BY DisplayText";
            DataTable dt = new DataTable();
            // With no taxa the SQL would end in "IN ()", which is invalid. So the query only runs
            // with at least one NameURI, and otherwise an empty table is bound.
            if (_TaxaURIs.Count > 0)
                Connection.FillTable(SQL, dt, true);
            listBoxTaxa.DataSource = dt;
            listBoxTaxa.DisplayMember = "DisplayText";
            listBoxTaxa.ValueMember = "IdentificationUnitID";
            labelResult.Text = dt.Rows.Count.ToString() + " Funde";
            buttonSpreadsheetMap.Enabled = dt.Rows.Count > 0;
            // Search stays disabled until a filter changes again, or a copy is made.
            buttonSuche.Enabled = false;
            if (KeepSelection)
            {
                // Selection is cleared first because several finds can be selected. Without this,
                // old selections would stay beside the restored one.
                listBoxTaxa.ClearSelected();
                for (int i = 0; i < dt.Rows.Count; i++)
                    if (dt.Rows[i]["IdentificationUnitID"].ToString() == Current)
                        listBoxTaxa.SelectedIndex = i;
                // Details are reloaded only if the previous find is still in the result. Otherwise
                // the old details stay on screen.
                if (listBoxTaxa.SelectedIndex > -1)
                    FillFund();
            }
        }

        /// <summary>
        /// The details of the current find
        /// </summary>
        private void FillFund()
        {
            // IdentificationUnitID must be numeric here, or int.Parse throws.
            int UnitID = int.Parse(Connection.IdentificationUnitID());
            collectionEventTableAdapter.Fill(dataSetFund.CollectionEvent, UnitID);
            collectionSpecimenTableAdapter.Fill(dataSetFund.CollectionSpecimen, UnitID);
            collectionSpecimenReferenceTableAdapter.Fill(dataSetFund.CollectionSpecimenReference, UnitID);
            lastIdentificationTableAdapter.Fill(dataSetFund.LastIdentification, UnitID);
            collectionTableAdapter.Fill(dataSetFund.Collection, UnitID);
            identificationTableAdapter.Fill(dataSetFund.Identification, UnitID);
            identificationUnitAnalysis1TableAdapter.Fill(dataSetFund.IdentificationUnitAnalysis1, UnitID);
            identificationUnitAnalysisTableAdapter.Fill(dataSetFund.IdentificationUnitAnalysis, UnitID);
            collectionAgentTableAdapter.Fill(dataSetFund.CollectionAgent, UnitID);
            collectionEventLocalisationTableAdapter.Fill(dataSetFund.CollectionEventLocalisation, UnitID);
            collectionEventLocalisationToponymTableAdapter.Fill(dataSetFund.CollectionEventLocalisationToponym, UnitID);
            // Mono keeps a bound control's last text when its list becomes empty; .NET Framework clears it
            foreach (Control C in tableLayoutPanelDetails.Controls)
                foreach (Binding B in C.DataBindings)
                    if (((BindingSource)B.DataSource).Count == 0) C.Text = "";
            // Mono paints no link in a label taller than its text unless the text stands at the top
            if (Type.GetType("Mono.Runtime") != null) linkLabelLinkToBiB.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // With no specimen row the reason is empty, and the block warning is hidden.
            string Reason = dataSetFund.CollectionSpecimen.Rows.Count > 0 ? dataSetFund.CollectionSpecimen.Rows[0]["DataWithholdingReason"].ToString() : "";
            labelDataWithhold.Text = "Daten gesperrt: " + Reason;
            labelDataWithhold.Visible = Reason.Length > 0;
            buttonDataWithhold.Visible = Reason.Length > 0;
        }

        private void buttonSpecimenReference_Click(object sender, EventArgs e)
        {
            string Titles = "";
            foreach (DataRow R in dataSetFund.CollectionSpecimenReference.Rows)
                Titles += R["ReferenceTitle"].ToString() + "\r\n";
            DiversityWorkbench.FormEditText f = new DiversityWorkbench.FormEditText("Literatur", Titles, true);
            f.ShowDialog();
        }

        #endregion

        private void listBoxTaxa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxTaxa.SelectedItem != null)
            {
                DataRowView R = (DataRowView)listBoxTaxa.SelectedItem;
                int UnitID = -1;
                if (int.TryParse(R["IdentificationUnitID"].ToString(), out UnitID))
                    if (UnitID.ToString() != Connection.IdentificationUnitID() || this.dataSetFund.CollectionSpecimen.Rows.Count == 0)
                    {
                        Connection.setUnitID(UnitID);
                        FillFund();
                        groupBoxDetails.Text = R["DisplayText"].ToString().Replace("|", "  ");
                        if (this.lastIdentificationBindingSource.Current != null)
                        {
                            DataRowView Current = (DataRowView)this.lastIdentificationBindingSource.Current;
                            if (!Current["LinkToBIB"].Equals(DBNull.Value) && Current["LinkToBIB"].ToString().Length > 0)
                            {
                                string TaxNr = Current["LinkToBIB"].ToString();
                                // Only the text after the last '=' is kept, e.g. "taxnr=1234"
                                // gives "1234". Without an '=', LastIndexOf gives -1 and the whole
                                // value stays.
                                TaxNr = TaxNr.Substring(TaxNr.LastIndexOf("=") + 1);
                                groupBoxDetails.Text += "  (taxnr: " + TaxNr + ")";
                            }
                        }
                    }
                groupBoxNeueBestimmung.Enabled = !Connection.IsReadOnly();
                groupBoxNeuerStatus.Enabled = !Connection.IsReadOnly();
            }
        }

        private void comboBoxNewIdent_DropDown(object sender, EventArgs e)
        {
            comboBoxNewIdent.DataSource = Connection.Taxa(comboBoxNewIdent.Text);
            comboBoxNewIdent.DisplayMember = "TaxonName";
            comboBoxNewIdent.ValueMember = "NameURI";
        }

        private void buttonNewIdent_Click(object sender, EventArgs e)
        {
            if (comboBoxNewIdent.SelectedItem == null)
            {
                MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
                return;
            }
            NeueBestimmung(Connection.IdentificationUnitID());
            Suchen(true);
        }

        private void buttonNewIdentForAll_Click(object sender, EventArgs e)
        {
            if (comboBoxNewIdent.SelectedItem == null)
            {
                MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
                return;
            }
            if (listBoxTaxa.DataSource == null || (listBoxTaxa.DataSource != null && ((DataTable)listBoxTaxa.DataSource).Rows.Count == 0))
            {
                MessageBox.Show("Keine Funde ausgewählt");
                return;
            }
            // Each selected find gets its own INSERT. The list is reloaded only once, after all of
            // them.
            foreach (DataRowView R in listBoxTaxa.SelectedItems)
                NeueBestimmung(R["IdentificationUnitID"].ToString());
            Suchen(true);
        }

        /// <summary>
        /// New identifications for selected specimen
        /// </summary>
        /// <param name="UnitID"></param>
        private void NeueBestimmung(string UnitID)
        {
            DataRowView R = (DataRowView)comboBoxNewIdent.SelectedItem;
            string TaxonName = R["TaxonName"].ToString().Replace("'", "''");
            string NameURI = R["NameURI"].ToString().Replace("'", "''");
            string Notes = BestimmungsNotes.Replace("'", "''");
            if (textBoxNewIdentNotes.Text.Length > 0)
                Notes += "; " + textBoxNewIdentNotes.Text.Replace("'", "''");
            string Responsible = textBoxNewIdentifier.Text;
                
            // IdentificationSequence becomes the highest existing one plus 1, e.g. 3 becomes 4. If
            // the unit has no identification yet, the subquery returns no row and @Sequence stays
            // NULL. UnitID goes in unquoted, so it must be a plain number.
            string SQL = "DECLARE @UnitID int; set @UnitID =" + UnitID + "; " +
                "DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); " +
                "DECLARE @Sequence smallint; set @Sequence = (select TOP 1 IdentificationSequence + 1 from Identification U where IdentificationUnitID = @UnitID order by IdentificationSequence desc); " +
                "INSERT INTO Identification " +
                "(CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, " +
                "IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, TaxonomicName, NameURI, IdentificationCategory, Notes, ResponsibleName) " +
                "VALUES(@ID, @UnitID, @Sequence, " +
                "GETDATE(), DAY(GETDATE()), MONTH(GETDATE()), YEAR(GETDATE()), " +
                "'" + TaxonName + "', '" + NameURI + "', 'expert assignment', '" + Notes + "', '" + Responsible.Replace("'", "''") + "') ";
            Connection.ExecuteSQL(SQL);
        }

        private void comboBoxStatusNeu_DropDown(object sender, EventArgs e)
        {
            if (comboBoxStatusNeu.DataSource == null)
            {
                DataTable dt = new DataTable();
                System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter("SELECT " +
                    " AnalysisResult, DisplayText + case when [Description] <> '' then '   = ' + [Description] else '' end AS DisplayText" +
                    " FROM AnalysisResult" +
                    " WHERE(AnalysisID = 2)" +
                    " AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z')" +
                    " ORDER BY AnalysisResult", Connection.ConnectionString());
                ad.Fill(dt);
                comboBoxStatusNeu.DataSource = dt;
                comboBoxStatusNeu.DisplayMember = "DisplayText";
                comboBoxStatusNeu.ValueMember = "AnalysisResult";
            }
        }

        private void buttonStatusNeu_Click(object sender, EventArgs e)
        {
            if (comboBoxStatusNeu.SelectedItem == null)
            {
                MessageBox.Show("Bitte einen Status aus der Liste auswählen");
                return;
            }
            NeuerStatus(Connection.IdentificationUnitID());
            Suchen(true);
        }

        private void buttonStatusNeuAlle_Click(object sender, EventArgs e)
        {
            if (comboBoxStatusNeu.SelectedItem == null)
            {
                MessageBox.Show("Bitte einen Status aus der Liste auswählen");
                return;
            }
            if (listBoxTaxa.DataSource == null || (listBoxTaxa.DataSource != null && ((DataTable)listBoxTaxa.DataSource).Rows.Count == 0))
            {
                MessageBox.Show("Keine Funde ausgewählt");
                return;
            }
            foreach (DataRowView R in listBoxTaxa.SelectedItems)
                NeuerStatus(R["IdentificationUnitID"].ToString());
            Suchen(true);
        }

        /// <summary>
        /// Write new status for selected specimen
        /// </summary>
        /// <param name="UnitID"></param>
        private void NeuerStatus(string UnitID)
        {
            // The check is repeated because this is also called in a loop over the selection.
            if (comboBoxStatusNeu.SelectedItem == null)
                return;
            DataRowView R = (DataRowView)comboBoxStatusNeu.SelectedItem;
            string Status = R["AnalysisResult"].ToString();
            Status = Status.Replace("'", "''");
            string Notes = StatusNotes;
            if (textBoxStatusNeuNotes.Text.Length > 0)
                Notes += "; " + textBoxStatusNeuNotes.Text;
            string User = Connection.UserName().Replace("'", "''");
            string AgentURI = "";
            if (this.comboBoxStatusNeuResponsible.DataSource != null && this.comboBoxStatusNeuResponsible.SelectedItem != null)
            {
                DataRowView Responsible = (DataRowView)this.comboBoxStatusNeuResponsible.SelectedItem;
                // The empty first row of the responsible list means no responsible person. The
                // login name and an empty AgentURI are then kept.
                if (Responsible[0].ToString().Length > 0)
                {
                    User = Responsible[0].ToString().Replace("'", "''");
                    AgentURI = Responsible[1].ToString().Replace("'", "''");
                }
            }

            // The new AnalysisNumber is the first character of the highest existing one, moved up
            // by one. With none it starts at '0', giving '1'. So '3' becomes '4', '9' becomes 'A'
            // and 'A' becomes 'B'. AnalysisDate is written as yyyy-mm-dd by style 23.
            string SQL = "DECLARE @UnitID int; set @UnitID = " + UnitID + "; " +
                "DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); " +
                "DECLARE @Nr varchar(10); set @Nr = (select TOP 1 SUBSTRING(AnalysisNumber, 1, 1) from IdentificationUnitAnalysis where IdentificationUnitID = @UnitID and AnalysisID = 2 order by AnalysisNumber desc);  " +
                "if (@Nr is null) begin set @Nr = '0'; end; " +
                "if (@Nr = '9') begin set @Nr = 'A'; end else begin set @Nr = char(ascii(@Nr) + 1); end ; " +
                "INSERT INTO IdentificationUnitAnalysis " +
                "(CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, " +
                "AnalysisResult, ResponsibleName, ResponsibleAgentURI, AnalysisDate, Notes) " +
                "VALUES(@ID, @UnitID, 2, @Nr, N'" + Status + "', '" + User + "', '" + AgentURI + "', convert(nvarchar(10), GETDATE(), 23), N'" + Notes.Replace("'", "''") + "') ";

            Connection.ExecuteSQL(SQL);
        }

        private void comboBoxStatusNeuResponsible_DropDown(object sender, EventArgs e)
        {
            if (this.comboBoxStatusNeuResponsible.DataSource == null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The empty first row allows choosing no one. Only names with an agent URI in
                    // the BayernFlora agents namespace are offered.
                    string SQL = "SELECT '' AS ResponsibleName, '' AS ResponsibleAgentURI " +
                        "UNION SELECT DISTINCT ResponsibleName, a.ResponsibleAgentURI " +
                        "FROM IdentificationUnitAnalysis AS a " +
                        "WHERE (AnalysisID = 2) AND (ResponsibleAgentURI LIKE 'http://agents.example/Agents_BayernFlora/%') AND ResponsibleName <> '' " +
                        "ORDER BY ResponsibleName";
                    DataTable dt = new DataTable();
                    DiversityWorkbench.FormFunctions.SqlFillTable(SQL, ref dt, "");
                    this.comboBoxStatusNeuResponsible.DataSource = dt;
                    this.comboBoxStatusNeuResponsible.DisplayMember = "ResponsibleName";
                    this.comboBoxStatusNeuResponsible.ValueMember = "ResponsibleAgentURI";
                }
                catch (System.Exception ex)
                {
                    DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                }
                // The cursor is reset on both paths, because the catch only logs the error.
                this.Cursor = Cursors.Default;
            }
        }

        private void setStatusResponsibleVisibility(bool IsVisible)
        {
            this.comboBoxStatusNeuResponsible.Visible = IsVisible;
            this.labelStatusNeuResponsible.Visible = IsVisible;
        }

        private void linkLabelLinkToBiB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The label text is handed to the shell as it stands. Any failure to open it is
                // ignored.
                System.Diagnostics.Process.Start(this.linkLabelLinkToBiB.Text);
            }
            catch (System.Exception)
            {
            }
        }

        private void buttonInfo_Click(object sender, EventArgs e)
        {
            FormAbout f = new FormAbout();
            f.ShowDialog();
        }

        private void buttonSippen_Click(object sender, EventArgs e)
        {
            Export.FormExport f = new Export.FormExport();
            f.ShowDialog();
        }

        private void buttonExportTaxa_Click(object sender, EventArgs e)
        {
            Export.FormExportAnalogListe f = new Export.FormExportAnalogListe();
            f.ShowDialog();
        }

        private void buttonWartung_Click(object sender, EventArgs e)
        {
            Wartung.FormWartung f = new Wartung.FormWartung();
            f.ShowDialog();
        }

        private DataTable DtMap()
        {
            // The table is rebuilt on every call, so the map always reflects the current filters.
            _DtMap = new DataTable();

            string Taxa = "";
            foreach (string NameURI in _TaxaURIs)
            {
                if (Taxa.Length > 0)
                    Taxa += ", ";
                Taxa += "'" + NameURI.Replace("'", "''") + "'";
            }
            // AverageYear is the integer mean of start and end year, e.g. 1990 and 1995 give 1992.
            // When only one year is set, that year is used. TK25_Quad is Location1, a slash and
            // the first character of Location2, e.g. "7835" and "23" give "7835/2". It is NULL
            // when Location2 is empty or NULL.
            string Query = "SELECT  DISTINCT " +
                "cast(cast(case when [A1_E].[CollectionEndYear] is null then [A1_E].[CollectionYear] else " +
                "case when [A1_E].[CollectionYear] is null then [A1_E].[CollectionEndYear] " +
                "else ([A1_E].[CollectionYear] + [A1_E].[CollectionEndYear] )/2 " +
                "end end as int) as varchar(4)) AS [AverageYear], " +
                "cast([A1_E].[CollectionYear] as varchar(4)) AS [CollectionYear], cast([A1_E].[CollectionEndYear] as varchar(4)) AS [CollectionEndYear], " +
                "[A1_E].[LocalityDescription], " +
                "case when len([A2_EL].[Location2]) = 0 then NULL else [A2_EL].Location1 + '/' + substring([A2_EL].[Location2], 1, 1) end AS [TK25_Quad], " +
                "C0_S.CollectionSpecimenID AS [SpecimenID], C2_E.ExternalDatasourceName AS [Projekt], D1_A.CollectorsName AS [Kartierer], E0_U.Notes AS [Bemerkung], " +
                "E1_IL.TaxonomicName AS [letzte_Bestimmung], E1_IL.NameURI,  E2_UA.AnalysisResult AS [letzter_Status] " +
                "FROM[CollectionEvent] AS A1_E " +
                "INNER JOIN[CollectionEventLocalisation] AS A2_EL ON A2_EL.CollectionEventID = A1_E.CollectionEventID AND A2_EL.LocalisationSystemID = '3'  " +
                "INNER JOIN[CollectionSpecimen] AS C0_S ON C0_S.CollectionEventID = A1_E.CollectionEventID " +
                "INNER JOIN[CollectionProject] AS C1_P ON C1_P.CollectionSpecimenID = C0_S.CollectionSpecimenID " +
                "LEFT OUTER JOIN[CollectionExternalDatasource] AS C2_E ON C2_E.ExternalDatasourceID = C0_S.ExternalDatasourceID " +
                "LEFT OUTER JOIN[CollectionAgent] AS D1_A ON D1_A.CollectionSpecimenID = C0_S.CollectionSpecimenID AND  exists (select* from [CollectionAgent] F where D1_A.CollectionSpecimenID = F.CollectionSpecimenID and F.CollectorsSequence <= D1_A.CollectorsSequence group by F.CollectionSpecimenID having D1_A.CollectorsSequence = min(f.CollectorsSequence) and D1_A.CollectorsName = min(f.CollectorsName)) " +
                "INNER JOIN[IdentificationUnit] AS E0_U ON E0_U.CollectionSpecimenID = C0_S.CollectionSpecimenID " +
                "LEFT OUTER JOIN [Identification] AS E1_IL ON E1_IL.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E1_IL.IdentificationUnitID = E0_U.IdentificationUnitID AND exists (select* from [dbo].[Identification] L where E1_IL.CollectionSpecimenID = L.CollectionSpecimenID and E1_IL.IdentificationUnitID = L.IdentificationUnitID group by L.CollectionSpecimenID, L.IdentificationUnitID having E1_IL.IdentificationSequence = max(L.IdentificationSequence)) " +
                "LEFT OUTER JOIN[IdentificationUnitAnalysis] AS E2_UA ON E2_UA.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E2_UA.IdentificationUnitID = E0_U.IdentificationUnitID AND  exists(select* from [dbo].[IdentificationUnitAnalysis] L where E2_UA.CollectionSpecimenID = L.CollectionSpecimenID and E2_UA.IdentificationUnitID = L.IdentificationUnitID and E2_UA.AnalysisID = L.AnalysisID group by L.CollectionSpecimenID, L.IdentificationUnitID, L.AnalysisID having E2_UA.AnalysisNumber = max(L.AnalysisNumber))   AND E2_UA.AnalysisID = '2'  " +
                "WHERE C1_P.ProjectID = " + Connection.ProjectID() + " AND E1_IL.[NameURI] IN (" + Taxa + ") ";
            // The TK and status filters repeat those in Suchen, so the map shows the same finds as
            // the list.
            if (this.comboBoxTK.Text != null && this.comboBoxTK.Text.Length > 0)
                Query += " AND A2_EL.Location1 = '" + this.comboBoxTK.Text.Replace("'", "''") + "' ";
            if (this.comboBoxStatus.Text != null && this.comboBoxStatus.Text.Length > 0)
                if (this.comboBoxStatus.Text == "MISSING")
                    Query += " AND E2_UA.AnalysisResult IS NULL ";
                else
                    Query += " AND E2_UA.AnalysisResult = '" + this.comboBoxStatus.Text.Replace("'", "''") + "' ";

            Query += "ORDER BY [SpecimenID]" ;


            Connection.FillTableWithDefaultConnection(Query, 0, _DtMap);


            return _DtMap;
        }

        private void buttonSpreadsheetMap_Click(object sender, EventArgs e)
        {
            try
            {
                Karte Map = new Karte();
                int columnCollector = -1;
                int ColumnYear = 4;
                int columnEndyear = 11;
                int columnCounter = 0;
                Map.Sheet().SetDT(this.DtMap());

                // The keys must match the column aliases of the DtMap query.
                Dictionary<string, string> ColumnsAndHeaders = new Dictionary<string, string>();
                ColumnsAndHeaders.Add("letzte_Bestimmung", "Letzte Bestimmung des Taxon       ");
                ColumnsAndHeaders.Add("letzter_Status", "Status");
                ColumnsAndHeaders.Add("CollectionYear", "von ");
                ColumnsAndHeaders.Add("CollectionEndYear", "bis ");
                ColumnsAndHeaders.Add("LocalityDescription", "Fundort                      ");
                ColumnsAndHeaders.Add("Kartierer", "Kartierer            ");
                ColumnsAndHeaders.Add("Projekt", "Projekt                           ");
                ColumnsAndHeaders.Add("Bemerkung", "Bemerkung                             ");
                List<WpfSamplingPlotPage.GeoObject> Objects = Map.Map().GeoObjectsFiltered(columnCollector, ColumnYear, columnEndyear, columnCounter, Map.Sheet(), true, DiversityWorkbench.Spreadsheet.Map.MapType.Symbol, ColumnsAndHeaders);
                if (Objects.Count == 0)
                {
                    MessageBox.Show("No objects for display in a map are defined so far");
                    return;
                }
                // Answering Yes leaves without showing the map. No shows it without colors.
                if (Map.Sheet().GeographyColorColumn.Length == 0 || Map.Sheet().GeographyColorTableAlias.Length == 0)
                    if (MessageBox.Show("No colors have been defined so far. Do you want to define colors for the symbols?", "Missing colors", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        return;
                // Answering Yes leaves without showing the map. No shows it without symbols.
                if (Map.Sheet().GeographySymbolColumn.Length == 0 || Map.Sheet().GeographySymbolTableAlias.Length == 0)
                    if (MessageBox.Show("No symbols have been defined so far. Do you want to define symbols shown in the map?", "Missing symbols", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        return;
                DiversityWorkbench.FormGeography F = new DiversityWorkbench.FormGeography(Objects, Map.Sheet().GeographyMap, this.comboBoxTaxon.Text, DiversityWorkbench.FormGeography.ViewMode.Map);
                F.ShowFrame(false);
                F.ShowInTaskbar = true;
                F.Show();
            }
            catch (System.Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        private void buttonMapColor_Click(object sender, EventArgs e)
        {
            MessageBox.Show("available in upcoming version");
        }

        private void buttonMapLegende_Click(object sender, EventArgs e)
        {
            Karte Map = new Karte();
            Map.SortMapSymbols();
            DiversityWorkbench.Spreadsheet.FormMapLegend F = new DiversityWorkbench.Spreadsheet.FormMapLegend("Status", Map.Sheet().MapSymbols(), "Jahr", Map.Sheet().MapColors());
            F.Show();
        }

        #region Falsche Bestimmung korrigieren

        private void comboBoxFalscheBestimmungKorrigierenBestimmung_DropDown(object sender, EventArgs e)
        {
            comboBoxFalscheBestimmungKorrigierenBestimmung.DataSource = Connection.Taxa(comboBoxFalscheBestimmungKorrigierenBestimmung.Text);
            comboBoxFalscheBestimmungKorrigierenBestimmung.DisplayMember = "TaxonName";
            comboBoxFalscheBestimmungKorrigierenBestimmung.ValueMember = "NameURI";
        }

        private void comboBoxFalscheBestimmungKorrigierenStatus_DropDown(object sender, EventArgs e)
        {
            if (comboBoxFalscheBestimmungKorrigierenStatus.DataSource == null)
            {
                DataTable dt = new DataTable();
                System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter("SELECT " +
                    " AnalysisResult, DisplayText" +
                    " FROM AnalysisResult" +
                    " WHERE(AnalysisID = 2)" +
                    " AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z')" +
                    " ORDER BY AnalysisResult", Connection.ConnectionString());
                ad.Fill(dt);
                comboBoxFalscheBestimmungKorrigierenStatus.DataSource = dt;
                comboBoxFalscheBestimmungKorrigierenStatus.DisplayMember = "DisplayText";
                comboBoxFalscheBestimmungKorrigierenStatus.ValueMember = "AnalysisResult";
            }
        }

        private void buttonFalscheBestimmungKorrigierenEintragen_Click(object sender, EventArgs e)
        {
            if (comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem == null)
            {
                MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
                return;
            }
            if (comboBoxFalscheBestimmungKorrigierenStatus.SelectedItem == null)
            {
                MessageBox.Show("Bitte einen Status aus der Liste auswählen");
                return;
            }
            if (FalscheBestimmungKorrigieren(Connection.IdentificationUnitID()))
                Suchen(true);
        }

        private void buttonFalscheBestimmungKorrigierenFuerAusgewaehlte_Click(object sender, EventArgs e)
        {
            if (comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem == null)
            {
                MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
                return;
            }
            if (comboBoxFalscheBestimmungKorrigierenStatus.SelectedItem == null)
            {
                MessageBox.Show("Bitte einen Status aus der Liste auswählen");
                return;
            }
            if (listBoxTaxa.DataSource == null || (listBoxTaxa.DataSource != null && ((DataTable)listBoxTaxa.DataSource).Rows.Count == 0))
            {
                MessageBox.Show("Keine Funde ausgewählt");
                return;
            }
            bool IsOK = true;
            foreach (DataRowView R in listBoxTaxa.SelectedItems)
                if (!FalscheBestimmungKorrigieren(R["IdentificationUnitID"].ToString()))
                    IsOK = false;
            // The list is reloaded only when every selected find was corrected.
            if (IsOK)
                Suchen(true);
        }

        private bool FalscheBestimmungKorrigieren(string UnitID)
        {
            MessageBox.Show("available in upcoming version");
            return false;
        }
        #endregion

        private void buttonDatensatzKopieren_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Wollen sie den aktuellen Datensatz kopieren?", "Kopie anlegen", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string Remark = "";
                DiversityWorkbench.FormGetString FRemark = new DiversityWorkbench.FormGetString("Anmerkung zur Kopie", "Wollen sie eine Anmerkung zur Kopie machen?", "", null);
                FRemark.ShowDialog();
                // The remark is taken only on OK and when it is not empty.
                if (FRemark.DialogResult == DialogResult.OK && FRemark.String.Length > 0) Remark = FRemark.String;
                int UnitID = 0;
                if (int.TryParse(Connection.IdentificationUnitID(), out UnitID))
                {
                    FormKopieren F = new FormKopieren(UnitID, Remark);
                    F.ShowDialog();
                    // Search is enabled again so the list can be reloaded to show the copy.
                    buttonSuche.Enabled = true;

                }
                else MessageBox.Show("Nichts ausgewählt");
            }
        }

        private void buttonLiteratur_Click(object sender, EventArgs e)
        {
            Export.FormExportPublikation F = new Export.FormExportPublikation();
            F.ShowDialog();
        }

        private void buttonQualifier_Click(object sender, EventArgs e)
        {
            DataTable dtQualifier = new DataTable();
            string SQL = "SELECT Code FROM CollIdentificationQualifier_Enum WHERE Code IN ('cf. sp.',  'cf. gen.') ORDER BY Code";
            // A loaded last identification is needed here. With no row, Rows[0] throws.
            string LastIdentificationQualifier = this.dataSetFund.LastIdentification.Rows[0]["IdentificationQualifier"].ToString();
            Connection.FillTable(SQL, dtQualifier, false);
            DiversityWorkbench.FormGetStringFromList FQualifier = new DiversityWorkbench.FormGetStringFromList(dtQualifier, "Code", "Code", "Qualifier", "Bitte Qualifier auswählen", LastIdentificationQualifier, false, true, false, null);
            FQualifier.StartPosition = FormStartPosition.CenterParent;
            FQualifier.TopMost = true;
            FQualifier.ShowDialog();
            // The database is written only when the user confirmed a different qualifier.
            if (FQualifier.DialogResult == DialogResult.OK && FQualifier.SelectedValue != LastIdentificationQualifier)
            {
                // Only the last identification is changed, found by unit and sequence.
                SQL = "UPDATE I SET IdentificationQualifier = '" + FQualifier.SelectedValue + "' " +
                     " FROM Identification I " +
                     " WHERE I.IdentificationUnitID = " + this.dataSetFund.LastIdentification.Rows[0]["IdentificationUnitID"].ToString() +
                     " AND I.IdentificationSequence = " + this.dataSetFund.LastIdentification.Rows[0]["IdentificationSequence"].ToString();
                // Details are reloaded only when the UPDATE succeeded.
                if (Connection.ExecuteSQL(SQL))
                    this.FillFund();
            }
        }

        private void buttonExportSuche_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.ExportSuche();
                // An empty table also results when the query failed, because ExportSuche only logs
                // that error.
                if (dt.Rows.Count > 0)
                {
                    DiversityWorkbench.Forms.FormTableContent F = new DiversityWorkbench.Forms.FormTableContent("Export " + this.comboBoxProject.Text,
                        "Export von Daten aus " + this.comboBoxProject.Text, dt, true);
                    F.setIcon(global::BayernFlora.Properties.Resources.BayernFlora);
                    F.ShowDialog();
                }
                else MessageBox.Show("Export failed");
            }
            catch (System.Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }            
        }

        private DataTable ExportSuche()
        {
            DataTable dt = new DataTable("Suche_" + this.comboBoxProject.Text.Replace(" ", "_"));
            // Without finds in the list no query runs, and the empty table is returned.
            if (this.UnitIDs().Any())
            {
                try
                {
                    Connection.FillTable(this.SqlExportQuery(), dt, false);
                }
                catch (System.Exception ex)
                {
                    DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                }
            }
            return dt;
        }

        /// <summary>
        /// The unit IDs come in list order without duplicates. Values that are not numbers are
        /// skipped.
        /// </summary>
        private List<int> UnitIDs()
        {
            List<int> IDs = new List<int>();
            if (this.listBoxTaxa.DataSource != null)
                try
                {
                    foreach (DataRow R in ((DataTable)this.listBoxTaxa.DataSource).Rows)
                    {
                        int UnitID;
                        if (int.TryParse(R["IdentificationUnitID"].ToString(), out UnitID))
                            if (!IDs.Contains(UnitID))
                                IDs.Add(UnitID);
                    }
                }
                catch (System.Exception ex)
                {
                    DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                }
            return IDs;
        }
    }
}
