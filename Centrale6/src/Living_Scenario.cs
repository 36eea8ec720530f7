/*
 * Edits one scenario record (a ModoIns entry in the shared _ram structure) or, when IDs are passed
 * in _sIDScenarioS, a batch of records. It uses area combo boxes, an output combo, an icon picker
 * and a description box. Load fills the lists from the string table and _ram, then StructToForm
 * copies the record into the controls; FormToStruct copies them back on closing, printing,
 * stepping and before writing to the device. In batch mode, only fields whose DCampiModificati
 * flag was set by a change handler are written, and they go to every listed ID. The toolbar reads
 * or writes through Comm, and panel1 paints the chosen icon's bitmap cell by cell from the x and y
 * coordinate tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Scenario : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaces the toolbar colour set in InitializeComponent with the skin colour from
        /// myLib.general. toolStrip1 must already exist, so the constructor calls this after
        /// InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color color1 = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            this.toolStrip1.BackColor = color1;
        }

        /// <summary>
        /// Shared program data: the string table used by every CercaStringa call and the user
        /// group's authorisations checked by IsAuth.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Working copy of the panel memory; every load, edit, clear, read and write in this form
        /// goes through it.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Scenario indices. Element 0 is the record shown and edited, and the first _nDev elements
        /// are the ones read from and written to the device. The step buttons change element 0 in
        /// place.
        /// </summary>
        public byte[] _MODOINS;
        /// <summary>
        /// How many entries of _MODOINS the read and write buttons process; 1 takes the
        /// single-record path.
        /// </summary>
        private byte _nDev;
        /// <summary>
        /// Index into _ram.Icona of the icon painted in panel1; 255 means none, and panel1_Paint
        /// then draws nothing.
        /// </summary>
        public byte _ICONA;
        /// <summary>
        /// Modello selects the area layout in load and save, and the structure is passed by ref to
        /// the firmware revision check.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myForm;
        private UltraProgressBar _pb;
        /// <summary>
        /// Dash-separated scenario IDs for batch editing. For example, "3-5-" gives IDs 3 and 5,
        /// because empty pieces are skipped. A non-empty value switches the form into batch mode.
        /// </summary>
        private string _sIDScenarioS;
        public bool _isMultiPRG;
        /// <summary>
        /// _sWhere "E" makes the back button return to the EVENTO tab with _sParWhere; any other
        /// value returns to SCENARI.
        /// </summary>
        private string _sWhere;
        private string _sParWhere;
        /// <summary>
        /// Row to reselect in the calling list when navigating back; the step buttons move it along
        /// with the record.
        /// </summary>
        private string _sActiveRow = "";

        /// <summary>
        /// Side in pixels of a filled icon cell. Cells are spaced LATO_CELLA + 1 apart, leaving a
        /// one-pixel gap between them.
        /// </summary>
        private byte LATO_CELLA = 2;
        /// <summary>
        /// Pixel coordinates of each icon cell, filled by initMatrix at load: x depends on the
        /// column and y on the row.
        /// </summary>
        public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];

        /// <summary>
        /// Per-control edited flags, keyed by control Name. Change handlers set them, and
        /// FormToStruct_multiprg writes only the flagged fields.
        /// </summary>
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

        /// <summary>
        /// Stores the caller's context before InitializeComponent, then builds the controls,
        /// applies the skin and chooses batch mode from whether any scenario IDs were passed.
        /// </summary>
        public Living_Scenario(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] MODOINS, byte nDev, globaldef.globaldatatype.DatiAnagrafici Cliente, UltraProgressBar pb, frmMain myForm, string sIDScenarioS, string sWhere, string sParWhere, string sActiveRow)
        {
            _MODOINS = MODOINS;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _nDev = nDev;
            _Cliente = Cliente;
            _pb = pb;
            _myForm = myForm;
            _sIDScenarioS = sIDScenarioS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
            InitializeComponent();

            ApplicaSkin();

            // A non-empty ID list means batch editing; StructToForm then blanks the controls
            // instead of loading _MODOINS[0].
            if(_sIDScenarioS != "")
            {
                _isMultiPRG = true;
                lbDescr.Select();
            }
            else
            {
                _isMultiPRG = false;
            }

            // The flags are built after InitializeComponent because their keys are the names of
            // controls that now exist. Only direct children of ugAree and of the form are added,
            // so a change handler on any other control would look up a missing key. Dictionary.Add
            // throws on a repeated name, so no two controls in these sets may share a Name.
            DCampiModificati.Clear();

            foreach (Control c in this.ugAree.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }

            foreach (Control c in this.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            
            // Must run after _isMultiPRG has been set above.
            Inizializza_multiprg();

        }

        /// <summary>
        /// In batch mode, shows the clear-all link and disables or hides controls that act on one
        /// record: the description, the event button and both step buttons. In single mode nothing
        /// changes, so the settings from InitializeComponent stand.
        /// </summary>
        private void Inizializza_multiprg()
        {
            if (_isMultiPRG)
            {
                this.lnklblClear.Visible = true;
                this.tbDescr.Enabled = false;
                this.btnApplicazioneScenario.Visible = false;
                this.toolStripButton5.Visible = false;
                this.toolStripButton6.Visible = false;
            }
        }

        /// <summary>
        /// Loads the controls from _ram in the mode chosen at construction. Any exception is
        /// swallowed, so a failure part way leaves the remaining controls as they were.
        /// </summary>
        private void StructToForm()
        {
            try
            {
                if(_isMultiPRG)
                {
                    StructToForm_multiprg();
                }
                else
                {
                    StructToForm_prg();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Batch mode has no single record to show, so every control is blanked. The user then
        /// picks only the values to apply, and only those get flagged for writing.
        /// </summary>
        private void StructToForm_multiprg()
        {
            ucIcona.SelectedIndex = -1;
            // 255 matches the check in panel1_Paint, so the preview stays empty; Refresh repaints
            // it at once.
            _ICONA = 255;
            panel1.Refresh();
            #region Uscite
            ucUscite.SelectedIndex = -1;
            #endregion                        
                
            #region Aree
            // All thirty area combos are cleared, though FormToStruct_multiprg writes back only
            // areas 1 to 10.
            this.ucArea1.SelectedIndex = -1;
            this.ucArea2.SelectedIndex = -1;
            this.ucArea3.SelectedIndex = -1;
            this.ucArea4.SelectedIndex = -1;
            this.ucArea5.SelectedIndex = -1;
            this.ucArea6.SelectedIndex = -1;
            this.ucArea7.SelectedIndex = -1;
            this.ucArea8.SelectedIndex = -1;
            this.ucArea9.SelectedIndex = -1;
            this.ucArea10.SelectedIndex = -1;

            this.ucArea11.SelectedIndex = -1;
            this.ucArea12.SelectedIndex = -1;
            this.ucArea13.SelectedIndex = -1;
            this.ucArea14.SelectedIndex = -1;
            this.ucArea15.SelectedIndex = -1;
            this.ucArea16.SelectedIndex = -1;
            this.ucArea17.SelectedIndex = -1;
            this.ucArea18.SelectedIndex = -1;
            this.ucArea19.SelectedIndex = -1;
            this.ucArea20.SelectedIndex = -1;
            this.ucArea21.SelectedIndex = -1;
            this.ucArea22.SelectedIndex = -1;
            this.ucArea23.SelectedIndex = -1;
            this.ucArea24.SelectedIndex = -1;
            this.ucArea25.SelectedIndex = -1;
            this.ucArea26.SelectedIndex = -1;
            this.ucArea27.SelectedIndex = -1;
            this.ucArea28.SelectedIndex = -1;
            this.ucArea29.SelectedIndex = -1;
            this.ucArea30.SelectedIndex = -1;
            #endregion
        }

        /// <summary>
        /// Copies record _MODOINS[0] into the controls. Areas come in pairs from one modo byte:
        /// RestituisciNibble with selector 0 feeds the odd-numbered area and selector 1 the even
        /// one, so modo[0] covers areas 1 and 2 and modo[4] covers areas 9 and 10. Models 0 and 1
        /// load identically. Any other model skips areas and icon but still gets description and
        /// output.
        /// </summary>
        private void StructToForm_prg()
        {
            switch (_Cliente.Modello)
            {
                #region EVO
                case 0:

                    this.ucArea1.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[0]);
                    this.ucArea2.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[0]);
                    this.ucArea3.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[1]);
                    this.ucArea4.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[1]);
                    this.ucArea5.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[2]);
                    this.ucArea6.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[2]);
                    this.ucArea7.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[3]);
                    this.ucArea8.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[3]);
                    this.ucArea9.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[4]);
                    this.ucArea10.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[4]);

                    // An icon number past the end of the list shows no selection instead of
                    // throwing; for example, icona 40 with 32 items gives -1.
                    ucIcona.SelectedIndex = _ram.ModoIns[_MODOINS[0]].icona < ucIcona.Items.Count ? _ram.ModoIns[_MODOINS[0]].icona : -1;
                    
                    break;
                #endregion

                #region Prime Ibrida
                case 1:
                    this.ucArea1.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[0]);
                    this.ucArea2.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[0]);
                    this.ucArea3.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[1]);
                    this.ucArea4.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[1]);
                    this.ucArea5.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[2]);
                    this.ucArea6.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[2]);
                    this.ucArea7.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[3]);
                    this.ucArea8.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[3]);
                    this.ucArea9.SelectedIndex = (byte)general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[4]);
                    this.ucArea10.SelectedIndex = (byte)general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[4]);

                    ucIcona.SelectedIndex = _ram.ModoIns[_MODOINS[0]].icona < ucIcona.Items.Count ? _ram.ModoIns[_MODOINS[0]].icona : -1;
                    break;
                #endregion
            }

            // Description and output are loaded for every model, outside the switch.
            tbDescr.Text = _ram.Descrizioni.modins[_MODOINS[0]].descrizione;

            #region Uscite

            // Selects by data value, not position, using the output codes attached to the items in
            // ImpostaLingua.
            this.ucUscite.Value = _ram.ModoIns[_MODOINS[0]].uscita;

            #endregion
        }

        /// <summary>
        /// Copies the controls back into _ram in the current mode. Callers run it on closing,
        /// before printing, before writing and before stepping to another record. Any exception is
        /// swallowed, and fields already written stay written.
        /// </summary>
        private void FormToStruct()
        {
            try
            {
                if (_isMultiPRG)
                {
                    FormToStruct_multiprg();
                }
                else
                {
                    FormToStruct_prg();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the edited controls to every ID in _sIDScenarioS. A field is written only when
        /// its DCampiModificati flag is true, so controls left blank do not overwrite stored
        /// values. Each flagged field gets the same value in every listed record.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            string[] vscID = null;
            int i = 0;

            try
            {
                // Pieces left empty, such as the one after a trailing dash, are skipped below.
                vscID = _sIDScenarioS.Split('-');

                for (int z = 0; z < vscID.Length; z++)
                {
                    if (vscID[z] != "")
                    {
                        // A non-numeric piece throws here. The catch ends the loop, so IDs already
                        // processed keep their changes and later IDs are left untouched.
                        i = Convert.ToInt32(Convert.ToInt32(vscID[z]));

                        switch (_Cliente.Modello)
                        {
                            #region EVO
                            case 0:

                                // Area pairs follow the same modo byte and selector layout as
                                // StructToForm_prg, with selector 0 for the odd area and 1 for the
                                // even one.
                                if (DCampiModificati[this.ucArea1.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
                                if (DCampiModificati[this.ucArea2.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
                                if (DCampiModificati[this.ucArea3.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
                                if (DCampiModificati[this.ucArea4.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
                                if (DCampiModificati[this.ucArea5.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
                                if (DCampiModificati[this.ucArea6.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
                                if (DCampiModificati[this.ucArea7.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
                                if (DCampiModificati[this.ucArea8.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
                                if (DCampiModificati[this.ucArea9.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
                                if (DCampiModificati[this.ucArea10.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ucArea10.SelectedIndex));

                                break;
                            #endregion

                            #region Prime Ibrida
                            case 1:

                                if (DCampiModificati[this.ucArea1.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
                                if (DCampiModificati[this.ucArea2.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
                                if (DCampiModificati[this.ucArea3.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
                                if (DCampiModificati[this.ucArea4.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
                                if (DCampiModificati[this.ucArea5.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
                                if (DCampiModificati[this.ucArea6.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
                                if (DCampiModificati[this.ucArea7.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
                                if (DCampiModificati[this.ucArea8.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
                                if (DCampiModificati[this.ucArea9.Name])
                                    general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
                                if (DCampiModificati[this.ucArea10.Name])
                                    general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ucArea10.SelectedIndex));                                

                                break;
                            #endregion
                        }

                        // Icon and output sit outside the model switch, so they are applied for
                        // every model.
                        if (DCampiModificati[ucIcona.Name])
                        {
                            _ram.ModoIns[i].icona = Convert.ToByte(ucIcona.SelectedIndex);
                        }

                        #region Uscite

                        if (DCampiModificati[ucUscite.Name])
                        {
                            _ram.ModoIns[i].uscita = Convert.ToUInt16(this.ucUscite.Value);
                        }

                        #endregion

                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes every field of record _MODOINS[0] without checking flags, including the
        /// description. Areas use the same modo byte and selector pairing as StructToForm_prg. The
        /// icon is written only for models 0 and 1; the output is written for all models.
        /// </summary>
        private void FormToStruct_prg()
        {
            _ram.Descrizioni.modins[_MODOINS[0]].descrizione = tbDescr.Text;

            switch (_Cliente.Modello)
            {
                #region EVO
                case 0:

                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
                    
                    _ram.ModoIns[_MODOINS[0]].icona = Convert.ToByte(ucIcona.SelectedIndex);

                    break;
                #endregion

                #region Prime Ibrida
                case 1:

                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
                    general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
                    general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
                    
                    _ram.ModoIns[_MODOINS[0]].icona = Convert.ToByte(ucIcona.SelectedIndex);

                    break;
                #endregion
            }

            #region Uscite
            // Stores the selected item's data value, which is the output code attached in
            // ImpostaLingua.
            _ram.ModoIns[_MODOINS[0]].uscita = Convert.ToUInt16(this.ucUscite.Value);
            #endregion
            
        }

        /// <summary>
        /// Fills every list and label from the string table and _ram. Load calls it before
        /// StructToForm because the positions and values that StructToForm selects must already
        /// exist as items.
        /// </summary>
        private void ImpostaLingua()
        {
            Personal.personalSettings personalSettings = new Personal.personalSettings();
            // Tooltips for read, write, print and back come from the string table by ID and
            // sub-index.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);

            byte i;

            // Every area combo gets the same MAX_NUM_TIPI_INSERIMENTO entries, sub-indices 100
            // upward, so an item's position is the stored area value. For example, position 2
            // shows entry 102 and is saved as 2.
            for (i = 0; i < general.MAX_NUM_TIPI_INSERIMENTO; i++)
            {
                ucArea1.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea2.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea3.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea4.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea5.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea6.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea7.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea8.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea9.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea10.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));

                ucArea11.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea12.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea13.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea14.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea15.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea16.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea17.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea18.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea19.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea20.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea21.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea22.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea23.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea24.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea25.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea26.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea27.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea28.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea29.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
                ucArea30.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i, true));
            }

            byte j;
            // Icon names are listed in _ram.Icona order, so the selected position is both the
            // stored icona value and the index used for painting.
            for (j = 0; j < general.MAX_NUM_ICONE; j++)
            {
                ucIcona.Items.Add(_ram.Icona[j].descrizione);
            }

            // Both listed models show ten areas named from the RAM descriptions and hide areas 11
            // to 30 with their labels. Other models keep the label texts from InitializeComponent
            // and show all thirty areas.
            switch (_Cliente.Modello)
            {
                case globaldef.globaldatatype.CLIENTIPO_EVO:
                case globaldef.globaldatatype.CLIENTIPO_IBRIDA:

                    #region Aree
                    label1.Text = _ram.Descrizioni.aree[0].descrizione;
                    label2.Text = _ram.Descrizioni.aree[1].descrizione;
                    label3.Text = _ram.Descrizioni.aree[2].descrizione;
                    label4.Text = _ram.Descrizioni.aree[3].descrizione;
                    label5.Text = _ram.Descrizioni.aree[4].descrizione;
                    label6.Text = _ram.Descrizioni.aree[5].descrizione;
                    label7.Text = _ram.Descrizioni.aree[6].descrizione;
                    label8.Text = _ram.Descrizioni.aree[7].descrizione;
                    label9.Text = _ram.Descrizioni.aree[8].descrizione;
                    label10.Text = _ram.Descrizioni.aree[9].descrizione;

                    this.ucArea11.Visible = false;
                    this.label11.Visible = false;
                    this.ucArea12.Visible = false;
                    this.label12.Visible = false;
                    this.ucArea13.Visible = false;
                    this.label13.Visible = false;
                    this.ucArea14.Visible = false;
                    this.label14.Visible = false;
                    this.ucArea15.Visible = false;
                    this.label15.Visible = false;
                    this.ucArea16.Visible = false;
                    this.label16.Visible = false;
                    this.ucArea17.Visible = false;
                    this.label17.Visible = false;
                    this.ucArea18.Visible = false;
                    this.label18.Visible = false;
                    this.ucArea19.Visible = false;
                    this.label19.Visible = false;
                    this.ucArea20.Visible = false;
                    this.label20.Visible = false;
                    this.ucArea21.Visible = false;
                    this.label21.Visible = false;
                    this.ucArea22.Visible = false;
                    this.label22.Visible = false;
                    this.ucArea23.Visible = false;
                    this.label23.Visible = false;
                    this.ucArea24.Visible = false;
                    this.label24.Visible = false;
                    this.ucArea25.Visible = false;
                    this.label25.Visible = false;
                    this.ucArea26.Visible = false;
                    this.label26.Visible = false;
                    this.ucArea27.Visible = false;
                    this.label27.Visible = false;
                    this.ucArea28.Visible = false;
                    this.label28.Visible = false;
                    this.ucArea29.Visible = false;
                    this.label29.Visible = false;
                    this.ucArea30.Visible = false;
                    this.label30.Visible = false;
                    #endregion
                    break;
            }

            ugAree.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 0, true);
            lblIcona.Text = myLib.StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali, 0, true);
            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);

            lblUscita.Text = myLib.StringheFunct.CercaStringa(9471, _DatiGlobali.StringheGlobali, 0, true);

            #region Uscite

            #region Valore 0 "_NULLA"

            // Items are added with an explicit data value, which is what ucUscite.Value reads and
            // writes; the display order is the order added here.
            this.ucUscite.Items.Add(0, myLib.StringheFunct.CercaStringa(9179, _DatiGlobali.StringheGlobali, 0, true));

            #endregion

            #region Valori 10-19 Uscite 1-10

            // The fixed outputs offered are descriptions 0, 1 and 3; each code is MAX_NUM_ZONE
            // plus the description index plus 1.
            this.ucUscite.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione.Trim());
            this.ucUscite.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione.Trim());
            this.ucUscite.Items.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione.Trim());

            #endregion

            #region Valori 1-128 Uscite 11-138

            //Ciclo ogni terminale logico
            for (int i2 = 0; i2 < general.MAX_NUM_TERMINALI_FISICI; i2++)
            {
                //Se il terminale è espanso o collegato aggiungo la descrizione del suo logico corrispondente
                if ((_ram.Terminali[i2].tipo_term == general.T_ESPANSO || _ram.Terminali[i2].tipo_term == general.T_COLLEGATO))
                {
                    // The code is the terminal index plus 1, so terminal 0 gives 1. Terminals of
                    // any other type add no item.
                    this.ucUscite.Items.Add(i2 + 1, _ram.Descrizioni.logici[i2].descrizione.Trim());
                }
            }

            #endregion

            #region Valori 301-310 Uscite 170-179

            for (byte i2 = 0; i2 < 10; i2++)
            {
                // Siren codes start after all terminal and fixed-output codes: siren i2 gets
                // MAX_NUM_TERMINALI_FISICI + MAX_NUM_USCITE_FISSE + i2 + 1.
                this.ucUscite.Items.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + i2 + 1, _ram.Descrizioni.sirene[i2].descrizione);
            }

            #endregion

            #endregion

            //inizializzazione non toccare.
            if (personalSettings.Brand == 1 || personalSettings.Brand == 2)
            {
                // Brands 1 and 2 show the icon picker and preview; for other brands their
                // visibility stays as InitializeComponent left it.
                lblIcona.Visible = true;
                ucIcona.Visible = true;
                panel1.Visible = true;
            }

            // Read and write need authorisation 24 and print needs 25, as checked by IsAuth on the
            // group's set. Read and write start hidden in InitializeComponent, so this sets only
            // their enabled state.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)25);

            // Both texts use string 30032, with sub-indices 101 and 102.
            this.btnApplicazioneScenario.Text = myLib.StringheFunct.CercaStringa(30032, _DatiGlobali.StringheGlobali, 101, true);

            this.lnklblClear.Text = myLib.StringheFunct.CercaStringa(30032, _DatiGlobali.StringheGlobali, 102, true);

        }

        /// <summary>
        /// Precomputes the top-left pixel of each icon cell as index * LATO_CELLA + index, which is
        /// index * 3 while LATO_CELLA is 2. Row 4, column 5 gives x 15 and y 12. Convert.ToByte
        /// throws if a coordinate passes 255.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;
            byte riga;
            byte colonna;
            for (riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
            {
                for (colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
                {
                    x[riga, colonna] = Convert.ToByte(colonna * LATO_CELLA + colonna);
                    y[riga, colonna] = Convert.ToByte(riga * LATO_CELLA + riga);
                }
            }
        }

        /// <summary>
        /// Returns whether the icon bit for this cell is set, and hands back the cell's coordinates
        /// through px and py. Each column has its own byte in dati, starting at offset 2, and rows
        /// below MAX_BYTE_PER_COLONNA use bit riga of that byte. Lower rows use a second block
        /// MAX_NUM_COLONNE bytes later, at bit riga minus MAX_BYTE_PER_COLONNA.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
        {
            px = x[riga, colonna];
            py = y[riga, colonna];

            //prima parte icona (primi 8 bit)
            if (riga < general.MAX_BYTE_PER_COLONNA)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2], riga);
            }
            //seconda parte icona (secondi 8 bit)
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - general.MAX_BYTE_PER_COLONNA));
            }

        }

        /// <summary>
        /// Draws the selected icon as a grid. A set bit becomes a black LATO_CELLA square and a
        /// clear bit a white square of half that side, each shifted by one pixel. Row 1, column 2
        /// has x 6 and y 3 and is drawn at (7, 4). The locals x and y shadow the coordinate tables,
        /// which verificaCella reads as fields.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            byte x = 0;
            byte y = 0;
            Rectangle quadrato;
            quadrato = new Rectangle();
            Graphics g = e.Graphics;


            // With no icon selected (255), the panel's white background is left as it is.
            if (_ICONA != (byte)255)
            {
                for (byte c = 0; c < general.MAX_NUM_COLONNE; c++)
                {
                    for (byte r = 0; r < general.MAX_NUM_RIGHE; r++)
                    {
                        if (verificaCella(r, c, ref x, ref y))
                        {
                            quadrato = new Rectangle(x + 1, y + 1, LATO_CELLA, LATO_CELLA);
                            g.FillRectangle(Brushes.Black, quadrato);
                        }
                        else
                        {
                            quadrato = new Rectangle(x + 1, y + 1, LATO_CELLA / 2, LATO_CELLA / 2);
                            g.FillRectangle(Brushes.White, quadrato);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Icon selection handler. The position doubles as the _ram.Icona index, so the preview is
        /// repainted at once and the icon is flagged as edited for batch mode.
        /// </summary>
        private void ultraComboEditor11_ValueChanged(object sender, EventArgs e)
        {
            _ICONA = Convert.ToByte(this.ucIcona.SelectedIndex);

            panel1.Refresh();

            DCampiModificati[this.ucIcona.Name] = true;
        }

        //ABILITAZIONI-DISABILITAZIONI----------------------- 

        private void Living_ModiInserimento_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to the toolbar makes a focused editor lose focus first, so
            // tbDescr_Leave runs and pending edits are committed before FormToStruct copies them.
            this.toolStrip1.Focus();

            FormToStruct();
        }

        /// <summary>
        /// 0 enables the toolbar and 1 disables it; other values change nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(Byte Op)
        {
            switch (Op)
            {
                case 0: //attivo tasti operativi
                    toolStrip1.Enabled = true;
                    break;

                case 1: //disattivo tasti operativi
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        //Leggi Da Centrale
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Read flow: check the firmware revision, read each scenario and its description,
            // reload the controls, then close the connection. Every exit path closes the
            // connection, restores the cursor and re-enables the toolbar.
            this.Cursor = Cursors.WaitCursor;
            Comm myComunic = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            try
            {
                AbilitaDisabilitaOperazioni(1);

                #region Verifico tipologia Talmenex                
                // A failed revision check stops before any scenario is read.
                if (!myComunic.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myComunic.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                #endregion

                //singolo dispositivo
                if (_nDev == 1)
                {
                    // The description is read only when the scenario itself was read successfully.
                    if (myComunic.LeggiModiInserimento(ref _ram, _MODOINS[0], ref toolStripProgressBar1))
                    {
                        myComunic.LeggiDescrizioniModins(ref _ram, _MODOINS[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    for (byte i = 0; i < _nDev; i++)
                    {
                        if (myComunic.LeggiModiInserimento(ref _ram, _MODOINS[i], ref toolStripProgressBar1))
                        {
                            myComunic.LeggiDescrizioniModins(ref _ram, _MODOINS[i], ref toolStripProgressBar1);
                        }
                    }
                }


                // The controls are reloaded from _ram only after all reads have finished.
                StructToForm();
                myComunic.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);  //riattivo tasti operativi
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                myComunic.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);  //riattivo tasti operativi
                this.Cursor = Cursors.Default;
            }
        }

        //Scrivi In Centrale
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Write flow: copy the form into _ram, check the firmware, switch programming mode ON,
            // write scenarios and descriptions, switch it OFF, then close the connection and the
            // form. The while loop runs once and is left by return or break.
            this.toolStrip1.Focus();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Comm myComunic = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));          
            // Tracks whether programming mode is ON, so the catch switches it OFF only when it was
            // actually turned on.
            bool progOn = false;

            try
            {
                bool[] ret = new bool[3];
                while (true)
                {
                    this.toolStrip1.Enabled = false;

                    // The form is copied before connecting, so what gets written is what is on
                    // screen. With several devices, the same copy runs once per device.
                    if (_nDev > 1)
                    {
                        for (byte j = 0; j < _nDev; j++)
                        {
                            FormToStruct();
                        }
                    }
                    else
                        FormToStruct();

                    if (!myComunic.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    {
                        myComunic.ChiudiConnessione();
                        this.toolStrip1.Enabled = true;
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }

                    myComunic.Programmazione_ON_OFF("ON");
                    progOn = true;

                    //multiplo dipositivo
                    if (_nDev > 1)
                    {
                        // With several records the user must confirm first. Answering No skips the
                        // writes, but the rest of the flow, including closing the form, still
                        // runs.
                        if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            for (byte i = 0; i < _nDev; i++)
                            {
                                if (myComunic.ScriviModiInserimento(ref _ram, _MODOINS[i], ref toolStripProgressBar1))
                                {
                                    myComunic.ScriviDescrizioniModins(ref _ram, _MODOINS[i], ref toolStripProgressBar1);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (myComunic.ScriviModiInserimento(ref _ram, _MODOINS[0], ref toolStripProgressBar1))
                        {
                            myComunic.ScriviDescrizioniModins(ref _ram, _MODOINS[0], ref toolStripProgressBar1);
                        }
                    }

                    this.toolStrip1.Enabled = true;

                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    myComunic.Programmazione_ON_OFF("OFF");
                    progOn = false;
                    myComunic.ChiudiConnessione();
                    // Closing raises FormClosing, which runs FormToStruct once more on the same
                    // controls.
                    this.Close();
                    break;
                }
            }
            catch (Exception ex)
            {
                // Programming mode is switched off on a best-effort basis. An error there is
                // ignored, so the connection still closes and the original message is shown.
                if (progOn)
                {
                    try { myComunic.Programmazione_ON_OFF("OFF"); }
                    catch { }
                }
                myComunic.ChiudiConnessione();
                this.toolStrip1.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The lists must be filled before StructToForm selects items, and initMatrix fills the
        /// coordinate tables that panel1_Paint reads.
        /// </summary>
        private void Living_ModiInserimento_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            StructToForm();
            initMatrix(ref x, ref y);  //memorizza le coordinate dei vertici di ogni quadrato dell'icona
        }

        //Stampa
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The focus move commits edits and FormToStruct updates _ram, so the print dialog
            // works from what is on screen.
            this.toolStrip1.Focus();
            FormToStruct();
            Living_Stampe Frmstampe = new Living_Stampe(_ram, _DatiGlobali, (Byte)2, 0, _Cliente);
            Frmstampe.ShowDialog();
        }

        //salva la descrizione
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            // Saves the description as soon as the box is left, so it reaches _ram even without a
            // later FormToStruct.
            _ram.Descrizioni.modins[_MODOINS[0]].descrizione = tbDescr.Text;
        }

        /// <summary>
        /// Back navigation: returns to the event tab with its parameter when opened from there
        /// (_sWhere "E"), otherwise to the scenario list, passing the row to reselect.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();

            if (_sWhere == "E")
            {
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else
            {
                _myForm.VaiAScheda("SCENARI", "", "", "", "", _sActiveRow);
            }
        }

        /// <summary>
        /// Clears all listed scenarios at once: modo bytes 0 to 14, output and icon are zeroed
        /// directly in _ram, without checking DCampiModificati. The controls are not refreshed. A
        /// non-numeric ID ends the loop, with earlier IDs already cleared.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] vscID = null;
            int i = 0;

            vscID = _sIDScenarioS.Split('-');

            try
            {
                for (int z = 0; z < vscID.Length; z++)
                {
                    if (vscID[z] != "")
                    {
                        i = Convert.ToInt32(Convert.ToInt32(vscID[z]));
                        _ram.ModoIns[i].modo[0] = 0;
                        _ram.ModoIns[i].modo[1] = 0;
                        _ram.ModoIns[i].modo[2] = 0;
                        _ram.ModoIns[i].modo[3] = 0;
                        _ram.ModoIns[i].modo[4] = 0;
                        _ram.ModoIns[i].modo[5] = 0;
                        _ram.ModoIns[i].modo[6] = 0;
                        _ram.ModoIns[i].modo[7] = 0;
                        _ram.ModoIns[i].modo[8] = 0;
                        _ram.ModoIns[i].modo[9] = 0;
                        _ram.ModoIns[i].modo[10] = 0;
                        _ram.ModoIns[i].modo[11] = 0;
                        _ram.ModoIns[i].modo[12] = 0;
                        _ram.ModoIns[i].modo[13] = 0;
                        _ram.ModoIns[i].modo[14] = 0;
                        _ram.ModoIns[i].uscita = 0;
                        _ram.ModoIns[i].icona = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared change handler: flags the sender by its Name, which must be a key built in the
        /// constructor, or a KeyNotFoundException is thrown.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control oForm = (Control)sender;
            DCampiModificati[oForm.Name] = true;
        }

        /// <summary>
        /// Same flagging as campoform_ValueChanged, for controls that raise CheckedChanged.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control oForm = (Control)sender;
            DCampiModificati[oForm.Name] = true;
        }

        /// <summary>
        /// Opens the event tab for the current scenario. The parameter is the detail code and the
        /// scenario index joined by a dash; for example, detail 3 and scenario 7 give "3-7".
        /// </summary>
        private void VaiAEvento(int dettaglio)
        {
            string vsParWhere = "";
            short req = 0;

            req = _MODOINS[0];
            vsParWhere = dettaglio.ToString() + "-" + req.ToString();
            this._myForm.VaiAScheda("EVENTO", vsParWhere, "", "S", req.ToString(), _sActiveRow);

        }

        /// <summary>
        /// Passes the scenario detail code. The button is hidden in batch mode because VaiAEvento
        /// uses _MODOINS[0] only.
        /// </summary>
        private void btnApplicazioneScenario_Click(object sender, EventArgs e)
        {
            VaiAEvento(general.IDX_SCENARIO);
        }

        /// <summary>
        /// Previous record: saves the current one, moves _MODOINS[0] back by one and reloads;
        /// nothing happens at index 0. The list row follows unless it is empty or already "0", so
        /// index 5 with row "5" becomes 4 and "4".
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            byte sMODOINS = _MODOINS[0];

            if (_MODOINS[0] > 0)
            {
                sMODOINS = Convert.ToByte(_MODOINS[0] - 1);
                // FormToStruct must run before _MODOINS[0] changes; otherwise the edits would be
                // stored into the new record.
                FormToStruct();

                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }

                _MODOINS[0] = sMODOINS;
                // Calls the single-record loader directly, since the step buttons are hidden in
                // batch mode.
                StructToForm_prg();
            }

        }

        /// <summary>
        /// Next record: mirrors the previous button and stops at MAX_NUM_MODI_INS - 1. The row
        /// string stops advancing once it equals that last index.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            byte sMODOINS = _MODOINS[0];

            if (_MODOINS[0] < general.MAX_NUM_MODI_INS - 1)
            {
                sMODOINS = Convert.ToByte(_MODOINS[0] + 1);
                // As with the previous button, the current record is saved before the index moves.
                FormToStruct();

                if (_sActiveRow != "" && _sActiveRow != (general.MAX_NUM_MODI_INS - 1).ToString())
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                }

                _MODOINS[0] = sMODOINS;
                StructToForm_prg();
            }
        }

    }
}
