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
            Connection.FillTable("SELECT A2_EL.Location1 + '/' + SUBSTRING(A2_EL.Location2, 1, 1) AS Quadrant, E1_IL.NameURI, E1_IL.TaxonomicName, " +
                "ISNULL(A1_E.CollectionEndYear, A1_E.CollectionYear) AS Jahr " + Connection.Funde() + "AND LEN(A2_EL.Location2) > 0 ORDER BY Quadrant", Finds, true);
            DataTable Taxa = Connection.TaxonList();
            Dictionary<int, Sippe> Sippen = Connection.Sippen(Taxa);
            DataTable dt = new DataTable("Sippen_je_Quadrant");
            dt.Columns.Add("Quadrant");
            dt.Columns.Add("Sippe");
            dt.Columns.Add("Funde", typeof(int));
            dt.Columns.Add("Letztes_Jahr", typeof(int));
            foreach (DataRow F in Finds.Rows)
            {
                string Sippe = F["TaxonomicName"].ToString();
                DataRow[] Name = Taxa.Select("NameURI = '" + F["NameURI"].ToString().Replace("'", "''") + "'");
                if (Name.Length > 0)
                    Sippe = Taxa.Select("NameID = " + Sippen[(int)Name[0]["NameID"]].AcceptedNameID)[0]["TaxonName"].ToString();
                DataRow[] Row = dt.Select("Quadrant = '" + F["Quadrant"] + "' AND Sippe = '" + Sippe.Replace("'", "''") + "'");
                DataRow R = Row.Length > 0 ? Row[0] : dt.Rows.Add(F["Quadrant"], Sippe, 0, DBNull.Value);
                R["Funde"] = (int)R["Funde"] + 1;
                if (!F["Jahr"].Equals(DBNull.Value) && (R["Letztes_Jahr"].Equals(DBNull.Value) || (int)R["Letztes_Jahr"] < Convert.ToInt32(F["Jahr"])))
                    R["Letztes_Jahr"] = Convert.ToInt32(F["Jahr"]);
            }
            dt.DefaultView.Sort = "Quadrant, Sippe";
            return dt.DefaultView.ToTable();
        }
    }
}
