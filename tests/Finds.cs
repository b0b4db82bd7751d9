/*
 * Helpers that work the form the way a user would: they set a control's value and then raise, by
 * handler name through Ui.Raise, the events the user action fires. ChooseTaxon and Choose first
 * raise the DropDown handler, which fills the combo's DataTable, and then look up the wanted row
 * in it. Search and Listed return the listed IdentificationUnitIDs in ascending order, so the
 * tests compare sets regardless of list order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BayernFlora.Tests
{
    /// <summary>
    /// Searches in the form as a user does: project, taxon typed and chosen, the check boxes, TK and status, "Suche starten"
    /// </summary>
    static class Finds
    {
        public static void ChooseProject(FormBayernFlora form, int ProjectID)
        {
            // Setting SelectedValue does not fire the committed event, so the handler is raised
            // explicitly.
            Ui.Get<ComboBox>(form, "comboBoxProject").SelectedValue = ProjectID;
            Ui.Raise(form, "comboBoxProject_SelectionChangeCommitted");
        }

        public static void ChooseTaxon(FormBayernFlora form, string Typed, string TaxonName)
        {
            ComboBox taxon = Ui.Get<ComboBox>(form, "comboBoxTaxon");
            taxon.Text = Typed;
            Ui.Raise(form, "comboBoxTaxon_DropDown");
            // FindIndex returns -1 when no row has that name, and SelectedIndex -1 leaves nothing
            // selected.
            taxon.SelectedIndex = ((DataTable)taxon.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["TaxonName"].ToString() == TaxonName);
            Ui.Raise(form, "comboBoxTaxon_SelectionChangeCommitted");
        }

        public static void Choose(FormBayernFlora form, string Combo, string Value)
        {
            ComboBox box = Ui.Get<ComboBox>(form, "comboBox" + Combo);
            Ui.Raise(form, "comboBox" + Combo + "_DropDown");
            // Compares the first column of each row, so the value is the code shown in the list,
            // for example "+" or "7835".
            box.SelectedIndex = ((DataTable)box.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r[0].ToString() == Value);
            // The committed handler is raised only when the form declares one for this combo.
            if (form.GetType().GetMethod("comboBox" + Combo + "_SelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                Ui.Raise(form, "comboBox" + Combo + "_SelectionChangeCommitted");
        }

        /// <summary>The IdentificationUnitIDs the search lists</summary>
        public static List<int> Search(FormBayernFlora form)
        {
            Ui.Raise(form, "buttonSuche_Click");
            return Listed(form);
        }

        public static List<int> Listed(FormBayernFlora form) =>
            ((DataTable)Ui.Get<ListBox>(form, "listBoxTaxa").DataSource).Rows.Cast<DataRow>().Select(r => (int)r["IdentificationUnitID"]).OrderBy(i => i).ToList();

        public static void Select(FormBayernFlora form, params int[] UnitIDs)
        {
            ListBox list = Ui.Get<ListBox>(form, "listBoxTaxa");
            list.ClearSelected();
            list.ClearSelected(); // Mono's ListBox keeps the first entry selected after one call
            // Each ID is looked up in the bound DataTable, and the matching index is selected in
            // addition to the ones before it.
            foreach (int id in UnitIDs.Reverse())
                list.SetSelected(((DataTable)list.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => (int)r["IdentificationUnitID"] == id), true);
        }

        public static DataSetFund Details(FormBayernFlora form) => Ui.Get<DataSetFund>(form, "dataSetFund");
    }
}
