/*
 * Checks the map the form opens for a search result and the map legend. The map and the legend
 * open as ordinary, non-modal forms, so Opened finds them in Application.OpenForms instead of
 * going through Ui.Answering. Each is disposed by its using block. The map test also checks that a
 * search with no mappable finds shows a message instead of opening a map.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BayernFlora.Tests
{
    public class MapTests
    {
        /// <summary>
        /// Single throws unless exactly one form of that type is open.
        /// </summary>
        static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        [Fact]
        public void MapShowsOneObjectPerFindInItsQuadrant()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    Finds.ChooseProject(form, 1);
                    Ui.Get<CheckBox>(form, "checkBoxSynonyms").Checked = true;
                    Ui.Get<CheckBox>(form, "checkBoxHierarchy").Checked = true;
                    Finds.ChooseTaxon(form, "Pulsatilla v", "Pulsatilla vulgaris");
                    Finds.Search(form);
                    Ui.Raise(form, "buttonSpreadsheetMap_Click");
                    using (DiversityWorkbench.FormGeography map = Opened<DiversityWorkbench.FormGeography>())
                    {
                        // An empty filter returns every row, sorted here by Fundort.
                        DataRow[] objects = ((DataTable)Ui.All<DataGridView>(map).Single().DataSource).Select("", "Fundort");
                        // The map holds seven objects, one per listed find.
                        Assert.Equal(7, objects.Length);
                        DataRow garching = objects.Single(o => (string)o["Fundort"] == "Garchinger Heide");
                        // The point lies within the bounds of the find's quadrant, not at an exact
                        // coordinate.
                        Assert.InRange((double)garching["Latitude"], 48.15, 48.2);
                        Assert.InRange((double)garching["Longitude"], 11.5834, 11.6666);
                        // Find 1 has status "+" and year 2019. By the legend below, "+" maps to
                        // FilledCircle, and any year after 1999 maps to Red.
                        Assert.Equal(new object[] { "FilledCircle", "Red", "Pulsatilla vulgaris", "Huber, Josef" },
                            new[] { garching["Symbol"], garching["Color"], garching["Letzte Bestimmung des Taxon"], garching["Kartierer"] });
                        DataRow freising = objects.Single(o => (string)o["Fundort"] == "Isarauen bei Freising");
                        Assert.InRange((double)freising["Latitude"], 48.1, 48.15);
                        Assert.InRange((double)freising["Longitude"], 11.5, 11.5833);
                        Assert.Equal(new object[] { "QuestionMark", "Green", "Berger, Anna" }, new[] { freising["Symbol"], freising["Color"], freising["Kartierer"] });
                        Assert.Equal("Circle", objects.Single(o => (string)o["Fundort"] == "Perlacher Forst")["Symbol"]);
                    }

                    Finds.ChooseTaxon(form, "Gentiana c", "Gentiana clusii");
                    Finds.Search(form);
                    // Gentiana clusii finds have nothing to place on a map, so only the message
                    // appears.
                    Assert.Equal(new[] { ": No objects for display in a map are defined so far" },
                        Ui.Answering(() => Ui.Raise(form, "buttonSpreadsheetMap_Click"), dialog => DialogResult.OK));
                }
            });
        }

        [Fact]
        public void LegendListsTheSymbolsSorted()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    Ui.Raise(form, "buttonMapLegende_Click");
                    using (DiversityWorkbench.Spreadsheet.FormMapLegend legend = Opened<DiversityWorkbench.Spreadsheet.FormMapLegend>())
                    {
                        // Trims the entries so the spacing in the legend text does not affect the
                        // comparison.
                        string[] items = Ui.All<ListBox>(legend).Single().Items.Cast<string>().Select(i => i.Trim()).ToArray();
                        // The first five entries are the Status heading and its symbols. From
                        // index 19 on come the Jahr heading and the colours with their upper year
                        // bounds.
                        Assert.Equal(new[] { "Status", "Circle", "FilledCircle  +", "Cross  -", "FilledTriangle  2" }, items.Take(5));
                        Assert.Equal(new[] { "Jahr", "Gray  bis 1945", "Blue  bis 1982", "Green  bis 1999", "Red  bis 9999" }, items.Skip(19));
                    }
                }
            });
        }
    }
}
