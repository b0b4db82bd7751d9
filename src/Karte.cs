using System;

namespace BayernFlora
{
    public class Karte
    {
        public DiversityWorkbench.Spreadsheet.Sheet Sheet() { throw new NotImplementedException(); }
        public DiversityWorkbench.Spreadsheet.Map Map() { throw new NotImplementedException(); }
        public void SortMapSymbols() { throw new NotImplementedException(); }
    }
}
