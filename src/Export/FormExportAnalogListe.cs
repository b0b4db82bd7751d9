using System.Data;

namespace BayernFlora.Export
{
    /// <summary>
    /// Export von Taxa wie in Liste: the taxon list in its order, each taxon with its number of finds in the project
    /// </summary>
    public class FormExportAnalogListe : DiversityWorkbench.Forms.FormTableContent
    {
        public FormExportAnalogListe() : base("Export von Taxa wie in Liste", "Funde je Taxon der Liste", Table(), true)
        {
            setIcon(Properties.Resources.BayernFlora);
        }

        public static DataTable Table()
        {
            DataTable dt = new DataTable("Taxa_wie_in_Liste");
            Connection.FillTable("SELECT T.TaxonName AS Taxon, (SELECT COUNT(*) " + Connection.Funde() + "AND E1_IL.NameURI = T.NameURI) AS Funde " +
                "FROM TaxonList T ORDER BY T.NameID", dt, true);
            return dt;
        }
    }
}
