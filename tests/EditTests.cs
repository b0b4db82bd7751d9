/*
 * Drives the form's editing buttons for a new identification, a new status, the qualifier dialog
 * and the record copy, then checks both the form's detail tables and the database rows.
 * SearchPulsatilla sets up the shared starting point: project 1, synonyms and hierarchy on, and a
 * search for Pulsatilla vulgaris. Last reads the newest stored value for each find through
 * SampleData.Query. xUnit creates one instance of the class per test and disposes it afterwards,
 * so SampleData.Dispose reloads the sample data after every test here.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BayernFlora.Tests
{
    /// <summary>New identifications and statuses, qualifier, copy; each test leaves the sample data as it was</summary>
    public class EditTests : SampleData
    {
        /// <summary>
        /// The search with both check boxes on lists finds 1, 2, 3, 4, 5, 6 and 8, as SearchTests
        /// shows. The caller owns the returned form and disposes it.
        /// </summary>
        static FormBayernFlora SearchPulsatilla()
        {
            FormBayernFlora form = Ui.OpenForm();
            Finds.ChooseProject(form, 1);
            Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
            Ui.Get<CheckBox>(form, "checkBoxHierarchy").Checked = true;
            Finds.ChooseTaxon(form, "Pulsatilla v", "Pulsatilla vulgaris");
            Finds.Search(form);
            return form;
        }

        /// <summary>
        /// Builds one query per unit ID and returns the results in the order of UnitIDs. For any
        /// table other than Identification it also filters on AnalysisID = 2. For example,
        /// Last("AnalysisNumber", "IdentificationUnitAnalysis", "AnalysisNumber", 6) runs SELECT
        /// TOP 1 AnalysisNumber FROM IdentificationUnitAnalysis WHERE IdentificationUnitID = 6 AND
        /// AnalysisID = 2 ORDER BY AnalysisNumber DESC. Rows[0] throws when a unit has no matching
        /// row.
        /// </summary>
        static string[] Last(string Column, string Table, string Order, params int[] UnitIDs) =>
            UnitIDs.Select(id => Query("SELECT TOP 1 " + Column + " FROM " + Table + " WHERE IdentificationUnitID = " + id + (Table == "Identification" ? "" : " AND AnalysisID = 2") +
                " ORDER BY " + Order + " DESC").Rows[0][0].ToString()).ToArray();

        [Fact]
        public void NewIdentificationForOneAndForTheSelectedFinds()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = SearchPulsatilla())
                {
                    // Only find 2 is selected, so the single-find button acts on it alone.
                    Finds.Select(form, 2);
                    ComboBox taxon = Ui.Get<ComboBox>(form, "comboBoxNewIdent");
                    taxon.Text = "Pulsatilla grandis";
                    // Raising the DropDown handler fills the combo's list from the typed text, and
                    // index 0 then picks the first match.
                    Ui.Raise(form, "comboBoxNewIdent_DropDown");
                    taxon.SelectedIndex = 0;
                    Ui.Get<TextBox>(form, "textBoxNewIdentifier").Text = "Wagner, Eva";
                    Ui.Get<TextBox>(form, "textBoxNewIdentNotes").Text = "Blütenfarbe";
                    Ui.Raise(form, "buttonNewIdent_Click");
                    DataRow last = Finds.Details(form).LastIdentification.Rows[0];
                    // The new identification becomes sequence 2 of unit 2. The stored notes are
                    // the fixed text the form prepends, followed by "; " and the typed notes.
                    Assert.Equal(new object[] { "2", "2", "Pulsatilla grandis", "Wagner, Eva", "Neue Bestimmung mit BayernFlora von bayernflora; Blütenfarbe" },
                        new[] { last["IdentificationUnitID"], last["IdentificationSequence"], last["Taxon"], last["ResponsibleName"], last["IdentificationNotes"] });
                    // Saving keeps the selection on find 2 instead of resetting the list.
                    Assert.Equal(new[] { 2 }, Ui.Get<ListBox>(form, "listBoxTaxa").SelectedItems.Cast<DataRowView>().Select(r => (int)r["IdentificationUnitID"]));

                    Finds.Select(form, 1, 5);
                    // The "for all" button reuses the taxon, identifier and notes still in the
                    // fields. Sequences 3 and 4 show that each unit gets the number after its own
                    // highest, not one shared number.
                    Ui.Raise(form, "buttonNewIdentForAll_Click");
                    Assert.Equal(new[] { "3", "4" }, Last("IdentificationSequence", "Identification", "IdentificationSequence", 1, 5));
                    Assert.Equal(new[] { "Pulsatilla grandis", "Pulsatilla grandis" }, Last("TaxonomicName", "Identification", "IdentificationSequence", 1, 5));
                }
            });
        }

        [Fact]
        public void NewStatusForOneAndForTheSelectedFinds()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = SearchPulsatilla())
                {
                    Finds.Select(form, 6);
                    // Choose raises the combo's DropDown handler first, so the list is filled
                    // before a value is picked.
                    Finds.Choose(form, "StatusNeu", "E");
                    Finds.Choose(form, "StatusNeuResponsible", "Huber, Josef");
                    Ui.Raise(form, "buttonStatusNeu_Click");
                    DataRow last = Finds.Details(form).IdentificationUnitAnalysis.Rows[0];
                    // The details row holds just three columns: result, responsible name and the
                    // fixed note.
                    Assert.Equal(new object[] { "E", "Huber, Josef", "Neuer Status mit BayernFlora von bayernflora" }, last.ItemArray);
                    // The value is read straight from the database, independent of what the form's
                    // dataset shows.
                    Assert.Equal(new[] { "A" }, Last("AnalysisNumber", "IdentificationUnitAnalysis", "AnalysisNumber", 6));

                    Finds.Select(form, 2, 5);
                    // Applies the status already chosen in the combos to finds 2 and 5. Each find
                    // gets its own next AnalysisNumber, which is 2 for find 2 and 1 for find 5.
                    Ui.Raise(form, "buttonStatusNeuAlle_Click");
                    Assert.Equal(new[] { "2", "1" }, Last("AnalysisNumber", "IdentificationUnitAnalysis", "AnalysisNumber", 2, 5));
                    Assert.Equal(new[] { "E", "E" }, Last("AnalysisResult", "IdentificationUnitAnalysis", "AnalysisNumber", 2, 5));
                    // The responsible person's agent URI is stored too, checked here for find 5
                    // only.
                    Assert.Equal(new[] { "http://agents.example/Agents_BayernFlora/2" }, Last("ResponsibleAgentURI", "IdentificationUnitAnalysis", "AnalysisNumber", 5));
                }
            });
        }

        [Fact]
        public void QualifierIsChangedFromTheList()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = SearchPulsatilla())
                {
                    Finds.Select(form, 3);
                    // Find 3 starts with the qualifier "cf. sp.".
                    Assert.Equal("cf. sp.", Ui.Get<TextBox>(form, "textBoxQualifier").Text);
                    // Answering runs the action and answers each dialog it opens with the
                    // callback. Here the dialog's single list offers the two qualifiers, and "cf.
                    // gen." is picked.
                    Ui.Answering(() => Ui.Raise(form, "buttonQualifier_Click"), dialog =>
                    {
                        ListBox list = Ui.All<ListBox>(dialog).Single();
                        Assert.Equal(new[] { "cf. gen.", "cf. sp." }, list.Items.Cast<DataRowView>().Select(r => r[0].ToString()));
                        list.SelectedIndex = 0;
                        return DialogResult.OK;
                    });
                    Assert.Equal("cf. gen.", Ui.Get<TextBox>(form, "textBoxQualifier").Text);
                    // The new qualifier goes to the newest identification of unit 3 in the
                    // database, not only to the text box.
                    Assert.Equal(new[] { "cf. gen." }, Last("IdentificationQualifier", "Identification", "IdentificationSequence", 3));
                }
            });
        }

        [Fact]
        public void CopiedFindIsFoundByTheNextSearch()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = SearchPulsatilla())
                {
                    Finds.Select(form, 1);
                    // Copying opens three dialogs. Only the FormGetString one gets text, which
                    // ends up as the copy's identification notes; the others are simply confirmed.
                    var dialogs = Ui.Answering(() => Ui.Raise(form, "buttonDatensatzKopieren_Click"), dialog =>
                    {
                        if (dialog is DiversityWorkbench.FormGetString)
                            Ui.All<TextBox>(dialog).Single().Text = "Kopie für 2025";
                        return DialogResult.OK;
                    });
                    Assert.Equal(3, dialogs.Count);
                    // The third dialog's text names the new unit, 12.
                    Assert.Contains("IdentificationUnitID 12", dialogs[2]);
                    // The copy enables the search button again, and the next search lists unit 12
                    // alongside the earlier seven finds.
                    Assert.True(Ui.Get<Button>(form, "buttonSuche").Enabled);
                    Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 8, 12 }, Finds.Search(form));
                    Finds.Select(form, 12);
                    DataSetFund fund = Finds.Details(form);
                    Assert.Equal("Kopie für 2025", fund.LastIdentification.Rows[0]["Notes"]);
                    Assert.Equal("Pulsatilla vulgaris", fund.LastIdentification.Rows[0]["Taxon"]);
                    // The collection event, both collectors and the toponym are carried over from
                    // find 1.
                    Assert.Equal("Garchinger Heide", fund.CollectionEvent.Rows[0]["LocalityDescription"]);
                    Assert.Equal(2, fund.CollectionAgent.Rows.Count);
                    Assert.Equal("Garching", fund.CollectionEventLocalisationToponym.Rows[0][0]);
                }
            });
        }

        [Fact]
        public void ReadOnlyProjectKeepsTheEditsDisabled()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    // Project 2 offers only find 9 and keeps every edit control disabled or
                    // hidden.
                    Finds.ChooseProject(form, 2);
                    Finds.ChooseTaxon(form, "Pulsatilla v", "Pulsatilla vulgaris");
                    Assert.Equal(new[] { 9 }, Finds.Search(form));
                    Finds.Select(form, 9);
                    Assert.False(Ui.Get<GroupBox>(form, "groupBoxNeueBestimmung").Enabled);
                    Assert.False(Ui.Get<GroupBox>(form, "groupBoxNeuerStatus").Enabled);
                    Assert.False(Ui.Get<Button>(form, "buttonWartung").Visible);
                    Assert.False(Ui.Get<ComboBox>(form, "comboBoxStatusNeuResponsible").Visible);
                }
            });
        }

        [Fact]
        public void NothingChosenShowsTheMessageAndChangesNothing()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = SearchPulsatilla())
                {
                    Finds.Select(form, 1);
                    // No status is chosen in comboBoxStatusNeu, so the button shows only the
                    // message and writes nothing. Unit 1's highest AnalysisNumber stays "2".
                    var dialogs = Ui.Answering(() => Ui.Raise(form, "buttonStatusNeuAlle_Click"), dialog => DialogResult.OK);
                    Assert.Equal(new[] { ": Bitte einen Status aus der Liste auswählen" }, dialogs);
                    Assert.Equal(new[] { "2" }, Last("AnalysisNumber", "IdentificationUnitAnalysis", "AnalysisNumber", 1));
                }
            });
        }
    }
}
