/*
 * Edits the programming of panel keys held in the shared RAM image _ram, either one key at a time
 * or a group of keys given by a '-'-separated index list. The constructor stores the shared data
 * and picks multi-key mode when that list is non-empty. It then fills the captions and combos in
 * ImpostaLingua and adjusts the layout. The Load handler copies the data into the controls with
 * StructToForm and rebuilds DCampiModificati, the per-control edit flags. Change handlers keep the
 * enabling of the macro and option controls consistent and set those flags, which only the
 * multi-key write-back reads. FormToStruct copies the controls back into _ram on close, before
 * printing, before writing to the panel and before moving to another key, while the toolbar
 * buttons read or write the keys through Comm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale6
{
    public partial class Living_Chiave : System.Windows.Forms.Form
    {
        //private fields

        private Infragistics.Win.Misc.UltraGroupBox ugbOpzioni;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceServizio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRonda;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplies the localized string table that every caption goes through CercaStringa with,
        /// and the group authorizations that enable the read, write and print buttons.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Shared programming image: keys are read from and written to Chiavi, names come from
        /// Descrizioni, and the parameter lists for output macros scan Terminali. Comm reads and
        /// writes it by ref during panel communication.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Key indexes into _ram.Chiavi. Single-key editing, navigation, events and the description
        /// box use only element 0, while reading and writing use the first _nDev elements. Arrays
        /// are reference types, so when navigation overwrites element 0 the caller's array sees the
        /// new index too.
        /// </summary>
        public UInt16[] _CHIAVE;
        /// <summary>
        /// Count of _CHIAVE entries handled by the read and write buttons. With 1 only _CHIAVE[0]
        /// is used; with more, reading loops over all of them and writing asks first. With 0 the
        /// read loop does nothing, while writing still falls into the single-key branch and writes
        /// _CHIAVE[0].
        /// </summary>
        Byte _nDev;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Load registers the timer chooser's name in DCampiModificati on its own, apart from the
        /// three group boxes whose children are registered in loops.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor uceTimers;
        /// <summary>
        /// Load gives every child of this group a DCampiModificati entry. A macro or parameter
        /// combo that the multi-key write-back looks up must be one of them, or the lookup throws.
        /// </summary>
        Infragistics.Win.Misc.UltraGroupBox ugbMacro;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro1;
        /// <summary>
        /// Parent of the area check boxes. Both write-back paths scan its Controls and take the bit
        /// number from each box's Tag, so any other kind of child is ignored but any check box
        /// added here is written as an area bit.
        /// </summary>
        Infragistics.Win.Misc.UltraGroupBox ugbAree;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegDettagli;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea2;
        /// <summary>
        /// Modello picks the area-caption branch. The firmware version decides whether macros 5 to
        /// 8 exist and whether the grouped macro types take a user code as parameter. It is passed
        /// by ref to Comm, whose firmware read may update it.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Colors only the toolbar, using the shared skin RGB values. It needs toolStrip1, so it
        /// runs right after InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            //colori skin
            System.Drawing.Color colore = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = colore;
        }

        /// <summary>
        /// The main form provides the active tab passed by ref to the firmware read and the window
        /// Comm is created with. Its VaiAScheda jumps back to the key list or to an event.
        /// </summary>
        private frmMain _myForm;

        /// <summary>
        /// Order matters here: _isMultiPRG and _CHIAVE must be set before ImpostaLingua, which
        /// reads them to filter the macro lists, and the layout calls come after the lists are
        /// filled. The constructor does not fill the form from _ram; the Load handler does that.
        /// </summary>
        public Living_Chiave(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, UInt16[] CHIAVE, Byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sIDChiaviS, string sWhere, string sParWhere, string sActiveRow)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _CHIAVE = CHIAVE;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;
            _sIDChiaviS = sIDChiaviS;
            // Any non-empty list, even one holding a single index, selects multi-key mode. In that
            // mode _CHIAVE[0] still exists, but the per-field writes go to the listed keys.
            if (_sIDChiaviS != "")
            {
                _isMultiPRG = true;
                this.lbDescr.Select();
            }
            else
            {
                _isMultiPRG = false;
            }
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
            ImpostaLingua();
            // Called by hand with no event args to set the macro combos' enabling from the
            // designer state of uceMacro. Its write to DCampiModificati adds the entry, because
            // the indexer setter adds missing keys; Load later clears the dictionary, so this mark
            // is discarded.
            uceMacro_CheckedChanged(this, null);
            Inizializza_multiprg();
        }

        /// <summary>
        /// Multi-key mode hides the radio option, the key-recognition button and the previous and
        /// next buttons, disables the description box and shows the four clear links. Single-key
        /// mode only hides the links and leaves the other controls as the designer set them.
        /// </summary>
        private void Inizializza_multiprg()
        {
            if (_isMultiPRG)
            {
                uceViaRadio.Visible = false;
                tbDescr.Enabled = false;
                this.lnklblClear.Visible = true;
                this.lnklblClear1.Visible = true;
                this.lnklblClear2.Visible = true;
                this.lnklblClear3.Visible = true;
                this.btnRicChiave.Visible = false;
                this.toolStripButton5.Visible = false;
                this.toolStripButton6.Visible = false;
            }
            else
            {
                this.lnklblClear.Visible = false;
                this.lnklblClear1.Visible = false;
                this.lnklblClear2.Visible = false;
                this.lnklblClear3.Visible = false;
            }
        }

        /// <summary>
        /// An empty list means single-key mode; the constructor overwrites this default with its
        /// sIDChiaviS argument.
        /// </summary>
        private string _sIDChiaviS = "";
        /// <summary>
        /// When _sWhere is "E", the return button goes to the event tab with _sParWhere; any other
        /// value goes to the key list. _sActiveRow is passed along in both cases and shifted by the
        /// previous and next buttons.
        /// </summary>
        private string _sWhere = "";
        private string _sParWhere = "";
        private string _sActiveRow = "";

        /// <summary>
        /// Picks the write-back path by mode. Both paths swallow their own errors and the outer
        /// catch does the same, so a caller never sees a failure and cannot tell whether every
        /// field was written.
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
            catch { }
        }

        private void FormToStruct_multiprg()
        {
            // Applies the form to every key listed in _sIDChiaviS, which is a '-'-separated list
            // of key indexes; empty pieces (for example from a trailing '-') are skipped. Each
            // field is written only if DCampiModificati marks it as touched, so a field left alone
            // keeps each key's own value instead of overwriting it with the form's neutral reset
            // value.
            Personal.personalSettings dec = new Personal.personalSettings();
            string[] aSel = null;
            int idChiave = 0;

            try
            {
                aSel = _sIDChiaviS.Split('-');
                for (int i = 0; i < aSel.Length; i++)
                {
                    if (aSel[i] != "")
                    {
                        // A piece that is not a number throws here, and the catch at the end of
                        // the method silently stops the loop, so keys after a bad piece are left
                        // unchanged while earlier ones are already written.
                        idChiave = Convert.ToInt32(Convert.ToInt32(aSel[i]));

                        // Only area check boxes the user touched are applied. The bit position
                        // comes from each check box's Tag (0 for uceArea1 up to 29 for uceArea30),
                        // not from its name or its order in Controls, so the Tag must stay in step
                        // with the area index.
                        for (Byte _i = 0; _i < this.ugbAree.Controls.Count; _i++) //areeforms
                            if (this.ugbAree.Controls[_i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && DCampiModificati[this.ugbAree.Controls[_i].Name])
                                _ram.Chiavi[idChiave].aree = myLib.general.SetBit32(_ram.Chiavi[idChiave].aree, Convert.ToByte((this.ugbAree.Controls[_i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Tag), (this.ugbAree.Controls[_i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked);

                        //la vecchia versione NON gestisce opzioni come uceRonda.Checked, che andrebbero a sovrascrivere eventuali opzioni settate in precedenza nella prg corrente
                        //analogamente per i parametri delle macro ed altri tipi di parametro non gestiti dalla vecchia versione
                        if (DCampiModificati[this.uceRonda.Name])
                            _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 0, this.uceRonda.Checked);

                        // Bit 1 of byte_opzioni is Servizio, bit 0 is Ronda, bit 2 is the
                        // macro-only option, bit 3 is the full-disarm-disabled option and bit 7 is
                        // radio. The same bit map is used in FormToStruct_prg, StructToForm_prg
                        // and PulisciOpzioni, and all of them must agree.
                        if (DCampiModificati[this.uceServizio.Name])
                            _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 1, this.uceServizio.Checked);

                        // SelectedIndex -1 is the neutral state set by StructToForm_multiprg, so
                        // nothing is written unless a timer is actually chosen. Index 0 is the
                        // "none" entry added first in ImpostaLingua, so index n maps to timer n.
                        if (DCampiModificati[this.uceTimers.Name])
                            if (this.uceTimers.SelectedIndex >= 0)
                                _ram.Chiavi[idChiave].timer = Convert.ToByte(this.uceTimers.SelectedIndex);

                        // The type must be assigned before the parameter; see the note on the next
                        // line.
                        if (DCampiModificati[this.uceMacro1.Name])
                            if (Convert.ToInt32(this.uceMacro1.Value) >= 0)
                                _ram.Chiavi[idChiave].macro_chiave.tipo = Convert.ToUInt16(this.uceMacro1.Value);

                        // Written whenever its flag is set, with no check on the value; a null
                        // Value converts to 0.
                        if (DCampiModificati[this.uceParametro1.Name])
                        _ram.Chiavi[idChiave].macro_chiave.parametro = Convert.ToUInt16(this.uceParametro1.Value); //IL PARAMETRO DEVE ESSERE ASSEGNATO DOPO IL TIPO NELLA STRUCT (la combobox caricaComboParametriMacro assume che il tipo sia già assegnato)

                        // From macro 2 on, the type is written with no non-negative check, and a
                        // negative Value makes Convert.ToUInt16 throw, which ends the whole loop.
                        // Combo uceMacroN goes to slot macro_chiave(N-1), so uceMacro2 writes
                        // macro_chiave1.
                        if (DCampiModificati[this.uceMacro2.Name])
                            _ram.Chiavi[idChiave].macro_chiave1.tipo = Convert.ToUInt16(this.uceMacro2.Value);

                        // Type and parameter have separate flags. If the user changes only a
                        // macro's parameter, that parameter is written onto every selected key
                        // while each key keeps its own type.
                        if (DCampiModificati[this.uceParametro2.Name])
                            _ram.Chiavi[idChiave].macro_chiave1.parametro = Convert.ToUInt16(this.uceParametro2.Value);

                        if (DCampiModificati[this.uceMacro3.Name])
                            _ram.Chiavi[idChiave].macro_chiave2.tipo = Convert.ToUInt16(this.uceMacro3.Value);

                        if (DCampiModificati[this.uceParametro3.Name])
                            _ram.Chiavi[idChiave].macro_chiave2.parametro = Convert.ToUInt16(this.uceParametro3.Value);

                        if (DCampiModificati[this.uceMacro4.Name])
                            _ram.Chiavi[idChiave].macro_chiave3.tipo = Convert.ToUInt16(this.uceMacro4.Value);

                        if (DCampiModificati[this.uceParametro4.Name])
                            _ram.Chiavi[idChiave].macro_chiave3.parametro = Convert.ToUInt16(this.uceParametro4.Value);

                        //5-8
                        if (DCampiModificati[this.uceMacro5.Name])
                            _ram.Chiavi[idChiave].macro_chiave4.tipo = Convert.ToUInt16(this.uceMacro5.Value);

                        // Macros 5 to 8 follow the same pattern. On firmware 3.0 or older their
                        // combos never got any items and are hidden, so unless something marks
                        // them changed, each key's stored slots 4 to 7 stay as they are.
                        if (DCampiModificati[this.uceParametro5.Name])
                            _ram.Chiavi[idChiave].macro_chiave4.parametro = Convert.ToUInt16(this.uceParametro5.Value);

                        if (DCampiModificati[this.uceMacro6.Name])
                            _ram.Chiavi[idChiave].macro_chiave5.tipo = Convert.ToUInt16(this.uceMacro6.Value);

                        if (DCampiModificati[this.uceParametro6.Name])
                            _ram.Chiavi[idChiave].macro_chiave5.parametro = Convert.ToUInt16(this.uceParametro6.Value);

                        if (DCampiModificati[this.uceMacro7.Name])
                            _ram.Chiavi[idChiave].macro_chiave6.tipo = Convert.ToUInt16(this.uceMacro7.Value);

                        if (DCampiModificati[this.uceParametro7.Name])
                            _ram.Chiavi[idChiave].macro_chiave6.parametro = Convert.ToUInt16(this.uceParametro7.Value);

                        if (DCampiModificati[this.uceMacro8.Name])
                            _ram.Chiavi[idChiave].macro_chiave7.tipo = Convert.ToUInt16(this.uceMacro8.Value);

                        if (DCampiModificati[this.uceParametro8.Name])
                            _ram.Chiavi[idChiave].macro_chiave7.parametro = Convert.ToUInt16(this.uceParametro8.Value);

                        // uceViaRadio is hidden in multi-key mode, but its CheckedChanged handler
                        // still marks it as modified when StructToForm_multiprg sets it. That
                        // rewrites bit 7 on every selected key with the common value, which is
                        // true only if all of them were radio keys.
                        if (DCampiModificati[this.uceViaRadio.Name])
                            _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 7, this.uceViaRadio.Checked);

                        // When the hidden radio box is checked, its handler has already cleared
                        // and disabled this box. So for a group made only of radio keys, a flagged
                        // write clears bit 3 on all of them.
                        if (DCampiModificati[this.uceDisinsTotaleDisabilitato.Name])
                            _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 3, this.uceDisinsTotaleDisabilitato.Checked);
                        
                        // When every selected key is radio, StructToForm_multiprg forces the
                        // macro-only box on, so a flagged write sets bit 2 on all of them.
                        if (DCampiModificati[this.uceMacro.Name])
                            _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 2, this.uceMacro.Checked);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the whole form back into the single key _CHIAVE[0] with no change tracking. Any
        /// conversion error, such as an empty combo Value, aborts the rest silently and leaves
        /// fields after the failing one unwritten.
        /// </summary>
        private void FormToStruct_prg()
        {
            try
            {
                // The description is saved here as well as in tbDescr_Leave, so it is not lost
                // when the text box still has focus when this runs.
                _ram.Descrizioni.chiavi[_CHIAVE[0]].descrizione = tbDescr.Text;
                // Only this path writes the enabled flag; the multi-key path never changes
                // abilitato, whatever chkAbilitata shows.
                _ram.Chiavi[_CHIAVE[0]].abilitato = chkAbilitata.Checked;
                // Every check box in the group is written, hidden ones included. Bits for areas 11
                // to 30 therefore take whatever Checked state those hidden boxes hold, since
                // StructToForm_prg loads only the visible ones.
                for (Byte i = 0; i < this.ugbAree.Controls.Count; i++) //areeforms
                    if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)//areeforms
                        _ram.Chiavi[_CHIAVE[0]].aree = myLib.general.SetBit32(_ram.Chiavi[_CHIAVE[0]].aree, Convert.ToByte((this.ugbAree.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Tag), (this.ugbAree.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked);//areeforms

                // In single-key mode bits 0 and 1 are always rewritten from the form; this method
                // never looks at DCampiModificati.
                _ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 0, this.uceRonda.Checked);
                _ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 1, this.uceServizio.Checked);
                if (this.uceTimers.SelectedIndex >= 0)
                    _ram.Chiavi[_CHIAVE[0]].timer = Convert.ToByte(this.uceTimers.SelectedIndex);
                // This uses Convert.ToInt16, while the multi-key path uses ToInt32; both only
                // guard against negative values before the unsigned conversion.
                if (Convert.ToInt16(this.uceMacro1.Value) >= 0)
                    _ram.Chiavi[_CHIAVE[0]].macro_chiave.tipo = Convert.ToUInt16(this.uceMacro1.Value);
                
                _ram.Chiavi[_CHIAVE[0]].macro_chiave.parametro = Convert.ToUInt16(this.uceParametro1.Value); //IL PARAMETRO DEVE ESSERE ASSEGNATO DOPO IL TIPO NELLA STRUCT (la combobox caricaComboParametriMacro assume che il tipo sia già assegnato)
                // From here on, any conversion that throws leaves the remaining slots and option
                // bits 7, 3 and 2 unwritten, because they come after the macros.
                _ram.Chiavi[_CHIAVE[0]].macro_chiave1.tipo = Convert.ToUInt16(this.uceMacro2.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave1.parametro = Convert.ToUInt16(this.uceParametro2.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave2.tipo = Convert.ToUInt16(this.uceMacro3.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave2.parametro = Convert.ToUInt16(this.uceParametro3.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave3.tipo = Convert.ToUInt16(this.uceMacro4.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave3.parametro = Convert.ToUInt16(this.uceParametro4.Value);

                //5-8
                _ram.Chiavi[_CHIAVE[0]].macro_chiave4.tipo = Convert.ToUInt16(this.uceMacro5.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave4.parametro = Convert.ToUInt16(this.uceParametro5.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave5.tipo = Convert.ToUInt16(this.uceMacro6.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave5.parametro = Convert.ToUInt16(this.uceParametro6.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave6.tipo = Convert.ToUInt16(this.uceMacro7.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave6.parametro = Convert.ToUInt16(this.uceParametro7.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave7.tipo = Convert.ToUInt16(this.uceMacro8.Value);
                _ram.Chiavi[_CHIAVE[0]].macro_chiave7.parametro = Convert.ToUInt16(this.uceParametro8.Value);

                // SetBit rewrites one bit and keeps the others, so the order of these three lines
                // does not change the resulting byte.
                _ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 7, this.uceViaRadio.Checked);
                _ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 3, this.uceDisinsTotaleDisabilitato.Checked);
                _ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 2, this.uceMacro.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// In multi-key mode the form cannot show the values of several keys at once, so it is
        /// reset to neutral values. In single-key mode it mirrors key _CHIAVE[0].
        /// </summary>
        private void StructToForm()
        {
            // Called from Load and after a panel read. Its own code writes only to controls, never
            // to _ram.
            try
            {
                if (_isMultiPRG)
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
        /// Every reset below raises change events that set DCampiModificati entries to true. The
        /// Load handler therefore clears and rebuilds the dictionary after calling StructToForm, so
        /// that only later user edits count as modifications.
        /// </summary>
        private void StructToForm_multiprg()
        {
            try
            {
                // Only visible area boxes are reset. Hidden ones (areas 11 to 30 are always hidden
                // by ImpostaLingua) are never shown, so their state does not matter on screen.
                for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
                    if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && this.ugbAree.Controls[i].Visible)
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked = false;
                // Neutral reset of the option boxes; in multi-key mode these values reach the keys
                // only if the user then changes a box and sets its flag.
                uceRonda.Checked = false;
                uceServizio.Checked = false;
                uceTimers.SelectedIndex = -1;
                //reset combobox macro
                uceMacro1.SelectedIndex = 0; caricaComboParametriMacro(uceParametro1, uceMacro1.SelectedIndex, 0);
                // Index 0 is the "none" entry, whose value is also 0. Passing 0 as the type sends
                // caricaComboParametriMacro to its default case, which leaves a single "-" entry
                // with value 0. The same holds for macros 2 to 8.
                uceMacro2.SelectedIndex = 0; caricaComboParametriMacro(uceParametro2, uceMacro2.SelectedIndex, 0);
                uceMacro3.SelectedIndex = 0; caricaComboParametriMacro(uceParametro3, uceMacro3.SelectedIndex, 0);
                uceMacro4.SelectedIndex = 0; caricaComboParametriMacro(uceParametro4, uceMacro4.SelectedIndex, 0);
                //5-8
                uceMacro5.SelectedIndex = 0; caricaComboParametriMacro(uceParametro5, uceMacro5.SelectedIndex, 0);
                uceMacro6.SelectedIndex = 0; caricaComboParametriMacro(uceParametro6, uceMacro6.SelectedIndex, 0);
                uceMacro7.SelectedIndex = 0; caricaComboParametriMacro(uceParametro7, uceMacro7.SelectedIndex, 0);
                uceMacro8.SelectedIndex = 0; caricaComboParametriMacro(uceParametro8, uceMacro8.SelectedIndex, 0);
                uceViaRadio.Checked = false;
                

                string[] aSel = null;
                int idChiave = 0;
                // Starts as true and is ANDed over the selected keys, so one key without bit 7
                // makes it false. If the list has no valid entries, it stays true.
                bool bViaRadio = true;

                // The parsing is the same as in the write-back. A non-numeric piece throws, and
                // the catch then skips the rest of this method, including the caption and uceMacro
                // steps below.
                aSel = _sIDChiaviS.Split('-');
                for (int i = 0; i < aSel.Length; i++)
                {
                    if (aSel[i] != "")
                    {
                        idChiave = Convert.ToInt32(Convert.ToInt32(aSel[i]));
                        bViaRadio &= myLib.general.IsBitSet(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 7); //verifica che tutte le chiavi selezionate siano via radio, per impostare la label delle macro
                    }
                }

                // Example: for "3-7", with bit 7 set on key 3 but not on key 7, bViaRadio goes
                // true, true, false. The box ends unchecked and all ten macro and press captions
                // are cleared.
                uceViaRadio.Checked = bViaRadio;

                // The radio captions for the eight macro slots and the short and long press are
                // shown only when every selected key is radio; otherwise all of them are set to
                // empty.
                if (bViaRadio)
                {
                    lblMacro1.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 100);
                    lblMacro2.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 101);
                    lblMacro3.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 102);
                    lblMacro4.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 103);
                    lblMacro5.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 104);
                    lblMacro6.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 105);
                    lblMacro7.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 106);
                    lblMacro8.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 107);
                    lblPressBreve.Text = myLib.StringheFunct.CercaStringa(30119, _DatiGlobali.StringheGlobali, 100);
                    lblPressLunga.Text = myLib.StringheFunct.CercaStringa(30119, _DatiGlobali.StringheGlobali, 101);
                }
                else
                {
                    lblMacro1.Text = "";
                    lblMacro2.Text = "";
                    lblMacro3.Text = "";
                    lblMacro4.Text = "";
                    lblMacro5.Text = "";
                    lblMacro6.Text = "";
                    lblMacro7.Text = "";
                    lblMacro8.Text = "";
                    lblPressBreve.Text = "";
                    lblPressLunga.Text = "";
                }

                // Both options start unchecked in multi-key mode, so the full-disarm box never
                // shows as set, even if every selected key has bit 3.
                uceDisinsTotaleDisabilitato.Checked = false;
                uceMacro.Checked = false;
                // Radio keys always use key macros only; uceViaRadio_CheckedChanged enforces the
                // same rule when the box is edited.
                if (uceViaRadio.Checked)
                    uceMacro.Checked = true;

                // Captions for macros 1 to 4 are made visible whatever uceMacro shows; in
                // multi-key mode their text may be empty.
                lblMacro1.Visible = true;
                lblMacro2.Visible = true;
                lblMacro3.Visible = true;
                lblMacro4.Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors key _CHIAVE[0] into the controls. StructToForm calls it, and so do the previous
        /// and next buttons, directly, after they change _CHIAVE[0].
        /// </summary>
        private void StructToForm_prg()
        {
            try
            {
                // Reads key _CHIAVE[0]. Setting each control raises its change handler, which
                // marks the field as modified and, for macro combos, reloads their parameter list.
                chkAbilitata.Checked = _ram.Chiavi[_CHIAVE[0]].abilitato;
                // Only visible boxes are loaded, so hidden area boxes keep whatever Checked state
                // they already had.
                for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
                    if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && this.ugbAree.Controls[i].Visible)
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked = myLib.general.IsBitSet32(_ram.Chiavi[_CHIAVE[0]].aree, Convert.ToByte((this.ugbAree.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Tag));//areeform

                uceRonda.Checked = myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 0);
                uceServizio.Checked = myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 1);
                // The timer value is used directly as a combo index: 0 is "none" and n is timer n,
                // so values greater than MAX_NUM_TIMERS cannot be selected.
                uceTimers.SelectedIndex = _ram.Chiavi[_CHIAVE[0]].timer;
                // Setting the type fires uceMacroN_ValueChanged, which already reloads the
                // parameters from the stored value. The explicit call that follows does this again
                // with the type that was actually selected.
                uceMacro1.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave.tipo;
                // Example: a stored type 1 selects value 1, whose case lists the insertion modes.
                // A stored parameter of 2 then selects index 2 if the list has more than two
                // entries, otherwise index 0.
                caricaComboParametriMacro(uceParametro1, Convert.ToInt32(uceMacro1.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave.parametro);
                uceMacro2.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave1.tipo;
                caricaComboParametriMacro(uceParametro2, Convert.ToInt32(uceMacro2.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave1.parametro);
                uceMacro3.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave2.tipo;
                caricaComboParametriMacro(uceParametro3, Convert.ToInt32(uceMacro3.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave2.parametro);
                uceMacro4.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave3.tipo;
                caricaComboParametriMacro(uceParametro4, Convert.ToInt32(uceMacro4.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave3.parametro);
                
                //5-8
                uceMacro5.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave4.tipo;
                caricaComboParametriMacro(uceParametro5, Convert.ToInt32(uceMacro5.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave4.parametro);
                uceMacro6.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave5.tipo;
                caricaComboParametriMacro(uceParametro6, Convert.ToInt32(uceMacro6.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave5.parametro);
                uceMacro7.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave6.tipo;
                caricaComboParametriMacro(uceParametro7, Convert.ToInt32(uceMacro7.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave6.parametro);
                uceMacro8.Value = _ram.Chiavi[_CHIAVE[0]].macro_chiave7.tipo;
                caricaComboParametriMacro(uceParametro8, Convert.ToInt32(uceMacro8.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave7.parametro);

                // The radio box is set before the two other option boxes. Its handler forces
                // uceMacro on and clears the full-disarm box, but the next two lines reload both
                // from the stored bits. The full-disarm box therefore shows bit 3 as stored while
                // staying disabled for a radio key.
                uceViaRadio.Checked = myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 7);
                uceDisinsTotaleDisabilitato.Checked = myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 3);
                uceMacro.Checked = myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 2);
                
                // Radio keys force the macro-only option in the display, even if bit 2 is clear in
                // the stored byte.
                if (uceViaRadio.Checked)
                    uceMacro.Checked = true;

                // Captions 1 to 4 follow the macro-only option here, as they do in
                // uceMacro_CheckedChanged.
                if (uceMacro.Checked == true)
                {
                    lblMacro1.Visible = true;
                    lblMacro2.Visible = true;
                    lblMacro3.Visible = true;
                    lblMacro4.Visible = true;
                }
                else
                {
                    lblMacro1.Visible = false;
                    lblMacro2.Visible = false;
                    lblMacro3.Visible = false;
                    lblMacro4.Visible = false;
                }
                // Loaded last. The text box holds the description until it loses focus or
                // FormToStruct_prg copies it back.
                tbDescr.Text = _ram.Descrizioni.chiavi[_CHIAVE[0]].descrizione;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows or hides macros 5 to 8 along with their short-press and long-press captions. Only
        /// firmware newer than 3.0 with radio keys shows them.
        /// </summary>
        private void VisibiliOttoMacro(bool SiNo)
        {
            lblPressLunga.Visible = SiNo;
            lblPressBreve.Visible = SiNo;
            lblInfo.Visible = SiNo;
            lblMacro5.Visible = SiNo;
            lblMacro6.Visible = SiNo;
            lblMacro7.Visible = SiNo;
            lblMacro8.Visible = SiNo;
            // Only visibility changes here. Whether the combos for macros 5 to 8 can be edited is
            // set by uceMacro_CheckedChanged.
            uceMacro5.Visible = SiNo;
            uceMacro6.Visible = SiNo;
            uceMacro7.Visible = SiNo;
            uceMacro8.Visible = SiNo;
            lblPar5.Visible = SiNo;
            uceParametro5.Visible = SiNo;
            lblPar6.Visible = SiNo;
            uceParametro6.Visible = SiNo;
            lblPar7.Visible = SiNo;
            uceParametro7.Visible = SiNo;
            lblPar8.Visible = SiNo;
            uceParametro8.Visible = SiNo;
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea14;
        /// <summary>
        /// caricaComboParametriMacro rebuilds its item list whenever uceMacro1's type changes, so
        /// its values mean different things for each type.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro1;
        private System.Windows.Forms.Label lblPar1;
        /// <summary>
        /// Single-key only: the multi-key write-back never reads it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAbilitata;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Disabled in multi-key mode; in single-key mode it is saved both on Leave and in
        /// FormToStruct_prg.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.Label lblPar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro4;
        private System.Windows.Forms.Label lblPar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro3;
        private System.Windows.Forms.Label lblPar2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisinsTotaleDisabilitato;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMacro;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceViaRadio;
        private System.Windows.Forms.Label lblMacro4;
        private System.Windows.Forms.Label lblMacro3;
        private System.Windows.Forms.Label lblMacro2;
        private System.Windows.Forms.Label lblMacro1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Label lblTimers;
        /// <summary>
        /// The four clear links are shown only in multi-key mode. lnklblClear resets everything,
        /// lnklblClear1 the areas, lnklblClear2 the options and lnklblClear3 the macros of every
        /// listed key.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnklblClear2;
        private System.Windows.Forms.LinkLabel lnklblClear3;
        private System.Windows.Forms.LinkLabel lnklblClear1;
        private System.Windows.Forms.LinkLabel lnklblClear;
        /// <summary>
        /// Opens the event for IDX_RICONOSCIMENTO_CHIAVE_VALIDA on _CHIAVE[0]; it is hidden in
        /// multi-key mode.
        /// </summary>
        private System.Windows.Forms.Button btnRicChiave;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea19;
        private System.Windows.Forms.Label lblMacro8;
        private System.Windows.Forms.Label lblMacro7;
        private System.Windows.Forms.Label lblMacro6;
        private System.Windows.Forms.Label lblMacro5;
        private System.Windows.Forms.Label lblPar8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro8;
        private System.Windows.Forms.Label lblPar7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro7;
        private System.Windows.Forms.Label lblPar6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro6;
        private System.Windows.Forms.Label lblPar5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParametro5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMacro5;
        /// <summary>
        /// VisibiliOttoMacro shows and hides it together with macros 5 to 8.
        /// </summary>
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblPressLunga;
        private System.Windows.Forms.Label lblPressBreve;
        /// <summary>
        /// Previous and next buttons; they are hidden in multi-key mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        
        /// <summary>
        /// Keyed by control Name. The indexer setter adds a missing name, so handlers never throw
        /// when marking a control. Reading a missing name throws KeyNotFoundException, which in
        /// FormToStruct_multiprg lands in its catch and stops all remaining writes.
        /// </summary>
        Dictionary<String, Boolean> DCampiModificati = new Dictionary<string, bool>();
        /// <summary>
        /// Set in the constructor from whether sIDChiaviS is empty; every mode-dependent branch in
        /// the form reads it.
        /// </summary>
        public bool _isMultiPRG;

        /// <summary>
        /// Every close writes the form into _ram; nothing here discards edits or cancels the close.
        /// </summary>
        private void Livinh_Chiavi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // forcing the losing of focus so that the last edited value that did not lose focus is "validated" if it was modified
            toolStrip1.Focus();
           
            // invoking to viewtostruct
            FormToStruct(); 
        }

        /// <summary>
        /// Besides translating captions, this fills the timer and macro combos, so it must run once
        /// only, before StructToForm; a second call would add duplicate items.
        /// </summary>
        private void ImpostaLingua()
        {
            // Tooltips come from the shared string table; the same buttons are enabled by
            // authorization near the end of this method.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
            this.chkAbilitata.Text = myLib.StringheFunct.CercaStringa(9329, _DatiGlobali.StringheGlobali, 0);
            this.ugbAree.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            this.uegDettagli.Text = myLib.StringheFunct.CercaStringa(9013, _DatiGlobali.StringheGlobali, 0);
            this.ugbOpzioni.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
            this.uceRonda.Text = myLib.StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali, 0);
            this.uceServizio.Text = myLib.StringheFunct.CercaStringa(9044, _DatiGlobali.StringheGlobali, 0);
            this.lblTimers.Text = myLib.StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0);

            // Both branches are currently identical: 10 areas are labelled, and areas 11 to 30 are
            // hidden for every model.
            switch (_Cliente.Modello)
            {
                case (short)1:
                    // Area captions 1 to 10 come from Descrizioni.aree[0] to [9], so that array
                    // needs at least ten entries.
                    this.uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceArea11.Visible = false;
                    this.uceArea12.Visible = false;
                    this.uceArea13.Visible = false;
                    this.uceArea14.Visible = false;
                    this.uceArea15.Visible = false;
                    this.uceArea16.Visible = false;
                    this.uceArea17.Visible = false;
                    this.uceArea18.Visible = false;
                    this.uceArea19.Visible = false;
                    this.uceArea20.Visible = false;
                    this.uceArea21.Visible = false;
                    this.uceArea22.Visible = false;
                    this.uceArea23.Visible = false;
                    this.uceArea24.Visible = false;
                    this.uceArea25.Visible = false;
                    this.uceArea26.Visible = false;
                    this.uceArea27.Visible = false;
                    this.uceArea28.Visible = false;
                    this.uceArea29.Visible = false;
                    this.uceArea30.Visible = false;
                    break;
                default:
                    this.uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceArea11.Visible = false;
                    this.uceArea12.Visible = false;
                    this.uceArea13.Visible = false;
                    this.uceArea14.Visible = false;
                    this.uceArea15.Visible = false;
                    this.uceArea16.Visible = false;
                    this.uceArea17.Visible = false;
                    this.uceArea18.Visible = false;
                    this.uceArea19.Visible = false;
                    this.uceArea20.Visible = false;
                    this.uceArea21.Visible = false;
                    this.uceArea22.Visible = false;
                    this.uceArea23.Visible = false;
                    this.uceArea24.Visible = false;
                    this.uceArea25.Visible = false;
                    this.uceArea26.Visible = false;
                    this.uceArea27.Visible = false;
                    this.uceArea28.Visible = false;
                    this.uceArea29.Visible = false;
                    this.uceArea30.Visible = false;
                    break;
            }
            // Item 0 is "none", so SelectedIndex n matches stored timer value n.
            this.uceTimers.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            // Descrizioni.timers must hold at least MAX_NUM_TIMERS entries.
            for (Byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                this.uceTimers.Items.Add(_ram.Descrizioni.timers[i].descrizione);
            this.lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            this.ugbMacro.Text = myLib.StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali, 0);
            // All parameter captions use the same string.
            this.lblPar1.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
            this.lblPar2.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
            this.lblPar3.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
            this.lblPar4.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
            
            // Macro combos use item values rather than indexes: 0 is "none" and macro i is value
            // i+1, so the stored type equals the Value even when some macros are left out below.
            this.uceMacro1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.uceMacro2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.uceMacro3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.uceMacro4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            // On firmware 3.0 or older, macros 5 to 8 get no items at all, not even the "none"
            // entry. They stay empty and are hidden below.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                this.lblPar5.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
                this.lblPar6.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
                this.lblPar7.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
                this.lblPar8.Text = myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
                this.uceMacro5.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
                this.uceMacro6.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
                this.uceMacro7.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
                this.uceMacro8.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            }
            // Example: the first macro, i = 0, is listed with value 1, so a stored type 1 selects
            // it and a stored type 0 selects "none".
            for (Byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                if (_isMultiPRG)
                {
                    this.uceMacro1.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                    this.uceMacro2.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                    this.uceMacro3.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                    this.uceMacro4.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        this.uceMacro5.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        this.uceMacro6.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        this.uceMacro7.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        this.uceMacro8.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                    }
                }
                else
                {
                    // For a single radio key, macro indexes 7 to 36 are left out of the lists.
                    // Multi-key mode always lists every macro.
                    if (!myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 7) || (myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 7) && (i < 7 || i > 36)))
                    {
                        // Example for a radio key: i = 6 is listed as value 7, i = 7 to 36 (values
                        // 8 to 37) are left out, and i = 37, if MAX_NUM_MACRO reaches it, is
                        // listed as 38.
                        uceMacro1.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        uceMacro2.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        uceMacro3.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        uceMacro4.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            this.uceMacro5.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                            this.uceMacro6.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                            this.uceMacro7.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                            this.uceMacro8.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
                        }
                    }
                }
            }

            this.uceViaRadio.Text = myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0);
            this.uceMacro.Text = myLib.StringheFunct.CercaStringa(9431, _DatiGlobali.StringheGlobali, 0);
            this.uceDisinsTotaleDisabilitato.Text = myLib.StringheFunct.CercaStringa(9430, _DatiGlobali.StringheGlobali, 0);
            // Multi-key mode starts with blank macro captions. StructToForm_multiprg replaces them
            // once it knows whether every selected key is radio.
            if (_isMultiPRG)
            {
                lblMacro1.Text = "";
                lblMacro2.Text = "";
                lblMacro3.Text = "";
                lblMacro4.Text = "";
                lblMacro5.Text = "";
                lblMacro6.Text = "";
                lblMacro7.Text = "";
                lblMacro8.Text = "";
                lblPressBreve.Text = "";
                lblPressLunga.Text = "";
            }
            else if (myLib.general.IsBitSet(_ram.Chiavi[_CHIAVE[0]].opzioni.byte_opzioni, 7))
            {
                // A radio key gets captions for all eight slots plus the short and long press.
                lblMacro1.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 100);
                lblMacro2.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 101);
                lblMacro3.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 102);
                lblMacro4.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 103);
                lblMacro5.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 104);
                lblMacro6.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 105);
                lblMacro7.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 106);
                lblMacro8.Text = myLib.StringheFunct.CercaStringa(9854, _DatiGlobali.StringheGlobali, 107);
                lblPressBreve.Text = myLib.StringheFunct.CercaStringa(30119, _DatiGlobali.StringheGlobali, 100);
                lblPressLunga.Text = myLib.StringheFunct.CercaStringa(30119, _DatiGlobali.StringheGlobali, 101);
            }
            else
            {
                // A non-radio key gets its own captions for macros 1 to 4, and the radio-only
                // captions are blanked.
                lblMacro1.Text = myLib.StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali, 0); ;
                lblMacro2.Text = myLib.StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali, 0); ;
                lblMacro3.Text = myLib.StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali, 0); ;
                lblMacro4.Text = myLib.StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali, 0); ;
                lblMacro5.Text = "";
                lblMacro6.Text = "";
                lblMacro7.Text = "";
                lblMacro8.Text = "";
                lblPressBreve.Text = "";
                lblPressLunga.Text = "";
            }
            // Authorization 24 controls reading and writing to the panel, and 25 controls
            // printing.
            this.toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            this.toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            this.toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            // Captions for the four clear links and the key-recognition button are set in both
            // modes, even though each of these controls is hidden in one of them.
            lnklblClear.Text = myLib.StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 100);
            lnklblClear1.Text = myLib.StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 101);
            lnklblClear2.Text = myLib.StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 102);
            lnklblClear3.Text = myLib.StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 103);
            btnRicChiave.Text = myLib.StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 104);

            // This choice depends on firmware only. The uceMacro_CheckedChanged call in the
            // constructor hides the block again when uceViaRadio is not checked, and the radio
            // handler repeats the choice whenever that box changes.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                VisibiliOttoMacro(true);
            else
                VisibiliOttoMacro(false);

            lblInfo.Text = myLib.StringheFunct.CercaStringa(30095, _DatiGlobali.StringheGlobali, 0);
        }

        /// <summary>
        /// Op 1 disables the toolbar during communication and 0 enables it again; any other value
        /// does nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(Byte Op)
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
        /// Reads the keys from the panel. The firmware revision is read first and, if that fails,
        /// nothing else is done.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The connection made through this object is closed after the try in every path. On a
            // failed firmware read it is closed inside that branch as well.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            this.Cursor = Cursors.WaitCursor;

            try
            {
                AbilitaDisabilitaOperazioni(1);
                // The firmware read may update _Cliente and the main form's active tab through ref
                // parameters; keys are read only when it succeeds.
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // _nDev is the number of entries used in _CHIAVE; the descriptions are read
                    // only after the key data has been read successfully.
                    if (_nDev == 1)
                    {
                        // Descriptions are read only when the key read succeeds. A false result
                        // skips that key's descriptions, and the form is still refreshed below.
                        if (myComm.LeggiChiavi(ref _ram, _CHIAVE[0], ref toolStripProgressBar1))
                            myComm.LeggiDescrizioniChiavi(ref _ram, _CHIAVE[0], ref toolStripProgressBar1);
                    }
                    else
                    {
                        // Each key is handled on its own, so a read that returns false for one key
                        // does not stop the loop.
                        for (Byte i = 0; i < _nDev; i++)
                        {
                            if (myComm.LeggiChiavi(ref _ram, _CHIAVE[i], ref toolStripProgressBar1))
                                myComm.LeggiDescrizioniChiavi(ref _ram, _CHIAVE[i], ref toolStripProgressBar1);
                        }
                    }
                    AbilitaDisabilitaOperazioni(0);
                    // After the read, the form is refreshed and the two checkbox handlers are
                    // called by hand so that enabling and visibility match the new data.
                    StructToForm();
                    // The flag reset below must come after these calls, because StructToForm and
                    // both handlers set flags to true. Clearing first would leave the freshly read
                    // values marked as user edits.
                    uceViaRadio_CheckedChanged(this, null);
                    uceMacro_CheckedChanged(this, null);
                    // Looping over a copy of the keys lets each assignment go through without
                    // changing the collection being enumerated.
                    foreach (string sCampo in new List<string>(DCampiModificati.Keys))
                        DCampiModificati[sCampo] = false;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception)
            {
                // An exception skips the refresh and the flag reset, so the form keeps its
                // previous values while _ram may already hold part of the read.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the keys to the panel. FormToStruct runs first so that unsaved edits are
        /// included.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            this.Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Runs before the firmware check, so edits reach _ram even when the connection
                // then fails.
                FormToStruct();
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Programming mode is switched on before writing and off afterwards. If an
                    // exception occurs in between, the OFF step is skipped.
                    myComm.Programmazione_ON_OFF("ON"); // si ricorda di abilitare la comunicazione seriale nella centrale 
                    
                    // Only counts above 1 ask for confirmation; 0 and 1 both write _CHIAVE[0]
                    // without asking.
                    if (_nDev > 1)
                    {
                        // Several keys are written only after the user confirms; if the user
                        // answers No, nothing is written.
                        if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            for (Byte i = 0; i < _nDev; i++)
                            {
                                // As with reading, descriptions are written only after the key
                                // itself was written.
                                if (myComm.ScriviChiavi(ref _ram, _CHIAVE[i], ref toolStripProgressBar1))
                                    myComm.ScriviDescrizioniChiavi(ref _ram, _CHIAVE[i], ref toolStripProgressBar1);
                            }
                        }
                    }
                    else
                    {
                        if (myComm.ScriviChiavi(ref _ram, _CHIAVE[0], ref toolStripProgressBar1))
                            myComm.ScriviDescrizioniChiavi(ref _ram, _CHIAVE[0], ref toolStripProgressBar1);
                    }
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;

                    // Also reached when the user answers No, so programming mode is switched back
                    // off even when nothing was written.
                    myComm.Programmazione_ON_OFF("OFF"); // si ricorda di ripristinare lo stato della seriale
                }
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// StructToForm runs before the dictionary is rebuilt, so its programmatic changes are not
        /// counted. The names come from the group boxes' children, which are the same names the
        /// handlers look up; a control outside these groups that marks itself as changed would
        /// throw on lookup.
        /// </summary>
        private void Livinh_Chiavi_Load(object sender, EventArgs e)
        {
            StructToForm();
            // Clearing discards entries added by handler setters during construction and by
            // StructToForm just above, such as the uceMacro mark from the constructor.
            DCampiModificati.Clear();
            // Add throws ArgumentException on a duplicate name, so no control may appear twice
            // across these three groups, and uceTimers must not sit inside any of them.
            foreach (Control ctrl in ugbAree.Controls)
                DCampiModificati.Add(ctrl.Name, false);

            foreach (Control ctrl in ugbOpzioni.Controls)
                DCampiModificati.Add(ctrl.Name, false);

            DCampiModificati.Add(uceTimers.Name, false);

            foreach (Control ctrl in ugbMacro.Controls)
                DCampiModificati.Add(ctrl.Name, false);
        }
        /// <summary>
        /// Shared handler. The setter adds a name that is not yet registered, so it never throws on
        /// the dictionary; the sender must be a Control, or the cast throws.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control ctrlSend = (Control)sender;
            DCampiModificati[ctrlSend.Name] = true;
        }

        /// <summary>
        /// Same as campoform_ValueChanged, attached to CheckedChanged events instead.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control ctrlSend = (Control)sender;
            DCampiModificati[ctrlSend.Name] = true;
        }

        /// <summary>
        /// Rebuilds the parameter list for a macro type and selects the parameter given by
        /// selected. It is interpreted as an index for most types, and as an item value for types 5
        /// and 6. An index outside the list throws.
        /// </summary>
        private void caricaComboParametriMacro(Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, Int32 TipoMacro, UInt16 selected)
        {
            // Clearing first means each call replaces the list, and any selection made before the
            // call is lost.
            mycombo.Items.Clear();
            switch (TipoMacro)
            {
                case 1: // modalita inserimento
                    for (Byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);
                    // Example: if the list holds four modes, selected 2 picks index 2 and selected
                    // 4 falls back to index 0.
                    mycombo.SelectedIndex = (selected < mycombo.Items.Count) ? selected : 0;
                    break;
                case 5: // uscita fissa
                case 6: // disabilitazione uscita fissa
                    // The output entries use values starting from MAX_NUM_ZONE, so they cannot
                    // clash with terminal indexes. Index 2 of uscitefisse is skipped.
                    mycombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);
                    // Example: terminal 5 with tipo_term 2 becomes the entry with value 5 and the
                    // trimmed text of logici[5]; terminals of any other type are not offered.
                    for (Int32 i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                            mycombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                    // The stored value may no longer exist, for example if the terminal type has
                    // changed, so the first item is used in that case.
                    if (mycombo.ValueList.FindByDataValue(selected) != null)
                        mycombo.Value = selected;
                    else
                        mycombo.SelectedIndex = 0;
                    break;
                case 38: //richiesta varie
                    // Example: selected 14 picks the last entry, value 14, whose text ends in "
                    // 15", because the shown number is i+1.
                    for (byte i = 0; i < 15; i++)
                        mycombo.Items.Add(i, myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100) + " " + Convert.ToString(i+1));
                    mycombo.SelectedIndex = selected;
                    break;
                case 23: // uscite dimmer
                    // Each dimmer entry uses its index as value, so uscite_dimmer_eventi needs
                    // N_DIMMER_STRUCTS entries.
                    for (Byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
                        mycombo.Items.Add(i, _ram.uscite_dimmer_eventi[i].Descrizione);
                    mycombo.SelectedIndex = selected;
                    break;
                // Types 23 and 38 have their own cases above. Types 0, 2, 3, 4, 7, 9, 10 and
                // anything above 38 fall to default.
                case 8:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                    // Firmware 3.0 or older has no parameter for these types, so a single "-"
                    // entry with value 0 is offered instead.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        // One entry per user code, with value equal to the code index, so
                        // Descrizioni.codici needs MAX_NUM_CODICI entries.
                        for (Int32 i = 0; i < general.MAX_NUM_CODICI; i++)
                        {
                            mycombo.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
                        }
                        mycombo.SelectedIndex = selected;
                    }
                    else
                    {
                        mycombo.Items.Add(0, "-");
                        mycombo.SelectedIndex = 0;
                    }
                    break;
                default:
                    // This covers type 0, the "none" macro, so a cleared slot always shows the
                    // single "-" entry with value 0.
                    mycombo.Items.Add(0, "-");
                    mycombo.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// The toolbar takes focus and FormToStruct runs first, so the modal print dialog sees the
        /// current edits.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            Living_Stampe myLiving = new Living_Stampe(_ram, _DatiGlobali, 6, 0, _Cliente);
            myLiving.ShowDialog();
        }

        /// <summary>
        /// Multi-key mode starts the parameter at 0; single-key mode keeps the stored parameter for
        /// the newly chosen type.
        /// </summary>
        private void uceMacro1_ValueChanged(object sender, EventArgs e)
        {
            // Example in single-key mode: with stored parameter 3, switching the type to 38
            // selects value 3, shown as "... 4". Switching to type 0 gives "-" whatever is stored.
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro1, Convert.ToInt32(uceMacro1.Value), 0);
            else
                caricaComboParametriMacro(uceParametro1, Convert.ToInt32(uceMacro1.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave.parametro);
            DCampiModificati[uceMacro1.Name] = true;
        }

        /// <summary>
        /// Same as macro 1. Each uceMacroN handler reads slot macro_chiave(N-1) for the single-key
        /// default parameter, so this one reads macro_chiave1.
        /// </summary>
        private void uceMacro2_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro2, Convert.ToInt32(uceMacro2.Value), 0);
            else
                caricaComboParametriMacro(uceParametro2, Convert.ToInt32(uceMacro2.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave1.parametro);
            DCampiModificati[uceMacro2.Name] = true;
        }

        private void uceMacro3_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro3, Convert.ToInt32(uceMacro3.Value), 0);
            else
                caricaComboParametriMacro(uceParametro3, Convert.ToInt32(uceMacro3.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave2.parametro);
            DCampiModificati[uceMacro3.Name] = true;
        }

        private void uceMacro4_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro4, Convert.ToInt32(uceMacro4.Value), 0);
            else
                caricaComboParametriMacro(uceParametro4, Convert.ToInt32(uceMacro4.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave3.parametro);
            DCampiModificati[uceMacro4.Name] = true;
        }

        /// <summary>
        /// tbDescr is disabled in multi-key mode and cannot take focus there, so this only runs for
        /// the single key.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.chiavi[_CHIAVE[0]].descrizione = tbDescr.Text;
        }

        /// <summary>
        /// Taking focus first lets a pending edit finish before the main form switches tab. Nothing
        /// here calls FormToStruct, so only changes already saved by Leave handlers reach _ram.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (_sWhere == "E")
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            else
                _myForm.VaiAScheda("CHIAVI", "", "", "", "", _sActiveRow);
        }

        /// <summary>
        /// A radio key forces the macro-only option on and clears and locks the full-disarm option.
        /// Unchecking unlocks both but leaves their values as they are.
        /// </summary>
        private void uceViaRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (uceViaRadio.Checked)
            {
                uceMacro.Enabled = false;
                uceMacro.Checked = true;
                uceDisinsTotaleDisabilitato.Checked = false;
                uceDisinsTotaleDisabilitato.Enabled = false;

                // A radio key shows macros 5 to 8 only on firmware newer than 3.0.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    VisibiliOttoMacro(true);
                else
                    VisibiliOttoMacro(false);
            }
            else
            {
                uceMacro.Enabled = true;
                uceDisinsTotaleDisabilitato.Enabled = true;
                VisibiliOttoMacro(false);
            }
            // Programmatic changes set this flag too. Load and the read button reset the flags
            // after their own changes, so only later user edits stay marked.
            DCampiModificati[uceViaRadio.Name] = true;
        }

        /// <summary>
        /// Without the macro-only option, only macro 1 remains editable.
        /// </summary>
        private void uceMacro_CheckedChanged(object sender, EventArgs e)
        {
            if (uceMacro.Checked)
            {
                uceMacro1.Enabled = true;
                uceMacro2.Enabled = true;
                uceMacro3.Enabled = true;
                uceMacro4.Enabled = true;
                uceParametro1.Enabled = true;
                uceParametro2.Enabled = true;
                uceParametro3.Enabled = true;
                uceParametro4.Enabled = true;
                lblMacro1.Visible = true;
                lblMacro2.Visible = true;
                lblMacro3.Visible = true;
                lblMacro4.Visible = true;

                // For a radio key on firmware newer than 3.0, slots 5 to 8 are enabled and their
                // captions shown; on older firmware nothing changes for them.
                if (uceViaRadio.Checked)
                {
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        uceMacro5.Enabled = true;
                        uceMacro6.Enabled = true;
                        uceMacro7.Enabled = true;
                        uceMacro8.Enabled = true;
                        uceParametro5.Enabled = true;
                        uceParametro6.Enabled = true;
                        uceParametro7.Enabled = true;
                        uceParametro8.Enabled = true;
                        lblMacro5.Visible = true;
                        lblMacro6.Visible = true;
                        lblMacro7.Visible = true;
                        lblMacro8.Visible = true;
                        lblPressBreve.Visible = true;
                        lblPressLunga.Visible = true;
                    }
                }
                else
                    VisibiliOttoMacro(false);
            }
            else
            {
                // Without the macro-only option, macro 1 stays editable while its caption is
                // hidden like the others.
                uceMacro1.Enabled = true;
                uceMacro2.Enabled = false;
                uceMacro3.Enabled = false;
                uceMacro4.Enabled = false;
                uceParametro1.Enabled = true;
                uceParametro2.Enabled = false;
                uceParametro3.Enabled = false;
                uceParametro4.Enabled = false;
                lblMacro1.Visible = false;
                lblMacro2.Visible = false;
                lblMacro3.Visible = false;
                lblMacro4.Visible = false;

                // The radio branch only disables slots 5 to 8 and hides their captions. Their
                // combos, parameter labels and lblInfo stay visible, unlike the non-radio branch,
                // which hides the whole block.
                if (uceViaRadio.Checked)
                {
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        uceMacro5.Enabled = false;
                        uceMacro6.Enabled = false;
                        uceMacro7.Enabled = false;
                        uceMacro8.Enabled = false;
                        uceParametro5.Enabled = false;
                        uceParametro6.Enabled = false;
                        uceParametro7.Enabled = false;
                        uceParametro8.Enabled = false;
                        lblMacro5.Visible = false;
                        lblMacro6.Visible = false;
                        lblMacro7.Visible = false;
                        lblMacro8.Visible = false;
                        lblPressBreve.Visible = false;
                        lblPressLunga.Visible = false;
                    }
                }
                else
                    VisibiliOttoMacro(false);
            }
            DCampiModificati[uceMacro.Name] = true;
        }

        /// <summary>
        /// PulisciAree, PulisciOpzioni, PulisciMacro and PulisciAltro change only the RAM data of
        /// the selected keys, not the form. FormToStruct still writes back the fields marked as
        /// modified afterwards, including on close.
        /// </summary>
        private void PulisciAree()
        {
            string[] aSel = null;
            int idChiave = 0;

            try
            {
                aSel = _sIDChiaviS.Split('-');
                for (int i = 0; i < aSel.Length; i++)
                {
                    if (aSel[i] != "")
                    {
                        idChiave = Convert.ToInt32(Convert.ToInt32(aSel[i]));
                        // All 32 bits are cleared, including those for areas 11 to 30, which the
                        // form never shows.
                        _ram.Chiavi[idChiave].aree = 0;
                    }
                }
            }
            catch { }
        }

        private void PulisciOpzioni()
        {
            string[] aSel = null;
            int idChiave = 0;

            try
            {
                aSel = _sIDChiaviS.Split('-');
                for (int i = 0; i < aSel.Length; i++)
                {
                    if (aSel[i] != "")
                    {
                        idChiave = Convert.ToInt32(Convert.ToInt32(aSel[i]));
                        // Bit 7 (radio) is deliberately not cleared.
                        _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 0, false);
                        _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 1, false);
                        _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 3, false);
                        _ram.Chiavi[idChiave].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[idChiave].opzioni.byte_opzioni, 2, false);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Type 0 is the "none" entry of the macro combos and parameter 0 its only value, so a
        /// cleared key shows every slot as unused.
        /// </summary>
        private void PulisciMacro()
        {
            string[] aSel = null;
            int idChiave = 0;

            try
            {
                aSel = _sIDChiaviS.Split('-');
                for (int i = 0; i < aSel.Length; i++)
                {
                    if (aSel[i] != "")
                    {
                        idChiave = Convert.ToInt32(Convert.ToInt32(aSel[i]));
                        _ram.Chiavi[idChiave].macro_chiave.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave1.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave1.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave2.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave2.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave3.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave3.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave4.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave4.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave5.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave5.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave6.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave6.parametro = 0;
                        _ram.Chiavi[idChiave].macro_chiave7.tipo = 0;
                        _ram.Chiavi[idChiave].macro_chiave7.parametro = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Timer 0 matches the "none" entry at index 0 of uceTimers.
        /// </summary>
        private void PulisciAltro()
        {
            string[] aSel = null;
            int idChiave = 0;

            try
            {
                aSel = _sIDChiaviS.Split('-');
                for (int i = 0; i < aSel.Length; i++)
                {
                    if (aSel[i] != "")
                    {
                        idChiave = Convert.ToInt32(Convert.ToInt32(aSel[i]));
                        _ram.Chiavi[idChiave].timer = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs all four clears; the timer reset can be reached only through this link.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
            PulisciOpzioni();
            PulisciMacro();
            PulisciAltro();
        }

        private void lnklblClear1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
        }

        private void lnklblClear2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciOpzioni();
        }

        private void lnklblClear3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciMacro();
        }

        private void VaiAEvento(int dettaglio)
        {
            string komboSist = "";
            UInt16 idEvento = 0;

            // Uses _CHIAVE[0] even in multi-key mode, but the only caller's button is hidden
            // there.
            idEvento = _CHIAVE[0];

            // The detail is passed as "dettaglio-key", for example "3-12" for detail 3 on key 12.
            komboSist = dettaglio.ToString() + "-" + idEvento.ToString();
            _myForm.VaiAScheda("EVENTO", komboSist, "", "K", idEvento.ToString(), _sActiveRow);
        }

        private void btnRicChiave_Click(object sender, EventArgs e)
        {
            VaiAEvento(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA);
        }

        /// <summary>
        /// Macros 5 to 8 follow the same pattern, reading slots macro_chiave4 to macro_chiave7 for
        /// the single-key default parameter.
        /// </summary>
        private void uceMacro5_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro5, Convert.ToInt32(uceMacro5.Value), 0);
            else
                caricaComboParametriMacro(uceParametro5, Convert.ToInt32(uceMacro5.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave4.parametro);
            DCampiModificati[uceMacro5.Name] = true;
        }

        private void uceMacro6_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro6, Convert.ToInt32(uceMacro6.Value), 0);
            else
                caricaComboParametriMacro(uceParametro6, Convert.ToInt32(uceMacro6.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave5.parametro);
            DCampiModificati[uceMacro6.Name] = true;
        }

        private void uceMacro7_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro7, Convert.ToInt32(uceMacro7.Value), 0);
            else
                caricaComboParametriMacro(uceParametro7, Convert.ToInt32(uceMacro7.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave6.parametro);
            DCampiModificati[uceMacro7.Name] = true;
        }

        private void uceMacro8_ValueChanged(object sender, EventArgs e)
        {
            if (_isMultiPRG)
                caricaComboParametriMacro(uceParametro8, Convert.ToInt32(uceMacro8.Value), 0);
            else
                caricaComboParametriMacro(uceParametro8, Convert.ToInt32(uceMacro8.Value), _ram.Chiavi[_CHIAVE[0]].macro_chiave7.parametro);
            DCampiModificati[uceMacro8.Name] = true;
        }

        /// <summary>
        /// Navigation reloads the single-key view; it is hidden when the form was opened with several
        /// keys. _sActiveRow follows the key index so that the return button selects the right row.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e) //precedente
        {
            // At key 0 nothing happens, not even a save of the current form.
            UInt16 chiaveCorrente = _CHIAVE[0];
            if (_CHIAVE[0] > 0)
            {
                chiaveCorrente = Convert.ToUInt16(_CHIAVE[0] - 1);
                // The current key is saved before _CHIAVE[0] changes; the order matters.
                FormToStruct();

                // Example: row "4" becomes "3". An empty row or "0" is left as it is.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    //se cliccato su una prg multipla, va indietro di una riga
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }

                // StructToForm_prg is called directly and the flags are not reset. This is
                // harmless here, because the single-key write-back never reads them.
                _CHIAVE[0] = chiaveCorrente;
                StructToForm_prg();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e) //successivo
        {
            UInt16 chiaveCorrente = _CHIAVE[0];
            // Example: at index MAX_NUM_CHIAVI - 1, the last key, the condition fails and nothing
            // is saved or reloaded.
            if (_CHIAVE[0] < general.MAX_NUM_CHIAVI - 1)
            {
                chiaveCorrente = Convert.ToUInt16(_CHIAVE[0] + 1);
                FormToStruct(); 

                // The row stops moving once it equals the last key index as text; an empty row is
                // never changed.
                if (_sActiveRow != "" && _sActiveRow != (general.MAX_NUM_CHIAVI - 1).ToString())
                {
                    //se cliccato su una prg multipla, va avanti di una riga
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                }

                _CHIAVE[0] = chiaveCorrente;
                StructToForm_prg();
            }
        }
    }
}
