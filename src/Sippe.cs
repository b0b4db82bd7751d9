/*
 * Groups a name ID with its accepted name ID and sub-name IDs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DiversityWorkbench;

namespace BayernFlora
{
    public struct Sippe
    {
        public int NameID;
        public int AcceptedNameID;
        /// <summary>
        /// Null in a default instance; copies of the struct share one list.
        /// </summary>
        public List<int> SubNameIDs;
    }
}
