/*
 * Opens each export dialog from its button and compares the DataTable bound to the dialog's grid
 * with the sample data. Shown raises a button handler, catches the dialog it opens and returns the
 * grid's table. Rows flattens the chosen columns of each row into one "|"-joined string so a whole
 * table can be compared as a string array. None of these tests change data, so the class does not
 * derive from SampleData. The timeout test restores both the connection's and the settings' values
 * in finally, even when an assertion fails.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BayernFlora.Tests
{
    public class ExportTests
    {
        /// <summary>The table the export dialog opened by the button shows</summary>
        static DataTable Shown(FormBayernFlora form, string Handler)
        {
            // The variable stays null if the handler opens no dialog.
            DataTable shown = null;
            Ui.Answering(() => Ui.Raise(form, Handler), dialog =>
            {
                // Single throws unless the dialog holds exactly one grid.
                shown = (DataTable)Ui.All<DataGridView>(dialog).Single().DataSource;
                return DialogResult.OK;
            });
            return shown;
        }

        /// <summary>
        /// A row with IdentificationUnitID 8, Finder1 "Wagner, Eva" and Finder2 "Huber, Josef"
        /// gives "8|Wagner, Eva|Huber, Josef" for those three columns. DBNull turns into an empty
        /// string through ToString.
        /// </summary>
        static string[] Rows(DataTable dt, params string[] Columns) =>
            dt.Rows.Cast<DataRow>().Select(r => string.Join("|", Columns.Select(c => r[c].ToString()))).ToArray();

        /// <summary>
        /// Only chooses the project. Searching is left to each test, because some exports work
        /// without a search.
        /// </summary>
        static FormBayernFlora Project1()
        {
            FormBayernFlora form = Ui.OpenForm();
            Finds.ChooseProject(form, 1);
            return form;
        }

        [Fact]
        public void SearchExportListsTheFoundFindsWithFindersAndIdentifications()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Project1())
                {
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
                    Finds.ChooseTaxon(form, "Pulsatilla v", "Pulsatilla vulgaris");
                    Finds.Search(form);
                    DataTable dt = Shown(form, "buttonExportSuche_Click");
                    // Find 1 appears twice, once per linked literature entry, as the Literatur
                    // check below relies on.
                    Assert.Equal(new[] { "1|Huber, Josef|Berger, Anna||Anemone pulsatilla|Pulsatilla vulgaris|expert assignment|+|48.1712",
                        "1|Huber, Josef|Berger, Anna||Anemone pulsatilla|Pulsatilla vulgaris|expert assignment|+|48.1712",
                        "2|Maier, Franz|||Anemone pulsatilla|Anemone pulsatilla|determination|2|",
                        "5|Maier, Franz|||Gentiana verna|Pulsatilla vulgaris|expert assignment||",
                        "6|Berger, Anna|||Pulsatilla vulgaris|Pulsatilla vulgaris|determination|3|",
                        "8|Wagner, Eva|Huber, Josef|Berger, Anna|Pulsatilla vulgaris subsp. vulgaris|Pulsatilla vulgaris subsp. vulgaris|determination|Z|" },
                        Rows(dt, "IdentificationUnitID", "Finder1", "Finder2", "Finder3", "Erste Bestimmung", "Letzte Bestimmung", "Bestimmungskategorie", "Aktueller Status", "Lat"));
                    // The first two rows are the two literature rows of find 1. Sorting them
                    // descending makes the check independent of the order the export returns them
                    // in.
                    Assert.Equal(new[] { "Flora von Garching (2020)", "Berichte der Bayerischen Botanischen Gesellschaft 90" }, Rows(dt, "Literatur").Take(2).OrderByDescending(t => t));
                }
            });
        }

        [Fact]
        public void NoSearchResultMeansExportFailed()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Project1())
                    Assert.Equal(new[] { ": Export failed" }, Ui.Answering(() => Ui.Raise(form, "buttonExportSuche_Click"), dialog => DialogResult.OK));
            });
        }

        [Fact]
        public void SippenExportCountsSynonymsUnderTheAcceptedNamePerQuadrant()
        {
            Ui.Run(() =>
            {
                // Finds under synonyms count toward the accepted name. In quadrant 7935/2 two
                // finds are counted, and the newest year is 2021.
                using (FormBayernFlora form = Project1())
                    Assert.Equal(new[] { "7835/1|Pulsatilla vulgaris|1|2007", "7835/2|Pulsatilla vulgaris|1|2019", "7835/3|Pulsatilla vulgaris subsp. grandis|1|1990",
                        "7835/4|Pulsatilla vulgaris subsp. grandis|1|2010", "7935/1|Pulsatilla vulgaris|1|2015", "7935/2|Pulsatilla vulgaris|2|2021", "7935/3|Gentiana verna|1|1985" },
                        Rows(Shown(form, "buttonSippen_Click"), "Quadrant", "Sippe", "Funde", "Letztes_Jahr"));
            });
        }

        [Fact]
        public void TaxonListExportCountsTheFindsOfEachTaxonInListOrder()
        {
            Ui.Run(() =>
            {
                // Rows follow the taxon list's order, not the find counts.
                using (FormBayernFlora form = Project1())
                    Assert.Equal(new[] { "Pulsatilla vulgaris|3", "Anemone pulsatilla|1", "Pulsatilla vulgaris subsp. vulgaris|1", "Pulsatilla vulgaris subsp. grandis|1",
                        "Pulsatilla grandis|1", "Gentiana verna|1", "Gentiana clusii|1" }, Rows(Shown(form, "buttonExportTaxa_Click"), "Taxon", "Funde"));
            });
        }

        [Fact]
        public void PublicationExportLeavesTheWithheldFindOut()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Project1())
                {
                    DataTable dt = Shown(form, "buttonLiteratur_Click");
                    // Sorting with int.Parse sorts numerically. Find 6, which the details view
                    // shows as withheld, is missing from the export.
                    Assert.Equal(new[] { "1", "2", "3", "4", "5", "7", "8", "11" }, Rows(dt, "IdentificationUnitID").OrderBy(int.Parse));
                    // Jahr and Jahr_bis carry a find's year range, here 2005 to 2007.
                    Assert.Contains("Anemone pulsatilla|7835/1|2005|2007|2", Rows(dt, "Taxon", "TK25", "Jahr", "Jahr_bis", "Status"));
                }
            });
        }

        [Fact]
        public void TimeoutFromTheDialogReachesTheCommands()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    try
                    {
                        Ui.Answering(() => Ui.Raise(form, "buttonTimeout_Click"), dialog =>
                        {
                            // The dialog's single text box takes the new timeout, set to 1.
                            Ui.All<TextBox>(dialog).Single().Text = "1";
                            return DialogResult.OK;
                        });
                        Assert.Equal(1, Connection.Timeout);
                        // The cross join of ten copies of TaxonList is meant to run longer than
                        // the 1-second timeout, so FillTable returns false.
                        string Slow = "SELECT COUNT(*) FROM TaxonList A, TaxonList B, TaxonList C, TaxonList D, TaxonList E, TaxonList F, TaxonList G, TaxonList H, TaxonList I, TaxonList J";
                        Assert.False(Connection.FillTable(Slow, new DataTable(), false));
                        // Closing the form writes the timeout into the settings.
                        form.Close();
                        Assert.Equal(1, Properties.Settings.Default.Timeout);
                    }
                    finally
                    {
                        // Restores both values even when an assertion fails, so later tests don't
                        // run with the short timeout.
                        Connection.setTimeout(30);
                        Properties.Settings.Default.Timeout = 30;
                    }
                }
            });
        }
    }
}
