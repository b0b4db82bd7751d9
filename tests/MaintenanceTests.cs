/*
 * Runs the maintenance dialog for project 1 and then checks the stored coordinates. The dialog
 * first lists seven localisations. Pressing its only button writes their centres, after which only
 * one row, quadrant "7835/", is left. Once the form is closed, the query checks the rounded
 * average latitudes and longitudes of all eight collection events.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BayernFlora.Tests
{
    public class MaintenanceTests : SampleData
    {
        [Fact]
        public void MaintenanceWritesTheCentresOfTheLocalisationsWithoutWgs84()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    Finds.ChooseProject(form, 1);
                    Assert.True(Ui.Get<Button>(form, "buttonWartung").Visible);
                    Ui.Answering(() => Ui.Raise(form, "buttonWartung_Click"), dialog =>
                    {
                        Assert.Equal(7, ((System.Data.DataTable)Ui.All<DataGridView>(dialog).Single().DataSource).Rows.Count);
                        Ui.All<Button>(dialog).Single().PerformClick();
                        Assert.Equal(new[] { "7835/" }, ((System.Data.DataTable)Ui.All<DataGridView>(dialog).Single().DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["TK25_Quad"]));
                        return DialogResult.OK;
                    });
                }
            });
            // Runs after Ui.Run returns and the form is disposed. Rounding to four digits keeps
            // the string comparison stable against floating-point noise.
            Assert.Equal(new[] { "1|48.1712|11.6201", "2|48.175|11.5417", "3|48.125|11.5417", "4|48.1201|11.6502", "5|48.075|11.5417",
                "6|48.075|11.625", "7|48.025|11.5417", "8|48.075|11.625" },
                Query("SELECT CollectionEventID, ROUND(AverageLatitudeCache, 4) AS Lat, ROUND(AverageLongitudeCache, 4) AS Long FROM CollectionEventLocalisation " +
                    "WHERE LocalisationSystemID = 8 ORDER BY CollectionEventID").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }
    }
}
