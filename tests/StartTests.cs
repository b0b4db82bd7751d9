/*
 * Opens the main form on the shared UI thread and checks that its Load filled the project combo
 * box and made the test label visible.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BayernFlora.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadListsTheProjectsOfTheLogin()
        {
            Ui.Run(() =>
            {
                using (FormBayernFlora form = Ui.OpenForm())
                {
                    DataTable projects = (DataTable)Ui.Get<ComboBox>(form, "comboBoxProject").DataSource;
                    // Equal compares the Project column element by element in row order, so the
                    // same names in another order would fail.
                    Assert.Equal(new[] { "Flora von Bayern", "Kartierung Oberbayern" }, projects.Rows.Cast<DataRow>().Select(r => r["Project"].ToString()));
                    Assert.True(Ui.Get<Label>(form, "labelTest").Visible);
                }
            });
        }
    }
}
