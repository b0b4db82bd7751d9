using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DiversityWorkbench.Spreadsheet;

namespace BayernFlora
{
    /// <summary>
    /// The map of the finds: symbols by the last status, colours by the period of the year, positions from the TK25 quadrant
    /// </summary>
    public class Karte
    {
        private Sheet _Sheet;
        private Map _Map;

        /// <summary>
        /// Adds the WGS84 centre of each row's TK25 quadrant (TK25_Quad) as Latitude and Longitude
        /// </summary>
        private class KartenSheet : Sheet
        {
            public override void SetDT(DataTable Table)
            {
                Table.Columns.Add("Latitude", typeof(double));
                Table.Columns.Add("Longitude", typeof(double));
                foreach (DataRow R in Table.Rows)
                {
                    double Latitude, Longitude;
                    if (TK25Center(R["TK25_Quad"].ToString(), out Latitude, out Longitude))
                    {
                        R["Latitude"] = Latitude;
                        R["Longitude"] = Longitude;
                    }
                }
                base.SetDT(Table);
            }
        }

        public Sheet Sheet()
        {
            if (_Sheet == null)
            {
                _Sheet = new KartenSheet();
                _Sheet.GeographySymbolColumn = "letzter_Status";
                _Sheet.GeographySymbolTableAlias = "E2_UA";
                _Sheet.GeographyColorColumn = "AverageYear";
                _Sheet.GeographyColorTableAlias = "A1_E";
                string[,] Symbols = { { "+", "FilledCircle" }, { "-", "Cross" }, { "", "Circle" }, { "2", "FilledTriangle" }, { "3", "Triangle" },
                    { "4", "FilledSquare" }, { "5", "Square" }, { "6", "FilledDiamond" }, { "7", "Diamond" }, { "8", "Plus" }, { "9", "Star" },
                    { "99", "QuestionMark" }, { "D", "QuestionMark" }, { "E", "FilledStar" }, { "I", "Dot" }, { "K", "X" }, { "U", "QuestionMark" }, { "Z", "Ring" } };
                for (int i = 0; i < Symbols.GetLength(0); i++)
                    _Sheet.MapSymbols().Add(new MapSymbol { Value = Symbols[i, 0], Symbol = Symbols[i, 1] });
                _Sheet.MapColors().Add(new MapColor { Value = "1945", Color = Color.Gray });
                _Sheet.MapColors().Add(new MapColor { Value = "1982", Color = Color.Blue });
                _Sheet.MapColors().Add(new MapColor { Value = "1999", Color = Color.Green });
                _Sheet.MapColors().Add(new MapColor { Value = "9999", Color = Color.Red });
            }
            return _Sheet;
        }

        public Map Map()
        {
            if (_Map == null)
                _Map = new Map();
            return _Map;
        }

        public void SortMapSymbols()
        {
            Sheet().MapSymbols().Sort((a, b) => string.CompareOrdinal(a.Value, b.Value));
        }

        /// <summary>
        /// The WGS84 centre of a TK25 quadrant such as "7835/2": sheet RRCC spans 6' of latitude and 10' of longitude,
        /// its north edge at 55.9 - (RR-1) * 0.1 deg N, its west edge at 5 deg 50' + (CC-1) * 10' E; quadrants 1 NW, 2 NE, 3 SW, 4 SE
        /// </summary>
        public static bool TK25Center(string TK25_Quad, out double Latitude, out double Longitude)
        {
            Latitude = 0;
            Longitude = 0;
            string[] Parts = TK25_Quad.Split('/');
            int Sheet, Quadrant;
            if (Parts.Length != 2 || Parts[0].Length != 4 || !int.TryParse(Parts[0], out Sheet) || !int.TryParse(Parts[1], out Quadrant) || Quadrant < 1 || Quadrant > 4)
                return false;
            Latitude = 55.9 - (Sheet / 100 - 1) * 0.1 - 0.025 - (Quadrant > 2 ? 0.05 : 0);
            Longitude = 5 + 50.0 / 60 + (Sheet % 100 - 1) * 10.0 / 60 + 2.5 / 60 + (Quadrant % 2 == 0 ? 5.0 / 60 : 0);
            return true;
        }
    }
}
