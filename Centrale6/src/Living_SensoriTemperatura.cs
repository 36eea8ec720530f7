/*
 * Shows the temperature sensors of a control panel in a grid and edits them. The data comes from
 * an in-memory RAM image: keypads that carry a probe, plus standalone probes. The constructor
 * builds the grid columns and then fills one row per device from _ram. Renamed descriptions go
 * back into _ram before a save, a print or closing the form. The toolbar reads the image from the
 * panel or writes it back through Comm, inside programming mode. Grid clicks open a detail page on
 * the main form or clear a sensor in _ram. Every handler finds its device through the hidden ID
 * column that StructToFormGriglia fills.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using myLib;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale6
{
    public partial class Living_SensoriTemperatura : System.Windows.Forms.Form
    {
        /// <summary>
        /// Panel memory image that every part of this form works on. StructToFormGriglia reads it
        /// to build the rows, FormToStructGriglia and the remove button write it, and the read and
        /// write buttons pass it to Comm.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Panel record whose firmware is checked by FirmwareMaggioreDi throughout.
        /// LeggiRevisioneFirmware refreshes it by ref before each read or write.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Source of the localized strings looked up by CercaStringa and of the user group's
        /// authorizations used in ImpostaLingua.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main form. It supplies the detail icon image list, the progress bar that Comm updates,
        /// the active tab, and the VaiAScheda navigation to detail pages.
        /// </summary>
        private frmMain _myForm;

        /// <summary>
        /// Holds the components created with it in InitializeComponent; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSensoritemperatura;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        /// <summary>
        /// Unbound data source behind the grid. Its columns are added at run time by
        /// CreaRiepilogoSensoriTemperatura and its rows by StructToFormGriglia.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsSensoriTemperatura;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private ImageList imageList2;
        private ToolStripButton toolStripButton4;


        #region proc. Form
        // -------------------------------------------------------------
        private void ApplicaSkin()
        {
            System.Drawing.Color col;

            // The toolbar colour is built from the three global skin components.
            col = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);

            // ToolBar
            toolStrip1.BackColor = col;
        }
        // -------------------------------------------------------------
        public Living_SensoriTemperatura(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, String sActiveRow)
        {
            //
            // Required for Windows Form Designer support
            //

            // InizializeComponent deve sempre stare davanti alle inizializzazioni
            InitializeComponent();

            // The skin needs only the controls, so it can run before the fields are assigned; the
            // InitializeComponent call above must come first.
            ApplicaSkin();

            this._DatiGlobali = DatiGlobali;
            this._Cliente = cliente;
            this._myForm = myForm;
            this._ram = ram;

            // The strings and the column setup use _DatiGlobali, so the fields must be assigned
            // before these calls.
            ImpostaLingua();
            CreaRiepilogoSensoriTemperatura();
            StructToForm();
            // An empty sActiveRow leaves the grid's default active row. Otherwise it is read as a
            // row index into the rows just loaded.
            if(sActiveRow!="")
            dgSensoritemperatura.ActiveRow = dgSensoritemperatura.Rows[Convert.ToInt32(sActiveRow)];
        }
        // ------------------------------------------------
        private void CreaRiepilogoSensoriTemperatura()
        {
            // The column order added here is the order the object arrays in StructToFormGriglia
            // follow: image, ID, address, description, radio flag, remove-button text. Adding,
            // removing or reordering a column shifts every value after it.
            dsSensoriTemperatura.Rows.Clear();
            // The band key must be "RIGHE" because every column lookup below goes through
            // Bands["RIGHE"] on the bound grid.
            dsSensoriTemperatura.Band.Key = "RIGHE";
            dsSensoriTemperatura.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            dsSensoriTemperatura.Band.Columns.Add("_IDSENSORETEMPERATURA");
            dsSensoriTemperatura.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            dsSensoriTemperatura.Band.Columns.Add("_DESCRIZIONE");
            dsSensoriTemperatura.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
            UltraGridBand band = dgSensoritemperatura.DisplayLayout.Bands[0];
            // The remove column holds an empty string per row and is shown as a button. Clicks on
            // it reach dgSensoriTemperatura_ClickCellButton, and StructToFormGriglia hides it row
            // by row.
            dsSensoriTemperatura.Band.Columns.Add(("_SPUNTA")).ReadOnly = DefaultableBoolean.True;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali);

            // The ID stays hidden but is the key every handler reads to find the device in _ram.
            dgSensoritemperatura.DisplayLayout.Bands[0].Columns["_IDSENSORETEMPERATURA"].Hidden = true;
       
            // Descriptions are limited to 16 characters in the grid; FormToStructGriglia copies
            // them unchanged into the RAM image.
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 240;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);
            // The image column has no header text and a hand cursor; a click on it is what
            // dgSensoriTemperatura_ClickCell reacts to.
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            // The address column shows ID + 1 in a shaded, read-only, narrow column.
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
            // The wireless flag is shown as a read-only check box. FormToStructGriglia does not
            // copy it back; only descriptions flow from the grid to _ram.
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 80;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgSensoritemperatura.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(30171, _DatiGlobali.StringheGlobali);
        }
        // ------------------------------------------------
        //-dg
        private void FormToStructGriglia()
        {
            // Device ID of the current row, decoded with the same numbering StructToFormGriglia
            // uses.
            int nIndice=0;
            // Every row present in the grid is written back, whatever its display order.
            for (byte w =0; w < dgSensoritemperatura.Rows.Count; w++)
            {
                // The hidden ID, not the row position, says where the description goes, so sorting
                // or filtering the grid does not misplace names.
                nIndice = Convert.ToInt32(dgSensoritemperatura.Rows[w].Cells["_IDSENSORETEMPERATURA"].Value);
                // IDs below MAX_NUM_TASTIERE_EVENTI belong to keypads and are written only when
                // they are also below MAX_NUM_TASTIERE. Higher IDs are probes at ID -
                // MAX_NUM_TASTIERE_EVENTI. For example, were MAX_NUM_TASTIERE_EVENTI 20, ID 22
                // would store its name in sondatermica[2].
                if (nIndice < general.MAX_NUM_TASTIERE_EVENTI)
                {
                    if (nIndice < general.MAX_NUM_TASTIERE)
                        _ram.Descrizioni.tastiere[nIndice].descrizione = Convert.ToString(dgSensoritemperatura.Rows[w].Cells["_DESCRIZIONE"].Value);
                }
                else 
                    _ram.Descrizioni.sondatermica[nIndice - general.MAX_NUM_TASTIERE_EVENTI].descrizione = Convert.ToString(dgSensoritemperatura.Rows[w].Cells["_DESCRIZIONE"].Value);
            }
        }
        // ------------------------------------------------
        private void FormToStruct()
        {
            // Only the grid carries editable data, so saving the form is saving the grid.
            FormToStructGriglia();
        }
        // ------------------------------------------------
        //-form
        private void StructToFormGriglia()
        {
            // Reused by the third loop to hold each row's device index.
            int nIndice=0;
            // Clearing first keeps repeated calls, after a read or a removal, from duplicating
            // rows.
            dsSensoriTemperatura.Rows.Clear();

            //collego le tastiere is_scree
            Boolean bEsisteDispositivo;
            // Carry the last found device's values into its row. They are only used when
            // bEsisteDispositivo is set for that index.
            string descrizione ="";
            bool is_wireless = false;
     
            // The range runs up to MAX_NUM_TASTIERE_EVENTI to keep the ID numbering shared with
            // probes, but only indexes below MAX_NUM_TASTIERE can be keypads.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
            {
                if (i < general.MAX_NUM_TASTIERE)
                {
                    bEsisteDispositivo = false;
                    descrizione = "";
                    is_wireless = false;
                    // A keypad is listed only when it is present and also flagged in
                    // TTY_SONDETEMP, meaning both bits must be set.
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i) && general.IsBitSet32(_ram.TTY_SONDETEMP, i))
                    {
                        // The description and wireless flag come from the keypad arrays at the
                        // same index i as the bit tests.
                        descrizione = _ram.Descrizioni.tastiere[i].descrizione;
                        bEsisteDispositivo = true;
                        is_wireless = _ram.TastiereViaRadio[i].is_wireless;
                    }

                    if (bEsisteDispositivo)
                    {
                       // Keypad row: detail icon, ID i, address i + 1, description, wireless flag
                       // and empty button text. For example, keypad 0 gets ID "0" and address "1".
                       dsSensoriTemperatura.Rows.Add(new object[] { _myForm.imageListVarie.Images[0], i.ToString(), (i + 1).ToString(), descrizione,is_wireless, ""});
                        
                    }
                }
            }

            // Probes follow the keypads, so the grid lists all keypad rows first, then probes in
            // index order.
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                    bEsisteDispositivo = false;
                    // A probe is listed when its presence bit is set or its prg_ntc slot holds
                    // something other than 65535. This screen writes 65535 to mark a slot as
                    // cleared.
                    if ((general.IsBitSet32(_ram.DevPresenti.SensoriTemperatura, i)) || (_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535))
                    {
                       // Probe data sits at index i in the probe arrays, while prg_ntc is indexed
                       // by the shared ID i + MAX_NUM_TASTIERE_EVENTI.
                       descrizione = _ram.Descrizioni.sondatermica[i].descrizione;
                        bEsisteDispositivo = true;
                        is_wireless = _ram.SensoreTemperaturaViaRadio[i].is_wireless;
                    }

                    if (bEsisteDispositivo)
                    {
                        // Probe row: the ID is offset by MAX_NUM_TASTIERE_EVENTI and the address
                        // is one more. With an offset of 20, probe 2 would get ID "22" and address
                        // "23".
                        dsSensoriTemperatura.Rows.Add(new object[] { _myForm.imageListVarie.Images[0], (i + general.MAX_NUM_TASTIERE_EVENTI).ToString(), (i + general.MAX_NUM_TASTIERE_EVENTI + 1).ToString(), descrizione, is_wireless, ""});
                   
                    }
            }

            // Second pass over the rows just added; it decides for each row whether the remove
            // button in _SPUNTA is shown.
            for (byte w = 0; w < dgSensoritemperatura.Rows.Count; w++)
            {
                // The address column is ID + 1, so subtracting 1 gives the same index used in
                // prg_ntc and the presence bits.
                nIndice = Convert.ToInt32(dgSensoritemperatura.Rows[w].Cells["_INDIRIZZO"].Value )- 1;
                // Shared IDs at or above MAX_NUM_TASTIERE_EVENTI are probes; their presence bit
                // and wireless flag are looked up at the ID minus that offset.
                if (nIndice >= general.MAX_NUM_TASTIERE_EVENTI){
                    // For probes, the button is hidden for wireless ones. Probes listed only
                    // because of prg_ntc keep the default visibility.
                    if (general.IsBitSet32(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(nIndice - general.MAX_NUM_TASTIERE_EVENTI)))
                    {
                        if (_ram.SensoreTemperaturaViaRadio[nIndice - general.MAX_NUM_TASTIERE_EVENTI].is_wireless)
                        {
                            dgSensoritemperatura.Rows[w].Cells["_SPUNTA"].Hidden = true;
                        }
                        else
                        {
                            dgSensoritemperatura.Rows[w].Cells["_SPUNTA"].Hidden = false;
                        }
                    }
                }
                else
                {
                // For keypad rows, the button appears only on firmware above 4.0 and only when the
                // keypad's prg_ntc slot is not 65535.
                if (general.FirmwareMaggioreDi(_Cliente, "4.0"))
                    {
                    if (_ram.prg_ntc[nIndice] != 65535)
                                 dgSensoritemperatura.Rows[w].Cells["_SPUNTA"].Hidden = false;
                             else
                                dgSensoritemperatura.Rows[w].Cells["_SPUNTA"].Hidden = true;
                        }
                        else
                        {
                            dgSensoritemperatura.Rows[w].Cells["_SPUNTA"].Hidden = true;
                        }
                }
                }
            
                
        }
        // -------------------------------------------------------------
        private void StructToForm()
        {
            // Only the grid is filled from _ram; the read button and the constructor reach it
            // through here.
            StructToFormGriglia();
        }
        // -------------------------------------------------------------
        private void ImpostaLingua()
        {
            // The window title is blank; the visible label is the tab text set below.
            this.Text = "";

            //ToolBar
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            // Tooltips come from the string table by ID, so they follow the user's language.
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);
            //SPUNTA
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali,105);

            //Autorizzazioni
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(AutorizMenu.ANA_CENTRALI));
            // Read and write need the ANA_CENTRALI right and print needs ANA_CENTRALI_LEG. The
            // multi-detail button is not tied to a right; AfterSelectChange enables it.
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(AutorizMenu.ANA_CENTRALI));
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(AutorizMenu.ANA_CENTRALI_LEG));

         
            //TabName
            tpRiepilogo.Text = StringheFunct.CercaStringa(30090, _DatiGlobali.StringheGlobali, 100);
          
        }
        // -------------------------------------------------------------
        private void Living_SensoriTemperatura_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {


            // Moving focus off the grid commits any cell still being edited, because the grid's
            // UpdateMode is OnCellChangeOrLostFocus. Without it, the last typed name would not
            // reach the RAM image.
            toolStrip1.Focus();
            FormToStruct();
            
        }
        // -------------------------------------------------------------
        #endregion

        #region Funzioni ToolBar
        // -------------------------------------------------------------
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Salvataggio
            // ----------    
            Boolean bRes1 = true, bRes2 = true, bRes3 = true;        
            // The wait cursor is reset on the firmware failure return, at the normal end and in
            // the catch block.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Focus moves first, so a description still in edit is committed before
                // FormToStruct copies the grid.
                toolStrip1.Focus();
                FormToStruct();
              
                // A new connection object is made for each save and receives the current RAM image
                // and panel record.
                Comm Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // Definirisco la firmware corrente
                if (Comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    // If the firmware revision cannot be read, the save stops here, before
                    // programming mode is switched on.
                    this.Cursor = Cursors.Default;
                    Comunicazione.ChiudiConnessione();
                    return;
                }

                // Writes are made only after the panel has been put in programming mode.
                Comunicazione.Programmazione_ON_OFF("ON");

                // The configured sensor set is written first. Descriptions, hysteresis and
                // calibration are sent only if it succeeds. bRes1..3 start true, so a write that
                // is skipped does not count as a failure.
                Boolean bEsito = Comunicazione.ScriviSensoriTemperaturaConfigurati(_ram);
                              
                if (bEsito == true)
                {
                    // 65535 is passed as the index argument to each of these bulk writes.
                    bRes1 = Comunicazione.ScriviDescrizioniSensoriTemperatura(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    // The hysteresis vector is written right after the descriptions and with the
                    // same progress bar.
                    bRes2 = Comunicazione.ScriviVettoreIsteresi(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    if (general.FirmwareMaggioreDi(_Cliente, "5.0"))
                    {
                        // Calibration is sent only on firmware above 5.0, and bRes3 stays true
                        // below that.
                        bRes3 = Comunicazione.ScriviVettoreTaratureSonde(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    }
                }

                // Programming mode is switched off only when every write succeeded. After any
                // failure the connection is closed without the "OFF" command.
                if (bEsito && bRes1 && bRes2 && bRes3)
                    Comunicazione.Programmazione_ON_OFF("OFF");

                // The connection is closed on both outcomes of the writes.
                Comunicazione.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception ends the save with only the cursor restored; no message is shown.
                this.Cursor = Cursors.Default;
            }
        }
        // -------------------------------------------------------------
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Lettura Centrale
            // ----------------
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Connessione
                Comm Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // The area check flag is turned off just for the firmware read and restored on
                // both paths afterwards.
                Boolean bVer = Comunicazione.bVerificaAreeInserite;
                // Comm's area check is off only for the firmware read; the next lines restore it
                // on both exits.
                Comunicazione.bVerificaAreeInserite = false;

                // Definisco la firmware corrente
                if (Comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    Comunicazione.ChiudiConnessione();
                    Comunicazione.bVerificaAreeInserite = bVer;
                    return;
                }

                Comunicazione.bVerificaAreeInserite = bVer;

                // Read order mirrors the write: the configured set first, then descriptions,
                // hysteresis and, above 5.0, calibration. A failed description read stops before
                // the grid is refreshed.
                if (Comunicazione.LeggiSensoriTemperaturaConfigurati(ref _ram))
                {
                    if (Comunicazione.LeggiDescrizioniSensoriTemperatura(ref _ram, 65535, ref _myForm.toolStripProgressBar1) == false)
                    {
                        Comunicazione.ChiudiConnessione();
                        return;
                    }
                    // Only the configured-set read and the description read can end the read
                    // early; the hysteresis and calibration results do not stop the grid refresh.
                    Comunicazione.LeggiVettoreIsteresi(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    if (general.FirmwareMaggioreDi(_Cliente, "5.0"))
                        Comunicazione.LeggiVettoreTaratureSonde(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                }
                else
                {
                    Comunicazione.ChiudiConnessione();
                    return;
                }

                // Aggiornamento campi
                StructToForm();
                // The grid is rebuilt from the freshly read image before the connection is closed.
                Comunicazione.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // An exception here skips the grid refresh and only restores the cursor.
                this.Cursor = Cursors.Default;
            }
        }
        // -------------------------------------------------------------
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // Stampa Report
            // -------------    
            toolStrip1.Focus();
            // Commits grid edits to RAM so the report prints the names currently on screen.
            FormToStruct();
            
            // The report reads _ram, so the names committed just above are what it prints.
            Living_Stampe myStampe;

            // Firmware above 3.1 uses the Sensori_Temperatura report layout; older firmware uses
            // Sensori_Temperatura_500.
            if (general.FirmwareMaggioreDi(_Cliente, "3.1"))
            {
                // The report receives the report type as a byte, 0 as its fourth argument and the
                // panel record.
                myStampe = new Living_Stampe(_ram, _DatiGlobali, Convert.ToByte(TipiStampe.Sensori_Temperatura), 0,_Cliente);
            }
            else
                myStampe = new Living_Stampe(_ram, _DatiGlobali, Convert.ToByte(TipiStampe.Sensori_Temperatura_500), 0,_Cliente);
            // The report window is modal, so this form waits until it is closed.
            myStampe.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Handles a single click on any cell but reacts only to the image column.
        /// </summary>
        private void dgSensoriTemperatura_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the image column opens the detail page, so clicks on editable cells still edit
            // them.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
               
                // The hidden ID, not the row index, names the device to open, so it works after
                // sorting.
                int sId = Convert.ToInt32(e.Cell.Row.Cells["_IDSENSORETEMPERATURA"].Value) ;
                    // The active row index is passed along so the detail page can come back to
                    // this row; the constructor's sActiveRow receives it.
                    _myForm.VaiAScheda("SENSORETEMPERATURA", sId.ToString(), "","","", this.dgSensoritemperatura.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Double-clicking a data row opens the same detail page as the image column click.
        /// </summary>
        private void dgSensoriTemperatura_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // An index of -1 is ruled out here, so only real data rows open a detail page.
            if (e.Row.Index != -1)
            {
                try
                {
                    
                    // Any conversion or navigation error is ignored here, as in the click handler.
                    int sId = Convert.ToInt32(e.Row.Cells["_IDSENSORETEMPERATURA"].Value);
                    _myForm.VaiAScheda("SENSORETEMPERATURA", sId.ToString(), "", "", "", this.dgSensoritemperatura.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Removes the sensor after confirmation. For probes it clears the presence bit. On
        /// firmware above 4.0 it also sets the slot's prg_ntc to 65535 and reinitialises the
        /// probe's description data. It then refreshes the device labels and the grid.
        /// </summary>
        private void dgSensoriTemperatura_ClickCellButton(object sender, CellEventArgs e)
        {
            // The removal runs only after the user confirms the string-table question with Yes.
            if (MessageBox.Show(this, StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali,102), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The ID is converted to a byte; the shared numbering is expected to stay within
                // 255.
                byte nIndice = Convert.ToByte(dgSensoritemperatura.Rows[e.Cell.Row.Index].Cells["_IDSENSORETEMPERATURA"].Value);
                if (nIndice >= general.MAX_NUM_TASTIERE_EVENTI)
                {
                    // Clearing the presence bit applies only to probes. A keypad row stays listed
                    // because its two bits are left as they are; on firmware above 4.0 its button
                    // is hidden once prg_ntc is set to 65535.
                    _ram.DevPresenti.SensoriTemperatura = general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(nIndice - general.MAX_NUM_TASTIERE_EVENTI), false);
                }
                if (general.FirmwareMaggioreDi(_Cliente, "4.0"))
                {
                    // On firmware above 4.0, prg_ntc set to 65535 also removes a probe from the
                    // grid, since neither listing condition then holds. At 4.0 or below, a probe
                    // whose prg_ntc is not 65535 is still listed after the bit is cleared.
                    _ram.prg_ntc[nIndice] = 65535;
                    // The probe index is the ID minus MAX_NUM_TASTIERE_EVENTI, cast to byte.
                    if (nIndice >= general.MAX_NUM_TASTIERE_EVENTI)
                        general.InizializzaSondaTermica((byte)(nIndice - general.MAX_NUM_TASTIERE_EVENTI), ref _ram.Descrizioni, _DatiGlobali);
                }
            
                // The main form's device labels are refreshed from _ram so they match the removal.
                general.AggiornaLabelDispositivi(_ram, this._myForm, _DatiGlobali, this._Cliente);
                // Only the grid is rebuilt; the change stays in RAM until the write button sends
                // it.
                StructToFormGriglia();
            }
        }

        /// <summary>
        /// Runs after each selection change; the grid allows extended row selection.
        /// </summary>
        private void dgSensoritemperatura_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The multi-detail button is enabled only when two or more rows are selected; a single
            // row uses the click or double-click path.
            if (dgSensoritemperatura.Selected.Rows.Count >= 2)
            {
                // Two or more selected rows enable the multi-detail button.
                toolStripButton4.Enabled = true;
            }
            else
            {
                toolStripButton4.Enabled = false;
            }
        }

        /// <summary>
        /// Opens one detail page for all selected rows, identified by their hidden IDs.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Accumulates the dash-separated ID list; it stays empty unless at least two rows are
            // selected.
            string items = "";
            if (dgSensoritemperatura.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgSensoritemperatura.Selected.Rows.Count; i++)
                {
                    // Builds the selected IDs as "id-id-...-" with a trailing dash. For example,
                    // IDs 3 and 17 give "3-17-".
                    items = items + Convert.ToInt32(dgSensoritemperatura.Selected.Rows[i].Cells["_IDSENSORETEMPERATURA"].Value).ToString() + "-";
                }
                // The ID list goes in the third argument while the single-ID and active-row
                // arguments stay empty.
                _myForm.VaiAScheda("SENSORETEMPERATURA", "", items, "", "", "");
            }
        }

        /// <summary>
        /// Releases the components container, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls and wires the events used above. The grid is bound to
        /// dsSensoriTemperatura and uses extended row selection for the multi-detail button. New
        /// rows and deletions are turned off, so rows change only through StructToFormGriglia.
        /// UpdateMode is OnCellChangeOrLostFocus, which is why the focus moves before each
        /// FormToStruct. The toolbar buttons, the four grid events and FormClosing are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SensoriTemperatura));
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgSensoritemperatura = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsSensoriTemperatura = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSensoritemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSensoriTemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(849, 50);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(849, 654);
            this.tcRiepGenerico.TabIndex = 60;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(841, 628);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Sensori temperatura configurati";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgSensoritemperatura);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(835, 622);
            this.panel1.TabIndex = 58;
            // 
            // dgSensoritemperatura
            // 
            this.dgSensoritemperatura.DataSource = this.dsSensoriTemperatura;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgSensoritemperatura.DisplayLayout.Appearance = appearance1;
            this.dgSensoritemperatura.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgSensoritemperatura.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSensoritemperatura.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSensoritemperatura.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgSensoritemperatura.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSensoritemperatura.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgSensoritemperatura.DisplayLayout.MaxColScrollRegions = 1;
            this.dgSensoritemperatura.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSensoritemperatura.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgSensoritemperatura.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgSensoritemperatura.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgSensoritemperatura.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgSensoritemperatura.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgSensoritemperatura.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgSensoritemperatura.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgSensoritemperatura.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgSensoritemperatura.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgSensoritemperatura.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgSensoritemperatura.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSensoritemperatura.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgSensoritemperatura.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgSensoritemperatura.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgSensoritemperatura.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgSensoritemperatura.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSensoritemperatura.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgSensoritemperatura.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgSensoritemperatura.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgSensoritemperatura.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgSensoritemperatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSensoritemperatura.Location = new System.Drawing.Point(0, 0);
            this.dgSensoritemperatura.Name = "dgSensoritemperatura";
            this.dgSensoritemperatura.Size = new System.Drawing.Size(835, 622);
            this.dgSensoritemperatura.TabIndex = 57;
            this.dgSensoritemperatura.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgSensoritemperatura.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgSensoriTemperatura_ClickCellButton);
            this.dgSensoritemperatura.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgSensoritemperatura_AfterSelectChange);
            this.dgSensoritemperatura.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgSensoriTemperatura_ClickCell);
            this.dgSensoritemperatura.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgSensoriTemperatura_DoubleClickRow);
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Living_SensoriTemperatura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(849, 704);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_SensoriTemperatura";
            this.Text = "frmSensoreTemperatura";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_SensoriTemperatura_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSensoritemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSensoriTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
