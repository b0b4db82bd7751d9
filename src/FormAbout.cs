/*
 * Shows a dialog with the assembly version, the server from DiversityWorkbench.Settings, and the
 * database and login from Connection, all read once when the form is built.
 */
using System.Windows.Forms;

namespace BayernFlora
{
    /// <summary>
    /// Program, version, server, database and login
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Text = "Info";
            Size = new System.Drawing.Size(360, 200);
            StartPosition = FormStartPosition.CenterParent;
            Label Info = new Label { Dock = DockStyle.Fill, Padding = new Padding(10) };
            Info.Text = "BayernFlora " + typeof(FormAbout).Assembly.GetName().Version + "\r\n\r\nServer: " + DiversityWorkbench.Settings.DatabaseServer +
                "\r\nDatenbank: " + Connection.Database() + "\r\nBenutzer: " + Connection.UserName();
            // Clicking the button closes the modal dialog via DialogResult.OK, and AcceptButton
            // lets Enter do the same.
            Button Close = new Button { Text = "Schliessen", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(Info);
            Controls.Add(Close);
            AcceptButton = Close;
        }
    }
}
