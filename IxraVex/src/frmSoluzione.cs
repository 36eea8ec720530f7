using System;
using System.Data;
using System.Windows.Forms;

namespace IxraVex
{
    /// <summary>
    /// Detail page of one solution, opened from the solutions list (frmMain.CaricaForm case 2)
    /// with the solution's NUMEROSERIE. Tag holds that id, so CaricaForm replaces the page when
    /// another solution is chosen. It shows the solution's record with the captions of the list.
    /// </summary>
    public class frmSoluzione : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private ListView lstDettagli;

        public frmSoluzione(ref globaldef.globaldatatype DatiGlobali, frmMain myForm, string IdSoluzione)
        {
            _DatiGlobali = DatiGlobali;
            InitializeComponent();
            this.Tag = IdSoluzione;
            CaricaSoluzione(Convert.ToInt32(IdSoluzione));
        }

        private void CaricaSoluzione(int id)
        {
            DataSet ds = new DataSet();
            myLib.general.LoadCustomersToDataset(_DatiGlobali.path_data + "INIMDATA.FDB", 0, ref ds);
            if (ds.Tables.Count == 0)
                return;
            DataRow[] righe = ds.Tables[0].Select("NUMEROSERIE = " + id);
            if (righe.Length == 0)
                return;
            // Caption ids as in frmSoluzioni's grid: 105 code, 106 description, 107 address,
            // 108 city, 109 phone, 110 creation date.
            string[] campi = { "CODICE", "NOME", "INDIRIZZO", "CITTA", "TELEFONO1", "DATACREAZIONE" };
            for (int i = 0; i < campi.Length; i++)
            {
                ListViewItem item = new ListViewItem(myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 105 + i, true));
                item.SubItems.Add(righe[0][campi[i]].ToString());
                lstDettagli.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.lstDettagli = new ListView();
            this.SuspendLayout();
            this.lstDettagli.Columns.Add("", 200);
            this.lstDettagli.Columns.Add("", 400);
            this.lstDettagli.Dock = DockStyle.Fill;
            this.lstDettagli.FullRowSelect = true;
            this.lstDettagli.HeaderStyle = ColumnHeaderStyle.None;
            this.lstDettagli.Name = "lstDettagli";
            this.lstDettagli.View = View.Details;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.lstDettagli);
            this.Name = "frmSoluzione";
            this.ResumeLayout(false);
        }
    }
}
