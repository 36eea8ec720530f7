/*
 * Lets the user pick, search, convert or delete a stored solution row in a modal dialog. On load
 * it builds MyCategorie, a category → centrale type → model table drawn from authorisations and
 * personal settings. It then fills dsClienti from the INIMDATA database file and lists matching
 * rows in lstRight, grouped by centrale type and labelled with model text looked up in
 * MyCategorie. Selecting one row sets drSoluzione and fills the detail labels. OK or a
 * double-click moves its code to the top of a five-entry recent list in lastsol.dat and closes
 * with OK. Conversion and deletion change the database, then reload the dataset and the list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Personal;
using myLib;
using Centrale5;


namespace IxraVex
{
    public class frmApriSoluzione : System.Windows.Forms.Form
    {
        /// <summary>
        /// Serial number (NUMEROSERIE) of the selected row, parsed from the list item's Tag; -1
        /// means no row is selected.
        /// </summary>
        private int PosCliente = -1;

        /// <summary>
        /// Row of table 0 for the last single selection. It is not cleared when the selection goes
        /// away, so the handlers that use it check btnOK.Enabled or null.
        /// </summary>
        public System.Data.DataRow drSoluzione;

        private globaldef.globaldatatype DatiGlobali;
        /// <summary>
        /// Installations read by isSoluzioneEliminabile: a row whose serial equals any entry's
        /// Seriale cannot be deleted.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici[] ArrayClienti;
        /// <summary>
        /// Created in Load. Table 0 holds the solution rows that are filtered into lstRight and
        /// reloaded after a conversion or deletion.
        /// </summary>
        private System.Data.DataSet dsClienti;

        /// <summary>
        /// Built by CaricaStrutturaCentrali. Its TipoCentrali entries become the list groups, keyed
        /// by Tipo, and its Centrali entries give the model text returned by CodificaDescrizione.
        /// </summary>
        public Categorie[] MyCategorie;
        /// <summary>
        /// One category: Cat code, localized name and the centrale types it contains.
        /// </summary>
        public struct Categorie
        {
            public string Cat;
            public string Descrizione;
            public TipoCentrali[] MyListCentrali;

        }
        /// <summary>
        /// One model of a centrale type. TipoCentrale and Modello identify it, and DescrizioneBreve
        /// is the text CodificaDescrizione returns for it.
        /// </summary>
        public struct Centrali
        {
            public short TipoCentrale;
            public short Modello;
            public short Firmware;
            public string DescrizioneBreve;
            public string DescrizioneLunga;
            public string DescrizioneFirmware;
        }
        /// <summary>
        /// A centrale type. Tipo is the numeric type as text and serves both as the list group key
        /// and as the match for a row's TIPOCENTRALE.
        /// </summary>
        public struct TipoCentrali
        {
            public string Tipo;
            public string Descrizione;
            public Centrali[] ListaCentrali;
        }
        private string sTipoCentraliCat0 = "";
        private string sTipoCentraliCat1 = "";
        /// <summary>
        /// Assigned in the constructor as lstRight's ListViewItemSorter.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblCercaSoluzione;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.TextBox txtRicerca;
        private System.Windows.Forms.Button btnCercaSoluzione;
        private System.Windows.Forms.Label lblDataCreSoluzione;
        private System.Windows.Forms.Label lblIndirizzoSoluzione;
        private System.Windows.Forms.Label lblNomeSoluzione;
        private System.Windows.Forms.ListView lstRight;
        private System.Windows.Forms.GroupBox grpINFO;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ColumnHeader Nome;
        private System.Windows.Forms.ColumnHeader Modello;
        private System.Windows.Forms.ColumnHeader Indirizzo;
        private System.Windows.Forms.ColumnHeader Citta;
        private System.Windows.Forms.ColumnHeader Firmware;
        private System.Windows.Forms.Label lblFirmwareSoluzione;
        private System.Windows.Forms.Label lblTipoCentraliSoluzione;
        private System.Windows.Forms.Label lblDataModSoluzione;
        private System.Windows.Forms.Label lblCittaSoluzione;
        private System.Windows.Forms.Button btnConversione;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.Label lblTelefonoSoluzione;
        private System.Windows.Forms.Label lblNotaSoluzione;
        private System.Windows.Forms.ColumnHeader Codice;
        private System.ComponentModel.IContainer components = null;

        #region Metodi

        /// <summary>
        /// Costruttore, imposto le struttura delle tipologie di centrali 
        /// </summary>
        public frmApriSoluzione(ref globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici[] _ArrayClienti)
        {
            ArrayClienti = _ArrayClienti;
            DatiGlobali = _DatiGlobali;
            InitializeComponent();
            // ImpostaLingua reads DatiGlobali and writes to controls, so it must run after the
            // assignments above and after InitializeComponent.
            ImpostaLingua();

            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            lvwColumnSorter = new ListViewColumnSorter();
            this.lstRight.ListViewItemSorter = lvwColumnSorter;
        }

        /// <summary>
        /// Visualizzo le stringhe nella lingua del PC
        /// </summary>

        private void ImpostaLingua()
        {
            // Each text is looked up in DatiGlobali.StringheGlobali through CercaStringa and
            // replaces the designer's Italian default.
            this.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 113, true);
            lblCercaSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 118, true);//"Cerca Soluzione";
            btnConversione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 124, true);//"Conversione guidata";
            btnElimina.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 125, true);//"Elimina";
            btnOK.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116, true);//"OK";
            btnAnnulla.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117, true);//"Annulla";
            // Column indexes follow the AddRange order in InitializeComponent: 0 Codice, 1 Nome, 2
            // Modello, 3 Firmware, 4 Indirizzo, 5 Citta. Reordering the columns there means
            // changing these indexes.
            lstRight.Columns[1].Text = StringheFunct.CercaStringa(31, DatiGlobali.StringheGlobali, 0, true);//"Nome";
            lstRight.Columns[2].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 119, true);//"Modello";
            lstRight.Columns[3].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 120, true);//"Firmware";
            lstRight.Columns[4].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 121, true);//"Indirizzo";
            lstRight.Columns[5].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 122, true);//"Città";
            lstRight.Columns[0].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 123, true);//"Codice";
        }
        /// <summary>
        /// Keeps the five most recent solution codes in lastsol.dat under DatiGlobali.path_data,
        /// newest first, and puts codice at the top. Nothing is written when the file does not
        /// exist yet, so the list only updates once the file is present.
        /// </summary>
        private void scriviultimasoluzione(string codice)
        {

            string fileName = "\\lastsol.dat";
            string linea;
            // Five fixed slots. Lines missing from the file stay null, never match codice, and are
            // written back as empty lines.
            string[] valore = new string[5];
            int find = -1;
            if (System.IO.File.Exists(DatiGlobali.path_data + fileName))
            {
                using (System.IO.StreamReader sinim = new System.IO.StreamReader(DatiGlobali.path_data + fileName))
                {
                    int i = 0;
                    while ((linea = sinim.ReadLine()) != null)
                    {
                        valore[i] = linea;
                        i++;
                    }
                }
                find = -1;
                for (int i = 0; i < valore.Length; i++)
                {
                    if (valore[i] == codice)
                    {
                        find = i;
                        break;
                    }

                }
                // Shifts entries down one slot, starting from the found position, or from the last
                // slot when codice is absent so that the oldest entry drops off. Example:
                // A,B,C,D,E with codice C gives C,A,B,D,E; with a new code X it gives X,A,B,C,D.
                for (int i = (find >= 0 ? find : valore.Length - 1); i > 0; i--)
                    valore[i] = valore[i - 1];
                valore[0] = codice;
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(DatiGlobali.path_data + fileName))
                {
                    for (int i = 0; i < 5; i++)
                    {
                        sw.WriteLine(valore[i]);
                    }
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Builds MyCategorie. With authorisation 1 and PersonalSettings.intrusione there is one
        /// category with Cat "1"; otherwise the array is empty, so no groups exist and no rows are
        /// listed. A first pass counts the types and sizes MyListCentrali, and a second pass fills
        /// the entries by index nCentCat.
        /// </summary>
        private void CaricaStrutturaCentrali()
        {
            Personal.personalSettings PersonalSettings = new personalSettings();
            string Des = "";
            byte nCat = 0;

            //Verifico se in questa installazione è presente almeno una tipologia di impianto
            if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)==true)
            {
                // nCat can only be 0 or 1, so MyCategorie holds at most one category and index
                // nCent stays 0 throughout.
                if (PersonalSettings.intrusione) nCat++;
            }

            MyCategorie = new Categorie[nCat];
            byte nCent = 0;
            byte nCentCat = 0;

            //Verifico se in questa installazione è presente almeno una tipologia di impianto

            if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)==true)
            {
                if (PersonalSettings.intrusione)
                {
                    nCentCat = 0;
                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)==true)
                    {
                        if (PersonalSettings.nomecentrale1 != "") nCentCat++;
                        // Each enabled source adds one slot to the MyListCentrali array sized
                        // below.
                        if (DatiGlobali.inetSettings.riarex) nCentCat++;
                    }
                    MyCategorie[nCent].Cat = "1";
                    MyCategorie[nCent].Descrizione = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true); ;
                    MyCategorie[nCent].MyListCentrali = new TipoCentrali[nCentCat];
                }
            }
            
            
            nCent = 0;
            nCentCat = 0;
            //Verifico se in questa installazione è presente almeno una tipologia di impianto
            if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)==true)
            {
                if (PersonalSettings.intrusione)
                {
                    nCentCat = 0;
                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)==true)
                    {
                        
                        if (PersonalSettings.nomecentrale1 != "")
                        {
                            if (PersonalSettings.intrusione)
                            {
                                MyCategorie[nCent].MyListCentrali[nCentCat].Tipo = ((int)general.TipoCentrale.Riarm).ToString();
                                MyCategorie[nCent].MyListCentrali[nCentCat].Descrizione = PersonalSettings.nomecentrale1;
                                // Models 0 and 1 are filled here. Each short description is
                                // nomecentrale1, a space, then that model's suffix from
                                // PersonalSettings.
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali = new Centrali[3];
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[0].TipoCentrale = (short)general.TipoCentrale.Riarm;  
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[0].Modello = 0;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[0].Firmware =0;
                                Des = PersonalSettings.nomecentrale1 + " " + PersonalSettings.nomecentrale1_mod1;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[0].DescrizioneBreve =Des;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[0].DescrizioneFirmware = "1.0x";
                                
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[1].TipoCentrale = (short)general.TipoCentrale.Riarm;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[1].Modello = 1;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[1].Firmware = 0;
                                Des = PersonalSettings.nomecentrale1 + " " + PersonalSettings.nomecentrale1_mod2;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[1].DescrizioneBreve = Des;
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[1].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
                                MyCategorie[nCent].MyListCentrali[nCentCat].ListaCentrali[1].DescrizioneFirmware = "1.0x";
                                nCentCat++;
                            }
                        }
                        
                        
                    }
                }

                

                sTipoCentraliCat0 = "";
                sTipoCentraliCat1 = "";
                if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)==true)
                {
                    sTipoCentraliCat1 += ((int)general.TipoCentrale.Riarm).ToString();
                }
                
                if ((sTipoCentraliCat1.Length >= 1)) sTipoCentraliCat1 = sTipoCentraliCat1.Substring(0, sTipoCentraliCat1.Length - 1);
                sTipoCentraliCat1 = "(" + sTipoCentraliCat1 + ")";
            }
            
        }

  

        /// <summary>
        /// Returns the DescrizioneBreve of the model whose type text equals TipoCentrale and whose
        /// Modello, as text, equals Modello, or an empty string when none matches. The comparison
        /// is on strings, so "01" would not match model 1. The break only leaves the innermost
        /// loop, so if several types matched, the last one scanned would win.
        /// </summary>
        private string CodificaDescrizione(string TipoCentrale, string Modello)
        {
            string descrizione = "";
            for (int i = 0; i < this.MyCategorie.Length; i++)
            {
                for (int j = 0; j < this.MyCategorie[i].MyListCentrali.Length; j++)
                {
                    if (this.MyCategorie[i].MyListCentrali[j].Tipo == TipoCentrale)
                    {
                        for (int k = 0; k < this.MyCategorie[i].MyListCentrali[j].ListaCentrali.Length; k++)
                        {
                            if (this.MyCategorie[i].MyListCentrali[j].ListaCentrali[k].Modello.ToString() == Modello)
                            {
                                descrizione = this.MyCategorie[i].MyListCentrali[j].ListaCentrali[k].DescrizioneBreve;
                                break;
                            }
                        }
                    }
                }
            }
            return descrizione;
        }

        /// <summary>
        /// Rebuilds lstRight from dsClienti. It clears the items and groups and adds one group per
        /// TipoCentrali keyed by Tipo. Each row whose name matches the search text then goes under
        /// the group named by its TIPOCENTRALE. MyCategorie must already be built.
        /// </summary>
        private void CaricaListaSoluzioni()
        {
            personalSettings PersonalSettings = new personalSettings();
            ListViewItem item1;
            string[] arr = new string[6];
            System.Data.DataRow[] dr;
            lstRight.Items.Clear();
            lstRight.Groups.Clear();
            for (int jj = 0; jj < this.MyCategorie.Length; jj++)
            {
                for (int i = 0; i < this.MyCategorie[jj].MyListCentrali.Length; i++)
                    lstRight.Groups.Add(MyCategorie[jj].MyListCentrali[i].Tipo, MyCategorie[jj].MyListCentrali[i].Descrizione);
            }
            string filtro = "";
            if (filtro != "") filtro += " AND";

            // Single quotes are doubled so the name stays inside the filter literal, e.g. O'Neil
            // becomes O''Neil, and brackets and wildcards are wrapped as literals. An empty search
            // box matches every name. Rows come newest modification first.
            dr = dsClienti.Tables[0].Select(filtro + " NOME like '%" + frmSoluzioni.EscapeFiltro(txtRicerca.Text) + "%'", "DATAULTMODIFICA desc");
            for (int i = 0; i < dr.Length; i++)
            {
                // Values follow the column order: code, name, model text plus
                // general.CodificaTipologia of MODULI_OPZIONALI, firmware formatted by
                // general.CodificaVersioneFW, address and city.
                arr[0] = dr[i]["CODICE"].ToString();
                arr[1] = dr[i]["NOME"].ToString();
                arr[2] = CodificaDescrizione(dr[i]["TIPOCENTRALE"].ToString(), dr[i]["MODELLO"].ToString()) + general.CodificaTipologia(dr[i]["MODULI_OPZIONALI"].ToString());
                
                arr[3] = general.CodificaVersioneFW(PersonalSettings, dr[i]["FIRMWARE"].ToString(), Convert.ToInt16(dr[i]["TIPOCENTRALE"]));
                arr[4] = dr[i]["INDIRIZZO"].ToString();
                arr[5] = dr[i]["CITTA"].ToString();
                item1 = new ListViewItem(arr);
                // The Tag holds NUMEROSERIE as text. lstRight_SelectedIndexChanged parses it back
                // to find the row again.
                item1.Tag = dr[i]["NUMEROSERIE"].ToString();
                item1.Group = lstRight.Groups[dr[i]["TIPOCENTRALE"].ToString()];
                // Groups[key] gives null when no group has that key, so rows whose centrale type
                // is not in MyCategorie are left out of the list.
                if (item1.Group != null) lstRight.Items.Add(item1);
            }
        }
        #endregion

        #region Eventi
        /// <summary>
        /// Order matters: MyCategorie must exist and the dataset must be loaded before
        /// CaricaListaSoluzioni builds groups and selects from table 0.
        /// </summary>
        private void frmApriSoluzione_Load(object sender, System.EventArgs e)
        {
            dsClienti = new System.Data.DataSet();
            CaricaStrutturaCentrali();
            general.LoadCustomersCentraleToDataset(DatiGlobali.path_data + "INIMDATA.FDB", (long)DatiGlobali.Gruppo.Seriale, ref dsClienti);
            CaricaListaSoluzioni();
        }

        private void frmApriSoluzione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape closes the form even when a
            // child control has focus.
            if (e.KeyChar == Convert.ToInt32(Keys.Escape)) this.Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // btnAnnulla also carries DialogResult Cancel, so the dialog returns Cancel.
            this.Close();
        }

        private void btnCercaSoluzione_Click(object sender, EventArgs e)
        {
            // Reruns the name filter with the current text of txtRicerca.
            CaricaListaSoluzioni();
        }

        /// <summary>
        /// Clears the detail labels, disables the buttons that need a selection, resets PosCliente
        /// to -1 and reloads the list.
        /// </summary>
        private void tvTipoProgetti_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btnConversione.Visible = false;
            btnOK.Enabled = false;
            btnElimina.Enabled = false;
            lblNomeSoluzione.Text = "";
            lblTipoCentraliSoluzione.Text = "";
            lblFirmwareSoluzione.Text = "";
            lblIndirizzoSoluzione.Text = "";
            lblNomeSoluzione.Text = "";
            lblCittaSoluzione.Text = "";
            lblTelefonoSoluzione.Text = "";
            lblDataModSoluzione.Text = "";
            lblDataCreSoluzione.Text = "";
            PosCliente = -1;
            CaricaListaSoluzioni();
        }

        private void lstRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            personalSettings PersonalSettings = new personalSettings();

            // MultiSelect is false, so Count is 0 or 1; a count of 0 goes to the reset branch.
            if (((ListView)sender).SelectedItems.Count == 1)
            {
                btnOK.Enabled = true;
                btnElimina.Enabled = true;
                PosCliente = Convert.ToInt32(((ListView)sender).SelectedItems[0].Tag);
                // Select returns every row with that serial, and [0] takes the first one.
                drSoluzione = dsClienti.Tables[0].Select("NUMEROSERIE=" + PosCliente.ToString())[0];
                // Each label is a localized caption, a space, then the field value.
                lblNomeSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 104, true) + " " + drSoluzione["NOME"]?.ToString(); //"Nome:"
                lblTipoCentraliSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 105, true) + " " + CodificaDescrizione(drSoluzione["TIPOCENTRALE"].ToString(), drSoluzione["MODELLO"].ToString());
                lblFirmwareSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 106, true) + " " + general.CodificaVersioneFW(PersonalSettings, drSoluzione["FIRMWARE"].ToString(), Convert.ToInt16(drSoluzione["TIPOCENTRALE"]));//"Firmware:"
                lblIndirizzoSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 107, true) + " " + drSoluzione["INDIRIZZO"]?.ToString();//"Indirizzo"
                lblNotaSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 126, true) + " " + drSoluzione["NOTE_FLD"]?.ToString();
                lblCittaSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 109, true) + " " + drSoluzione["CITTA"]?.ToString();//"Città:"
                lblTelefonoSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 108, true) + " " + drSoluzione["TELEFONO1"]?.ToString();//"Telefono:"
                lblDataCreSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 110, true) + " " + drSoluzione["DATACREAZIONE"]?.ToString();//"Data creazione:"
                lblDataModSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 111, true) + " " + drSoluzione["DATAULTMODIFICA"]?.ToString();//"Data ult. modifica:"
                // Conversion is offered only when the firmware text does not start with "2.0". For
                // example, "2.05" hides the button and "1.07" shows it.
                if (drSoluzione["FIRMWARE"].ToString().Substring(0, 3) == "2.0") btnConversione.Visible = false; else btnConversione.Visible = true;
            }
            else
            {
                // drSoluzione keeps the previous row here; only the buttons and labels are reset.
                btnConversione.Visible = false;
                btnOK.Enabled = false;
                btnElimina.Enabled = false;
                lblNomeSoluzione.Text = "";
                lblTipoCentraliSoluzione.Text = "";
                lblFirmwareSoluzione.Text = "";
                lblIndirizzoSoluzione.Text = "";
                lblNomeSoluzione.Text = "";
                lblCittaSoluzione.Text = "";
                lblTelefonoSoluzione.Text = "";
                lblDataModSoluzione.Text = "";
                lblDataCreSoluzione.Text = "";
            }

        }


        /// <summary>
        /// Runs the guided conversion wizard modally on the selected row while the action buttons
        /// are disabled. It then reloads dsClienti and the list so the converted data shows. OK and
        /// Elimina stay disabled until a row is selected again.
        /// </summary>
        private void btnConversione_Click(object sender, EventArgs e)
        {
            if (drSoluzione != null)
            {
                btnElimina.Enabled = false;
                btnOK.Enabled = false;
                btnConversione.Enabled = false;

                Centrale5.frmConversioneGuidataVersione frmScelta = new frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
                frmScelta.ShowDialog();
                frmScelta.Close();
                frmScelta.Dispose();
                frmScelta = null;
                btnConversione.Enabled = true;
                btnConversione.Visible = false;
                // Old rows are removed before the dataset is filled again from the database file.
                dsClienti.Clear();
                general.LoadCustomersCentraleToDataset(DatiGlobali.path_data + "INIMDATA.fdb", (long)DatiGlobali.Gruppo.Seriale, ref dsClienti);
                CaricaListaSoluzioni();
            }
        }

        /// <summary>
        /// Returns false, after showing a message, when any entry of ArrayClienti has a Seriale
        /// equal to the row's NUMEROSERIE. With an empty ArrayClienti every solution can be
        /// deleted.
        /// </summary>
        private bool isSoluzioneEliminabile()
        {
            // Non può esserci una soluzione usata in impianti!!!
            int n = Convert.ToInt32(drSoluzione["NUMEROSERIE"]);
            for (int i = 0; i < this.ArrayClienti.Length; i++)
            {
                if (n == this.ArrayClienti[i].Seriale)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9482, DatiGlobali.StringheGlobali, 0, true));
                    return false;
                }
            }
            return true;
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {

            // Continues only when the user answers Yes to the warning.
            if (MessageBox.Show(StringheFunct.CercaStringa(73, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                //Se la soluzione non è usata da impianti la posso cancellare
                if (isSoluzioneEliminabile())
                {
                    Database db;
                    // Only Riarm rows are deleted from the database. For any other type no case
                    // matches, yet the buttons are still reset and the dataset and list reloaded.
                    switch ((general.TipoCentrale)Convert.ToByte(drSoluzione["TIPOCENTRALE"]))
                    {
                        case general.TipoCentrale.Riarm:
                            db = new Database(null, DatiGlobali.StringheGlobali);
                            db.EliminaProgrammazione((long)Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.fdb");
                            break;
                    }
                    btnElimina.Enabled = false;
                    btnOK.Enabled = false;
                    btnConversione.Visible = false;
                    dsClienti.Clear();
                    general.LoadCustomersCentraleToDataset(DatiGlobali.path_data + "INIMDATA.fdb", (long)DatiGlobali.Gruppo.Seriale, ref dsClienti);
                    CaricaListaSoluzioni();
                }

            }

        }

        /// <summary>
        /// btnOK carries DialogResult OK, so the dialog closes with OK after this handler records
        /// the code, and the public drSoluzione is left holding the chosen row.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (drSoluzione != null)
                scriviultimasoluzione(drSoluzione["CODICE"].ToString());
        }


        /// <summary>
        /// Acts like OK only when btnOK is enabled, which means one row is selected. It sets
        /// DialogResult and closes itself because no button click is involved.
        /// </summary>
        private void lstRight_DoubleClick(object sender, System.EventArgs e)
        {
            if (btnOK.Enabled)
            {
                if (drSoluzione != null)
                    scriviultimasoluzione(drSoluzione["CODICE"].ToString());
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        private void lstRight_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList2, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: btnOK and btnAnnulla carry DialogResult values that close the modal
        /// dialog, lstRight is single-select in Details view, and KeyPreview lets the form see keys
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApriSoluzione));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblCercaSoluzione = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.txtRicerca = new System.Windows.Forms.TextBox();
            this.btnCercaSoluzione = new System.Windows.Forms.Button();
            this.lblDataCreSoluzione = new System.Windows.Forms.Label();
            this.lblIndirizzoSoluzione = new System.Windows.Forms.Label();
            this.lblNomeSoluzione = new System.Windows.Forms.Label();
            this.lstRight = new System.Windows.Forms.ListView();
            this.Codice = new System.Windows.Forms.ColumnHeader();
            this.Nome = new System.Windows.Forms.ColumnHeader();
            this.Modello = new System.Windows.Forms.ColumnHeader();
            this.Firmware = new System.Windows.Forms.ColumnHeader();
            this.Indirizzo = new System.Windows.Forms.ColumnHeader();
            this.Citta = new System.Windows.Forms.ColumnHeader();
            this.grpINFO = new System.Windows.Forms.GroupBox();
            this.lblNotaSoluzione = new System.Windows.Forms.Label();
            this.lblTelefonoSoluzione = new System.Windows.Forms.Label();
            this.lblDataModSoluzione = new System.Windows.Forms.Label();
            this.lblCittaSoluzione = new System.Windows.Forms.Label();
            this.lblFirmwareSoluzione = new System.Windows.Forms.Label();
            this.lblTipoCentraliSoluzione = new System.Windows.Forms.Label();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnConversione = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.grpINFO.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(638, 378);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCercaSoluzione
            // 
            this.lblCercaSoluzione.Location = new System.Drawing.Point(455, 9);
            this.lblCercaSoluzione.Name = "lblCercaSoluzione";
            this.lblCercaSoluzione.Size = new System.Drawing.Size(95, 12);
            this.lblCercaSoluzione.TabIndex = 13;
            this.lblCercaSoluzione.Text = "Cerca soluzione";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(721, 378);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(77, 25);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // txtRicerca
            // 
            this.txtRicerca.Location = new System.Drawing.Point(551, 5);
            this.txtRicerca.Name = "txtRicerca";
            this.txtRicerca.Size = new System.Drawing.Size(222, 20);
            this.txtRicerca.TabIndex = 6;
            // 
            // btnCercaSoluzione
            // 
            this.btnCercaSoluzione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCercaSoluzione.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaSoluzione.Image")));
            this.btnCercaSoluzione.Location = new System.Drawing.Point(777, 5);
            this.btnCercaSoluzione.Name = "btnCercaSoluzione";
            this.btnCercaSoluzione.Size = new System.Drawing.Size(19, 19);
            this.btnCercaSoluzione.TabIndex = 7;
            this.btnCercaSoluzione.UseVisualStyleBackColor = true;
            this.btnCercaSoluzione.Click += new System.EventHandler(this.btnCercaSoluzione_Click);
            // 
            // lblDataCreSoluzione
            // 
            this.lblDataCreSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCreSoluzione.Location = new System.Drawing.Point(8, 51);
            this.lblDataCreSoluzione.Name = "lblDataCreSoluzione";
            this.lblDataCreSoluzione.Size = new System.Drawing.Size(254, 13);
            this.lblDataCreSoluzione.TabIndex = 8;
            // 
            // lblIndirizzoSoluzione
            // 
            this.lblIndirizzoSoluzione.Location = new System.Drawing.Point(8, 32);
            this.lblIndirizzoSoluzione.Name = "lblIndirizzoSoluzione";
            this.lblIndirizzoSoluzione.Size = new System.Drawing.Size(254, 13);
            this.lblIndirizzoSoluzione.TabIndex = 7;
            // 
            // lblNomeSoluzione
            // 
            this.lblNomeSoluzione.Location = new System.Drawing.Point(8, 12);
            this.lblNomeSoluzione.Name = "lblNomeSoluzione";
            this.lblNomeSoluzione.Size = new System.Drawing.Size(251, 13);
            this.lblNomeSoluzione.TabIndex = 6;
            // 
            // lstRight
            // 
            this.lstRight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Codice,
            this.Nome,
            this.Modello,
            this.Firmware,
            this.Indirizzo,
            this.Citta});
            this.lstRight.HideSelection = false;
            this.lstRight.Location = new System.Drawing.Point(9, 29);
            this.lstRight.MultiSelect = false;
            this.lstRight.Name = "lstRight";
            this.lstRight.ShowItemToolTips = true;
            this.lstRight.Size = new System.Drawing.Size(789, 242);
            this.lstRight.TabIndex = 1;
            this.lstRight.UseCompatibleStateImageBehavior = false;
            this.lstRight.View = System.Windows.Forms.View.Details;
            this.lstRight.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstRight_ColumnClick);
            this.lstRight.SelectedIndexChanged += new System.EventHandler(this.lstRight_SelectedIndexChanged);
            this.lstRight.DoubleClick += new System.EventHandler(this.lstRight_DoubleClick);
            // 
            // Codice
            // 
            this.Codice.Width = 110;
            // 
            // Nome
            // 
            this.Nome.Text = "Nome";
            this.Nome.Width = 126;
            // 
            // Modello
            // 
            this.Modello.Text = "Modello";
            this.Modello.Width = 110;
            // 
            // Firmware
            // 
            this.Firmware.Text = "Firmware";
            // 
            // Indirizzo
            // 
            this.Indirizzo.Text = "Indirizzo";
            this.Indirizzo.Width = 90;
            // 
            // Citta
            // 
            this.Citta.Text = "Città";
            this.Citta.Width = 75;
            // 
            // grpINFO
            // 
            this.grpINFO.Controls.Add(this.lblNotaSoluzione);
            this.grpINFO.Controls.Add(this.lblTelefonoSoluzione);
            this.grpINFO.Controls.Add(this.lblDataModSoluzione);
            this.grpINFO.Controls.Add(this.lblCittaSoluzione);
            this.grpINFO.Controls.Add(this.lblFirmwareSoluzione);
            this.grpINFO.Controls.Add(this.lblTipoCentraliSoluzione);
            this.grpINFO.Controls.Add(this.lblDataCreSoluzione);
            this.grpINFO.Controls.Add(this.lblIndirizzoSoluzione);
            this.grpINFO.Controls.Add(this.lblNomeSoluzione);
            this.grpINFO.Location = new System.Drawing.Point(9, 268);
            this.grpINFO.Name = "grpINFO";
            this.grpINFO.Size = new System.Drawing.Size(789, 107);
            this.grpINFO.TabIndex = 18;
            this.grpINFO.TabStop = false;
            // 
            // lblNotaSoluzione
            // 
            this.lblNotaSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotaSoluzione.Location = new System.Drawing.Point(8, 70);
            this.lblNotaSoluzione.Name = "lblNotaSoluzione";
            this.lblNotaSoluzione.Size = new System.Drawing.Size(649, 34);
            this.lblNotaSoluzione.TabIndex = 14;
            // 
            // lblTelefonoSoluzione
            // 
            this.lblTelefonoSoluzione.Location = new System.Drawing.Point(511, 32);
            this.lblTelefonoSoluzione.Name = "lblTelefonoSoluzione";
            this.lblTelefonoSoluzione.Size = new System.Drawing.Size(148, 13);
            this.lblTelefonoSoluzione.TabIndex = 13;
            // 
            // lblDataModSoluzione
            // 
            this.lblDataModSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataModSoluzione.Location = new System.Drawing.Point(265, 51);
            this.lblDataModSoluzione.Name = "lblDataModSoluzione";
            this.lblDataModSoluzione.Size = new System.Drawing.Size(237, 13);
            this.lblDataModSoluzione.TabIndex = 12;
            // 
            // lblCittaSoluzione
            // 
            this.lblCittaSoluzione.Location = new System.Drawing.Point(265, 32);
            this.lblCittaSoluzione.Name = "lblCittaSoluzione";
            this.lblCittaSoluzione.Size = new System.Drawing.Size(237, 13);
            this.lblCittaSoluzione.TabIndex = 11;
            // 
            // lblFirmwareSoluzione
            // 
            this.lblFirmwareSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareSoluzione.Location = new System.Drawing.Point(511, 12);
            this.lblFirmwareSoluzione.Name = "lblFirmwareSoluzione";
            this.lblFirmwareSoluzione.Size = new System.Drawing.Size(148, 13);
            this.lblFirmwareSoluzione.TabIndex = 10;
            // 
            // lblTipoCentraliSoluzione
            // 
            this.lblTipoCentraliSoluzione.Location = new System.Drawing.Point(265, 12);
            this.lblTipoCentraliSoluzione.Name = "lblTipoCentraliSoluzione";
            this.lblTipoCentraliSoluzione.Size = new System.Drawing.Size(240, 13);
            this.lblTipoCentraliSoluzione.TabIndex = 9;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SmallAntincendio.bmp");
            this.imageList2.Images.SetKeyName(1, "SmallAntintrusione.bmp");
            // 
            // btnConversione
            // 
            this.btnConversione.Location = new System.Drawing.Point(12, 378);
            this.btnConversione.Name = "btnConversione";
            this.btnConversione.Size = new System.Drawing.Size(139, 25);
            this.btnConversione.TabIndex = 22;
            this.btnConversione.Text = "_Conversione guidata";
            this.btnConversione.UseVisualStyleBackColor = true;
            this.btnConversione.Visible = false;
            this.btnConversione.Click += new System.EventHandler(this.btnConversione_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.Enabled = false;
            this.btnElimina.Location = new System.Drawing.Point(555, 378);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(77, 25);
            this.btnElimina.TabIndex = 23;
            this.btnElimina.Text = "_Elimina";
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // frmApriSoluzione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(808, 408);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnConversione);
            this.Controls.Add(this.lstRight);
            this.Controls.Add(this.grpINFO);
            this.Controls.Add(this.btnCercaSoluzione);
            this.Controls.Add(this.txtRicerca);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCercaSoluzione);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApriSoluzione";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Apri Soluzione";
            this.Load += new System.EventHandler(this.frmApriSoluzione_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmApriSoluzione_KeyPress);
            this.grpINFO.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
