/*
 * Covers the search filters, the details shown for a selected find, and the switch to the
 * production database, all on the shared database. Parallel runs are disabled for the assembly
 * because every test uses the static Connection and the same sample data, which some tests change
 * and reload. The tests go through the form step by step, so each assertion depends on the control
 * state the earlier steps left behind.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BayernFlora.Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchByAcceptedNameWithSynonymsAndSubTaxa()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    Finds.ChooseProject(form, 1);
                    // The text typed with % still yields Pulsatilla vulgaris in the dropdown list.
                    Finds.ChooseTaxon(form, "Puls%vulg", "Pulsatilla vulgaris");
                    Assert.True(Ui.Get<Button>(form, "buttonSuche").Enabled);
                    Assert.Equal(new[] { 1, 5, 6 }, Finds.Search(form));
                    // The search button is disabled right after a search. The check box changes
                    // that follow are enough for the next Search calls to return new results.
                    Assert.False(Ui.Get<Button>(form, "buttonSuche").Enabled);
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
                    // Synonyms add finds 2 and 8, and the hierarchy alone adds find 3. Find 4
                    // appears only when both are on.
                    Assert.Equal(new[] { 1, 2, 5, 6, 8 }, Finds.Search(form));
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = false;
                    Ui.Get<CheckBox>(form, "checkBoxHierarchy").Checked = true;
                    Assert.Equal(new[] { 1, 3, 5, 6 }, Finds.Search(form));
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
                    Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 8 }, Finds.Search(form));
                    // The label counts the listed finds, seven here.
                    Assert.Equal("7 Funde", Ui.Get<Label>(form, "labelResult").Text);
                    Finds.ChooseTaxon(form, "Gentiana v", "Gentiana verna");
                    Assert.Equal(new[] { 7 }, Finds.Search(form));
                }
            });
        }

        [Fact]
        public void TkAndStatusFilterTheSearch()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    Finds.ChooseProject(form, 1);
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
                    Ui.Get<CheckBox>(form, "checkBoxHierarchy").Checked = true;
                    Finds.ChooseTaxon(form, "Pulsatilla", "Pulsatilla vulgaris");
                    Finds.Choose(form, "TK", "7835");
                    Assert.True(Ui.Get<Button>(form, "buttonSuche").Enabled);
                    // TK 7835 narrows the broad search to finds 1 to 4. Status "+" then keeps 1
                    // and 4.
                    Assert.Equal(new[] { 1, 2, 3, 4 }, Finds.Search(form));
                    Finds.Choose(form, "Status", "+");
                    Assert.Equal(new[] { 1, 4 }, Finds.Search(form));
                    // The empty TK entry removes the TK filter. Status "MISSING" then finds only
                    // find 5.
                    Finds.Choose(form, "TK", "");
                    Finds.Choose(form, "Status", "MISSING");
                    Assert.Equal(new[] { 5 }, Finds.Search(form));
                    Finds.Choose(form, "Status", "K");
                    Assert.Empty(Finds.Search(form));
                    // An empty result leaves the map button disabled.
                    Assert.False(Ui.Get<Button>(form, "buttonSpreadsheetMap").Enabled);
                }
            });
        }

        [Fact]
        public void SelectingAFindShowsItsDetails()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    Finds.ChooseProject(form, 1);
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
                    Finds.ChooseTaxon(form, "Pulsatilla", "Pulsatilla vulgaris");
                    Finds.Search(form);
                    Finds.Select(form, 1);
                    DataSetFund fund = Finds.Details(form);
                    // Find 1 was first identified under the synonym, and its newest identification
                    // uses the accepted name.
                    Assert.Equal("Anemone pulsatilla", fund.Identification.Rows[0]["TaxonomicName"]);
                    Assert.Equal("Pulsatilla vulgaris", fund.LastIdentification.Rows[0]["Taxon"]);
                    Assert.Equal("3", fund.IdentificationUnitAnalysis1.Rows[0]["AnalysisResult"]);
                    Assert.Equal("+", fund.IdentificationUnitAnalysis.Rows[0]["AnalysisResult"]);
                    Assert.Equal("12.4.2019", fund.CollectionEvent.Rows[0]["VON"]);
                    Assert.Equal(new[] { "Huber, Josef", "Berger, Anna" }, new[] { fund.CollectionAgent.Rows[0][0], fund.CollectionAgent.Rows[1][0] });
                    Assert.Equal("Garching", Ui.Get<TextBox>(form, "textBoxToponym").Text);
                    Assert.Equal("Flora von Garching (2020)", Ui.Get<TextBox>(form, "textBoxReference").Text);
                    // The group box title combines the quadrant, the year, the status, the last
                    // taxon and the taxnr.
                    Assert.Equal("7835/2  2019  +  Pulsatilla vulgaris  (taxnr: 4071)", Ui.Get<GroupBox>(form, "groupBoxDetails").Text);
                    Assert.False(Ui.Get<Label>(form, "labelDataWithhold").Visible);
                    Assert.True(Ui.Get<GroupBox>(form, "groupBoxNeueBestimmung").Enabled);

                    Finds.Select(form, 5); // no toponym, reference or status: the previous find's texts go
                    foreach (string Box in new[] { "textBoxToponym", "textBoxReference", "textBoxLastStatus", "textBoxAnmerkAktStatus" })
                        Assert.Equal("", Ui.Get<TextBox>(form, Box).Text);
                    Finds.Select(form, 6);
                    // Find 6 is withheld, and the label shows the reason.
                    Assert.Equal("Daten gesperrt: Fundort geschützt", Ui.Get<Label>(form, "labelDataWithhold").Text);
                    Assert.True(Ui.Get<Label>(form, "labelDataWithhold").Visible);
                }
            });
        }

        [Fact]
        public void TestLabelSwitchesToTheProductionDatabase()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    try
                    {
                        // The click switches Connection to the BayernFlora database, hides the
                        // label and reloads the project list with two rows.
                        Ui.Raise(form, "labelTest_Click");
                        Assert.Equal("BayernFlora", Connection.Database());
                        Assert.False(Ui.Get<Label>(form, "labelTest").Visible);
                        Assert.Equal(2, ((System.Data.DataTable)Ui.Get<ComboBox>(form, "comboBoxProject").DataSource).Rows.Count);
                        Assert.Contains("Initial Catalog=BayernFlora;", Connection.ConnectionString());
                    }
                    finally
                    {
                        // Resets Connection's private static _Database field, even when an
                        // assertion fails, so the switch does not carry into later tests.
                        typeof(Connection).GetField("_Database", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    }
                }
            });
        }
    }
}
