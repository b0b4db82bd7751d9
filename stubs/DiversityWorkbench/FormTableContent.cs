// Stand-in for the DiversityWorkbench framework library: shows a table and saves it as tab-separated text.
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    public class FormTableContent : FormDialog
    {
        private readonly DataTable _Table;

        /// <remarks>The callers pass true for the flag; what it switches is not known here, so it changes nothing.</remarks>
        public FormTableContent(string Title, string Header, DataTable Table, bool Flag)
            : base(Title, Header, new DataGridView { DataSource = Table, ReadOnly = true, AllowUserToAddRows = false }, false)
        {
            _Table = Table;
            Size = new System.Drawing.Size(900, 500);
            Button Save = new Button { Text = "Speichern", AutoSize = true };
            Save.Click += (s, e) =>
            {
                SaveFileDialog F = new SaveFileDialog { FileName = (Table.TableName.Length > 0 ? Table.TableName : "Export") + ".txt", Filter = "Text|*.txt" };
                if (F.ShowDialog() == DialogResult.OK)
                    SaveAs(F.FileName);
            };
            PanelButtons.Controls.Add(Save);
        }

        /// <summary>Writes the table with a header line, one line a row, the values separated by tabs.</summary>
        public void SaveAs(string FileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", _Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow R in _Table.Rows)
                sb.AppendLine(string.Join("\t", R.ItemArray.Select(v => v.ToString().Replace("\t", " ").Replace("\r", " ").Replace("\n", " "))));
            File.WriteAllText(FileName, sb.ToString(), Encoding.UTF8);
        }
    }
}
