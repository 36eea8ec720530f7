/*
 * Lists either the users or the groups stored in the Firebird file inimdata.fdb and lets the user
 * add or edit one through a modal frmGestioneUtente_Gruppo dialog. frmUser_settings and
 * frmGestioneGruppi only fix the utente_gruppo flag, and frmElencoUtentiGruppi does all the work.
 * The flag picks the query, the window title and the string table for the button captions. After
 * every dialog closes, the list is reloaded from the database, so any save made there appears
 * here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    /// <summary>
    /// The users list (toolbar "Utenti"): the names in the UTENTE table; Nuovo and Modifica open
    /// frmGestioneUtente_Gruppo, which does the saving.
    /// </summary>
    public class frmUser_settings : frmElencoUtentiGruppi
    {
        public frmUser_settings(globaldef.globaldatatype DatiGlobali) : base(DatiGlobali, true)
        {
        }
    }

    /// <summary>
    /// The groups list (toolbar "Gruppi"): the names in the GRUPPO table, edited through
    /// frmGestioneUtente_Gruppo.
    /// </summary>
    public class frmGestioneGruppi : frmElencoUtentiGruppi
    {
        public frmGestioneGruppi(globaldef.globaldatatype DatiGlobali) : base(DatiGlobali, false)
        {
        }
    }

    /// <summary>
    /// List of users (utente_gruppo true) or groups (false), with the same flag that
    /// frmGestioneUtente_Gruppo takes.
    /// </summary>
    public class frmElencoUtentiGruppi : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private bool _utente_gruppo;
        private ListBox lstNomi;
        private Button btnNuovo;
        private Button btnModifica;
        private Button btnChiudi;

        public frmElencoUtentiGruppi(globaldef.globaldatatype DatiGlobali, bool utente_gruppo)
        {
            _DatiGlobali = DatiGlobali;
            _utente_gruppo = utente_gruppo;
            InitializeComponent();
            // The string table for the Nuovo and Modifica captions depends on the flag: 20001 for
            // users and 20002 for groups. Both tables use the same ids, 101 and 103.
            int tabella = utente_gruppo ? 20001 : 20002;
            this.Text = myLib.StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, utente_gruppo ? 115 : 116, true);
            btnNuovo.Text = myLib.StringheFunct.CercaStringa(tabella, _DatiGlobali.StringheGlobali, 101, true);
            btnModifica.Text = myLib.StringheFunct.CercaStringa(tabella, _DatiGlobali.StringheGlobali, 103, true);
            btnChiudi.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali);
            CaricaElenco();
        }

        private void CaricaElenco()
        {
            // Clearing first lets this method run again after each dialog without adding the names
            // twice.
            lstNomi.Items.Clear();
            FbConnection conn = new FbConnection();
            // If the connection cannot be opened, the list stays empty and no Close is attempted.
            if (!myLib.general.ApriChiudiConnessione(ref conn, "", "", _DatiGlobali.path_data + "inimdata.fdb", true))
                return;
            try
            {
                DataSet ds = new DataSet();
                // Only the first column is read below, so each query selects just the name,
                // already sorted.
                FbDataAdapter q = new FbDataAdapter(_utente_gruppo ? "SELECT UTENTE FROM UTENTE ORDER BY UTENTE" : "SELECT NOME FROM GRUPPO ORDER BY NOME", conn);
                q.Fill(ds, "ELENCO");
                q.Dispose();
                foreach (DataRow r in ds.Tables["ELENCO"].Rows)
                    lstNomi.Items.Add(r[0].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This runs after a failed query too, so the connection opened above is always
                // closed.
                conn.Close();
            }
        }

        private void Apri(bool nuovo, string nome)
        {
            // nome is empty for a new entry, or the selected name when editing one; nuovo tells
            // the dialog which case it is.
            frmGestioneUtente_Gruppo frm = new frmGestioneUtente_Gruppo(_utente_gruppo, nuovo, _DatiGlobali, nome);
            frm.ShowDialog();
            frm.Dispose();
            // The list is reloaded after the modal dialog has closed, whatever it did.
            CaricaElenco();
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Apri(true, "");
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            // With nothing selected, the button and a double-click on the list do nothing.
            if (lstNomi.SelectedItem != null)
                Apri(false, lstNomi.SelectedItem.ToString());
        }

        /// <summary>
        /// btnChiudi needs no click handler: its DialogResult closes the form when it is shown with
        /// ShowDialog, and as CancelButton it also answers Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstNomi = new ListBox();
            this.btnNuovo = new Button();
            this.btnModifica = new Button();
            this.btnChiudi = new Button();
            this.SuspendLayout();
            this.lstNomi.Location = new System.Drawing.Point(12, 12);
            this.lstNomi.Name = "lstNomi";
            this.lstNomi.Size = new System.Drawing.Size(220, 212);
            this.lstNomi.TabIndex = 0;
            this.lstNomi.DoubleClick += new EventHandler(this.btnModifica_Click);
            this.btnNuovo.Location = new System.Drawing.Point(244, 12);
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(130, 25);
            this.btnNuovo.TabIndex = 1;
            this.btnNuovo.Click += new EventHandler(this.btnNuovo_Click);
            this.btnModifica.Location = new System.Drawing.Point(244, 43);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(130, 25);
            this.btnModifica.TabIndex = 2;
            this.btnModifica.Click += new EventHandler(this.btnModifica_Click);
            this.btnChiudi.DialogResult = DialogResult.OK;
            this.btnChiudi.Location = new System.Drawing.Point(244, 199);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(130, 25);
            this.btnChiudi.TabIndex = 3;
            this.CancelButton = this.btnChiudi;
            this.ClientSize = new System.Drawing.Size(386, 236);
            this.Controls.Add(this.lstNomi);
            this.Controls.Add(this.btnNuovo);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnChiudi);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElencoUtentiGruppi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
