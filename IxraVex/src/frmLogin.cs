/*
 * Shows a login dialog whose captions come from the global string table. On OK it runs Accedi,
 * which opens the Firebird database, finds the user row, checks its enabled flag and decoded
 * password, then loads the matching group row. Results are written into the _DatiGlobali field set
 * by the constructor, and btnOk_Click stores the outcome in islogged. Cancel closes the form
 * through its DialogResult without calling Accedi.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    /// <summary>
    /// Local login against the UTENTE and GRUPPO tables of inimdata.fdb, as frmGestioneUtente_Gruppo
    /// writes them: the password is stored encoded with the user name as key, the group's
    /// permission string encoded with the group name. On success DatiGlobali.Utente and
    /// DatiGlobali.Gruppo are filled and islogged is set; a disabled user, an unknown user or a
    /// wrong password leaves islogged false.
    /// </summary>
    public class frmLogin : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private Label lblNomeUtente;
        private Label lblPassword;
        private TextBox txtNomeUtente;
        private TextBox txtPassword;
        private Button btnOk;
        private Button btnAnnulla;

        public frmLogin(ref globaldef.globaldatatype DatiGlobali)
        {
            // This must be set before the CercaStringa lookups below, which read StringheGlobali
            // from it.
            _DatiGlobali = DatiGlobali;
            // The controls must exist before their Text is assigned on the following lines.
            InitializeComponent();
            lblNomeUtente.Text = myLib.StringheFunct.CercaStringa(20003, _DatiGlobali.StringheGlobali, 100, true);
            lblPassword.Text = myLib.StringheFunct.CercaStringa(20003, _DatiGlobali.StringheGlobali, 103, true);
            btnOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali);
        }

        /// <summary>
        /// Checks user name and password; true fills the user and group data.
        /// </summary>
        private bool Accedi(string utente, string password)
        {
            FbConnection conn = new FbConnection();
            // If the connection cannot be opened, the method returns false before the try block,
            // so no message is shown.
            if (!myLib.general.ApriChiudiConnessione(ref conn, "", "", _DatiGlobali.path_data + "inimdata.fdb", true))
                return false;
            try
            {
                DataSet ds = new DataSet();
                FbDataAdapter q = new FbDataAdapter("SELECT * FROM UTENTE WHERE (UTENTE = @utente)", conn);
                q.SelectCommand.Parameters.AddWithValue("@utente", utente);
                // Both queries fill the same DataSet under separate table names, which are then
                // read back by name.
                q.Fill(ds, "UTENTE");
                q.Dispose();
                if (ds.Tables["UTENTE"].Rows.Count == 0)
                    return false;
                // If several rows share the name, only the first is used.
                DataRow u = ds.Tables["UTENTE"].Rows[0];
                if (!Convert.ToBoolean(u["ABILITATO"]))
                    return false;
                // The stored user name is trimmed before it is used as the decoding key. The typed
                // password was already trimmed by btnOk_Click.
                if (frmGestioneUtente_Gruppo.Decode(u["PASSW"].ToString(), u["UTENTE"].ToString().Trim()) != password)
                    return false;

                q = new FbDataAdapter("SELECT * FROM GRUPPO WHERE (NUMEROSERIE = @gruppo)", conn);
                // The user row's GRUPPO value is matched against the group's NUMEROSERIE.
                q.SelectCommand.Parameters.AddWithValue("@gruppo", Convert.ToInt32(u["GRUPPO"]));
                q.Fill(ds, "GRUPPO");
                q.Dispose();
                // A user whose group row is missing fails to log in even with a correct password.
                if (ds.Tables["GRUPPO"].Rows.Count == 0)
                    return false;
                DataRow g = ds.Tables["GRUPPO"].Rows[0];

                // Global data is written only after both lookups succeed, so a failed attempt
                // leaves these values untouched.
                _DatiGlobali.Utente.NomeUtente = u["UTENTE"].ToString();
                _DatiGlobali.Utente.Nome = u["NOME"].ToString();
                _DatiGlobali.Utente.Cognome = u["COGNOME"].ToString();
                _DatiGlobali.Utente.Password = password;
                _DatiGlobali.Utente.Gruppo = Convert.ToInt32(u["GRUPPO"]);
                _DatiGlobali.Gruppo.NomeGruppo = g["NOME"].ToString();
                _DatiGlobali.Gruppo.Autorizzazioni = frmGestioneUtente_Gruppo.Decode(g["AUTOR"].ToString(), g["NOME"].ToString());
                return true;
            }
            catch (Exception ex)
            {
                // Any database or conversion error is shown and counted as a failed login.
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // This runs after every return inside the try block, including the successful one.
                conn.Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _DatiGlobali.islogged = Accedi(txtNomeUtente.Text.Trim(), txtPassword.Text.Trim());
            if (_DatiGlobali.islogged)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure only the password is cleared and focused, and the dialog stays open
                // for another try.
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        /// <summary>
        /// AcceptButton makes Enter trigger btnOk_Click, and CancelButton together with the Cancel
        /// DialogResult lets Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNomeUtente = new Label();
            this.lblPassword = new Label();
            this.txtNomeUtente = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOk = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();
            this.lblNomeUtente.Location = new System.Drawing.Point(12, 15);
            this.lblNomeUtente.Name = "lblNomeUtente";
            this.lblNomeUtente.Size = new System.Drawing.Size(110, 20);
            this.txtNomeUtente.Location = new System.Drawing.Point(128, 12);
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new System.Drawing.Size(180, 20);
            this.txtNomeUtente.TabIndex = 0;
            this.lblPassword.Location = new System.Drawing.Point(12, 45);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 20);
            this.txtPassword.Location = new System.Drawing.Point(128, 42);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 20);
            this.txtPassword.TabIndex = 1;
            this.btnOk.Location = new System.Drawing.Point(102, 78);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(208, 78);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(100, 25);
            this.btnAnnulla.TabIndex = 3;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(320, 115);
            this.Controls.Add(this.lblNomeUtente);
            this.Controls.Add(this.txtNomeUtente);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
