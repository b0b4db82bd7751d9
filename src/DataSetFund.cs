/*
 * Builds in code a DataSet of eleven string-typed tables, one for each part of a find shown in the
 * form. Adapters fill each table by running a fixed query for one IdentificationUnitID. Each
 * adapter supplies only its SQL through Query; the shared Fill substitutes the ID for {0},
 * optionally clears the table and hands the query to Connection.FillTable, so errors are logged
 * but not shown. Two adapter pairs share one query through overridable parts: the analysis pair
 * differs in sort direction, the localisation pair in column and localisation system.
 */
using System.Data;

namespace BayernFlora
{
    /// <summary>
    /// The details of one find (IdentificationUnit), one table for each part shown in the form
    /// </summary>
    public class DataSetFund : DataSet
    {
        public DataSetFund()
        {
            DataSetName = "DataSetFund";
            // Column names match the aliases in the adapters' SELECT lists, such as VON and BIS.
            // Fill maps result columns to table columns by name.
            Add("CollectionEvent", "LocalityDescription", "HabitatDescription", "VON", "BIS", "CollectorsEventNumber");
            Add("CollectionSpecimen", "ExternalDatasourceName", "DataWithholdingReason");
            Add("CollectionSpecimenReference", "ReferenceTitle");
            // LastIdentification gets the highest IdentificationSequence and Identification the
            // lowest, per their adapters.
            Add("LastIdentification", "IdentificationUnitID", "IdentificationSequence", "Taxon", "ResponsibleName", "IdentificationNotes", "IdentificationQualifier", "Notes", "LinkToBIB");
            Add("Collection", "CollectionName");
            Add("Identification", "CollectionSpecimenID", "IdentificationUnitID", "TaxonomicName", "ResponsibleName");
            // IdentificationUnitAnalysis1 receives the lowest AnalysisNumber and
            // IdentificationUnitAnalysis the highest, per their adapters' sort order.
            Add("IdentificationUnitAnalysis1", "AnalysisResult", "ResponsibleName", "Notes");
            Add("IdentificationUnitAnalysis", "AnalysisResult", "ResponsibleName", "Notes");
            Add("CollectionAgent", "CollectorsName");
            Add("CollectionEventLocalisation", "LocationAccuracy");
            Add("CollectionEventLocalisationToponym", "Location1");
        }

        /// <summary>
        /// Every column is typed string, so numeric results such as IDs are stored as text.
        /// </summary>
        private void Add(string Table, params string[] Columns)
        {
            // Tables.Add throws on a repeated name, so each table name may appear only once.
            DataTable T = Tables.Add(Table);
            foreach (string C in Columns)
                T.Columns.Add(C, typeof(string));
        }

        /// <summary>
        /// Each property looks its table up by the name added in the constructor; a name that
        /// differs would return null.
        /// </summary>
        public DataTable CollectionEvent { get { return Tables["CollectionEvent"]; } }
        public DataTable CollectionSpecimen { get { return Tables["CollectionSpecimen"]; } }
        public DataTable CollectionSpecimenReference { get { return Tables["CollectionSpecimenReference"]; } }
        public DataTable LastIdentification { get { return Tables["LastIdentification"]; } }
        public DataTable Collection { get { return Tables["Collection"]; } }
        public DataTable Identification { get { return Tables["Identification"]; } }
        public DataTable IdentificationUnitAnalysis1 { get { return Tables["IdentificationUnitAnalysis1"]; } }
        public DataTable IdentificationUnitAnalysis { get { return Tables["IdentificationUnitAnalysis"]; } }
        public DataTable CollectionAgent { get { return Tables["CollectionAgent"]; } }
        public DataTable CollectionEventLocalisation { get { return Tables["CollectionEventLocalisation"]; } }
        public DataTable CollectionEventLocalisationToponym { get { return Tables["CollectionEventLocalisationToponym"]; } }
    }
}

namespace BayernFlora.DataSetFundTableAdapters
{
    /// <summary>
    /// Fills one table of DataSetFund for an IdentificationUnitID ({0} in the query)
    /// </summary>
    public abstract class FundTableAdapter
    {
        /// <summary>
        /// When false, each Fill appends to what the table holds, so rows of a second find join
        /// those of the first. Set it true to reload the table for a new find.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// SQL with {0} for the unit ID. Because the text goes through string.Format, any literal
        /// braces in a query would need doubling.
        /// </summary>
        protected abstract string Query { get; }

        public bool Fill(DataTable Table, int IdentificationUnitID)
        {
            if (ClearBeforeFill)
                Table.Clear();
            // The int is formatted into the text. False signals a failure that Connection has
            // logged without showing it.
            return Connection.FillTable(string.Format(Query, IdentificationUnitID), Table, false);
        }
    }

    public class CollectionEventTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                // VON and BIS join day, month and year with dots and skip NULL parts. Day 5, month
                // 3 and year 1990 give 5.3.1990; only year 1990 gives 1990; all NULL gives an
                // empty string.
                return "SELECT E.LocalityDescription, E.HabitatDescription, " +
                    "ISNULL(CAST(E.CollectionDay AS varchar(2)) + '.', '') + ISNULL(CAST(E.CollectionMonth AS varchar(2)) + '.', '') + ISNULL(CAST(E.CollectionYear AS varchar(4)), '') AS VON, " +
                    "ISNULL(CAST(E.CollectionEndDay AS varchar(2)) + '.', '') + ISNULL(CAST(E.CollectionEndMonth AS varchar(2)) + '.', '') + ISNULL(CAST(E.CollectionEndYear AS varchar(4)), '') AS BIS, " +
                    "E.CollectorsEventNumber FROM CollectionEvent E " +
                    "INNER JOIN CollectionSpecimen S ON S.CollectionEventID = E.CollectionEventID " +
                    "INNER JOIN IdentificationUnit U ON U.CollectionSpecimenID = S.CollectionSpecimenID WHERE U.IdentificationUnitID = {0}";
            }
        }
    }

    public class CollectionSpecimenTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                // The LEFT OUTER JOIN keeps a specimen that has no external datasource, with
                // ExternalDatasourceName NULL.
                return "SELECT D.ExternalDatasourceName, S.DataWithholdingReason FROM CollectionSpecimen S " +
                    "INNER JOIN IdentificationUnit U ON U.CollectionSpecimenID = S.CollectionSpecimenID " +
                    "LEFT OUTER JOIN CollectionExternalDatasource D ON D.ExternalDatasourceID = S.ExternalDatasourceID WHERE U.IdentificationUnitID = {0}";
            }
        }
    }

    public class CollectionSpecimenReferenceTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                // Returns one row per reference of the unit's specimen, in ReferenceID order.
                return "SELECT R.ReferenceTitle FROM CollectionSpecimenReference R " +
                    "INNER JOIN IdentificationUnit U ON U.CollectionSpecimenID = R.CollectionSpecimenID WHERE U.IdentificationUnitID = {0} ORDER BY R.ReferenceID";
            }
        }
    }

    public class LastIdentificationTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                // {0} occurs twice and string.Format fills both. The subquery picks the highest
                // sequence. LinkToBIB comes from the TaxonList entry with the same NameURI and is
                // NULL when none matches.
                return "SELECT I.IdentificationUnitID, I.IdentificationSequence, I.TaxonomicName AS Taxon, I.ResponsibleName, I.Notes AS IdentificationNotes, " +
                    "I.IdentificationQualifier, U.Notes, T.LinkToBIB FROM Identification I " +
                    "INNER JOIN IdentificationUnit U ON U.IdentificationUnitID = I.IdentificationUnitID " +
                    "LEFT OUTER JOIN TaxonList T ON T.NameURI = I.NameURI WHERE I.IdentificationUnitID = {0} " +
                    "AND I.IdentificationSequence = (SELECT MAX(L.IdentificationSequence) FROM Identification L WHERE L.IdentificationUnitID = {0})";
            }
        }
    }

    public class CollectionTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                // Collections are reached through the unit's specimen parts, so a unit in several
                // parts can yield several rows.
                return "SELECT C.CollectionName FROM Collection C INNER JOIN CollectionSpecimenPart P ON P.CollectionID = C.CollectionID " +
                    "INNER JOIN IdentificationUnitInPart UP ON UP.CollectionSpecimenID = P.CollectionSpecimenID AND UP.SpecimenPartID = P.SpecimenPartID " +
                    "WHERE UP.IdentificationUnitID = {0}";
            }
        }
    }

    public class IdentificationTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                // TOP 1 with ascending sequence takes the first identification, the counterpart of
                // LastIdentification.
                return "SELECT TOP 1 CollectionSpecimenID, IdentificationUnitID, TaxonomicName, ResponsibleName FROM Identification " +
                    "WHERE IdentificationUnitID = {0} ORDER BY IdentificationSequence";
            }
        }
    }

    public class IdentificationUnitAnalysis1TableAdapter : FundTableAdapter
    {
        /// <summary>
        /// Empty gives ascending order; the subclass returns " DESC", whose leading space keeps the
        /// SQL valid.
        /// </summary>
        protected virtual string Order { get { return ""; } }

        protected override string Query
        {
            get
            {
                // Only rows with AnalysisID 2 are read, and ascending AnalysisNumber picks the
                // lowest number.
                return "SELECT TOP 1 AnalysisResult, ResponsibleName, Notes FROM IdentificationUnitAnalysis " +
                    "WHERE IdentificationUnitID = {0} AND AnalysisID = 2 ORDER BY AnalysisNumber" + Order;
            }
        }
    }

    public class IdentificationUnitAnalysisTableAdapter : IdentificationUnitAnalysis1TableAdapter
    {
        /// <summary>
        /// Reverses the inherited order so that the highest AnalysisNumber comes first.
        /// </summary>
        protected override string Order { get { return " DESC"; } }
    }

    public class CollectionAgentTableAdapter : FundTableAdapter
    {
        protected override string Query
        {
            get
            {
                return "SELECT A.CollectorsName FROM CollectionAgent A INNER JOIN IdentificationUnit U ON U.CollectionSpecimenID = A.CollectionSpecimenID " +
                    "WHERE U.IdentificationUnitID = {0} ORDER BY A.CollectorsSequence";
            }
        }
    }

    public class CollectionEventLocalisationTableAdapter : FundTableAdapter
    {
        /// <summary>
        /// Columns and LocalisationSystemID are spliced into the query so that a subclass can read
        /// another column from another system.
        /// </summary>
        protected virtual string Columns { get { return "L.LocationAccuracy"; } }
        protected virtual int LocalisationSystemID { get { return 3; } }

        protected override string Query
        {
            get
            {
                // Yields one row per matching localisation of the unit's event; the system is 3
                // unless overridden.
                return "SELECT " + Columns + " FROM CollectionEventLocalisation L INNER JOIN CollectionSpecimen S ON S.CollectionEventID = L.CollectionEventID " +
                    "INNER JOIN IdentificationUnit U ON U.CollectionSpecimenID = S.CollectionSpecimenID " +
                    "WHERE U.IdentificationUnitID = {0} AND L.LocalisationSystemID = " + LocalisationSystemID;
            }
        }
    }

    public class CollectionEventLocalisationToponymTableAdapter : CollectionEventLocalisationTableAdapter
    {
        /// <summary>
        /// Reads Location1 from localisations of system 7.
        /// </summary>
        protected override string Columns { get { return "L.Location1"; } }
        protected override int LocalisationSystemID { get { return 7; } }
    }
}
