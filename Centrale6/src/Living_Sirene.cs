/*
 * Edits the siren settings held in the shared panel image _ram: a summary grid of the sirens whose
 * presence bits are set, and the sound, flash and option bytes of each siren pattern. The
 * constructor builds the grid columns and fills the grid from _ram, and Load fills the pattern and
 * unit combos. Each change of cmbPattern first saves the outgoing pattern's controls into _ram
 * through FormToStruct, then loads the new one through StructToForm, and LastPattern remembers
 * which pattern the controls hold. The toolbar reads patterns from the panel, writes them to it
 * over a Comm link opened per click, or restores them from a backup copy in _ram. There are two
 * test paths: a local preview that blinks a picture with timer1 and plays a wave file at a volume
 * derived from the pattern level, and a six-byte test command sent to one siren chosen in
 * cmbProvaPattern.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Centrale6
{
    /// <summary>
    /// A form bound to shared objects passed in by the caller: _ram supplies and receives every
    /// siren value shown, _DatiGlobali supplies the strings and permissions, and _myMain supplies
    /// the image list, navigation and side menu. The pattern controls show one PatternSirene entry
    /// at a time, chosen by cmbPattern, and are copied into _ram only when FormToStruct runs.
    /// </summary>
    public class Living_Sirene : Form
    {

        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        public static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);


        /// <summary>
        /// ImpostaAudio calls this with IntPtr.Zero as the device handle to set the PC wave output
        /// volume before the preview sound plays.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        public static extern int waveOutSetVolume(IntPtr hwo, uint dwVolume);




        #region "Variabili"
        /// <summary>
        /// Source of the localised strings looked up by CercaStringa, of the operator's
        /// authorisations, and of the folder that holds the preview wave files.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Shared panel image. Presence bits, descriptions, wireless flags, the working
        /// PatternSirene array and its PatternSireneBKP backup are all read and written through it.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Panel customer record. Its firmware string chooses the pattern list in Load, and it is
        /// passed by ref to every Comm link.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main window, used for its image list, for opening the single-siren sheet and for
        /// updating the sirens count in its side menu.
        /// </summary>
        public frmMain _myMain;
        /// <summary>
        /// Combo value of the pattern whose data the controls currently hold: 1-based into
        /// PatternSirene, or 0 when no pattern is shown. cmbPattern_ValueChanged saves to this
        /// pattern before it switches.
        /// </summary>
        public byte LastPattern;
        /// <summary>
        /// Player of the current local preview, kept so that btnInterrompi and timerSuono can stop
        /// it. It stays null until the first preview that has sound enabled.
        /// </summary>
        private System.Media.SoundPlayer player;
        #endregion

        /// <summary>
        /// Tints the toolbar and the "on" colour of both toggles with the skin colour from the
        /// shared settings. This replaces the fixed colours set in InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color colw;
            colw = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            //== Skin ========================================================================
            toolStrip1.BackColor = colw;
            chkAbilitaLampeggio.OnBackgroundColor = colw;
            chkAbilitaSuono.OnBackgroundColor = colw;
        }

        /// <summary>
        /// Row index, as text, that the caller wants active when the grid appears. Load applies it
        /// once the rows exist, and an empty string means no preference.
        /// </summary>
        string _sActiveRow = "";
        /// <summary>
        /// The pattern and unit combos are filled only in Load. When StructToForm runs here,
        /// cmbPattern has no value and the form starts in the "no pattern" state.
        /// </summary>
        public Living_Sirene(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain mymain, string sActiveRow)
        {
            Personal.personalSettings pSetting = new Personal.personalSettings();
            // InitializeComponent must run first, because every later call here touches controls
            // that it creates.
            InitializeComponent();
            ApplicaSkin();
            // CreaRiepilogoSirene and StructToForm below read these fields, so they are set before
            // those calls.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myMain = mymain;
            _sActiveRow = sActiveRow;
            // ImpostaLingua fills the siren test list, so _ram must be assigned before it is
            // called.
            ImpostaLingua();
            // The columns must exist before StructToForm, whose grid refresh adds each row as
            // seven values in column order.
            CreaRiepilogoSirene();
            StructToForm();
            // The preview starts on the plain off picture, index 0 of imageListSirene.
            pbSirena.Image = imageListSirene.Images[0];
        }

        #region "Codice Locale"
        /// <summary>
        /// Builds the grid columns once. Calling it again would add the same column keys to the
        /// band a second time.
        /// </summary>
        private void CreaRiepilogoSirene()
        {
            dsSirene.Rows.Clear();
            // RIGHE is the band key that every DisplayLayout.Bands lookup below uses.
            dsSirene.Band.Key = "RIGHE";
            // Read-only columns show panel data that is changed elsewhere. Only the description,
            // and the buttons that take no text, are left for the user.
            dsSirene.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Holds the 0-based siren index. It is hidden further down, and the write-back,
            // navigation and removal code use it to find the siren whatever the row position.
            dsSirene.Band.Columns.Add("_IDSIRENA");
            dsSirene.Band.Columns.Add("_INDIRIZZO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The only column left editable for text. FormToStructGriglia copies it into the siren
            // descriptions.
            dsSirene.Band.Columns.Add("_DESCRIZIONE");
            dsSirene.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Button column. Clicking it makes dgSirene_ClickCellButton open the events window for
            // the row's siren.
            dsSirene.Band.Columns.Add("_LISTA_EVENTI");
            // Button column for removing a wired siren. StructToFormGriglia hides the button on
            // wireless rows, and dgSirene_ClickCellButton handles the click.
            dsSirene.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            //Conf. Colonne
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            // Column captions come from the global string table. The picture, events and address
            // columns are given empty captions.
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_EVENTI"].Header.Caption = "";
            // Bands[0] is the same RIGHE band, the only band the data source defines.
            dgSirene.DisplayLayout.Bands[0].Columns["_IDSIRENA"].Hidden = true;
            // The grid limits descriptions to 16 characters.
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            // Clicking this picture cell opens the siren's own sheet through dgSirene_ClickCell.
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_EVENTI"].Width = 60;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            // The address and wireless columns, the two read-only data columns, share this tinted
            // background.
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
            // Shows is_wireless as a check box. The column is read-only, so the value cannot be
            // changed here.
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 80;
            dgSirene.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30171, _DatiGlobali.StringheGlobali, 0);
            
        }

        /// <summary>
        /// Runs after the constructor. Each CaricaCombo call with sel 0 selects the first list
        /// entry, and for cmbPattern that entry is value 0, the no-pattern entry.
        /// </summary>
        private void Riepilogo_Sirene_Load(object sender, EventArgs e)
        {
            // cmbFlash offers only codes 1 and 3, and with sel 0 it starts on code 1.
            CaricaCombo("FLA1", ref cmbFlash, 0);
            // Firmware newer than 4.0 gets the extended pattern list. Older panels see only values
            // 0 to 8.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0"))
            {
                // Both pattern lists start with value 0, so index 0 means no pattern whatever the
                // firmware.
                CaricaCombo("PATT_402", ref cmbPattern, 0);
            }
            else
            {
                CaricaCombo("PATT", ref cmbPattern, 0);
            }
            // The unit lists hold values 0 and 1. FormToStruct turns 1 into bit 7 of the duration
            // byte, and CalcolaDurata treats 0 as seconds and 1 as minutes.
            CaricaCombo("UDM", ref cmbUDMDurataSuono, 0);
            CaricaCombo("UDM", ref cmbUDMDurataFlash, 0);

            // The text must parse as an integer, because Convert.ToInt32 throws FormatException
            // otherwise, for example on "x".
            if (_sActiveRow != "")
            {
                // sActiveRow is a row index passed in as text. An empty string leaves the grid's
                // active row unchanged.
                dgSirene.ActiveRow = dgSirene.Rows[Convert.ToInt32(_sActiveRow)];
            }
        }

        /// <summary>
        /// Clears cmb and fills it with value and text pairs for the list named by mode, taking the
        /// texts from the string table. For every list except SIRE, sel is a position applied
        /// through SelectedIndex. For SIRE it is an item value, because positions there shift with
        /// the sirens present. A mode that matches no case leaves cmb untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "UDM":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9601, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9601, _DatiGlobali.StringheGlobali, 101));
                    cmb.SelectedIndex = sel;
                    break;
                case "PATT":
                    cmb.Items.Clear();
                    // Position and value are the same in this list, so SelectedIndex 3 and value 3
                    // pick the same entry, which addresses PatternSirene[2].
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 107));
                    cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 108));
                    cmb.SelectedIndex = sel;
                    break;
                case "PATT_402":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 103));
                    // In this list the item values do not follow display order: 11, 12 and 13 are
                    // placed between the older codes. Every value is still used as a 1-based
                    // pattern index, so 13 addresses PatternSirene[12]. The pattern arrays must
                    // hold at least that many entries.
                    cmb.Items.Add(11, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(12, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 107));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 108));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 109));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 110));
                    cmb.Items.Add(13, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 111));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 112));
                    cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 113));
                    cmb.SelectedIndex = sel;
                    break;
                case "PATT_H":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 106));
                    cmb.SelectedIndex = sel;
                    break;
                case "SUO":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 104));
                    cmb.SelectedIndex = sel;
                    break;
                case "SUO_H":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 102));
                    cmb.SelectedIndex = sel;
                    break;
                case "FLA":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 103));
                    cmb.SelectedIndex = sel;
                    break;
                case "FLA1":
                    cmb.Items.Clear();
                    // Only codes 1 and 3 are offered. With sel 0 the combo shows code 1.
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 102));
                    cmb.SelectedIndex = sel;
                    break;
                case "FLA_H":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 102));
                    cmb.SelectedIndex = sel;
                    break;
                case "SIRE":
                    cmb.Items.Clear();
                    // The placeholder uses -1 so it can never clash with siren index 0.
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 132));
                    // The presence mask is 16 bits wide, so MAX_NUM_SIRENE must not exceed 16 for
                    // IsBitSet16 to cover every siren.
                    for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        // Only sirens whose presence bit is set are listed, and each item value is
                        // the 0-based siren index sent to the panel.
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)) == true)
                        {
                            cmb.Items.Add(i, _ram.Descrizioni.sirene[i].descrizione);
                        }
                    }
                    // Value -1, as passed from ImpostaLingua, selects the placeholder entry.
                    cmb.Value = sel;
                    break;
            }

        }

        /// <summary>
        /// Copies the edited description of every grid row back into _ram. Only the description
        /// column is read, because the other columns are read-only or derived.
        /// </summary>
        private void FormToStructGriglia()
        {
            int idParz = 0;
            for (byte i = 0; i < dgSirene.Rows.Count; i++)
            {
                // Descriptions are written back by the hidden id, so a sorted or filtered grid
                // still updates the right siren.
                idParz = Convert.ToInt32(dgSirene.Rows[i].Cells["_IDSIRENA"].Value);
                // A cell with no value becomes an empty string through Convert.ToString(null). No
                // length check is made here, because the grid column applies the 16-character
                // limit.
                _ram.Descrizioni.sirene[idParz].descrizione = Convert.ToString(dgSirene.Rows[i].Cells["_DESCRIZIONE"].Value);
            }
        }

        /// <summary>
        /// Stores the pattern controls into PatternSirene for the 1-based combo value Indice: sound
        /// duration, flash code, flash duration and the sound and flash enable bits. The sound code
        /// and level are shown on screen but never written here, so they change only through a
        /// panel read or the backup restore. Callers pass either cmbPattern.Value or LastPattern.
        /// </summary>
        private void FormToStruct(byte Indice)
        {
            if (Indice != 0)
            {
                // Combo values are 1-based and 0 means "no pattern". Subtracting 1 gives the
                // PatternSirene index, so value 3 writes to index 2.
                Indice -= 1;
                //=== Durata Sirena
                _ram.PatternSirene[Indice].att_durata_sirena = Convert.ToByte(nudDurataSuono.Value);
                //== MIN/SEC
                if (Convert.ToByte(cmbUDMDurataSuono.Value) == 1)
                {
                    // Bit 7 of the duration byte flags minutes and the lower seven bits hold the
                    // count. For example, 5 minutes is stored as 0x85 = 133 and 5 seconds as 5.
                    // The spin box stops at 120, so the count never reaches bit 7.
                    _ram.PatternSirene[Indice].att_durata_sirena = myLib.general.SetBit(_ram.PatternSirene[Indice].att_durata_sirena, 7, true);
                }
                else
                {
                    _ram.PatternSirene[Indice].att_durata_sirena = myLib.general.SetBit(_ram.PatternSirene[Indice].att_durata_sirena, 7, false);
                }
                //=== Lampeggio
                _ram.PatternSirene[Indice].att_sel_lamp_flash = Convert.ToByte(cmbFlash.Value);
                //=== Durata Lampeggio
                _ram.PatternSirene[Indice].att_durata_flash = Convert.ToByte(nudDurataLampeggiante.Value);
                //== MIN/SEC
                if (Convert.ToByte(cmbUDMDurataFlash.Value) == 1)
                {
                    _ram.PatternSirene[Indice].att_durata_flash = myLib.general.SetBit(_ram.PatternSirene[Indice].att_durata_flash, 7, true);
                }
                else
                {
                    _ram.PatternSirene[Indice].att_durata_flash = myLib.general.SetBit(_ram.PatternSirene[Indice].att_durata_flash, 7, false);
                } 
                // Only bits 0 and 1 of Opzioni1 are written from this form. The LED and output
                // bits 2 to 5 keep their stored values.
                _ram.PatternSirene[Indice].Opzioni1 = myLib.general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 0, chkAbilitaSuono.Checked);
                _ram.PatternSirene[Indice].Opzioni1 = myLib.general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 1, chkAbilitaLampeggio.Checked);

            }

        }

        /// <summary>
        /// Rebuilds the grid from _ram with one row per siren whose presence bit is set. A second
        /// pass over the grid rows then decides which rows show the removal button.
        /// </summary>
        private void StructToFormGriglia()
        {
            int idParz = 0;
            // Clearing first lets the method run again, for example after a removal or a panel
            // read, without duplicating rows.
            dsSirene.Rows.Clear();

            // For example, with only sirens 0 and 2 present, two rows are added, with _IDSIRENA
            // "0" and "2" and _INDIRIZZO "1" and "3".
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i) == true)
                {
                    // The column order must match the band built in CreaRiepilogoSirene. _IDSIRENA
                    // holds the 0-based index and _INDIRIZZO holds the 1-based one.
                    dsSirene.Rows.Add(new Object[] { _myMain.imageListVarie.Images[0], i.ToString(), (i + 1).ToString(), _ram.Descrizioni.sirene[i].descrizione, _ram.SireneViaRadio[i].is_wireless, myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 100), "" });
                }
            }
            // This loop works on dgSirene's rows, the grid view of the data rows just added,
            // because button visibility is set on grid cells rather than on data.
            for (byte i = 0; i < dgSirene.Rows.Count; i++)
            {
                // The address column shows the index plus one, so subtracting 1 recovers the siren
                // index. For example, address "3" is siren 2.
                idParz = Convert.ToInt32(dgSirene.Rows[i].Cells["_INDIRIZZO"].Value) - 1;
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(idParz)) == true)
                {
                    // Wireless sirens get no removal button. Only wired ones can be dropped from
                    // this grid.
                    if (_ram.SireneViaRadio[idParz].is_wireless == true)
                    {
                        dgSirene.Rows[i].Cells["_SPUNTA"].Hidden = true;
                    }
                    else
                    {
                        dgSirene.Rows[i].Cells["_SPUNTA"].Hidden = false;
                    }
                }
            }
        }
        /// <summary>
        /// Turns sound code 1 to 5 into its display name, taken from entries 100 to 104 of string
        /// 9602, so code 3 gives entry 102. Any other code, including 0, gives an empty label.
        /// </summary>
        private string CodificaSuono(byte bSuono)
        {
            string sSuono = "";
            switch (bSuono)
            {
                case 1:
                    sSuono = myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 100);
                    break;
                case 2:
                    sSuono = myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 101);
                    break;
                case 3:
                    sSuono = myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 102);
                    break;
                case 4:
                    sSuono = myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 103);
                    break;
                case 5:
                    sSuono = myLib.StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 104);
                    break;
            }

            return sSuono;
        }

        private string CodificaVolume(byte bLivello)
        {
            string sLivello = "";
            byte bLevAppoggio;
            // Levels above 16 are left blank rather than shown as a number.
            if (bLivello <= 16)
            {
                // Shows the panel level on an inverted scale, matching what the PC preview plays.
                // Stored 0 shows 16, which takes the string for the top end. Stored 16 shows 0,
                // which takes the string for the bottom end. Anything in between shows as a plain
                // number, and values above 16 leave the label empty.
                bLevAppoggio = Convert.ToByte(16 - bLivello);
                if (bLevAppoggio == 0)
                {
                    sLivello = myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 114);
                }
                else if (bLevAppoggio == 16)
                {
                    sLivello = myLib.StringheFunct.CercaStringa(30175, _DatiGlobali.StringheGlobali, 115);
                }
                else
                {
                    // For example, stored level 6 shows as "10".
                    sLivello = bLevAppoggio.ToString();
                }
            }
            return sLivello;
        }
        /// <summary>
        /// Refreshes the grid, then loads the pattern controls from PatternSirene for cmbPattern's
        /// value, or clears and disables them when that value is 0 or null. Verifica_CHK then
        /// adjusts which controls are enabled. Every read uses the value minus 1 as index, so value
        /// 3 reads PatternSirene[2].
        /// </summary>
        private void StructToForm()
        {
            StructToFormGriglia();

            //=== Pattern
            if (Convert.ToByte(cmbPattern.Value) != 0)
            {
                // Everything is enabled here. Verifica_CHK at the end disables the sound or flash
                // controls whose enable bit is clear, or whose sound code is 5.
                nudDurataSuono.Enabled = true;
                cmbUDMDurataSuono.Enabled = true;
                nudDurataLampeggiante.Enabled = true;
                cmbUDMDurataFlash.Enabled = true;
                cmbFlash.Enabled = true;
                chkAbilitaSuono.Enabled = true;
                chkAbilitaLampeggio.Enabled = true;
                //Descrizione Suono
                lblSuonoVal.Text = CodificaSuono(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_suono_sirena);
                //Durata MIN/SEC
                if (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_sirena, 7))
                {
                    cmbUDMDurataSuono.Value = 1;
                }
                else
                {
                    cmbUDMDurataSuono.Value = 0;
                }
                //Durata Suono
                try
                {
                    // Clears the minutes flag so the spin box gets only the count. If the count
                    // lies outside 1..120, the NumericUpDown setter throws and the catch falls
                    // back to the minimum.
                    nudDurataSuono.Value = myLib.general.SetBit(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_sirena, 7, false);
                }
                catch
                {
                    nudDurataSuono.Value = nudDurataSuono.Minimum;
                }
                //Livello Sirena
                lblLivelloVal.Text = CodificaVolume(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_livello_sirena);
                //Tipo Lampeggiante
                cmbFlash.Value = _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_lamp_flash;
                // Value stays null when the stored flash code is not one of the items loaded into
                // cmbFlash, since the FLA1 list holds only 1 and 3. Code 3 then becomes the shown
                // default. FormToStruct saves it back, so the stored byte changes the next time
                // this pattern is left.
                if (cmbFlash.Value == null)
                {
                    cmbFlash.Value = 3;
                }
                //Durata MIN/SEC
                if (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_flash, 7))
                {
                    cmbUDMDurataFlash.Value = 1;
                }
                else
                {
                    cmbUDMDurataFlash.Value = 0;
                }
                //Durata Lampeggio
                try
                {
                    nudDurataLampeggiante.Value = myLib.general.SetBit(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_flash, 7, false);
                }
                catch
                {
                    nudDurataLampeggiante.Value = nudDurataLampeggiante.Minimum;
                }
                // imageListChk index 0 is the set mark and index 1 the clear mark. Index 2, the
                // neutral mark, is used only when no pattern is selected.
                pbchkAttivaSirena.Image = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 0)) ? imageListChk.Images[0] : imageListChk.Images[1];
                // The toggles mirror bits 0 and 1, the only option bits that FormToStruct writes
                // back.
                chkAbilitaSuono.Checked = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 0)) ? true : false;
                pbchkAttivaLamp.Image = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 1)) ? imageListChk.Images[0] : imageListChk.Images[1];
                chkAbilitaLampeggio.Checked = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 1)) ? true : false;
                // Bits 2 to 5 are shown as pictures only, because this form has no control that
                // changes them.
                pbchkAttivaLedStatus.Image = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 2)) ? imageListChk.Images[0] : imageListChk.Images[1];
                pbchkAttivaLedPrg.Image = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 3)) ? imageListChk.Images[0] : imageListChk.Images[1];
                pbchkAttivaOutTamper.Image = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 4)) ? imageListChk.Images[0] : imageListChk.Images[1];
                pbchkAttivaOutFault.Image = (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 5)) ? imageListChk.Images[0] : imageListChk.Images[1];
            }
            else
            {
                nudDurataSuono.Enabled = false;
                cmbUDMDurataSuono.Enabled = false;
                nudDurataLampeggiante.Enabled = false;
                cmbUDMDurataFlash.Enabled = false;
                chkAbilitaSuono.Enabled = false;
                chkAbilitaLampeggio.Enabled = false;
                cmbFlash.Enabled = false;
                // Stops the blinking preview, because the picture helpers need a selected pattern.
                timer1.Stop();
                //Descrizione Suono
                lblSuonoVal.Text = "";
                //Durata MIN/SEC
                cmbUDMDurataSuono.Value = 0;
                //Durata Suono
                nudDurataSuono.Value = 1;
                //Livello Sirena
                lblLivelloVal.Text = "";
                //Tipo Lampeggiante
                cmbFlash.Value = 1;
                //Durata MIN/SEC
                cmbUDMDurataFlash.Value = 0;
                //Durata Lampeggio
                nudDurataLampeggiante.Value = 1;
                // Index 2 of imageListChk marks every option as not applicable.
                pbchkAttivaSirena.Image = imageListChk.Images[2];
                pbchkAttivaLamp.Image = imageListChk.Images[2];
                pbchkAttivaLedStatus.Image = imageListChk.Images[2];
                pbchkAttivaLedPrg.Image = imageListChk.Images[2];
                pbchkAttivaOutTamper.Image = imageListChk.Images[2];
                pbchkAttivaOutFault.Image = imageListChk.Images[2];
            }
            Verifica_CHK();
        }

        private void impostaToolTip()
        {

            string[] stt = null;
            string[] sst = null;
            string[] sett = null;
            sst = new string[1];
            sett = new string[1];
            stt = new string[8];
            sst[0] = "_Descrizione";
            sett[0] = "_Casella di selezione del pattern da programmare. I pattern disponibili sono:";
            stt[0] = "_Furto";
            stt[1] = "_Furto volume basso";
            stt[2] = "_Incendio";
            stt[3] = "_Sabotaggio";
            stt[4] = "_Preallarme";
            stt[5] = "_Tecnologico";
            stt[6] = "_Segnalazione";
            stt[7] = "_Campanello";
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, cmbPattern, sst, sett, stt, "");
            sst = new string[1];
            sett = new string[1];
            sst[0] = "_Durata";
            sett[0] = "_Tempo di attivazione della sirena, impostabile a secondi (da 1 a 127) o a minuti (da 1 a 127).";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, nudDurataSuono, sst, sett, "");
            sst = new string[1];
            sett = new string[1];
            sst[0] = "_Tipo lampeggio";
            sett[0] = "_Casella di selezione del tipo di lampeggio, indicati col numero di lampeggio al minuto. I lampeggi selezionabili sono:";
            stt = new string[4];
            stt[0] = "_36 flash/min";
            stt[1] = "_46 flash/min";
            stt[2] = "_56 flash/min";
            stt[3] = "_Acceso fisso";
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, cmbFlash, sst, sett, stt, "");
            sst = new string[1];
            sett = new string[2];
            sst[0] = "_Durata";
            sett[0] = "_Tempo di attivazione del lampeggiatore, impostabile a secondi (da 1 a 127) o a minuti (da 1 a 127).";
            sett[1] = "_Se l'evento che attiva indefinitamente il lampeggiatore è un allarme di zona, sabotaggio di terminale, allarme di area, sabotaggio di area, il lampeggiatore viene spento anche da un reset delle memorie.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, nudDurataLampeggiante, sst, sett, "");
            sst = new string[1];
            sett = new string[1];
            sst[0] = "_Prova";
            sett[0] = "_Pulsante per avviare un test del pattern selezionato attraverso l’uscita audio del PC e l’immagine della sirena a sinistra dei pulsanti.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, btnProva, sst, sett, "");
            sst = new string[1];
            sett = new string[1];
            sst[0] = "_Interrompi";
            sett[0] = "_Pulsante per interrompere il test del pattern selezionato.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, btnInterrompi, sst, sett, "");
            sst = new string[1];
            sett = new string[1];
            sst[0] = "_Prova";
            sett[0] = "_Pulsante per avviare un test del pattern selezionato sulla sirena selezionata dall’elenco a disposizione. Per effettuare questo test è necessario il collegamento attivo con la centrale.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, btnProvaSirena, sst, sett, "");
            sst = new string[1];
            sett = new string[1];
            sst[0] = "_Interrompi";
            sett[0] = "_Pulsante per interrompere il test del pattern selezionato sulla sirena selezionata.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, btnInterrompiSirena, sst, sett, "");


        }

        /// <summary>
        /// Sets every caption and tooltip from the string table for the current language, applies
        /// the read and write permissions, and fills the siren list used by the panel test.
        /// </summary>
        private void ImpostaLingua()
        {
            Personal.personalSettings pSetting = new Personal.personalSettings();
            bool abilita = false;

            // Button 1 reads from the panel, button 2 writes to it and button 4 restores the
            // backup patterns, as wired in InitializeComponent.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(9653, _DatiGlobali.StringheGlobali, 0);

            // The panel test buttons start disabled and are enabled by cmbPattern_ValueChanged
            // once a pattern other than 0 is chosen.
            btnProvaSirena.Enabled = abilita;
            btnInterrompiSirena.Enabled = abilita;
            lblPattern.Text = myLib.StringheFunct.CercaStringa(9596, _DatiGlobali.StringheGlobali, 0);
            lblSuono.Text = myLib.StringheFunct.CercaStringa(9597, _DatiGlobali.StringheGlobali, 0);
            lblLivello.Text = myLib.StringheFunct.CercaStringa(9598, _DatiGlobali.StringheGlobali, 0);
            lblFlash.Text = myLib.StringheFunct.CercaStringa(9599, _DatiGlobali.StringheGlobali, 0);
            lblDurataFlash.Text = myLib.StringheFunct.CercaStringa(9604, _DatiGlobali.StringheGlobali, 0);
            lblDurataSuono.Text = myLib.StringheFunct.CercaStringa(9604, _DatiGlobali.StringheGlobali, 0);
            lblAttivaSirena.Text = myLib.StringheFunct.CercaStringa(9605, _DatiGlobali.StringheGlobali, 0);
            lblAttivaLamp.Text = myLib.StringheFunct.CercaStringa(9606, _DatiGlobali.StringheGlobali, 0);
            lblAttivaLedStatus.Text = myLib.StringheFunct.CercaStringa(9607, _DatiGlobali.StringheGlobali, 0);
            lblAttivaLedPrg.Text = myLib.StringheFunct.CercaStringa(9608, _DatiGlobali.StringheGlobali, 0);
            lblAttivaOutTamper.Text = myLib.StringheFunct.CercaStringa(9609, _DatiGlobali.StringheGlobali, 0);
            lblAttivaOutFault.Text = myLib.StringheFunct.CercaStringa(9610, _DatiGlobali.StringheGlobali, 0);
            // The local preview buttons and the panel test buttons share the same two texts.
            btnProva.Text = myLib.StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 100);
            btnInterrompi.Text = myLib.StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 101);
            btnProvaSirena.Text = myLib.StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 100);
            btnInterrompiSirena.Text = myLib.StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 101);
            lblProvaPattern.Text = myLib.StringheFunct.CercaStringa(9611, _DatiGlobali.StringheGlobali, 0);
            // Reading from and writing to the panel both require authorisation 24.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);

            // This list is filled only here, so a siren removed from the grid later stays in it
            // until the form is created again.
            CaricaCombo("SIRE", ref cmbProvaPattern, -1);

            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30033, _DatiGlobali.StringheGlobali, 101);
            tpPatternSirene.Text = myLib.StringheFunct.CercaStringa(30033, _DatiGlobali.StringheGlobali, 102);

        }

        /// <summary>
        /// Drives the preview picture from a flash code. Code 0 shows the dark picture, 1 to 3
        /// start timer1 at a blink rate, and 4 shows the steady lit picture. Any other code leaves
        /// the timer stopped and the picture as it was.
        /// </summary>
        private void VisualizzaSirena(byte Tipo)
        {
            // The blink timer is stopped first so a new rate or a static picture is never
            // overwritten by a pending tick.
            timer1.Stop();
            switch (Tipo)
            {
                case 0: //Spento
                    // The dark picture still reflects the LED bits of the selected pattern.
                    pbSirena.Image = TrovaImmagineSpenta1();
                    break;
                case 1: //36 Flash/Min
                    // The interval is half of one flash period, because each tick toggles between
                    // lit and dark. For example, 60000 ms / 36 flashes is about 1667 ms, and half
                    // of that is about 830. The 46 and 56 rates give about 652 and 536, rounded
                    // here to 650 and 540.
                    timer1.Interval = 830;
                    timer1.Start();
                    break;
                case 2: //46 Flash/Min
                    timer1.Interval = 650;
                    timer1.Start();
                    break;
                case 3: //56 Flash/Min
                    timer1.Interval = 540;
                    timer1.Start();
                    break;
                case 4: //Acceso Fisso
                    // Steady lit with no timer, so the picture stays until another preview,
                    // Interrompi or the flash duration timer changes it.
                    pbSirena.Image = TrovaImmagineAccesa1();
                    break;
            }
        }

        private void Riepilogo_Sirene_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus first makes the grid and controls commit a pending edit before they are
            // read back.
            this.toolStrip1.Focus();
            //=== I dati non vengono trasmessi per presentare la scelta della trasmissione allo scaricamento
            //=== dei dati del pannello stesso.
            FormToStructGriglia();
            // Patterns left earlier were already saved by cmbPattern_ValueChanged, so only the one
            // still shown needs saving here.
            if (Convert.ToByte(cmbPattern.Value) != 0)
            {
                FormToStruct(Convert.ToByte(cmbPattern.Value));
            }
        }
        #endregion

        /// <summary>
        /// Writes every siren pattern from _ram to the panel. It saves the shown pattern, checks
        /// the firmware over a new link, enters programming mode, sends the patterns with progress
        /// on the toolbar bar, and leaves programming mode. The cursor is restored on every path.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) //Scrivi
        {
            // A new Comm is built for each click. LeggiRevisioneFirmware then receives _Cliente by
            // ref, so it can update the form's customer record.
            Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMain));
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Moving focus off the grid and controls commits any edit still in progress before
                // the values are read.
                toolStrip1.Focus();
                // The shown pattern is saved first so that the write includes edits not yet stored
                // by a pattern change.
                if (Convert.ToByte(cmbPattern.Value) != 0)
                {
                    FormToStruct(Convert.ToByte(cmbPattern.Value));
                }
                // The firmware check also opens the link. On failure the connection is closed
                // here, because the method returns before the final ChiudiConnessione.
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab) == false)
                {
                    com.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The panel is put in programming mode before writing. It is switched back OFF
                // only when ScriviPatternSirene reports success.
                com.Programmazione_ON_OFF("ON");
                if (com.ScriviPatternSirene(_ram, ref toolStripProgressBar1))
                {
                    com.Programmazione_ON_OFF("OFF");
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }
            // Reached after success and after a caught exception. The early return above has
            // already closed the link.
            com.ChiudiConnessione();

        }

        /// <summary>
        /// Reads every siren pattern from the panel into _ram and redraws the form. The shown
        /// pattern is not saved first, so any edits on screen are replaced by the panel's values.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) //Leggi
        {
            Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMain));
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab) == false)
                {
                    com.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // After reading, the form is refilled from _ram so the controls show the panel's
                // patterns.
                com.LeggiPatternSirene(ref _ram, ref toolStripProgressBar1);
                StructToForm();
                //=== Chiude la connessione con la centralina
                com.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The link is closed here as well, because the catch skips the close at the end of
                // the try block.
                com.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }


        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        #region "Immagini Sirena"
        /// <summary>
        /// Picks the lit picture for the selected pattern. It indexes PatternSirene with
        /// cmbPattern's value minus 1, so a value of 0 makes Convert.ToByte(-1) throw
        /// OverflowException. It must therefore be called only while a pattern is selected.
        /// </summary>
        private Image TrovaImmagineAccesa1()
        {
            // Bits 2 and 3 of Opzioni1 choose one of four lit pictures, at indices 1, 5, 3 and 7.
            // The four combinations cover every case, so the final else is never reached.
            bool ledBlu = myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 2);
            bool ledVerde = myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 3);
            if ((ledBlu == false) && (ledVerde == false))
            {
                return imageListSirene.Images[1];
            } else if ((ledBlu == false) && (ledVerde == true))
            {
                return imageListSirene.Images[5];
            } else if ((ledBlu == true) && (ledVerde == false))
            {
                return imageListSirene.Images[3];
            } else if ((ledBlu == true) && (ledVerde == true))
            {
                return imageListSirene.Images[7];
            } else
            {
                return imageListSirene.Images[1];
            }
        }


        /// <summary>
        /// Dark counterpart of TrovaImmagineAccesa1, with the same precondition that a pattern is
        /// selected.
        /// </summary>
        private Image TrovaImmagineSpenta1()
        {
            // lampeggio is read here but not used to choose the picture. Only the two LED bits do
            // that.
            bool lampeggio = myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 1);
            bool ledBlu = myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 2);
            bool ledVerde = myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 3);
            // The dark pictures sit at the even indices 0, 4, 2 and 6, each matching the lit
            // picture one index higher.
            if ((ledBlu == false) && (ledVerde == false))
            {
                return imageListSirene.Images[0];
            }
            else if ((ledBlu == false) && (ledVerde == true))
            {
                return imageListSirene.Images[4];
            }
            else if ((ledBlu == true) && (ledVerde == false))
            {
                return imageListSirene.Images[2];
            }
            else if ((ledBlu == true) && (ledVerde == true))
            {
                return imageListSirene.Images[6];
            }
            else
            {
                return imageListSirene.Images[0];
            }
        }


        #endregion

        /// <summary>
        /// Alternates the preview between the lit and dark pictures each time timer1 fires, at the
        /// interval set by VisualizzaSirena.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Images taken from an ImageList carry no Tag, and Convert.ToByte(null) is 0. So the
            // first tick after a fresh image always switches to the lit picture.
            if (Convert.ToByte(pbSirena.Image.Tag) == 0)
            {
                pbSirena.Image = TrovaImmagineAccesa1();
                // The Tag is set on the image just assigned, so the next tick knows which phase is
                // showing.
                pbSirena.Image.Tag = 1;
            }
            else
            {
                pbSirena.Image = TrovaImmagineSpenta1();
                pbSirena.Image.Tag = 0;
            }

        }

        #region "Gestione Pattern"

        /// <summary>
        /// Starts the picture part of the local preview. The flash enable comes from the stored bit
        /// 1, while the flash rate comes from cmbFlash as shown on screen.
        /// </summary>
        private void Visualizza()
        {
            // Bit 1 of Opzioni1 enables the flash. When it is clear, the preview shows the static
            // off picture.
            if (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 1))
            {
                VisualizzaSirena(Convert.ToByte(cmbFlash.Value));
            }
            else
            {
                VisualizzaSirena(0);
            }
        }

        /// <summary>
        /// Maps a sound code to one of five wave files in the message folder. For example, code 4
        /// gives path_msg followed by \Suono4.wav.
        /// </summary>
        private string DeterminaPathSuono(byte TipoSuono)
        {
            string sFile;
            switch (TipoSuono)
            {
                case 2:
                    sFile = "\\Suono2.wav";
                    break;
                case 3:
                    sFile = "\\Suono3.wav";
                    break;
                case 4:
                    sFile = "\\Suono4.wav";
                    break;
                case 5:
                    sFile = "\\Suono5.wav";
                    break;
                default:
                    sFile = "\\Suono1.wav";
                    break;
            }
            // Any sound code other than 2 to 5, including 0, falls back to Suono1.wav in the
            // message folder.
            return _DatiGlobali.path_msg + sFile;
        }

        /// <summary>
        /// Starts or stops the audio part of the local preview for the selected pattern, using the
        /// stored sound enable bit, level and sound code.
        /// </summary>
        private void ImpostaAudio()
        {
            string filename = "";
            // Bit 0 of Opzioni1 enables the sound. The check uses the stored pattern, not the
            // toggle on screen.
            if (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 0))
            {
                // The panel level is inverted: 0 is loudest and 16 is quietest. A stored level
                // above 16 makes the subtraction negative, and Convert.ToByte then throws
                // OverflowException.
                byte Livello = Convert.ToByte(16 - _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_livello_sirena);
                // Livello runs from 0 to 16, so the volume runs from 3855 up to 3855 * 17 = 65535,
                // the full scale. Even the quietest panel level is never silent on the PC.
                int NewVolume1 = 3855 * (Livello + 1);

                uint CalcVol1;
                //il valore di calcvol viene calcolato x 65535 perché il volume può andare da OO a FFFF (-ricorda è 4 BYTE (DWORD)-)
                int val1 = NewVolume1 ;
                // Packs the same level into both halves of the DWORD. waveOutSetVolume reads the
                // low word as the left channel and the high word as the right. 3855 is 0x0F0F, so
                // level 6 gives Livello 10, then 3855 * 11 = 42405 (0xA5A5) and CalcVol1 =
                // 0xA5A5A5A5.
                CalcVol1 = (uint)(val1 & 0xFFFF | val1 << 16); //shift a sx dei bit di 16 quindi raddoppio il valore con shift e OR
                waveOutSetVolume(IntPtr.Zero, CalcVol1); //setto il volume


                // A new player replaces the old one without stopping it first. The caller is
                // expected to have stopped earlier playback through Interrompi or timerSuono.
                player = null;
                player = new System.Media.SoundPlayer();
                filename = DeterminaPathSuono(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_suono_sirena);

                player.SoundLocation = filename;
                // Sound 5 plays once rather than looping. Verifica_CHK also disables its duration
                // controls, because a duration has no meaning for it.
                if (_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_suono_sirena != 5)
                {
                    player.PlayLooping();
                }
                else
                {
                    player.Play();
                }
            }
            else
            {
                // With sound disabled, any earlier preview sound is stopped instead.
                if (player != null)
                {
                    player.Stop();
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets which duration and flash controls are enabled from the stored pattern bytes, not
        /// from the toggles, so it reflects the values last loaded or saved.
        /// </summary>
        private void Verifica_CHK()
        {
            // Nothing is changed when no pattern is selected. StructToForm has already disabled
            // the controls for that case.
            if (Convert.ToInt32(cmbPattern.Value) > 0)
            {
                // Sound 5 plays once, so its duration controls stay disabled even when sound is
                // enabled.
                if (_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_suono_sirena == 5)
                {
                    nudDurataSuono.Enabled = false;
                    cmbUDMDurataSuono.Enabled = false;
                }
                else if (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 0) == false)
                {
                    nudDurataSuono.Enabled = false;
                    cmbUDMDurataSuono.Enabled = false;
                }
                else
                {
                    nudDurataSuono.Enabled = true;
                    cmbUDMDurataSuono.Enabled = true;
                }

                // A clear bit 1 disables the flash type and flash duration controls, and a set bit
                // enables them.
                if (myLib.general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 1) == false)
                {
                    cmbFlash.Enabled = false;
                    nudDurataLampeggiante.Enabled = false;
                    cmbUDMDurataFlash.Enabled = false;
                }
                else
                {
                    cmbFlash.Enabled = true;
                    nudDurataLampeggiante.Enabled = true;
                    cmbUDMDurataFlash.Enabled = true;
                }
            }
        }

        private void cmbPattern_ValueChanged(object sender, EventArgs e)
        {
            // The order matters. The controls still hold the outgoing pattern, so they are saved
            // to LastPattern before StructToForm overwrites them with the new selection.
            // LastPattern is updated only afterwards. When LastPattern is 0 there is nothing to
            // save, and FormToStruct ignores it.
            FormToStruct(LastPattern);
            StructToForm();
            LastPattern = Convert.ToByte(cmbPattern.Value);
         
            // The preview and panel test buttons need a selected pattern, because their handlers
            // index PatternSirene with the value minus 1.
            btnProva.Enabled = (LastPattern != 0);
            btnProvaSirena.Enabled = (LastPattern != 0);
            btnInterrompi.Enabled = (LastPattern != 0);
            btnInterrompiSirena.Enabled = (LastPattern != 0);
        }

        private void ModificaPattern(object sender, EventArgs e)
        {
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {

   
        }

        /// <summary>
        /// buffer_tx must hold at least six bytes, and button1_Click allocates exactly six.
        /// </summary>
        private void FormToStructProvaPattern(ref byte[] buffer_tx)
        {
            // Six bytes in a fixed order: sound, sound duration, level, flash type, flash
            // duration, options. Sound and level come from the stored pattern. The durations,
            // flash type and the two enable bits come from the current controls, so unsaved edits
            // are tested as shown.
            buffer_tx[0] = _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_suono_sirena;
            //Durata Suono
            buffer_tx[1] = Convert.ToByte(nudDurataSuono.Value);
            // Same minutes flag as in FormToStruct: unit 1 sets bit 7, so 10 minutes is sent as
            // 138.
            if (Convert.ToByte(cmbUDMDurataSuono.Value) == 0)
            {
                buffer_tx[1] = myLib.general.SetBit(buffer_tx[1], 7, false);
            }
            else
            {
                buffer_tx[1] = myLib.general.SetBit(buffer_tx[1], 7, true);
            }
            //Livello Suono
            buffer_tx[2] = _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_livello_sirena;
            //Tipo Lampeggiante
            buffer_tx[3] = Convert.ToByte(cmbFlash.Value);
            //Durata Lampeggiante
            buffer_tx[4] = Convert.ToByte(nudDurataLampeggiante.Value);
            if (Convert.ToByte(cmbUDMDurataFlash.Value) == 0)
            {
                buffer_tx[4] = myLib.general.SetBit(buffer_tx[4], 7, false);
            }
            else
            {
                buffer_tx[4] = myLib.general.SetBit(buffer_tx[4], 7, true);
            }
            // Starts from the stored options so bits 2 to 5 are kept. Only bits 0 (sound) and 1
            // (flash) are overridden from the toggles.
            buffer_tx[5] = _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1;
            buffer_tx[5] = myLib.general.SetBit(buffer_tx[5], 0, chkAbilitaSuono.Checked);
            buffer_tx[5] = myLib.general.SetBit(buffer_tx[5], 1, chkAbilitaLampeggio.Checked);
        }

        /// <summary>
        /// Sends the shown pattern as a test command to the siren picked in cmbProvaPattern. It
        /// uses a new link, checks it with a firmware read first, and closes it on every path that
        /// opens it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Value -1 is the placeholder entry added first in the SIRE list. Only a real siren
            // index starts a test.
            if (Convert.ToInt32(cmbProvaPattern.Value) >= 0)
            {
                byte[] buffer_tx = new Byte[6];
                FormToStructProvaPattern(ref buffer_tx);

                Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMain));
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    //==== Lettura versione firmware sul pannello. Se il pannello non è valido sarà da correggere
                    if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab) == false)
                    {
                        com.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // The second argument is the 0-based siren index taken from the SIRE list.
                    com.ProvaPatternSuSirena(ref buffer_tx, Convert.ToByte(cmbProvaPattern.Value));
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                }
                //==== Chiude la connessione con la centralina
                com.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Stops a panel test on the chosen siren, with the same link handling as button1_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbProvaPattern.Value) >= 0)
            {
                byte[] buffer_tx = new Byte[6];
                // The stop request is a six-byte buffer with only bit 7 of the options byte set
                // (128) and every other field zero. The same ProvaPatternSuSirena call is used for
                // both start and stop.
                buffer_tx[5] = 128;
                Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMain));
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    //==== Lettura versione firmware sul pannello. Se il pannello non è valido sarà da correggere
                    if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab) == false)
                    {
                        com.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    com.ProvaPatternSuSirena(ref buffer_tx, Convert.ToByte(cmbProvaPattern.Value));
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                }
                //==== Chiude la connessione con la centralina
                com.ChiudiConnessione();
            }
        }


        /// <summary>
        /// Converts the panel duration to timer milliseconds. For example, 2 with MinSec 1 gives 2
        /// * 60 * 1000 = 120000 ms. The largest spin value, 120 minutes, gives 7200000 ms, which
        /// fits in an int. Any MinSec other than 0 or 1 returns 0, and btnProva then starts no stop
        /// timer.
        /// </summary>
        private int CalcolaDurata(byte valore, byte MinSec)
        {
            int durata = 0;
            switch (MinSec)
            {
                case 0: //Secondi
                    // For example, 30 seconds gives 30000 ms.
                    durata = valore * 1000;
                    break;
                case 1: //Minuti
                    durata = valore * 60 * 1000;
                    break;
            }
            return durata;
        }
        /// <summary>
        /// Starts the local preview. It arms the sound and flash end timers from the on-screen
        /// durations, then starts the picture and the audio.
        /// </summary>
        private void btnProva_Click(object sender, EventArgs e)
        {
            int durataSuono = CalcolaDurata(Convert.ToByte(nudDurataSuono.Value), Convert.ToByte(cmbUDMDurataSuono.Value));
            int durataLampeggio = CalcolaDurata(Convert.ToByte(nudDurataLampeggiante.Value), Convert.ToByte(cmbUDMDurataFlash.Value));
            // Timers from an earlier preview are stopped first, so a pending end tick cannot cut
            // the new preview short.
            timerSuono.Stop();
            timerLampeggio.Stop();
            // A zero duration leaves the stop timer off, so the preview runs until Interrompi is
            // pressed.
            if (durataSuono != 0)
            {
                timerSuono.Interval = durataSuono;
                timerSuono.Start();
            }
            if (durataLampeggio != 0)
            {
                timerLampeggio.Interval = durataLampeggio;
                timerLampeggio.Start();
            }
            Visualizza();
            ImpostaAudio();
        }

        /// <summary>
        /// Ends the local preview at once: the blink timer, the sound, the picture and both end
        /// timers.
        /// </summary>
        private void btnInterrompi_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            if (player != null)
            {
                player.Stop();
            }
            // Index 0 is the plain off picture, whatever the pattern's LED bits.
            pbSirena.Image = imageListSirene.Images[0];
            timerSuono.Stop();
            timerLampeggio.Stop();
        }

        private void timerSuono_Tick(object sender, EventArgs e)
        {
            // When the sound duration ends, only the audio stops. The picture keeps blinking until
            // its own timer ends.
            if (player != null)
            {
                player.Stop();
            }
            timerSuono.Stop();
        }

        private void timerLampeggio_Tick(object sender, EventArgs e)
        {
            // When the flash duration ends, the preview returns to the plain off picture and the
            // blink timer stops.
            pbSirena.Image = imageListSirene.Images[0];
            timerLampeggio.Stop();
            timer1.Stop();
        }

        /// <summary>
        /// Copies the backup pattern set over the working set and redraws. LastPattern is left as
        /// it is, so the restored data for the shown pattern replaces any edits still in its
        /// controls.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e) //Copia Pattern
        {
            //Ripristina pattern memorizzati
            for (int i = 0; i < general.MAX_NUM_PATTERN_SIRENE; i++)
            {
                // Copies every field from the backup set into the working set, including Opzioni2,
                // which this form never edits. StructToForm then shows the restored values.
                _ram.PatternSirene[i].att_sel_suono_sirena = _ram.PatternSireneBKP[i].att_sel_suono_sirena;
                _ram.PatternSirene[i].att_durata_sirena = _ram.PatternSireneBKP[i].att_durata_sirena;
                _ram.PatternSirene[i].att_livello_sirena = _ram.PatternSireneBKP[i].att_livello_sirena;
                _ram.PatternSirene[i].att_sel_lamp_flash = _ram.PatternSireneBKP[i].att_sel_lamp_flash;
                _ram.PatternSirene[i].att_durata_flash = _ram.PatternSireneBKP[i].att_durata_flash;
                _ram.PatternSirene[i].Opzioni1 = _ram.PatternSireneBKP[i].Opzioni1;
                _ram.PatternSirene[i].Opzioni2 = _ram.PatternSireneBKP[i].Opzioni2;
            }
            StructToForm();
        }

        /// <summary>
        /// When the picture cell is clicked, opens the single-siren sheet in the main window. Any
        /// exception, for example when there is no active row, is absorbed and nothing happens.
        /// </summary>
        private void dgSirene_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int n = Convert.ToInt32(e.Cell.Row.Cells["_IDSIRENA"].Value);
                    // The grid's active row index is passed on, presumably so the caller can
                    // restore the selection when returning to this list.
                    _myMain.VaiAScheda("SIRENA", n.ToString(), "", "", "", dgSirene.ActiveRow.Index.ToString());
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same navigation as the picture click, for a double click anywhere on a row.
        /// </summary>
        private void dgSirene_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // An index of -1 is checked so that double clicks that do not fall on a data row are
            // ignored.
            if (e.Row.Index != -1)
            {
                try
                {
                    int n = Convert.ToInt32(e.Row.Cells["_IDSIRENA"].Value);
                    _myMain.VaiAScheda("SIRENA", n.ToString(), "", "", "", dgSirene.ActiveRow.Index.ToString());
                }
                catch
                {

                }
            }
        }

        private void dgSirene_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The siren index is read from the hidden _IDSIRENA cell, not from the row position.
            // Row positions skip sirens that are absent.
            byte idSirena = Convert.ToByte(dgSirene.Rows[e.Cell.Row.Index].Cells["_IDSIRENA"].Value);
            if (e.Cell.Column.Key == "_LISTA_EVENTI")
            {
                // The events window is shown modeless and receives the shared objects by ref.
                frmEventiassSirena f = new frmEventiassSirena(ref _ram, ref _DatiGlobali, ref _Cliente, idSirena);
                f.Show();
            }
            else if (e.Cell.Column.Key == "_SPUNTA")
            {
                // Removal needs explicit confirmation. Answering No leaves the presence bits and
                // the grid unchanged.
                if (MessageBox.Show(this, myLib.StringheFunct.CercaStringa(30033, _DatiGlobali.StringheGlobali, 103), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    byte numeroSirene = 0;
                    // Removing a siren only clears its presence bit. Its description and pattern
                    // data stay in _ram.
                    _ram.DevPresenti.Sirene = myLib.general.SetBit16(_ram.DevPresenti.Sirene, idSirena, false);
                    // The count is rebuilt from the bits rather than decremented, so it stays
                    // right even if the bit was already clear.
                    for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i) == true)
                        {
                            numeroSirene += 1;
                        }
                    }
                    // Keeps the sirens entry in the main side menu in step with the new count, for
                    // example "(3)".
                    _myMain.lstMenuSx.Items[_myMain.chiavi[19]].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119) + " (" + numeroSirene.ToString() + ")";
                    // Redraws the grid so that the removed siren's row disappears.
                    StructToFormGriglia();
                }
            }
        }

        private void cmbProvaPattern_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chkAbilitaLampeggio_CheckedChanged(object sender, EventArgs e)
        {
            // These toggle handlers only enable or disable the controls. Opzioni1 changes only
            // when FormToStruct runs.
            if (chkAbilitaLampeggio.Checked == false)
            {
                cmbFlash.Enabled = false;
                nudDurataLampeggiante.Enabled = false;
                cmbUDMDurataFlash.Enabled = false;
            }
            else
            {
                cmbFlash.Enabled = true;
                nudDurataLampeggiante.Enabled = true;
                cmbUDMDurataFlash.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the flash toggle, for the sound duration controls.
        /// </summary>
        private void chkAbilitaSuono_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaSuono.Checked == false)
            {
                nudDurataSuono.Enabled = false;
                cmbUDMDurataSuono.Enabled = false;
            }
            else
            {
                nudDurataSuono.Enabled = true;
                cmbUDMDurataSuono.Enabled = true;
            }

        }

        #region "Designer"
        /// <summary>
        /// Container for the timers, image lists, data source and tooltip manager created with it.
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPattern;
        private System.Windows.Forms.Label lblPattern;
        private System.Windows.Forms.Label lblFlash;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFlash;
        private System.Windows.Forms.Label lblSuono;
        private System.Windows.Forms.Button btnProva;
        private System.Windows.Forms.Label lblDurataSuono;
        private System.Windows.Forms.Label lblDurataFlash;
        private System.Windows.Forms.NumericUpDown nudDurataSuono;
        private System.Windows.Forms.NumericUpDown nudDurataLampeggiante;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMDurataSuono;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMDurataFlash;
        private System.Windows.Forms.Label lblLivello;
        /// <summary>
        /// Blink timer of the preview picture. VisualizzaSirena sets its interval.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnProvaSirena;
        private System.Windows.Forms.Button btnInterrompiSirena;
        private System.Windows.Forms.Button btnInterrompi;
        /// <summary>
        /// One-shot end timer of the preview sound. btnProva sets its interval from CalcolaDurata,
        /// and timerSuono_Tick stops it.
        /// </summary>
        private System.Windows.Forms.Timer timerSuono;
        /// <summary>
        /// One-shot end timer of the preview flash. btnProva sets its interval from CalcolaDurata,
        /// and timerLampeggio_Tick stops it.
        /// </summary>
        private System.Windows.Forms.Timer timerLampeggio;
        private System.Windows.Forms.ImageList imageListSirene_LORVIVO;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSirene;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.TabPage tpPatternSirene;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsSirene;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.PictureBox pbSirena;
        /// <summary>
        /// Eight preview pictures in pairs, dark at even indices and lit at odd ones, one pair for
        /// each of the four LED bit combinations picked by TrovaImmagineAccesa1 and
        /// TrovaImmagineSpenta1.
        /// </summary>
        private System.Windows.Forms.ImageList imageListSirene;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProvaPattern;
        private System.Windows.Forms.Label lblProvaPattern;
        private System.Windows.Forms.Label lblSuonoVal;
        private System.Windows.Forms.Label lblLivelloVal;
        private System.Windows.Forms.PictureBox pbchkAttivaOutFault;
        private System.Windows.Forms.PictureBox pbchkAttivaOutTamper;
        private System.Windows.Forms.PictureBox pbchkAttivaLedPrg;
        private System.Windows.Forms.PictureBox pbchkAttivaLedStatus;
        private System.Windows.Forms.PictureBox pbchkAttivaLamp;
        private System.Windows.Forms.PictureBox pbchkAttivaSirena;
        private System.Windows.Forms.Label lblAttivaSirena;
        private System.Windows.Forms.Label lblAttivaLamp;
        private System.Windows.Forms.Label lblAttivaLedStatus;
        private System.Windows.Forms.Label lblAttivaLedPrg;
        private System.Windows.Forms.Label lblAttivaOutTamper;
        private System.Windows.Forms.Label lblAttivaOutFault;
        private CustomCheckBox.CustomCheckBoxControl chkAbilitaLampeggio;
        private CustomCheckBox.CustomCheckBoxControl chkAbilitaSuono;
        private System.Windows.Forms.Panel pnlProvaPattern;
        /// <summary>
        /// Option mark pictures, of which StructToForm uses indices 0, 1 and 2.
        /// </summary>
        private System.Windows.Forms.ImageList imageListChk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it limits both duration spin boxes to 1 to
        /// 120 and makes the grid commit on cell change or focus loss. It also wires the events:
        /// btnProvaSirena to button1_Click, btnInterrompiSirena to button2_Click, and cmbPattern to
        /// cmbPattern_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirene));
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPattern = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPattern = new System.Windows.Forms.Label();
            this.lblFlash = new System.Windows.Forms.Label();
            this.cmbFlash = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSuono = new System.Windows.Forms.Label();
            this.btnProva = new System.Windows.Forms.Button();
            this.lblDurataSuono = new System.Windows.Forms.Label();
            this.lblDurataFlash = new System.Windows.Forms.Label();
            this.nudDurataSuono = new System.Windows.Forms.NumericUpDown();
            this.nudDurataLampeggiante = new System.Windows.Forms.NumericUpDown();
            this.cmbUDMDurataSuono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUDMDurataFlash = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLivello = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnInterrompiSirena = new System.Windows.Forms.Button();
            this.btnProvaSirena = new System.Windows.Forms.Button();
            this.btnInterrompi = new System.Windows.Forms.Button();
            this.timerSuono = new System.Windows.Forms.Timer(this.components);
            this.timerLampeggio = new System.Windows.Forms.Timer(this.components);
            this.imageListSirene_LORVIVO = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgSirene = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsSirene = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.tpPatternSirene = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlProvaPattern = new System.Windows.Forms.Panel();
            this.cmbProvaPattern = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblProvaPattern = new System.Windows.Forms.Label();
            this.chkAbilitaLampeggio = new CustomCheckBox.CustomCheckBoxControl();
            this.chkAbilitaSuono = new CustomCheckBox.CustomCheckBoxControl();
            this.lblAttivaOutFault = new System.Windows.Forms.Label();
            this.lblAttivaOutTamper = new System.Windows.Forms.Label();
            this.lblAttivaLedPrg = new System.Windows.Forms.Label();
            this.lblAttivaLedStatus = new System.Windows.Forms.Label();
            this.lblAttivaLamp = new System.Windows.Forms.Label();
            this.lblAttivaSirena = new System.Windows.Forms.Label();
            this.pbchkAttivaOutFault = new System.Windows.Forms.PictureBox();
            this.pbchkAttivaOutTamper = new System.Windows.Forms.PictureBox();
            this.pbchkAttivaLedPrg = new System.Windows.Forms.PictureBox();
            this.pbchkAttivaLedStatus = new System.Windows.Forms.PictureBox();
            this.pbchkAttivaLamp = new System.Windows.Forms.PictureBox();
            this.pbchkAttivaSirena = new System.Windows.Forms.PictureBox();
            this.lblLivelloVal = new System.Windows.Forms.Label();
            this.lblSuonoVal = new System.Windows.Forms.Label();
            this.pbSirena = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.imageListSirene = new System.Windows.Forms.ImageList(this.components);
            this.imageListChk = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFlash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSuono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataLampeggiante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMDurataSuono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMDurataFlash)).BeginInit();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSirene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSirene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.tpPatternSirene.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlProvaPattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvaPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaOutFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaOutTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaLedPrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaLedStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaLamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSirena)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPattern
            // 
            this.cmbPattern.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbPattern.Location = new System.Drawing.Point(308, 75);
            this.cmbPattern.Name = "cmbPattern";
            this.cmbPattern.Size = new System.Drawing.Size(262, 21);
            this.cmbPattern.TabIndex = 0;
            this.cmbPattern.ValueChanged += new System.EventHandler(this.cmbPattern_ValueChanged);
            // 
            // lblPattern
            // 
            this.lblPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPattern.Location = new System.Drawing.Point(172, 76);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(130, 20);
            this.lblPattern.TabIndex = 93;
            this.lblPattern.Text = "_Pattern";
            this.lblPattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlash
            // 
            this.lblFlash.Location = new System.Drawing.Point(172, 150);
            this.lblFlash.Name = "lblFlash";
            this.lblFlash.Size = new System.Drawing.Size(130, 20);
            this.lblFlash.TabIndex = 94;
            this.lblFlash.Text = "_Lampeggiante";
            this.lblFlash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFlash
            // 
            this.cmbFlash.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFlash.Location = new System.Drawing.Point(308, 149);
            this.cmbFlash.Name = "cmbFlash";
            this.cmbFlash.Size = new System.Drawing.Size(75, 21);
            this.cmbFlash.TabIndex = 5;
            this.cmbFlash.ValueChanged += new System.EventHandler(this.ModificaPattern);
            // 
            // lblSuono
            // 
            this.lblSuono.Location = new System.Drawing.Point(172, 101);
            this.lblSuono.Name = "lblSuono";
            this.lblSuono.Size = new System.Drawing.Size(130, 20);
            this.lblSuono.TabIndex = 96;
            this.lblSuono.Text = "_Suono";
            this.lblSuono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnProva
            // 
            this.btnProva.Location = new System.Drawing.Point(627, 73);
            this.btnProva.Name = "btnProva";
            this.btnProva.Size = new System.Drawing.Size(75, 23);
            this.btnProva.TabIndex = 14;
            this.btnProva.Text = "_Similazione";
            this.btnProva.UseVisualStyleBackColor = true;
            this.btnProva.Click += new System.EventHandler(this.btnProva_Click);
            // 
            // lblDurataSuono
            // 
            this.lblDurataSuono.Location = new System.Drawing.Point(389, 104);
            this.lblDurataSuono.Name = "lblDurataSuono";
            this.lblDurataSuono.Size = new System.Drawing.Size(48, 16);
            this.lblDurataSuono.TabIndex = 103;
            this.lblDurataSuono.Text = "_Durata";
            // 
            // lblDurataFlash
            // 
            this.lblDurataFlash.Location = new System.Drawing.Point(389, 152);
            this.lblDurataFlash.Name = "lblDurataFlash";
            this.lblDurataFlash.Size = new System.Drawing.Size(48, 20);
            this.lblDurataFlash.TabIndex = 104;
            this.lblDurataFlash.Text = "_Durata";
            // 
            // nudDurataSuono
            // 
            this.nudDurataSuono.BackColor = System.Drawing.Color.White;
            this.nudDurataSuono.Location = new System.Drawing.Point(443, 102);
            this.nudDurataSuono.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudDurataSuono.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDurataSuono.Name = "nudDurataSuono";
            this.nudDurataSuono.Size = new System.Drawing.Size(39, 20);
            this.nudDurataSuono.TabIndex = 2;
            this.nudDurataSuono.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudDurataLampeggiante
            // 
            this.nudDurataLampeggiante.BackColor = System.Drawing.Color.White;
            this.nudDurataLampeggiante.Location = new System.Drawing.Point(443, 150);
            this.nudDurataLampeggiante.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudDurataLampeggiante.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDurataLampeggiante.Name = "nudDurataLampeggiante";
            this.nudDurataLampeggiante.Size = new System.Drawing.Size(39, 20);
            this.nudDurataLampeggiante.TabIndex = 6;
            this.nudDurataLampeggiante.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cmbUDMDurataSuono
            // 
            this.cmbUDMDurataSuono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUDMDurataSuono.Location = new System.Drawing.Point(488, 101);
            this.cmbUDMDurataSuono.Name = "cmbUDMDurataSuono";
            this.cmbUDMDurataSuono.Size = new System.Drawing.Size(82, 21);
            this.cmbUDMDurataSuono.TabIndex = 3;
            this.cmbUDMDurataSuono.ValueChanged += new System.EventHandler(this.ModificaPattern);
            // 
            // cmbUDMDurataFlash
            // 
            this.cmbUDMDurataFlash.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUDMDurataFlash.Location = new System.Drawing.Point(488, 149);
            this.cmbUDMDurataFlash.Name = "cmbUDMDurataFlash";
            this.cmbUDMDurataFlash.Size = new System.Drawing.Size(82, 21);
            this.cmbUDMDurataFlash.TabIndex = 7;
            this.cmbUDMDurataFlash.ValueChanged += new System.EventHandler(this.ModificaPattern);
            // 
            // lblLivello
            // 
            this.lblLivello.Location = new System.Drawing.Point(172, 126);
            this.lblLivello.Name = "lblLivello";
            this.lblLivello.Size = new System.Drawing.Size(130, 20);
            this.lblLivello.TabIndex = 109;
            this.lblLivello.Text = "_Volume";
            this.lblLivello.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnInterrompiSirena
            // 
            this.btnInterrompiSirena.Location = new System.Drawing.Point(615, 44);
            this.btnInterrompiSirena.Name = "btnInterrompiSirena";
            this.btnInterrompiSirena.Size = new System.Drawing.Size(75, 23);
            this.btnInterrompiSirena.TabIndex = 12;
            this.btnInterrompiSirena.Text = "_Interrompi";
            this.btnInterrompiSirena.UseVisualStyleBackColor = true;
            this.btnInterrompiSirena.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnProvaSirena
            // 
            this.btnProvaSirena.Location = new System.Drawing.Point(615, 16);
            this.btnProvaSirena.Name = "btnProvaSirena";
            this.btnProvaSirena.Size = new System.Drawing.Size(75, 23);
            this.btnProvaSirena.TabIndex = 11;
            this.btnProvaSirena.Text = "_Prova";
            this.btnProvaSirena.UseVisualStyleBackColor = true;
            this.btnProvaSirena.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnInterrompi
            // 
            this.btnInterrompi.Location = new System.Drawing.Point(627, 103);
            this.btnInterrompi.Name = "btnInterrompi";
            this.btnInterrompi.Size = new System.Drawing.Size(75, 23);
            this.btnInterrompi.TabIndex = 15;
            this.btnInterrompi.Text = "_Interrompi";
            this.btnInterrompi.UseVisualStyleBackColor = true;
            this.btnInterrompi.Click += new System.EventHandler(this.btnInterrompi_Click);
            // 
            // timerSuono
            // 
            this.timerSuono.Tick += new System.EventHandler(this.timerSuono_Tick);
            // 
            // timerLampeggio
            // 
            this.timerLampeggio.Tick += new System.EventHandler(this.timerLampeggio_Tick);
            // 
            // imageListSirene_LORVIVO
            // 
            this.imageListSirene_LORVIVO.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSirene_LORVIVO.ImageStream")));
            this.imageListSirene_LORVIVO.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSirene_LORVIVO.Images.SetKeyName(0, "SirenaOFF.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(1, "SirenaON.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(2, "NoRed.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(3, "SiRed.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(4, "NoGren.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(5, "SiGreen.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(6, "NoGreenRed.bmp");
            this.imageListSirene_LORVIVO.Images.SetKeyName(7, "SiGreenRed.bmp");
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpPatternSirene);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 0);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(785, 662);
            this.tcRiepGenerico.TabIndex = 110;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(777, 636);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Sirene configurate";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgSirene);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 630);
            this.panel1.TabIndex = 58;
            // 
            // dgSirene
            // 
            this.dgSirene.DataSource = this.dsSirene;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgSirene.DisplayLayout.Appearance = appearance1;
            this.dgSirene.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgSirene.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSirene.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSirene.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgSirene.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSirene.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgSirene.DisplayLayout.MaxColScrollRegions = 1;
            this.dgSirene.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSirene.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgSirene.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgSirene.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgSirene.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgSirene.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgSirene.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgSirene.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgSirene.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgSirene.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgSirene.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgSirene.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSirene.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgSirene.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgSirene.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgSirene.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgSirene.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSirene.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgSirene.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgSirene.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgSirene.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgSirene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSirene.Location = new System.Drawing.Point(0, 0);
            this.dgSirene.Name = "dgSirene";
            this.dgSirene.Size = new System.Drawing.Size(771, 630);
            this.dgSirene.TabIndex = 57;
            this.dgSirene.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgSirene.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgSirene_ClickCellButton);
            this.dgSirene.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgSirene_ClickCell);
            this.dgSirene.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgSirene_DoubleClickRow);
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
            // tpPatternSirene
            // 
            this.tpPatternSirene.BackColor = System.Drawing.SystemColors.Control;
            this.tpPatternSirene.Controls.Add(this.panel2);
            this.tpPatternSirene.Location = new System.Drawing.Point(4, 22);
            this.tpPatternSirene.Name = "tpPatternSirene";
            this.tpPatternSirene.Padding = new System.Windows.Forms.Padding(3);
            this.tpPatternSirene.Size = new System.Drawing.Size(777, 636);
            this.tpPatternSirene.TabIndex = 1;
            this.tpPatternSirene.Text = "_Pattern sirene";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pnlProvaPattern);
            this.panel2.Controls.Add(this.chkAbilitaLampeggio);
            this.panel2.Controls.Add(this.chkAbilitaSuono);
            this.panel2.Controls.Add(this.lblAttivaOutFault);
            this.panel2.Controls.Add(this.lblAttivaOutTamper);
            this.panel2.Controls.Add(this.lblAttivaLedPrg);
            this.panel2.Controls.Add(this.lblAttivaLedStatus);
            this.panel2.Controls.Add(this.lblAttivaLamp);
            this.panel2.Controls.Add(this.lblAttivaSirena);
            this.panel2.Controls.Add(this.pbchkAttivaOutFault);
            this.panel2.Controls.Add(this.pbchkAttivaOutTamper);
            this.panel2.Controls.Add(this.pbchkAttivaLedPrg);
            this.panel2.Controls.Add(this.pbchkAttivaLedStatus);
            this.panel2.Controls.Add(this.pbchkAttivaLamp);
            this.panel2.Controls.Add(this.pbchkAttivaSirena);
            this.panel2.Controls.Add(this.lblLivelloVal);
            this.panel2.Controls.Add(this.lblSuonoVal);
            this.panel2.Controls.Add(this.pbSirena);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.lblPattern);
            this.panel2.Controls.Add(this.cmbPattern);
            this.panel2.Controls.Add(this.lblFlash);
            this.panel2.Controls.Add(this.cmbFlash);
            this.panel2.Controls.Add(this.lblSuono);
            this.panel2.Controls.Add(this.btnProva);
            this.panel2.Controls.Add(this.lblDurataSuono);
            this.panel2.Controls.Add(this.lblDurataFlash);
            this.panel2.Controls.Add(this.nudDurataSuono);
            this.panel2.Controls.Add(this.nudDurataLampeggiante);
            this.panel2.Controls.Add(this.cmbUDMDurataSuono);
            this.panel2.Controls.Add(this.cmbUDMDurataFlash);
            this.panel2.Controls.Add(this.lblLivello);
            this.panel2.Controls.Add(this.btnInterrompi);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(771, 630);
            this.panel2.TabIndex = 59;
            // 
            // pnlProvaPattern
            // 
            this.pnlProvaPattern.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlProvaPattern.Controls.Add(this.btnInterrompiSirena);
            this.pnlProvaPattern.Controls.Add(this.btnProvaSirena);
            this.pnlProvaPattern.Controls.Add(this.cmbProvaPattern);
            this.pnlProvaPattern.Controls.Add(this.lblProvaPattern);
            this.pnlProvaPattern.Location = new System.Drawing.Point(12, 266);
            this.pnlProvaPattern.Name = "pnlProvaPattern";
            this.pnlProvaPattern.Size = new System.Drawing.Size(745, 83);
            this.pnlProvaPattern.TabIndex = 134;
            // 
            // cmbProvaPattern
            // 
            this.cmbProvaPattern.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbProvaPattern.Location = new System.Drawing.Point(325, 18);
            this.cmbProvaPattern.Name = "cmbProvaPattern";
            this.cmbProvaPattern.Size = new System.Drawing.Size(233, 21);
            this.cmbProvaPattern.TabIndex = 112;
            this.cmbProvaPattern.ValueChanged += new System.EventHandler(this.cmbProvaPattern_ValueChanged);
            // 
            // lblProvaPattern
            // 
            this.lblProvaPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvaPattern.Location = new System.Drawing.Point(160, 18);
            this.lblProvaPattern.Name = "lblProvaPattern";
            this.lblProvaPattern.Size = new System.Drawing.Size(159, 20);
            this.lblProvaPattern.TabIndex = 111;
            this.lblProvaPattern.Text = "_Prova pattern su sirena";
            this.lblProvaPattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAbilitaLampeggio
            // 
            this.chkAbilitaLampeggio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAbilitaLampeggio.DisableBackgroundColor = System.Drawing.Color.Gainsboro;
            this.chkAbilitaLampeggio.DisableToggleColor = System.Drawing.Color.Gainsboro;
            this.chkAbilitaLampeggio.Location = new System.Drawing.Point(576, 150);
            this.chkAbilitaLampeggio.Name = "chkAbilitaLampeggio";
            this.chkAbilitaLampeggio.OffBackgroundColor = System.Drawing.Color.Gray;
            this.chkAbilitaLampeggio.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkAbilitaLampeggio.OnBackgroundColor = System.Drawing.Color.Green;
            this.chkAbilitaLampeggio.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkAbilitaLampeggio.Size = new System.Drawing.Size(38, 18);
            this.chkAbilitaLampeggio.SolidStyle = true;
            this.chkAbilitaLampeggio.TabIndex = 130;
            this.chkAbilitaLampeggio.UseVisualStyleBackColor = true;
            this.chkAbilitaLampeggio.CheckedChanged += new System.EventHandler(this.chkAbilitaLampeggio_CheckedChanged);
            // 
            // chkAbilitaSuono
            // 
            this.chkAbilitaSuono.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAbilitaSuono.DisableBackgroundColor = System.Drawing.Color.Gainsboro;
            this.chkAbilitaSuono.DisableToggleColor = System.Drawing.Color.Gainsboro;
            this.chkAbilitaSuono.Location = new System.Drawing.Point(576, 102);
            this.chkAbilitaSuono.Name = "chkAbilitaSuono";
            this.chkAbilitaSuono.OffBackgroundColor = System.Drawing.Color.Gray;
            this.chkAbilitaSuono.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkAbilitaSuono.OnBackgroundColor = System.Drawing.Color.Green;
            this.chkAbilitaSuono.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkAbilitaSuono.Size = new System.Drawing.Size(38, 18);
            this.chkAbilitaSuono.SolidStyle = true;
            this.chkAbilitaSuono.TabIndex = 129;
            this.chkAbilitaSuono.UseVisualStyleBackColor = true;
            this.chkAbilitaSuono.CheckedChanged += new System.EventHandler(this.chkAbilitaSuono_CheckedChanged);
            // 
            // lblAttivaOutFault
            // 
            this.lblAttivaOutFault.Location = new System.Drawing.Point(402, 209);
            this.lblAttivaOutFault.Name = "lblAttivaOutFault";
            this.lblAttivaOutFault.Size = new System.Drawing.Size(138, 20);
            this.lblAttivaOutFault.TabIndex = 126;
            this.lblAttivaOutFault.Text = "_Attiva out tamper";
            this.lblAttivaOutFault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAttivaOutTamper
            // 
            this.lblAttivaOutTamper.Location = new System.Drawing.Point(402, 181);
            this.lblAttivaOutTamper.Name = "lblAttivaOutTamper";
            this.lblAttivaOutTamper.Size = new System.Drawing.Size(138, 20);
            this.lblAttivaOutTamper.TabIndex = 125;
            this.lblAttivaOutTamper.Text = "_Attiva out tamper";
            this.lblAttivaOutTamper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAttivaLedPrg
            // 
            this.lblAttivaLedPrg.Location = new System.Drawing.Point(172, 211);
            this.lblAttivaLedPrg.Name = "lblAttivaLedPrg";
            this.lblAttivaLedPrg.Size = new System.Drawing.Size(130, 20);
            this.lblAttivaLedPrg.TabIndex = 124;
            this.lblAttivaLedPrg.Text = "_Attiva led prg";
            this.lblAttivaLedPrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAttivaLedStatus
            // 
            this.lblAttivaLedStatus.Location = new System.Drawing.Point(172, 183);
            this.lblAttivaLedStatus.Name = "lblAttivaLedStatus";
            this.lblAttivaLedStatus.Size = new System.Drawing.Size(130, 20);
            this.lblAttivaLedStatus.TabIndex = 123;
            this.lblAttivaLedStatus.Text = "_Attiva led status";
            this.lblAttivaLedStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAttivaLamp
            // 
            this.lblAttivaLamp.Location = new System.Drawing.Point(596, 231);
            this.lblAttivaLamp.Name = "lblAttivaLamp";
            this.lblAttivaLamp.Size = new System.Drawing.Size(130, 20);
            this.lblAttivaLamp.TabIndex = 122;
            this.lblAttivaLamp.Text = "_Attiva lampeggiante";
            this.lblAttivaLamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAttivaLamp.Visible = false;
            // 
            // lblAttivaSirena
            // 
            this.lblAttivaSirena.Location = new System.Drawing.Point(596, 208);
            this.lblAttivaSirena.Name = "lblAttivaSirena";
            this.lblAttivaSirena.Size = new System.Drawing.Size(130, 20);
            this.lblAttivaSirena.TabIndex = 121;
            this.lblAttivaSirena.Text = "_Attiva sirena";
            this.lblAttivaSirena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAttivaSirena.Visible = false;
            // 
            // pbchkAttivaOutFault
            // 
            this.pbchkAttivaOutFault.Image = ((System.Drawing.Image)(resources.GetObject("pbchkAttivaOutFault.Image")));
            this.pbchkAttivaOutFault.Location = new System.Drawing.Point(545, 209);
            this.pbchkAttivaOutFault.Name = "pbchkAttivaOutFault";
            this.pbchkAttivaOutFault.Size = new System.Drawing.Size(25, 25);
            this.pbchkAttivaOutFault.TabIndex = 120;
            this.pbchkAttivaOutFault.TabStop = false;
            // 
            // pbchkAttivaOutTamper
            // 
            this.pbchkAttivaOutTamper.Image = ((System.Drawing.Image)(resources.GetObject("pbchkAttivaOutTamper.Image")));
            this.pbchkAttivaOutTamper.Location = new System.Drawing.Point(545, 181);
            this.pbchkAttivaOutTamper.Name = "pbchkAttivaOutTamper";
            this.pbchkAttivaOutTamper.Size = new System.Drawing.Size(25, 25);
            this.pbchkAttivaOutTamper.TabIndex = 119;
            this.pbchkAttivaOutTamper.TabStop = false;
            // 
            // pbchkAttivaLedPrg
            // 
            this.pbchkAttivaLedPrg.Image = ((System.Drawing.Image)(resources.GetObject("pbchkAttivaLedPrg.Image")));
            this.pbchkAttivaLedPrg.Location = new System.Drawing.Point(311, 209);
            this.pbchkAttivaLedPrg.Name = "pbchkAttivaLedPrg";
            this.pbchkAttivaLedPrg.Size = new System.Drawing.Size(25, 25);
            this.pbchkAttivaLedPrg.TabIndex = 118;
            this.pbchkAttivaLedPrg.TabStop = false;
            // 
            // pbchkAttivaLedStatus
            // 
            this.pbchkAttivaLedStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbchkAttivaLedStatus.Image")));
            this.pbchkAttivaLedStatus.Location = new System.Drawing.Point(311, 181);
            this.pbchkAttivaLedStatus.Name = "pbchkAttivaLedStatus";
            this.pbchkAttivaLedStatus.Size = new System.Drawing.Size(25, 25);
            this.pbchkAttivaLedStatus.TabIndex = 117;
            this.pbchkAttivaLedStatus.TabStop = false;
            // 
            // pbchkAttivaLamp
            // 
            this.pbchkAttivaLamp.Image = ((System.Drawing.Image)(resources.GetObject("pbchkAttivaLamp.Image")));
            this.pbchkAttivaLamp.Location = new System.Drawing.Point(732, 229);
            this.pbchkAttivaLamp.Name = "pbchkAttivaLamp";
            this.pbchkAttivaLamp.Size = new System.Drawing.Size(25, 25);
            this.pbchkAttivaLamp.TabIndex = 116;
            this.pbchkAttivaLamp.TabStop = false;
            this.pbchkAttivaLamp.Visible = false;
            // 
            // pbchkAttivaSirena
            // 
            this.pbchkAttivaSirena.Image = ((System.Drawing.Image)(resources.GetObject("pbchkAttivaSirena.Image")));
            this.pbchkAttivaSirena.Location = new System.Drawing.Point(732, 206);
            this.pbchkAttivaSirena.Name = "pbchkAttivaSirena";
            this.pbchkAttivaSirena.Size = new System.Drawing.Size(25, 25);
            this.pbchkAttivaSirena.TabIndex = 115;
            this.pbchkAttivaSirena.TabStop = false;
            this.pbchkAttivaSirena.Visible = false;
            // 
            // lblLivelloVal
            // 
            this.lblLivelloVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLivelloVal.Location = new System.Drawing.Point(308, 126);
            this.lblLivelloVal.Name = "lblLivelloVal";
            this.lblLivelloVal.Size = new System.Drawing.Size(109, 20);
            this.lblLivelloVal.TabIndex = 114;
            this.lblLivelloVal.Text = "10";
            this.lblLivelloVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSuonoVal
            // 
            this.lblSuonoVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuonoVal.Location = new System.Drawing.Point(308, 101);
            this.lblSuonoVal.Name = "lblSuonoVal";
            this.lblSuonoVal.Size = new System.Drawing.Size(75, 20);
            this.lblSuonoVal.TabIndex = 113;
            this.lblSuonoVal.Text = "_Suono1";
            this.lblSuonoVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSirena
            // 
            this.pbSirena.BackColor = System.Drawing.Color.White;
            this.pbSirena.Location = new System.Drawing.Point(12, 61);
            this.pbSirena.Name = "pbSirena";
            this.pbSirena.Size = new System.Drawing.Size(148, 160);
            this.pbSirena.TabIndex = 110;
            this.pbSirena.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(771, 50);
            this.toolStrip1.TabIndex = 90;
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
            // imageListSirene
            // 
            this.imageListSirene.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSirene.ImageStream")));
            this.imageListSirene.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSirene.Images.SetKeyName(0, "000.bmp");
            this.imageListSirene.Images.SetKeyName(1, "010.bmp");
            this.imageListSirene.Images.SetKeyName(2, "100.bmp");
            this.imageListSirene.Images.SetKeyName(3, "110.bmp");
            this.imageListSirene.Images.SetKeyName(4, "001.bmp");
            this.imageListSirene.Images.SetKeyName(5, "011.bmp");
            this.imageListSirene.Images.SetKeyName(6, "101.bmp");
            this.imageListSirene.Images.SetKeyName(7, "111.bmp");
            // 
            // imageListChk
            // 
            this.imageListChk.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListChk.ImageStream")));
            this.imageListChk.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListChk.Images.SetKeyName(0, "OK1.bmp");
            this.imageListChk.Images.SetKeyName(1, "KO1.bmp");
            this.imageListChk.Images.SetKeyName(2, "Null1.bmp");
            this.imageListChk.Images.SetKeyName(3, "OK.bmp");
            this.imageListChk.Images.SetKeyName(4, "KO.bmp");
            this.imageListChk.Images.SetKeyName(5, "Null.bmp");
            // 
            // Living_Sirene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(785, 662);
            this.Controls.Add(this.tcRiepGenerico);
            this.Name = "Living_Sirene";
            this.Text = "Riepilogo_Sirene";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Riepilogo_Sirene_FormClosing);
            this.Load += new System.EventHandler(this.Riepilogo_Sirene_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFlash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSuono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataLampeggiante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMDurataSuono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMDurataFlash)).EndInit();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSirene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSirene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.tpPatternSirene.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlProvaPattern.ResumeLayout(false);
            this.pnlProvaPattern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvaPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaOutFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaOutTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaLedPrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaLedStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaLamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbchkAttivaSirena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSirena)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
