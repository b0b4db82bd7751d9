// Stand-in for the DiversityWorkbench framework library: the spreadsheet's map (sheet, map objects, legend) and a plain list in place of its WPF map.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    public class MapSymbol
    {
        public string Value;
        public string Symbol;
    }

    /// <summary>The colour of the values up to Value (a number)</summary>
    public class MapColor
    {
        public string Value;
        public Color Color;
    }

    /// <summary>A table for the map: positions in its columns Latitude and Longitude (WGS84), symbols and colours by the values of a column each</summary>
    public class Sheet
    {
        public string GeographyColorColumn = "";
        public string GeographyColorTableAlias = "";
        public string GeographySymbolColumn = "";
        public string GeographySymbolTableAlias = "";
        /// <summary>The background map handed to the map window</summary>
        public string GeographyMap = "";
        private readonly List<MapSymbol> _MapSymbols = new List<MapSymbol>();
        private readonly List<MapColor> _MapColors = new List<MapColor>();
        internal DataTable DT;

        public virtual void SetDT(DataTable Table)
        {
            DT = Table;
        }

        public List<MapSymbol> MapSymbols() { return _MapSymbols; }

        public List<MapColor> MapColors() { return _MapColors; }
    }

    public class Map
    {
        public enum MapType { Symbol }

        /// <summary>One object for each row of the sheet with a position, with the symbol and colour of its values and the texts of ColumnsAndHeaders</summary>
        /// <remarks>The callers' column numbers, the flag and the map type don't match the sheet's columns in a way that tells what they select, so they change nothing.</remarks>
        public List<WpfSamplingPlotPage.GeoObject> GeoObjectsFiltered(int ColumnCollector, int ColumnYear, int ColumnEndYear, int ColumnCounter, Sheet Sheet, bool Flag, MapType Type, Dictionary<string, string> ColumnsAndHeaders)
        {
            List<WpfSamplingPlotPage.GeoObject> Objects = new List<WpfSamplingPlotPage.GeoObject>();
            foreach (DataRow R in Sheet.DT.Rows)
            {
                if (R["Latitude"] == DBNull.Value || R["Longitude"] == DBNull.Value)
                    continue;
                WpfSamplingPlotPage.GeoObject O = new WpfSamplingPlotPage.GeoObject { Latitude = (double)R["Latitude"], Longitude = (double)R["Longitude"] };
                MapSymbol S = Sheet.MapSymbols().FirstOrDefault(s => s.Value == R[Sheet.GeographySymbolColumn].ToString());
                O.Symbol = S == null ? "" : S.Symbol;
                double Value;
                if (double.TryParse(R[Sheet.GeographyColorColumn].ToString(), out Value))
                {
                    MapColor C = Sheet.MapColors().FirstOrDefault(c => Value <= double.Parse(c.Value));
                    if (C != null) O.Color = C.Color;
                }
                foreach (KeyValuePair<string, string> CH in ColumnsAndHeaders)
                    O.Texts.Add(CH.Value.Trim(), R[CH.Key].ToString());
                Objects.Add(O);
            }
            return Objects;
        }
    }

    public class FormMapLegend : Form
    {
        public FormMapLegend(string SymbolTitle, List<MapSymbol> Symbols, string ColorTitle, List<MapColor> Colors)
        {
            Text = "Legende";
            Size = new Size(300, 400);
            ListBox List = new ListBox { Dock = DockStyle.Fill, Name = "listBoxLegend" };
            List.Items.Add(SymbolTitle);
            foreach (MapSymbol S in Symbols)
                List.Items.Add("  " + S.Symbol + "  " + S.Value);
            List.Items.Add(ColorTitle);
            foreach (MapColor C in Colors)
                List.Items.Add("  " + C.Color.Name + "  bis " + C.Value);
            Controls.Add(List);
        }
    }
}

namespace WpfSamplingPlotPage
{
    public class GeoObject
    {
        public double Latitude;
        public double Longitude;
        public string Symbol = "";
        public System.Drawing.Color Color = System.Drawing.Color.Black;
        public Dictionary<string, string> Texts = new Dictionary<string, string>();
    }
}

namespace DiversityWorkbench
{
    /// <summary>In place of the WPF map: a list of the objects with position, symbol, colour and texts</summary>
    public class FormGeography : Form
    {
        public enum ViewMode { Map }

        public FormGeography(List<WpfSamplingPlotPage.GeoObject> Objects, string Map, string Title, ViewMode Mode)
        {
            Text = Title;
            Size = new Size(900, 400);
            DataTable dt = new DataTable("Objects");
            foreach (string C in new[] { "Latitude", "Longitude", "Symbol", "Color" }.Concat(Objects.SelectMany(o => o.Texts.Keys).Distinct()))
                dt.Columns.Add(C, C == "Latitude" || C == "Longitude" ? typeof(double) : typeof(string));
            foreach (WpfSamplingPlotPage.GeoObject O in Objects)
            {
                DataRow R = dt.Rows.Add(O.Latitude, O.Longitude, O.Symbol, O.Color.Name);
                foreach (KeyValuePair<string, string> T in O.Texts)
                    R[T.Key] = T.Value;
            }
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = dt, ReadOnly = true, AllowUserToAddRows = false });
        }

        /// <remarks>What the frame is can't be told from the caller, so this changes nothing.</remarks>
        public void ShowFrame(bool Show) { }
    }
}
