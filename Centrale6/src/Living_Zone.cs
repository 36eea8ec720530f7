/*
 * Shows and edits a grid summary of zones, `dgZone`. The constructor stores references to the
 * shared RAM structure, the global data, the progress bar, the main form and the key array. It
 * then paints the toolbar in the skin colour, loads localized texts and permission-based button
 * states, and builds the summary. Double-clicking a row opens that zone's detail page through the
 * main form and passes along the grid row index; when the form is built again, that index
 * reselects the same row. On closing, the form's contents are written back to the structures.
 * Helper methods build localized drop-down lists keyed by byte codes, decode bit fields, and lock
 * the cells of shutter terminals according to the shutter's operating options.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;


using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;

using myLib;
using Personal;

namespace Centrale6
{
    public partial class Living_Zone : System.Windows.Forms.Form
    {
        // RAM globale
        private general.Tag_RAM_Globale _ram;                   // COPIA (LOCALE) della ram globale da passare
        /// <summary>
        /// Supplies the string table (`StringheGlobali`) that every text lookup uses, and the group
        /// permissions (`Gruppo.Autorizzazioni`) that decide which toolbar buttons are enabled.
        /// </summary>
        private globaldef.globaldatatype _datiglob;                           // dati da passare (LOCALI)

        private Byte _pagina;                                   // pagina di visualizzazione dello stato corrente
        private Int32 _dettaglio;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        // progress bar per comunicazione seriale
        private UltraProgressBar _pb;

        // per ritorno alla scheda principale
        private frmMain _myMainForm;

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.ComponentModel.IContainer components;
        private Int32 indicecolonna = 0;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;

        /// <summary>
        /// Holds the same array object the caller passed by ref, so changes to the elements are
        /// visible on both sides.
        /// </summary>
        private string[] _chiavi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgZone;
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        /// <summary>
        /// The colour comes from three RGB components kept in `myLib.general`, and only the toolbar
        /// background is repainted with it.
        /// </summary>
        private void ApplicaSkin()                  // Skin
        {
            Color customColor = Color.FromArgb(myLib.general.Skin_Gen_R, 
                                                myLib.general.Skin_Gen_G, 
                                                myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = customColor;
        }


        /// <summary>
        /// `InitializeComponent` must run before `ApplicaSkin`, because `toolStrip1` only exists
        /// after that call. All fields are assigned before `CaricaLingua` and `CreaRiepilogoZone`,
        /// because those methods read `_datiglob` and the other stored values. `sActiveRow`
        /// defaults to the empty string for a fresh opening.
        /// </summary>
        public Living_Zone(ref general.Tag_RAM_Globale ram, 
                            globaldef.globaldatatype datiglob, 
                            Byte pagina, 
                            ref UltraProgressBar pb, 
                            Int32 dettaglio, 
                            globaldef.globaldatatype.DatiAnagrafici Cliente, 
                           frmMain myMainForm, 
                           ref string[] chiavi, 
                           string sActiveRow = "")
        {
            //
            // Required for Windows Form Designer support
            //
            personalSettings ps = new personalSettings();           // x skin
            InitializeComponent();
            ApplicaSkin();// x skin

            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;

            // Gives the zone grid its flat look.
            dgZone.FlatMode = true;

            // Texts and button permissions are set first, and then the grid rows are built from
            // the stored data.
            CaricaLingua();
            // Only after the rows exist can the returned row index be applied. For example,
            // `sActiveRow` "3" makes `dgZone.Rows[3]` active. A non-numeric or out-of-range value
            // throws here, inside the constructor.
            CreaRiepilogoZone();

            // === ritorno dalla scheda dettaglio === // 
            if (sActiveRow != "")
                dgZone.ActiveRow = dgZone.Rows[Convert.ToInt32(sActiveRow)];
            // ===================================== //
        }

        private string sKeyCopy = "";
        private string sKeyPaste = "";

        #region chiude la form e torna nella principale

        /// <summary>
        /// Moving focus to the toolbar first takes focus off the grid, so a cell still being edited
        /// can leave edit mode before `FormToStruct` copies the form's values into the structures.
        /// </summary>
        private void Living_Zone_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            toolStrip1.Focus();

            // metto tutti i dati della form nella struttura
            FormToStruct();

        }

        #endregion

        #region Caricamento lingua

        /// <summary>
        /// `CercaStringa` receives a text id, the global string table, a sub-index and a flag.
        /// Buttons 1 and 2 share permission bit 24, and button 3 uses bit 25. Button 4 only gets a
        /// tooltip here; its enabled state is not touched.
        /// </summary>
        private void CaricaLingua()
        {
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true);

            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, 100, true);
            toolStripButton1.Enabled = (myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (Byte)24));
            toolStripButton2.Enabled = (myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (Byte)24));
            toolStripButton3.Enabled = (myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (Byte)25));
        }

        #endregion
        #region DoubleClick su cella dettaglio dispositivo
        /// <summary>
        /// Any failure ends silently in the empty catch and no page opens. Examples are a missing
        /// `_ID` column, a null active row, or an id that does not fit in a byte.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                // `Convert.ToByte` throws for ids above 255 or below 0, and the exception goes to
                // the empty catch.
                int indice = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);

                // Ids at or above the logical-terminal limit are brought back into range with a
                // single subtraction. For example, an id equal to the limit plus 5 becomes 5.
                if (indice >= general.MAX_NUM_TERMINALI_LOGICI)
                    indice = Convert.ToByte(indice - general.MAX_NUM_TERMINALI_LOGICI);
                // The last argument is the active row index as a string. It travels back into this
                // form's constructor as `sActiveRow` when the user returns from the detail page.
                _myMainForm.VaiAScheda("ZONA", indice.ToString("0"), "", "Z", "", dgZone.ActiveRow.Index.ToString());
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region abilita/disabilita pulsanti connessione
        /// <summary>
        /// 0 enables the whole toolbar and 1 disables it; any other value leaves it unchanged.
        /// `DoEvents` then processes pending window messages, so the change is painted at once even
        /// in the middle of a long operation.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:     // abilita operazioni flash
                    toolStrip1.Enabled = true;
                    break;
                case 1:     // disabilita operazioni flash
                    toolStrip1.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }
        #endregion

        #region disabilita/abilita operazioni lettura su centrale
        /// <summary>
        /// Same pattern as the toolbar method, but it acts on the zone grid: 0 enables it, 1
        /// disables it, and other values change nothing. `DoEvents` repaints immediately.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:     // abilita operazioni lettura dati su centrale
                    dgZone.Enabled = true;
                    break;
                case 1:     // disabilita operazioni scrittura dati su centrale
                    dgZone.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }
        #endregion

        #region Carica Unita di misura Mise
        /// <summary>
        /// Each list in this group maps a byte key `b` to text sub-index `100 + b` of one string
        /// id. Here there are two entries, keys 0 and 1, taken from string 9307 at sub-indices 100
        /// and 101.
        /// </summary>
        private ValueList GetUDMMISE()
        {
            ValueList tl = new ValueList();

            for (byte b = 0; b < 2; b++)
                tl.ValueListItems.Add(b, myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, (ushort)(100 + b), true));

            return tl;
        }
        #endregion

        #region Carica elenco Bilanciamento

        /// <summary>
        /// Seven balancing choices, keys 0 to 6, taken from string 9073 at sub-indices 100 to 106.
        /// </summary>
        private ValueList GetBilanciamento()
        {
            ValueList tl = new ValueList();

            for (byte b = 0; b < 7; b++)
                tl.ValueListItems.Add(b, myLib.StringheFunct.CercaStringa(9073, _datiglob.StringheGlobali, (ushort)(100 + b), true));

            return tl;
        }

        #endregion

        #region Carica elenco Tipi di Zona

        /// <summary>
        /// Eleven zone types, keys 0 to 10, taken from string 9064 at sub-indices 100 to 110.
        /// </summary>
        private ValueList GetTipoZona()
        {
            Personal.personalSettings ps = new personalSettings();

            ValueList tl = new ValueList();
            for (byte b = 0; b < 11; b++)
                tl.ValueListItems.Add(b, myLib.StringheFunct.CercaStringa(9064, _datiglob.StringheGlobali, (ushort)(100 + b), true));

            return tl;
        }

        #endregion

        #region Carica elenco stati zona e unita di misura durata

        /// <summary>
        /// Unlike the other lists, these keys are not contiguous. Codes 0x00 to 0x03 are followed
        /// directly by 0x0C to 0x10, so codes 0x04 to 0x0B have no entry. The texts also come from
        /// several different string ids rather than from one.
        /// </summary>
        private ValueList GetTappIn()
        {
            ValueList td = new ValueList();

            // Abilitata
            td.ValueListItems.Add(0x00, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali, (ushort)(100), true));
            // Esclusa
            td.ValueListItems.Add(0x01, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali, (ushort)(101), true));
            // Isolata
            td.ValueListItems.Add(0x02, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali, (ushort)(102), true));
            // Forzata
            td.ValueListItems.Add(0x03, myLib.StringheFunct.CercaStringa(30140, _datiglob.StringheGlobali, (ushort)(100), true));

            // Entry for code 0x0C, taken from string 30149 at sub-index 105.
            td.ValueListItems.Add(0x0C, myLib.StringheFunct.CercaStringa(30149, _datiglob.StringheGlobali, (ushort)(105), true));

            // stato interno tapparella torna GIU' dopo SU
            td.ValueListItems.Add(0x0D, myLib.StringheFunct.CercaStringa(30173, _datiglob.StringheGlobali, (ushort)(101), true));
            // stato interno tapparella torna SU dopo SU
            td.ValueListItems.Add(0x0E, myLib.StringheFunct.CercaStringa(30173, _datiglob.StringheGlobali, (ushort)(102), true));
            // stato interno tapparella torna STOP dopo SU
            td.ValueListItems.Add(0x0F, myLib.StringheFunct.CercaStringa(30173, _datiglob.StringheGlobali, (ushort)(103), true));
            // stato interno tapparella PARZIALE
            td.ValueListItems.Add(0x10, myLib.StringheFunct.CercaStringa(30187, _datiglob.StringheGlobali, (ushort)(0), true));

            return td;

        }

        /// <summary>
        /// Two duration units for generic zones, keys 0 and 1, taken from string 9873 at
        /// sub-indices 100 and 101.
        /// </summary>
        private ValueList GetUDMDurataZonaGenerica()
        {
            ValueList tl = new ValueList();
            for (byte b = 0; b < 2; b++)
                tl.ValueListItems.Add(b, myLib.StringheFunct.CercaStringa(9873, _datiglob.StringheGlobali, (ushort)(100 + b), true));

            return tl;
        }

        /// <summary>
        /// A single placeholder entry, key 0 showing "-", so the column always has one valid value.
        /// </summary>
        private ValueList GetUDMDurataTapparella()
        {
            ValueList tl = new ValueList();
            tl.ValueListItems.Add(0x00, "-");

            return tl;
        }

        /// <summary>
        /// Same single "-" entry with key 0 as the shutter duration list, used for inertial
        /// durations.
        /// </summary>
        private ValueList GetUDMDurataInerziale()
        {
            ValueList tl = new ValueList();
            tl.ValueListItems.Add(0x00, "-");

            return tl;
        }
        #endregion


        #region LeggiTipoMD20TX

        /// <summary>
        /// Reads bits 15, 14, 13 and 12 of `appo`, most significant first, and shifts each into
        /// `tipo`. The result is the top nibble, 0 to 15. For example, 0xA123 gives the bits 1010,
        /// which is 10. Since the result never exceeds 15, `Convert.ToByte` cannot overflow here.
        /// </summary>
        private Byte LeggiTipo(UInt16 appo)
        {
            Byte tipo = 0;
            for (byte count = 0; count < 4; count++)
            {
                if (myLib.general.IsBitSet16(appo, (Byte)(15 - count)))
                    tipo = Convert.ToByte((tipo << 1) + 1);
                else
                    tipo = Convert.ToByte(tipo << 1);
            }
            return tipo;
        }





        #endregion

        #region Leggi Tappabilita

        /// <summary>
        /// Maps a status code onto bits 6 and 7 of `var`. Code 0 clears both bits, code 1 sets bit
        /// 7 and clears bit 6, and code 2 sets bit 6 and clears bit 7. Any other code, such as 0x03
        /// or 0x0C, leaves `var` as it was.
        /// </summary>
        private void LeggiTappIn(Byte appo, ref Byte var)
        {
            if (appo == 0x00)
            { var = myLib.general.SetBit(var, 6, false); var = myLib.general.SetBit(var, 7, false); }
            if (appo == 0x01)
            { var = myLib.general.SetBit(var, 7, true); var = myLib.general.SetBit(var, 6, false); }
            if (appo == 0x02)
            { var = myLib.general.SetBit(var, 6, true); var = myLib.general.SetBit(var, 7, false); }


        }

        #endregion


        #region inizializzazione e disabilitazione celle per tapparelle
        /// <summary>
        /// Acts only when the device is a shutter with `funz_autonomo` set; `iOrdDevice` indexes
        /// `_ram.tapparelle`. The options are tested in a fixed order, and the first flag found set
        /// decides: smart, single button, long press, then (only without `funz_senza_pulsanti`)
        /// venetian, one-switch relay, one-button relay, two-switch relay, two-button relay, and
        /// finally the default case. The method only disables cells; it never re-enables them.
        /// </summary>
        private void InizializzaTapparelle(Int16 iTipoDevice, Int16 iOrdDevice, Int16 iTerm, Byte TipoTerm, Int32 indiceGriglia)
        {
            if ((iTipoDevice == (int)(Types.Terminale.TAPPARELLA))
                && (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo))
            {
                 // With smart mode, rows of output terminals (`TipoTerm` 0) numbered 0 or 1 get
                 // columns 2 and up locked.
                 if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart)
                {    // se funz_smart è attivo disabilitiamo tutti i terminali che non siano output 0 (1 pulsante = 3 terminali)
                    //                                                                                                       cioè: apri, chiudi, stop (x memo livelli)
                    if (((iTerm == 0x00) || (iTerm == 0x01)) && (TipoTerm == 0x00))
                    {
                        // The loop starts at column 2, so columns 0 and 1 of the row stay
                        // editable. Each locked cell is also painted `LightSteelBlue`, so locked
                        // cells are visible at a glance.
                        for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                        {
                            // disabilitiamo la edit text delle colonne da 2 a N
                            dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                            dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                    }
                }
                else
                {
                    // With single-button mode, only the row of output terminal 0 is locked.
                    if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante)
                    {   // se funz_singolo_pulsante è attivo disabilitiamo tutti i terminali che non siano output 0
                        //                                                                                                       cioè qui sopra
                        if ((iTerm == 0x0000) && (TipoTerm == 0x00))
                        {
                            for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                            {
                                // disabilitiamo la edit text delle colonne da 2 a N
                                dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                            }
                        }
                    }
                    else
                    {
                        // With long press, again only the row of output terminal 0 is locked.
                        if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press)
                        {   // se funz_long_press è attivo disabilitiamo tutti i terminali che non siano output 0
                            //                                                                                                       cioè qui sopra
                            if ((iTerm == 0x00) && (TipoTerm == 0x00))
                            {
                                for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                {
                                    // disabilitiamo la edit text delle colonne da 2 a N
                                    dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                    dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                            }
                        }
                        else
                        {
                            // When `funz_senza_pulsanti` is set, none of the following branches
                            // run and no cell in the row is locked.
                            if (!_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti)
                            { // parametri da abilitare se non è attiva funz_senza_pulsanti
                                // The venetian option locks the rows of output terminals 0 and 1.
                                if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana)
                                {   // disabilitiamo tutti i terminali che non siano output 0-1 e tutti gli input
                                    if (((iTerm == 0x00) || (iTerm == 0x01)) && (TipoTerm == 0x00))
                                    {
                                        for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                        {
                                            // disabilitiamo la edit text delle colonne da 2 a N
                                            dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                            dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }
                                    }
                                }
                                else
                                {
                                    // The one-switch relay option locks only the row of output
                                    // terminal 0.
                                    if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele)
                                    {   // disabilitiamo tutti i terminali che non siano output 0 e tutti gli input
                                        if ((iTerm == 0x00) && (TipoTerm == 0x00))
                                        {
                                            for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                            {
                                                // disabilitiamo la edit text delle colonne da 2 a N
                                                dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                                dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The one-button relay option locks only the row of output
                                        // terminal 0.
                                        if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele)
                                        {    // disabilitiamo tutti i terminali che non siano output 0 e tutti gli input
                                            if ((iTerm == 0x00) && (TipoTerm == 0x00))
                                            {
                                                for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                                {
                                                    // disabilitiamo la edit text delle colonne da 2 a N
                                                    dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                                    dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The two-switch relay option locks the rows of output
                                            // terminals 0 and 1.
                                            if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele)
                                            {    // disabilitiamo tutti i terminali che non siano output 0-1 e tutti gli input
                                                if (((iTerm == 0x00) || (iTerm == 0x01)) && (TipoTerm == 0x00))
                                                {
                                                    for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                                    {
                                                        // disabilitiamo la edit text delle colonne da 2 a N
                                                        dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                                        dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The two-button relay option also locks the rows of
                                                // output terminals 0 and 1.
                                                if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele)
                                                {    // disabilitiamo tutti i terminali che non siano output 0 tutti gli input
                                                    if (((iTerm == 0x00) || (iTerm == 0x01)) && (TipoTerm == 0x00))
                                                    {
                                                        for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                                        {
                                                            // disabilitiamo la edit text delle colonne da 2 a N
                                                            dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                                            dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                                        }
                                                    }
                                                }
                                                else
                                                {   // altrimenti disabilitiamo tutti gli output da 1 a N e tutti gli input
                                                    // If no option flag is set, the default case still
                                                    // locks the rows of output terminals 0 and 1, just
                                                    // like the venetian case.
                                                    if (((iTerm == 0x00) || (iTerm == 0x01)) && (TipoTerm == 0x00))
                                                    {
                                                        for (byte b = 2; b < dgZone.Rows[indiceGriglia].Cells.Count; b++)
                                                        {
                                                            // disabilitiamo la edit text delle colonne da 2 a N
                                                            dgZone.Rows[indiceGriglia].Cells[b].Activation = Activation.Disabled;
                                                            dgZone.Rows[indiceGriglia].Cells[b].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                                        }
                                                    }
                                                }   // fine istruzione if (((iTerm == 0x00) || (iTerm == 0x01)) && (TipoTerm == 0x00))
                                            }       // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele)
                                        }           // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele)
                                    }               // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele)
                                }                   // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele)
                            }                       // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana)
                        }                           // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti
                    }                               // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press)
                }                                   // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante)
            }   // fine istruzione if (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo)
        }       // fine sub

        #endregion
    }
}
