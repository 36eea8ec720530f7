/*
 * Lets the user view and edit the PIN codes and key serials of one client's panel in two grids. It
 * moves them between an in-memory image (_ram), a Firebird database file and the panel itself. The
 * constructor builds both grids from _ram. The read buttons fill _ram from the panel, and
 * StructToForm then rebuilds the grids. The PIN write button and the save button first copy the
 * grid PINs back into _ram with formtostruct_PIN. Each panel operation first passes
 * ValidateMasterCode and then a firmware revision check, writes are wrapped in programming ON and
 * OFF, and the finally blocks close the connection and re-enable the toolbar.
 */
#pragma warning disable 728

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using System.Data.Common;
using Microsoft.VisualBasic;

namespace Centrale6
{
    /// <summary>
    /// Form opened from the main window for one client. It works only on the code, key and
    /// description parts of _ram, sized by general.MAX_NUM_CODICI and general.MAX_NUM_CHIAVI.
    /// </summary>
    public class frmPinKey: Form
    {
        #region Inizializzazione - Pulitura - Stili
        /// <summary>
        /// Panel image the grids are built from and written back to. The Comm and Database calls
        /// receive it by ref and update it, and the grids show what it holds after each read or
        /// load.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Seriale is the database key for save and load and also decides whether the toolbar
        /// buttons are enabled. The record is passed by ref to the firmware check, which may update
        /// it.
        /// </summary>
        private globaldatatype.DatiAnagrafici _Cliente;
        private globaldatatype _DatiGlobali;
        private UltraProgressBar _pb;
        /// <summary>
        /// Supplies the main form to Database and to TrovaFrmMain, and its _ActiveTab is passed by
        /// ref to every firmware check.
        /// </summary>
        private frmMain _myMainForm;
        private System.ComponentModel.IContainer components;
        private GroupBox gbCodici;
        private UltraGrid ugpin;
        private GroupBox groupBox1;
        private UltraGrid ugkey;
        private ToolStrip toolStrip1;
        private ToolStripButton tbSave;
        private ToolStripButton tbLoad;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraDataSource udPin;
        private UltraDataSource udKey;
        /// <summary>
        /// Colours the toolbar with the shared skin RGB values from myLib.general, replacing the
        /// fixed colour set in InitializeComponent. It therefore has to run after
        /// InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = c;
        }
        #endregion
        #region Form_Main

        string[] pins = new string[general.MAX_NUM_CODICI];

        string passPhrase = "<passphrase>";
        string saltValue = "<salt>";
        string hashAlgorithm = "SHA1";
        int passwordIterations = 2;
        string initVector = "<init-vector>";
        int keySize = 256;

        /// <summary>
        /// InitializeComponent must run first, because ApplicaSkin, CompilaDatasetCodici and
        /// ImpostaLingua all use the controls it creates.
        /// </summary>
        public frmPinKey(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, frmMain myForm)
        {
            InitializeComponent();
            
            ApplicaSkin();
             
            //Versione winform globali: ogni form ha le proprie
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myForm;
            
            // Must run before ImpostaLingua, which indexes Bands[0].Columns and so needs the
            // columns to exist.
            CompilaDatasetCodici();
            ImpostaLingua();
        }
        #endregion

        /// <summary>
        /// 0 enables the toolbar and 1 disables it. Any other value leaves it unchanged.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Any non-empty value shows as a fixed "****" whatever its length. Null or empty shows as
        /// an empty cell. A key built from four numbers is never empty, so keys are always masked,
        /// e.g. "0000" becomes "****".
        /// </summary>
        private string MascheraCampo(string campo)
        {
            if (campo == "" || campo == null)
                return "";

            return "****";
        }

        /// <summary>
        /// Called once from the constructor. It adds the columns to both data sources, fills the
        /// rows and binds the data sources to the grids. Later refreshes go through StructToForm,
        /// which replaces only the rows.
        /// </summary>
        private void CompilaDatasetCodici()
        {

            //RIGHE
            udPin.Band.Key = "RIGHE";
            // Column order is fixed: _num, _des, _cod, _codInv. ImpostaLingua and formtostruct_PIN
            // refer to the columns by index 0 to 3.
            udPin.Band.Columns.Add("_num").ReadOnly = DefaultableBoolean.True;
            udPin.Band.Columns.Add("_des").ReadOnly = DefaultableBoolean.True;
            // Only _cod and _codInv of the PIN grid are editable. The key grid is entirely
            // read-only.
            udPin.Band.Columns.Add("_cod").ReadOnly = DefaultableBoolean.False;
            udPin.Band.Columns.Add("_codInv").ReadOnly = DefaultableBoolean.False;
            // Rows are added in index order, and _num shows the one-based position. For example,
            // row 0 shows "1" and is backed by _ram.Codici[0].
            udPin.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // When AUTH_GALVARIO is set, the clear value is shown in _cod. Otherwise the value
                // is masked, and the clear value is kept only in the hidden _codInv column.
                if (general.AUTH_GALVARIO == true)
                {
                    udPin.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.codici[i].descrizione, _ram.Codici[i].pin, _ram.Codici[i].pin });
                }
                else
                {
                    udPin.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.codici[i].descrizione, MascheraCampo(_ram.Codici[i].pin), _ram.Codici[i].pin });
                }
            }
            // The binding follows the filling, and only after it does band 0 of the grid have the
            // columns that ImpostaLingua indexes.
            ugpin.DataSource = udPin;
            
            //RIGHE
            udKey.Band.Key = "RIGHE";
            udKey.Band.Columns.Add("_num").ReadOnly = DefaultableBoolean.True;
            udKey.Band.Columns.Add("_des").ReadOnly = DefaultableBoolean.True;
            udKey.Band.Columns.Add("_cod").ReadOnly = DefaultableBoolean.True;
            udKey.Band.Columns.Add("_codInv").ReadOnly = DefaultableBoolean.True;
            udKey.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                if (general.AUTH_GALVARIO == true)
                {
                    // A key serial is data0 to data3 joined as decimal text with no separator, so
                    // its parts cannot be told apart from the string alone.
                    udKey.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.chiavi[i].descrizione, _ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString(), _ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString() });
                }
                else
                {
                    // Example of the clear value kept in _codInv: data0 to data3 of 12, 0, 3 and
                    // 45 give "120345", while _cod shows "****".
                    udKey.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.chiavi[i].descrizione, MascheraCampo(_ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString()), _ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString() });
                }
            }
            ugkey.DataSource = udKey;
        }
        
        /// <summary>
        /// CellChange fires while the cell is being edited, so _codInv follows the text in the
        /// editor before the edit is committed to _cod.
        /// </summary>
        private void ugpin_CellChange(object sender, CellEventArgs e)
        {
            UltraGridCell cl = e.Cell;
            if (cl.Column.Key == "_cod")
            {
                // The visible _cod cell may hold the "****" mask, so each edit is copied to the
                // hidden _codInv column. The real PIN is read only from that column (index 3).
                e.Cell.Row.Cells["_codInv"].Value = cl.Text;
            }
        }

        /// <summary>
        /// Fills every caption from _DatiGlobali.StringheGlobali by numeric id. It then sets the
        /// column colours, the PIN length limit and the hidden columns, and decides which buttons
        /// are enabled.
        /// </summary>
        private void ImpostaLingua()
        {
            gbCodici.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 105, true);
            groupBox1.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 106, true);

            //Tableau
            ugpin.DisplayLayout.Bands[0].Columns[0].Header.Caption = myLib.StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali, 0, true);
            ugpin.DisplayLayout.Bands[0].Columns[1].Header.Caption = myLib.StringheFunct.CercaStringa(9738, _DatiGlobali.StringheGlobali, 0, true);
            ugpin.DisplayLayout.Bands[0].Columns[2].Header.Caption = myLib.StringheFunct.CercaStringa(9046, _DatiGlobali.StringheGlobali, 0, true);

            //Colore campi "intoccabili"
            ugpin.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = Color.LightSteelBlue;
            ugpin.DisplayLayout.Bands[0].Columns[1].CellAppearance.BackColor = Color.LightSteelBlue;

            ugkey.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = Color.LightSteelBlue;
            ugkey.DisplayLayout.Bands[0].Columns[1].CellAppearance.BackColor = Color.LightSteelBlue;
            ugkey.DisplayLayout.Bands[0].Columns[2].CellAppearance.BackColor = Color.LightSteelBlue;

            //Tableau chiavi
            ugkey.DisplayLayout.Bands[0].Columns[0].Header.Caption = myLib.StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali, 0, true);
            ugkey.DisplayLayout.Bands[0].Columns[1].Header.Caption = myLib.StringheFunct.CercaStringa(9738, _DatiGlobali.StringheGlobali, 0, true);
            ugkey.DisplayLayout.Bands[0].Columns[2].Header.Caption = myLib.StringheFunct.CercaStringa(9763, _DatiGlobali.StringheGlobali, 0, true);

            // PINs are limited to 6 characters, the same limit the key filter below applies.
            ugpin.DisplayLayout.Bands[0].Columns[2].MaxLength = 6;
            // Column 3 (_codInv) is hidden in both grids. For PINs it is the column that
            // formtostruct_PIN and the empty-code check in bt_scrivi_pin read.
            ugpin.DisplayLayout.Bands[0].Columns[3].Hidden = true;

            ugkey.DisplayLayout.Bands[0].Columns[3].Hidden = true;

            // The read buttons of both tabs share one caption, and the write buttons share
            // another.
            bt_leggi_key.Text = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            bt_leggi_pin.Text = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            bt_scrivi_key.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            bt_scrivi_pin.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);

            tbSave.ToolTipText = myLib.StringheFunct.CercaStringa(9436, _DatiGlobali.StringheGlobali, 101, true);
            tbLoad.ToolTipText = myLib.StringheFunct.CercaStringa(9436, _DatiGlobali.StringheGlobali, 100, true);

            // The master code label and both tab captions come from the same string group as the
            // master code messages in ValidateMasterCode.
            lblMasterCode.Text = myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 101, true);
            tabPin.Text = myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 102, true);
            tabKey.Text = myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 103, true);

            // Save and load need a client with a serial above 0.
            tbSave.Enabled = _Cliente.Seriale > 0;
            tbLoad.Enabled = _Cliente.Seriale > 0;
            // The panel read and write buttons follow permission 24 of the user's group.
            bt_leggi_key.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            bt_scrivi_key.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            bt_leggi_pin.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            bt_scrivi_pin.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);

        }

        /// <summary>
        /// Refills both grids from _ram with the same masking rules as CompilaDatasetCodici, but
        /// keeps the existing columns.
        /// </summary>
        private void StructToForm()
        {
            // Clearing and re-adding the rows discards any grid edit not yet copied into _ram, so
            // the grid afterwards shows exactly what _ram holds.
            udPin.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                if (general.AUTH_GALVARIO == true)
                {
                    udPin.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.codici[i].descrizione, _ram.Codici[i].pin, _ram.Codici[i].pin });
                }
                else
                {
                    udPin.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.codici[i].descrizione, MascheraCampo(_ram.Codici[i].pin), _ram.Codici[i].pin });
                }
            }

            udKey.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                if (general.AUTH_GALVARIO == true)
                {
                    udKey.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.chiavi[i].descrizione, _ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString(), _ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString() });
                }
                else
                {
                    udKey.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Descrizioni.chiavi[i].descrizione, MascheraCampo(_ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString()), _ram.keyserial[i].data0.ToString() + _ram.keyserial[i].data1.ToString() + _ram.keyserial[i].data2.ToString() + _ram.keyserial[i].data3.ToString() });
                }
            }
        }

        /// <summary>
        /// Saves the grid PINs and the key data already in _ram for the current client. Keys are
        /// not taken from the grid, which cannot change them. When the connection does not open,
        /// nothing is saved and no message is shown, but the cursor is still reset.
        /// </summary>
        private void tbSave_Click(object sender, EventArgs e)
        {
            Database myDatabase = new Database(_myMainForm, _DatiGlobali.StringheGlobali);

            this.Cursor = Cursors.WaitCursor;

            // Moves focus out of the grid so a cell still being edited commits its value before
            // the grid is read.
            toolStrip1.Focus();

            // Copies the grid PINs into _ram first, because the database calls save from _ram, not
            // from the grid.
            formtostruct_PIN();

            FbConnection MyConnection = new FbConnection();
            // The database file is INIMDATA.fdb, appended directly to _DatiGlobali.path_data, so
            // that path has to end with a separator.
            if (myLib.general.ApriChiudiConnessione(ref MyConnection, "", "", _DatiGlobali.path_data + "INIMDATA.fdb", true))
            {
                // For this client serial, existing PINs and keys are deleted before the current
                // ones are saved, so the database keeps one set per client.
                myDatabase.EliminaPin(_Cliente.Seriale, MyConnection, ref _ram);
                myDatabase.SavePin(_Cliente.Seriale, _Cliente.Seriale, MyConnection, _ram);

                myDatabase.EliminaKey(_Cliente.Seriale, MyConnection, ref _ram);
                myDatabase.Savekey(_Cliente.Seriale, _Cliente.Seriale, MyConnection, _ram);

                // This confirmation appears only after the four database calls return.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30069, _DatiGlobali.StringheGlobali, 0, true));
            }

            this.Cursor = Cursors.Default;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the client's PINs and keys from the database into _ram and shows them. Grid edits
        /// are not copied into _ram first, so they are replaced by the loaded values.
        /// </summary>
        private void tbLoad_Click(object sender, EventArgs e)
        {
            Database myDatabase = new Database(_myMainForm, _DatiGlobali.StringheGlobali);

            this.Cursor = Cursors.WaitCursor;

            toolStrip1.Focus();

            FbConnection MyConnection = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref MyConnection, "", "", _DatiGlobali.path_data + "INIMDATA.fdb", true))
            {
                // Loads into _ram, then StructToForm below shows the loaded values.
                myDatabase.LoadPin(_Cliente.Seriale, MyConnection, ref _ram);
                myDatabase.LoadKey(_Cliente.Seriale, MyConnection, ref _ram);
            }

            // Unlike save, the message and the grid rebuild happen even when the connection did
            // not open. In that case StructToForm shows _ram unchanged.
            MessageBox.Show(myLib.StringheFunct.CercaStringa(30069, _DatiGlobali.StringheGlobali, 0, true));

            StructToForm();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the PIN codes from the panel into _ram and refreshes both grids. Because
        /// StructToForm rebuilds the key grid as well, the key grid also returns to the values in
        /// _ram.
        /// </summary>
        private void bt_leggi_pin_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Checks the code before the toolbar is disabled, so a failed check only has to reset
            // the cursor.
            if (!ValidateMasterCode())
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // A new Comm is created for each operation, and the finally block below closes it.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            
            try
            {
                AbilitaDisabilitaOperazioni(1);

                // Turns off bVerificaAreeInserite only for the firmware check, then restores it on
                // both the failure path and the success path.
                bool aree_inserite = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = aree_inserite;
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                myComm.bVerificaAreeInserite = aree_inserite;

                // PINs are read only after the code descriptions are read successfully. The
                // enabled flags are read either way.
                if (myComm.LeggiDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1))
                {
                    myComm.LeggiPinCodici(ref _ram, ref toolStripProgressBar1);
                }
                myComm.LeggiUserCodeEnabled(ref _ram);

                // Rebuilds both grids from _ram so that the values just read replace the rows
                // shown.
                StructToForm();
            }
            catch (Exception f)
            {
                // Read errors are dropped without a message, unlike the write handlers, which show
                // f.Message. The finally block then closes the connection and resets the toolbar
                // and cursor.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same sequence as bt_leggi_pin, applied to keys. Here the toolbar is disabled before the
        /// master code check, so the failure path has to re-enable it.
        /// </summary>
        private void bt_leggi_key_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            AbilitaDisabilitaOperazioni(1);

            if (!ValidateMasterCode())
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            
            try
            {
                bool aree_inserite = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    myComm.bVerificaAreeInserite = aree_inserite;
                    return;
                }
                myComm.bVerificaAreeInserite = aree_inserite;
                // Key serials are read only after the key descriptions are read successfully. The
                // enabled and acquired flags are read either way.
                if (myComm.LeggiDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                {
                    myComm.LeggiKeySerial(ref _ram);
                }
                myComm.LeggiUserKeyEnabled(ref _ram);
                // Key serials, enabled flags and acquired flags all go into _ram, but only the
                // serials and descriptions appear in the grid.
                myComm.LeggiUserKeyAcquisite(ref _ram);

                StructToForm();
            }
            catch (Exception f)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the hidden PIN column of every grid row back into _ram.Codici. It is called
        /// before a database save, before a panel PIN write and when the form closes. Key data in
        /// _ram is left untouched.
        /// </summary>
        private void formtostruct_PIN()
        {
            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // Takes the PIN from column 3 (_codInv), never from the masked _cod column. Grid
                // row i maps to _ram.Codici[i], so the row order must match the order in which
                // CompilaDatasetCodici added the rows.
                _ram.Codici[i].pin = ugpin.Rows[i].Cells[3].Value.ToString();
            }
        }

        /// <summary>
        /// Writes all PINs and the code enabled flags to the panel, but only when no PIN row is
        /// empty. Unlike the read handlers, the firmware check here runs with bVerificaAreeInserite
        /// left as Comm sets it.
        /// </summary>
        private void bt_scrivi_pin_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            AbilitaDisabilitaOperazioni(1);

            if (!ValidateMasterCode())
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            // Records that programming ON has been sent, so the catch tries to send OFF only in
            // that case.
            bool programmazioneAttiva = false;

            try
            {
                // If any of the codes is empty, nothing is sent to the panel and the user gets no
                // message. The write goes ahead only when every row has a value.
                bool isEmptyCode = false;
                // Example: if one row's _codInv is cleared, isEmptyCode becomes true and the block
                // below is skipped. formtostruct_PIN is not called, so _ram keeps its old PINs,
                // and the finally block only resets the toolbar and cursor.
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    if (ugpin.Rows[i].Cells[3].Value.ToString() == "")
                        isEmptyCode = true;
                }

                if (!isEmptyCode)
                {
                    formtostruct_PIN();

                    if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        myComm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // The PIN and enabled-flag writes are sent between programming ON and OFF.
                    myComm.Programmazione_ON_OFF("ON");
                    programmazioneAttiva = true;
                    myComm.ScriviPinCodici(65535, _ram);
                    myComm.ScriviUserCodeEnabled(ref _ram);
                    myComm.Programmazione_ON_OFF("OFF");
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception f)
            {
                if (programmazioneAttiva)
                {
                    // Sending OFF is a best-effort step, and a failure here is ignored so that the
                    // message shown is the one from the original exception.
                    try { myComm.Programmazione_ON_OFF("OFF"); }
                    catch (Exception) { }
                }
                MessageBox.Show(f.Message);
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Writes the key data held in _ram to the panel. Nothing is copied from the grid first, so
        /// what is sent is what the last read or load placed in _ram.
        /// </summary>
        private void bt_scrivi_key_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            AbilitaDisabilitaOperazioni(1);

            if (!ValidateMasterCode())
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            bool programmazioneAttiva = false;

            try
            {
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Key serials, enabled flags and acquired flags are written between programming ON
                // and OFF, in this order.
                myComm.Programmazione_ON_OFF("ON");
                programmazioneAttiva = true;
                myComm.ScriviKeyserial(_ram);
                myComm.ScriviUserKeyEnabled(ref _ram);
                myComm.ScriviUserKeyAcquisite(ref _ram);
                myComm.Programmazione_ON_OFF("OFF");
            }
            catch (Exception f)
            {
                // Same rule as the PIN write: OFF is tried only when ON was already sent.
                if (programmazioneAttiva)
                {
                    try { myComm.Programmazione_ON_OFF("OFF"); }
                    catch (Exception) { }
                }
                MessageBox.Show(f.Message);
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }

        }

        #region Chiusura Form
        /// <summary>
        /// Grid edits are copied back into _ram when the form closes, even when nothing was written
        /// to the panel or the database.
        /// </summary>
        private void frmPinKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            formtostruct_PIN();
        }
        #endregion

        private void frmPinKey_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the master code, masked with '*'. ValidateMasterCode reads its text again for
        /// every panel operation, and the code is not kept in any field.
        /// </summary>
        private TextBox txtMasterCode;
        private Label lblMasterCode;

        /// <summary>
        /// Gate for all four panel operations. It returns true only when the panel accepts the
        /// master code. An empty text box shows a message and returns false without contacting the
        /// panel.
        /// </summary>
        private bool ValidateMasterCode()
        {
            if (String.IsNullOrEmpty(txtMasterCode.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 104, true));
                return false;
            }

            try
            {
                // Serial and type-3 connections never set the address, so for them ip_server stays
                // 16 zero bytes.
                byte[] ip_server = new byte[16];
                string[] ip;
                int porta = 0;

                // This Comm instance is used only to set up the port and for CheckMasterCode. The
                // calling handler creates its own instance for the read or write that follows.
                Centrale6.Comm Comm = new Centrale6.Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

                // prendi host,ip e porta a seconda delle impostazioni di comunicazione lette dalla centrale
                byte CommType = (byte)_DatiGlobali.CommSettings[6].TipoComm;
                // The port depends on the connection type. Serial takes the value returned by
                // ImpostaSeriale, types 1 and 2 parse it from the address, type 3 uses 0. Any
                // other type leaves it at 0.
                switch (CommType)
                {
                    case 0:
                        porta = Comm.ImpostaSeriale(_DatiGlobali.CommSettings[6].SerialeLocale.NumPorta);
                        break;

                    case 1:
                        // Reads the address as "host:port". Only the host part goes into
                        // ip_server. When no port is given, 6004 is used, so "host:7000" gives
                        // port 7000 and "host" gives 6004. A port that is not a number throws, and
                        // the catch below turns that into false.
                        ip = _DatiGlobali.CommSettings[6].IPAddress.Trim().Split(':');
                        ip_server = System.Text.Encoding.ASCII.GetBytes(ip[0].Trim());
                        if (ip.Length > 1)
                            porta = Convert.ToInt32(ip[1].Trim());
                        else
                            porta = 6004;
                        break;

                    // Type 2 parses the address in exactly the same way as type 1.
                    case 2:
                        ip = _DatiGlobali.CommSettings[6].IPAddress.Trim().Split(':');
                        ip_server = System.Text.Encoding.ASCII.GetBytes(ip[0].Trim());
                        if (ip.Length > 1)
                            porta = Convert.ToInt32(ip[1].Trim());
                        else
                            porta = 6004;
                        break;

                    case 3:
                        porta = 0;
                        break;
                }

                // Pads the TCP password with NUL characters to 16 before the ASCII conversion, so
                // a shorter password always gives 16 bytes. A password longer than 16 characters
                // is not cut.
                byte[] password_server = System.Text.Encoding.ASCII.GetBytes(_DatiGlobali.CommSettings[6].PasswordTCP.Trim().PadRight(16, '\0'));
                byte[] master_code = new byte[6];

                // Converts each typed character to its digit value by subtracting '0' (0x30).
                // Slots past the typed length are filled with 0xFF, and characters after the sixth
                // are ignored. Example: "1234" becomes 01 02 03 04 FF FF.
                char[] lst_pin = txtMasterCode.Text.ToString().ToCharArray();
                // No digit check is made on this text box. A letter such as 'A' (0x41) becomes
                // 0x11.
                for (int i = 0; i < 6; i++)
                {
                    if (i >= lst_pin.Length)
                        master_code[i] = 0xFF;
                    else
                        master_code[i] = (byte)(lst_pin[i] - 0x30);
                }

                // Passes the number of areas held in _ram along with the code check.
                int num_sotto = _ram.Aree.Length;

                // Checks the master code with the panel before any read or write. The result is 0
                // on success and a negative number otherwise.
                int Esito_Operazione = Comm.CheckMasterCode(CommType, ip_server, password_server, master_code, porta, num_sotto);

                // 0 == Login OK
                if (Esito_Operazione == 0)
                    return true;

                // Several negative results share one message. A negative value not listed here
                // shows nothing but still returns false.
                switch (Esito_Operazione)
                {
                    case -1:
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 105, true));
                        break;

                    case -2:
                    case -5:
                    case -6:
                    case -7:
                    case -9:
                    case -10:
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 106, true));
                        break;

                    case -3:
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 104, true));
                        break;

                    case -4:
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 107, true));
                        break;

                    case -8:
                    case -11:
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30061, _DatiGlobali.StringheGlobali, 108, true));
                        break;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only the PIN grid has a key filter, which matches the MaxLength of 6 set in
        /// ImpostaLingua. When no cell is active, keystrokes are left as they are.
        /// </summary>
        private void ugpin_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] valoriconsentiti ={ '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            if (ugpin.ActiveCell != null)
            {
                if(ugpin.ActiveCell.Column.Key == "_cod")
                {
                    // In the _cod column only digits are accepted, up to 6 characters, as checked
                    // by ControlloKeyPress.
                    e.Handled = myLib.general.ControlloKeyPress(6, e, valoriconsentiti);
                }
            }
        }

        /// <summary>
        /// The designer container owns udPin and udKey, because both were created with it in
        /// InitializeComponent, so disposing it also disposes them.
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
        /// Builds the designer layout. Each grid sits in a group box on its own tab page, the
        /// master code box and its label sit above the tabs, and the form's grid, button and
        /// closing handlers are wired here. The progress bar starts hidden, and ApplicaSkin
        /// replaces the toolbar colour set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPinKey));
            this.gbCodici = new System.Windows.Forms.GroupBox();
            this.bt_scrivi_pin = new System.Windows.Forms.Button();
            this.bt_leggi_pin = new System.Windows.Forms.Button();
            this.ugpin = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_scrivi_key = new System.Windows.Forms.Button();
            this.bt_leggi_key = new System.Windows.Forms.Button();
            this.ugkey = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tbLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.udPin = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.udKey = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.txtMasterCode = new System.Windows.Forms.TextBox();
            this.lblMasterCode = new System.Windows.Forms.Label();
            this.tabPinKey = new System.Windows.Forms.TabControl();
            this.tabPin = new System.Windows.Forms.TabPage();
            this.tabKey = new System.Windows.Forms.TabPage();
            this.gbCodici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugpin)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugkey)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKey)).BeginInit();
            this.tabPinKey.SuspendLayout();
            this.tabPin.SuspendLayout();
            this.tabKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCodici
            // 
            this.gbCodici.Controls.Add(this.bt_scrivi_pin);
            this.gbCodici.Controls.Add(this.bt_leggi_pin);
            this.gbCodici.Controls.Add(this.ugpin);
            this.gbCodici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCodici.Location = new System.Drawing.Point(3, 3);
            this.gbCodici.Name = "gbCodici";
            this.gbCodici.Size = new System.Drawing.Size(697, 548);
            this.gbCodici.TabIndex = 41;
            this.gbCodici.TabStop = false;
            this.gbCodici.Text = "groupBox1";
            // 
            // bt_scrivi_pin
            // 
            this.bt_scrivi_pin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_scrivi_pin.Location = new System.Drawing.Point(180, 19);
            this.bt_scrivi_pin.Name = "bt_scrivi_pin";
            this.bt_scrivi_pin.Size = new System.Drawing.Size(165, 23);
            this.bt_scrivi_pin.TabIndex = 46;
            this.bt_scrivi_pin.Text = "button2";
            this.bt_scrivi_pin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bt_scrivi_pin.UseVisualStyleBackColor = true;
            this.bt_scrivi_pin.Click += new System.EventHandler(this.bt_scrivi_pin_Click);
            // 
            // bt_leggi_pin
            // 
            this.bt_leggi_pin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_leggi_pin.Location = new System.Drawing.Point(8, 19);
            this.bt_leggi_pin.Name = "bt_leggi_pin";
            this.bt_leggi_pin.Size = new System.Drawing.Size(165, 23);
            this.bt_leggi_pin.TabIndex = 45;
            this.bt_leggi_pin.Text = "button1";
            this.bt_leggi_pin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bt_leggi_pin.UseVisualStyleBackColor = true;
            this.bt_leggi_pin.Click += new System.EventHandler(this.bt_leggi_pin_Click);
            // 
            // ugpin
            // 
            this.ugpin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugpin.DisplayLayout.Appearance = appearance1;
            this.ugpin.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugpin.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugpin.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugpin.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugpin.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugpin.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugpin.DisplayLayout.MaxColScrollRegions = 1;
            this.ugpin.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugpin.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugpin.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugpin.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugpin.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugpin.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugpin.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugpin.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugpin.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugpin.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugpin.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugpin.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugpin.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugpin.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugpin.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugpin.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugpin.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugpin.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugpin.Location = new System.Drawing.Point(3, 44);
            this.ugpin.Name = "ugpin";
            this.ugpin.Size = new System.Drawing.Size(689, 504);
            this.ugpin.TabIndex = 44;
            this.ugpin.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugpin_CellChange);
            this.ugpin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugpin_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_scrivi_key);
            this.groupBox1.Controls.Add(this.bt_leggi_key);
            this.groupBox1.Controls.Add(this.ugkey);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(697, 548);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // bt_scrivi_key
            // 
            this.bt_scrivi_key.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_scrivi_key.Location = new System.Drawing.Point(180, 19);
            this.bt_scrivi_key.Name = "bt_scrivi_key";
            this.bt_scrivi_key.Size = new System.Drawing.Size(165, 23);
            this.bt_scrivi_key.TabIndex = 48;
            this.bt_scrivi_key.Text = "button3";
            this.bt_scrivi_key.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bt_scrivi_key.UseVisualStyleBackColor = true;
            this.bt_scrivi_key.Click += new System.EventHandler(this.bt_scrivi_key_Click);
            // 
            // bt_leggi_key
            // 
            this.bt_leggi_key.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_leggi_key.Location = new System.Drawing.Point(8, 19);
            this.bt_leggi_key.Name = "bt_leggi_key";
            this.bt_leggi_key.Size = new System.Drawing.Size(165, 23);
            this.bt_leggi_key.TabIndex = 47;
            this.bt_leggi_key.Text = "button4";
            this.bt_leggi_key.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bt_leggi_key.UseVisualStyleBackColor = true;
            this.bt_leggi_key.Click += new System.EventHandler(this.bt_leggi_key_Click);
            // 
            // ugkey
            // 
            this.ugkey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugkey.DisplayLayout.Appearance = appearance13;
            this.ugkey.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugkey.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugkey.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugkey.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugkey.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugkey.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugkey.DisplayLayout.MaxColScrollRegions = 1;
            this.ugkey.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugkey.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugkey.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugkey.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugkey.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugkey.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugkey.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugkey.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugkey.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugkey.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugkey.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugkey.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugkey.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugkey.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugkey.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugkey.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugkey.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugkey.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugkey.Location = new System.Drawing.Point(3, 44);
            this.ugkey.Name = "ugkey";
            this.ugkey.Size = new System.Drawing.Size(689, 504);
            this.ugkey.TabIndex = 44;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSave,
            this.tbLoad,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 50);
            this.toolStrip1.TabIndex = 43;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbSave
            // 
            this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
            this.tbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSave.Name = "tbSave";
            this.tbSave.Size = new System.Drawing.Size(34, 47);
            this.tbSave.Text = "toolStripButton4";
            this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // tbLoad
            // 
            this.tbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLoad.Image = ((System.Drawing.Image)(resources.GetObject("tbLoad.Image")));
            this.tbLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLoad.Name = "tbLoad";
            this.tbLoad.Size = new System.Drawing.Size(34, 47);
            this.tbLoad.Text = "toolStripButton4";
            this.tbLoad.Click += new System.EventHandler(this.tbLoad_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // udPin
            // 
            this.udPin.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            // 
            // udKey
            // 
            this.udKey.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtMasterCode
            // 
            this.txtMasterCode.Location = new System.Drawing.Point(151, 61);
            this.txtMasterCode.Name = "txtMasterCode";
            this.txtMasterCode.PasswordChar = '*';
            this.txtMasterCode.Size = new System.Drawing.Size(100, 20);
            this.txtMasterCode.TabIndex = 44;
            // 
            // lblMasterCode
            // 
            this.lblMasterCode.Location = new System.Drawing.Point(7, 61);
            this.lblMasterCode.Name = "lblMasterCode";
            this.lblMasterCode.Size = new System.Drawing.Size(142, 20);
            this.lblMasterCode.TabIndex = 45;
            this.lblMasterCode.Text = "lblMasterCode";
            // 
            // tabPinKey
            // 
            this.tabPinKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPinKey.Controls.Add(this.tabPin);
            this.tabPinKey.Controls.Add(this.tabKey);
            this.tabPinKey.Location = new System.Drawing.Point(7, 84);
            this.tabPinKey.Name = "tabPinKey";
            this.tabPinKey.SelectedIndex = 0;
            this.tabPinKey.Size = new System.Drawing.Size(711, 580);
            this.tabPinKey.TabIndex = 46;
            // 
            // tabPin
            // 
            this.tabPin.Controls.Add(this.gbCodici);
            this.tabPin.Location = new System.Drawing.Point(4, 22);
            this.tabPin.Name = "tabPin";
            this.tabPin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPin.Size = new System.Drawing.Size(703, 554);
            this.tabPin.TabIndex = 0;
            this.tabPin.Text = "Pin";
            this.tabPin.UseVisualStyleBackColor = true;
            // 
            // tabKey
            // 
            this.tabKey.Controls.Add(this.groupBox1);
            this.tabKey.Location = new System.Drawing.Point(4, 22);
            this.tabKey.Name = "tabKey";
            this.tabKey.Padding = new System.Windows.Forms.Padding(3);
            this.tabKey.Size = new System.Drawing.Size(703, 554);
            this.tabKey.TabIndex = 1;
            this.tabKey.Text = "Chiavi";
            this.tabKey.UseVisualStyleBackColor = true;
            // 
            // frmPinKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 667);
            this.Controls.Add(this.tabPinKey);
            this.Controls.Add(this.lblMasterCode);
            this.Controls.Add(this.txtMasterCode);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmPinKey";
            this.Text = "frmPinKey";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPinKey_FormClosing);
            this.Load += new System.EventHandler(this.frmPinKey_Load);
            this.gbCodici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugpin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugkey)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKey)).EndInit();
            this.tabPinKey.ResumeLayout(false);
            this.tabPin.ResumeLayout(false);
            this.tabKey.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Read and write buttons for each tab and the tab pages themselves. ImpostaLingua replaces
        /// their designer captions with localized text.
        /// </summary>
        private Button bt_scrivi_pin;
        private Button bt_leggi_pin;
        private Button bt_scrivi_key;
        private Button bt_leggi_key;
        private TabControl tabPinKey;
        private TabPage tabPin;
        private TabPage tabKey;
    }
}
