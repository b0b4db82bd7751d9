/*
 * Base class for the tests that change data. xUnit disposes a test class instance after each test,
 * and Dispose then truncates the listed tables and reruns the data script in a single ExecuteSQL
 * batch. If that batch fails, it throws so that later tests don't run on half-loaded data. Query
 * runs a select into a new DataTable and throws on failure.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace BayernFlora.Tests
{
    /// <summary>
    /// The sample data of tests/data, loaded again after a test that changes it
    /// </summary>
    public class SampleData : IDisposable
    {
        /// <summary>
        /// The tables emptied before the script runs.
        /// </summary>
        static readonly string[] Tables = { "ProjectProxy", "ProjectUser", "TaxonList", "AnalysisResult", "CollIdentificationQualifier_Enum",
            "CollectionExternalDatasource", "Collection", "CollectionEvent", "CollectionEventLocalisation", "CollectionSpecimen", "CollectionProject",
            "CollectionAgent", "CollectionSpecimenReference", "IdentificationUnit", "CollectionSpecimenPart", "IdentificationUnitInPart",
            "Identification", "IdentificationUnitAnalysis" };

        public void Dispose()
        {
            string data = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "BayernFlora.data.sql"));
            // A TRUNCATE statement for each table, in list order, is followed by the script in the
            // same batch.
            if (!Connection.ExecuteSQL(string.Join(" ", Tables.Select(t => "TRUNCATE TABLE " + t + ";")) + data))
                throw new InvalidOperationException("sample data not loaded");
        }

        public static DataTable Query(string SQL)
        {
            DataTable dt = new DataTable();
            // FillTable's result is checked so a failed query throws instead of returning an empty
            // table.
            Assert(Connection.FillTable(SQL, dt, false));
            return dt;
        }

        static void Assert(bool ok)
        {
            if (!ok) throw new InvalidOperationException("query failed");
        }
    }
}
