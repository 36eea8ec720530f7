using System.Windows.Forms;

namespace Centrale6
{
    /// <summary>
    /// Asks the name of a new folder on the board's FTP (frmBrowseFTP2, frmBrowseFTP2_Cloud), or the new name of
    /// the file or folder RenameFile names. The callers read txtFolderName after ShowDialog and act only when it
    /// holds text, so closing it any way but OK leaves it empty.
    /// </summary>
    public class FrmNewFolder : Form
    {
        public TextBox txtFolderName;

        public FrmNewFolder(globaldef.globaldatatype DatiGlobali)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 70);
            txtFolderName = new TextBox { Left = 10, Top = 10, Width = 280 };
            Button btnOK = new Button { Text = "OK", Left = 130, Top = 38, Width = 75, DialogResult = DialogResult.OK };
            Button btnAnnulla = new Button { Text = "Annulla", Left = 215, Top = 38, Width = 75, DialogResult = DialogResult.Cancel };
            FormClosing += (s, e) => { if (DialogResult != DialogResult.OK) txtFolderName.Text = ""; };
            Controls.Add(txtFolderName);
            Controls.Add(btnOK);
            Controls.Add(btnAnnulla);
            AcceptButton = btnOK;
            CancelButton = btnAnnulla;
        }

        /// <summary>
        /// The name being renamed, shown to be edited.
        /// </summary>
        public string RenameFile
        {
            set { txtFolderName.Text = value; }
        }
    }
}
