using System.Data;

namespace BayernFlora.Export
{
    /// <summary>
    /// Export für Publikation: the finds of the project that are not withheld, with taxon, TK25/quadrant, years and status
    /// </summary>
    public class FormExportPublikation : DiversityWorkbench.Forms.FormTableContent
    {
        public FormExportPublikation() : base("Export für Publikation", "Funde ohne Sperrvermerk", Table(), true)
        {
            setIcon(Properties.Resources.BayernFlora);
        }

        public static DataTable Table()
        {
            DataTable dt = new DataTable("Publikation");
            Connection.FillTable("SELECT E0_U.IdentificationUnitID, E1_IL.TaxonomicName AS Taxon, A2_EL.Location1 + '/' + ISNULL(A2_EL.Location2, '') AS TK25, " +
                "A1_E.CollectionYear AS Jahr, A1_E.CollectionEndYear AS Jahr_bis, " + Connection.LetzterStatus + " AS Status " +
                Connection.Funde() + "AND ISNULL(C0_S.DataWithholdingReason, '') = '' ORDER BY Taxon, TK25", dt, true);
            return dt;
        }
    }
}
