// Stand-in for the DiversityWorkbench framework library: its small input and text dialogs.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    /// <summary>Header on top, the content in the middle, OK (and Cancel) below.</summary>
    public class FormDialog : Form
    {
        protected readonly Label LabelHeader = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(3) };
        protected readonly FlowLayoutPanel PanelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

        public FormDialog(string Title, string Header, Control Content, bool WithCancel)
        {
            Text = Title;
            LabelHeader.Text = Header;
            StartPosition = FormStartPosition.CenterParent;
            Content.Dock = DockStyle.Fill;
            if (WithCancel)
                PanelButtons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
            Button OK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            PanelButtons.Controls.Add(OK);
            AcceptButton = OK;
            Controls.Add(Content);
            Controls.Add(LabelHeader);
            Controls.Add(PanelButtons);
        }

        public void setIcon(Image Image)
        {
            if (Image != null)
                Icon = Icon.FromHandle(new Bitmap(Image).GetHicon());
        }
    }

    public class FormGetString : FormDialog
    {
        private readonly TextBox _TextBox;

        public FormGetString(string Title, string Header, string Default, Image Icon) : this(new TextBox { Text = Default }, Title, Header, Icon) { }

        private FormGetString(TextBox TextBox, string Title, string Header, Image Icon) : base(Title, Header, TextBox, true)
        {
            _TextBox = TextBox;
            Height = 140;
            setIcon(Icon);
        }

        public string String { get { return _TextBox.Text; } }
    }

    public class FormGetInteger : FormDialog
    {
        private readonly TextBox _TextBox;

        public FormGetInteger(int? Value, string Title, string Header) : this(new TextBox { Text = Value.ToString() }, Title, Header) { }

        private FormGetInteger(TextBox TextBox, string Title, string Header) : base(Title, Header, TextBox, true)
        {
            _TextBox = TextBox;
            Height = 160;
        }

        /// <summary>null when the text is no whole number</summary>
        public int? Integer
        {
            get
            {
                int i;
                if (int.TryParse(_TextBox.Text, out i)) return i;
                return null;
            }
        }
    }

    public class FormGetStringFromList : FormDialog
    {
        private readonly ListBox _ListBox;

        /// <remarks>The callers pass false, true, false for the three flags; what they switch is not known here, so they change nothing.</remarks>
        public FormGetStringFromList(DataTable Table, string DisplayColumn, string ValueColumn, string Title, string Header, string Preselection, bool Flag1, bool Flag2, bool Flag3, Image Icon)
            : this(new ListBox(), Title, Header)
        {
            _ListBox.DataSource = Table;
            _ListBox.DisplayMember = DisplayColumn;
            _ListBox.ValueMember = ValueColumn;
            _ListBox.SelectedIndex = -1;
            foreach (DataRowView R in _ListBox.Items)
                if (R[ValueColumn].ToString() == Preselection)
                    _ListBox.SelectedItem = R;
            setIcon(Icon);
        }

        private FormGetStringFromList(ListBox ListBox, string Title, string Header) : base(Title, Header, ListBox, true)
        {
            _ListBox = ListBox;
        }

        public string SelectedValue { get { return _ListBox.SelectedValue == null ? "" : _ListBox.SelectedValue.ToString(); } }
    }

    public class FormEditText : FormDialog
    {
        public FormEditText(string Title, string Text, bool ReadOnly)
            : this(new TextBox { Text = Text, ReadOnly = ReadOnly, Multiline = true, ScrollBars = ScrollBars.Both }, Title) { }

        private FormEditText(TextBox TextBox, string Title) : base(Title, "", TextBox, false)
        {
            Size = new Size(600, 400);
        }
    }
}
