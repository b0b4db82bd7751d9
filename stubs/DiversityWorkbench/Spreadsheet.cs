// Stand-in for the DiversityWorkbench framework library: the spreadsheet's map (sheet, map objects, legend).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    public class Sheet
    {
        public string GeographyColorColumn = "";
        public string GeographyColorTableAlias = "";
        public string GeographySymbolColumn = "";
        public string GeographySymbolTableAlias = "";
        public string GeographyMap = "";
        public void SetDT(DataTable Table) { throw new NotImplementedException(); }
        public List<string> MapSymbols() { throw new NotImplementedException(); }
        public List<string> MapColors() { throw new NotImplementedException(); }
    }

    public class Map
    {
        public enum MapType { Symbol }
        public List<WpfSamplingPlotPage.GeoObject> GeoObjectsFiltered(int ColumnCollector, int ColumnYear, int ColumnEndYear, int ColumnCounter, Sheet Sheet, bool Flag, MapType Type, Dictionary<string, string> ColumnsAndHeaders) { throw new NotImplementedException(); }
    }

    public class FormMapLegend : Form
    {
        public FormMapLegend(string SymbolTitle, List<string> Symbols, string ColorTitle, List<string> Colors) { throw new NotImplementedException(); }
    }
}

namespace WpfSamplingPlotPage
{
    public class GeoObject { }
}

namespace DiversityWorkbench
{
    public class FormGeography : Form
    {
        public enum ViewMode { Map }
        public FormGeography(List<WpfSamplingPlotPage.GeoObject> Objects, string Map, string Title, ViewMode Mode) { throw new NotImplementedException(); }
        public void ShowFrame(bool Show) { throw new NotImplementedException(); }
    }
}
