/*
 * Builds the export table in memory. Finds of the current project with a quadrant are read through
 * Connection.Funde and named through the taxon list by their accepted name. They are then grouped
 * by quadrant and Sippe to count finds and keep the latest year. Table runs while the base
 * constructor's arguments are evaluated, before the form body.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BayernFlora.Export
{
    /// <summary>
    /// Export - Sippen je Quadrant: for each TK25 quadrant of the project the Sippen found there
    /// (synonyms counted under their accepted name), with the number of finds and the last year
    /// </summary>
    public class FormExport : DiversityWorkbench.Forms.FormTableContent
    {
        public FormExport() : base("Export - Sippen je Quadrant", "Sippen je TK25-Quadrant", Table(), true)
        {
            setIcon(Properties.Resources.BayernFlora);
        }

        public static DataTable Table()
        {
            DataTable Finds = new DataTable();
            // Quadrant is Location1, a slash and the first character of Location2, so 7835 and 21
            // give 7835/2. LEN > 0 drops empty or NULL Location2. Jahr prefers the end year.
            Connection.FillTable("SELECT A2_EL.Location1 + '/' + SUBSTRING(A2_EL.Location2, 1, 1) AS Quadrant, E1_IL.NameURI, E1_IL.TaxonomicName, " +
                "ISNULL(A1_E.CollectionEndYear, A1_E.CollectionYear) AS Jahr " + Connection.Funde() + "AND LEN(A2_EL.Location2) > 0 ORDER BY Quadrant", Finds, true);
            DataTable Taxa = Connection.TaxonList();
            Dictionary<int, Sippe> Sippen = Connection.Sippen(Taxa);
            DataTable dt = new DataTable("Sippen_je_Quadrant");
            dt.Columns.Add("Quadrant");
            dt.Columns.Add("Sippe");
            dt.Columns.Add("Funde", typeof(int));
            dt.Columns.Add("Letztes_Jahr", typeof(int));
            Dictionary<string, int> NameIDs = new Dictionary<string, int>();
            Dictionary<int, string> TaxonNames = new Dictionary<int, string>();
            foreach (DataRow T in Taxa.Rows)
            {
                // Only the first NameID of each NameURI is kept; TaxonNames.Add throws on a
                // repeated NameID.
                if (!NameIDs.ContainsKey(T["NameURI"].ToString()))
                    NameIDs.Add(T["NameURI"].ToString(), (int)T["NameID"]);
                TaxonNames.Add((int)T["NameID"], T["TaxonName"].ToString());
            }
            Dictionary<string, DataRow> Rows = new Dictionary<string, DataRow>();
            foreach (DataRow F in Finds.Rows)
            {
                string Sippe = F["TaxonomicName"].ToString();
                int NameID;
                // A find whose NameURI is in the list takes its accepted name, so synonyms merge;
                // other finds keep their own TaxonomicName.
                if (NameIDs.TryGetValue(F["NameURI"].ToString(), out NameID))
                    Sippe = TaxonNames[Sippen[NameID].AcceptedNameID];
                DataRow R;
                // The key joins quadrant and name with "|". The first find creates the row with 0
                // finds and no year.
                if (!Rows.TryGetValue(F["Quadrant"] + "|" + Sippe, out R))
                    Rows.Add(F["Quadrant"] + "|" + Sippe, R = dt.Rows.Add(F["Quadrant"], Sippe, 0, DBNull.Value));
                R["Funde"] = (int)R["Funde"] + 1;
                // NULL years are ignored; the row keeps the largest year seen.
                if (!F["Jahr"].Equals(DBNull.Value) && (R["Letztes_Jahr"].Equals(DBNull.Value) || (int)R["Letztes_Jahr"] < Convert.ToInt32(F["Jahr"])))
                    R["Letztes_Jahr"] = Convert.ToInt32(F["Jahr"]);
            }
            // Copying the sorted view returns rows ordered by quadrant, then Sippe, as strings.
            dt.DefaultView.Sort = "Quadrant, Sippe";
            return dt.DefaultView.ToTable();
        }
    }
}
