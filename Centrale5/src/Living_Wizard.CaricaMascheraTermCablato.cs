/*
 * Loads one terminal's settings from the shared _ram image into a detail panel, lets them be
 * edited, and writes them back. The list panel (lstWizardTerminali) shows terminals whose inWizard
 * flag is set. Clicking an item calls CaricaMascheraTermCablato, which fills the controls for the
 * terminal's type. The save button calls SalvaMascheraTermCablato, which stores the controls into
 * _ram, switches back to the list and rebuilds it through StructToFormTerminaliCablati. The
 * terminal index passes from load to save only through txtIDTermCablato, so a save must follow a
 * load. The last two methods sort event indexes into call classes and rewrite one phone number's
 * bit in every event's numtel_on mask.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;
using TALMENEX.Multislider;

using System.ServiceModel;
using Microsoft.Web.Services3;
using onvif.services;
using DorraLia;
using System.ServiceModel.Discovery;
using Microsoft.VisualBasic;

namespace Centrale5
{
    public partial class Living_Wizard : Form
    {
        #region Private

        /// <summary>
        /// Fills the detail panel for terminal IDTerm from _ram and shows it in place of the list.
        /// The ID, description and type are loaded for every terminal. The switch then loads only
        /// the controls of the stored tipo_term's panel, so controls of the other types keep
        /// whatever they held before. A tipo_term that matches none of the four cases loads only
        /// those common fields.
        /// </summary>
        private void CaricaMascheraTermCablato(int IDTerm)
        {
            Int32 IDZona = 0;

            // Index of the second zone used by a DOPPIO terminal. It sits MAX_NUM_TERMINALI_LOGICI
            // entries after the terminal's own zone: terminal 3 pairs with zone 3 +
            // MAX_NUM_TERMINALI_LOGICI. Only the DOPPIO case reads it.
            IDZona = Convert.ToInt32(IDTerm + general.MAX_NUM_TERMINALI_LOGICI);

            // Swaps the list panel for the detail panel. SalvaMascheraTermCablato and
            // btnBackTermCablato_Click swap them back.
            pnlTerminaliCablati.Visible = false;
            pnlModTerminaleCablato.Visible = true;

            // btnSalvaTermCablato_Click parses the terminal index back from this text, so it must
            // keep holding the loaded ID until the save.
            txtIDTermCablato.Text = IDTerm.ToString();
            txtDescrizioneTermCablato.Text = _ram.Descrizioni.logici[IDTerm].descrizione;
            // Which option panel is visible is decided from this value by
            // cmbTipologiaTermCablato_ValueChanged.
            cmbTipologiaTermCablato.Value = _ram.Terminali[IDTerm].tipo_term;
            switch (_ram.Terminali[IDTerm].tipo_term)
            {
                // INGRESSO
                case (byte)Costanti.TERM_TIPO.IN:
                    // The zone entry shares the terminal's index. The zone type therefore comes
                    // from Zone[IDTerm], while the balance comes from Terminali[IDTerm].
                    cmbOpzIN_TIP_TermCablati.Value = _ram.Zone[IDTerm].tipo_zona;
                    cmbOpzIN_BIL_TermCablati.Value = _ram.Terminali[IDTerm].bilanciamento;
                    // If the stored balance matches no item, the combo's Value stays null. Falling
                    // back to the first item keeps a choice shown.
                    if (cmbOpzIN_BIL_TermCablati.Value == null) cmbOpzIN_BIL_TermCablati.SelectedIndex = 0;

                    // Bits 0 to 4 of the Aree bitmask drive the five area checkboxes. Higher bits
                    // are not shown, and the save rewrites only these five, so the higher bits are
                    // left untouched.
                    chkOpzIN_AR1_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)0);
                    chkOpzIN_AR2_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)1);
                    chkOpzIN_AR3_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)2);
                    chkOpzIN_AR4_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)3);
                    chkOpzIN_AR5_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)4);

                    // Bits 0, 1 and 3 of opzioni feed the Interna, Autoescludibile and Campanello
                    // checkboxes, and bit 5 of opzioni1 feeds the Rapina one. The uint cast lets
                    // the 32-bit test read these fields.
                    chkOpzIN_OPInterna_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)0);
                    chkOpzIN_OPAutoescludibile_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)1);
                    chkOpzIN_OPCampanello_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)3);
                    chkOpzIN_OPRapina_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni1, (byte)5);
                    break;
                // USCITA
                case (byte)Costanti.TERM_TIPO.OUT:
                    // An output is shown as type 1 when the MONOSTABILE bit of opt_out.opzioni is
                    // set, and as type 0 otherwise. The time panel is then shown only for type 1,
                    // by cmbTipoUscitaOUT_TermCablati_ValueChanged.
                    if (myLib.general.IsBitSet(_ram.Terminali[IDTerm].opt_out.opzioni, (byte)Costanti.OPT_OUT.MONOSTABILE))
                        cmbTipoUscitaOUT_TermCablati.Value = (byte)1;
                    else
                        cmbTipoUscitaOUT_TermCablati.Value = (byte)0;

                    // tempo_mono packs a unit flag in bit 7 and a count in bits 0 to 6. The unit
                    // combo shows index 1 when bit 7 is set and index 0 otherwise.
                    cmbUDMMonostabileOUT_TermCablati.SelectedIndex = 0;
                    if (myLib.general.IsBitSet(_ram.Terminali[IDTerm].tempo_mono, (byte)7))
                        cmbUDMMonostabileOUT_TermCablati.SelectedIndex = 1;

                    // Masking with 0x7F keeps the count in 0 to 127; for example tempo_mono 0x85
                    // gives unit index 1 and count 5. If the count is above the control's Maximum,
                    // setting Value throws, and the catch clamps the control to Maximum instead.
                    try { nudMonostabileOUT_TermCablati.Value = (decimal)(_ram.Terminali[IDTerm].tempo_mono & 0x7F); }
                    catch { nudMonostabileOUT_TermCablati.Value = nudMonostabileOUT_TermCablati.Maximum; }

                    // Bits 0 to 5 of inWizard_ClasseEventi drive the six event-class checkboxes,
                    // one bit each.
                    chkEventiAttivazione1OUT_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)0);
                    chkEventiAttivazione2OUT_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)1);
                    chkEventiAttivazione3OUT_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)2);
                    chkEventiAttivazione4OUT_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)3);
                    chkEventiAttivazione5OUT_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)4);
                    chkEventiAttivazione6OUT_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)5);
                    break;
                // INGRESSO USCITA
                case (byte)Costanti.TERM_TIPO.IO:
                    // The IO case loads the same input fields as IN and the same output fields as
                    // OUT into the IO panel's own controls, using the same bit positions.
                    cmbOpzIO_TIP_TermCablati.Value = _ram.Zone[IDTerm].tipo_zona;
                    cmbOpzIO_BIL_TermCablati.Value = _ram.Terminali[IDTerm].bilanciamento;
                    if (cmbOpzIO_BIL_TermCablati.Value == null) cmbOpzIO_BIL_TermCablati.SelectedIndex = 0;

                    chkOpzIO_AR1_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)0);
                    chkOpzIO_AR2_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)1);
                    chkOpzIO_AR3_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)2);
                    chkOpzIO_AR4_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)3);
                    chkOpzIO_AR5_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)4);

                    chkOpzIO_OPInterna_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)0);
                    chkOpzIO_OPEscludibile_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)1);
                    chkOpzIO_OPCampanello_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)3);
                    chkOpzIO_OPRapina_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni1, (byte)5);

                    if (myLib.general.IsBitSet(_ram.Terminali[IDTerm].opt_out.opzioni, (byte)Costanti.OPT_OUT.MONOSTABILE))
                        cmbTipoUscitaIO_TermCablati.Value = (byte)1;
                    else
                        cmbTipoUscitaIO_TermCablati.Value = (byte)0;

                    cmbUDMMonostabileIO_TermCablati.SelectedIndex = 0;
                    if (myLib.general.IsBitSet(_ram.Terminali[IDTerm].tempo_mono, (byte)7))
                        cmbUDMMonostabileIO_TermCablati.SelectedIndex = 1;

                    try { nudMonostabileIO_TermCablati.Value = (decimal)(_ram.Terminali[IDTerm].tempo_mono & 0x7F); }
                    catch { nudMonostabileIO_TermCablati.Value = nudMonostabileIO_TermCablati.Maximum; }

                    chkEventiAttivazione1IO_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)0);
                    chkEventiAttivazione2IO_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)1);
                    chkEventiAttivazione3IO_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)2);
                    chkEventiAttivazione4IO_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)3);
                    chkEventiAttivazione5IO_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)4);
                    chkEventiAttivazione6IO_TermCablati.Checked = myLib.general.IsBitSet16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)5);
                    break;
                // DOPPIO INGRESSO
                case (byte)Costanti.TERM_TIPO.DOPPIO:
                    // The first input of a DOPPIO terminal uses the terminal's own zone entry and
                    // balance, exactly like IN.
                    cmbOpzI1_TIP_TermCablati.Value = _ram.Zone[IDTerm].tipo_zona;
                    cmbOpzI1_BIL_TermCablati.Value = _ram.Terminali[IDTerm].bilanciamento;
                    if (cmbOpzI1_BIL_TermCablati.Value == null) cmbOpzI1_BIL_TermCablati.SelectedIndex = 0;

                    chkOpzI1_AR1_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)0);
                    chkOpzI1_AR2_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)1);
                    chkOpzI1_AR3_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)2);
                    chkOpzI1_AR4_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)3);
                    chkOpzI1_AR5_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDTerm].Aree, (byte)4);

                    chkOpzI1_OPInterna_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)0);
                    chkOpzI1_OPAutoescludibile_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)1);
                    chkOpzI1_OPCampanello_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni, (byte)3);
                    chkOpzI1_OPRapina_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDTerm].opzioni1, (byte)5);

                    // The second input's description and zone come from entry IDZona. No balance
                    // is loaded for it; only Terminali[IDTerm].bilanciamento is shown, under the
                    // first input.
                    txtNomeI2_TermCablati.Text = _ram.Descrizioni.logici[IDZona].descrizione;
                    cmbOpzI2_TIP_TermCablati.Value = _ram.Zone[IDZona].tipo_zona;

                    chkOpzI2_AR1_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDZona].Aree, (byte)0);
                    chkOpzI2_AR2_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDZona].Aree, (byte)1);
                    chkOpzI2_AR3_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDZona].Aree, (byte)2);
                    chkOpzI2_AR4_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDZona].Aree, (byte)3);
                    chkOpzI2_AR5_TermCablati.Checked = myLib.general.IsBitSet32(_ram.Zone[IDZona].Aree, (byte)4);

                    chkOpzI2_OPInterna_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDZona].opzioni, (byte)0);
                    chkOpzI2_OPAutoescludibile_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDZona].opzioni, (byte)1);
                    chkOpzI2_OPCampanello_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDZona].opzioni, (byte)3);
                    chkOpzI2_OPRapina_TermCablati.Checked = myLib.general.IsBitSet32((uint)_ram.Zone[IDZona].opzioni1, (byte)5);
                    break;
            }
        }
        /// <summary>
        /// Writes the detail panel back into _ram for terminal IDTerm, then returns to the list and
        /// rebuilds it. The type is stored first and the switch runs on the new value, so only the
        /// chosen type's fields are written and the other types' fields stay as they were in _ram.
        /// Each bitmask is updated bit by bit with SetBit, SetBit16 or SetBit32, so bits not bound
        /// to a control keep their stored values.
        /// </summary>
        private void SalvaMascheraTermCablato(int IDTerm)
        {
            Int32 IDZona = 0;
            IDZona = Convert.ToInt32(IDTerm + general.MAX_NUM_TERMINALI_LOGICI);

            // The main description is stored as typed. The second input's name further down is
            // trimmed first.
            _ram.Descrizioni.logici[IDTerm].descrizione = txtDescrizioneTermCablato.Text;
            // Convert.ToByte returns 0 for a null combo Value, so an empty type selection stores
            // type 0.
            _ram.Terminali[IDTerm].tipo_term = Convert.ToByte(cmbTipologiaTermCablato.Value);
            switch (_ram.Terminali[IDTerm].tipo_term)
            {
                // INGRESSO
                case (byte)Costanti.TERM_TIPO.IN:
                    _ram.Zone[IDTerm].tipo_zona = Convert.ToByte(cmbOpzIN_TIP_TermCablati.Value);
                    // Only the input-capable cases (IN, IO and DOPPIO) write the balance; OUT
                    // leaves it unchanged.
                    _ram.Terminali[IDTerm].bilanciamento = Convert.ToByte(cmbOpzIN_BIL_TermCablati.Value);

                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)0, chkOpzIN_AR1_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)1, chkOpzIN_AR2_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)2, chkOpzIN_AR3_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)3, chkOpzIN_AR4_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)4, chkOpzIN_AR5_TermCablati.Checked);

                    // Bit positions come from Costanti.ZONA_OPZIONI. RAPINA is written into
                    // opzioni1, not opzioni.
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.INTERNA, chkOpzIN_OPInterna_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.AUTOESCLUDIBILE, chkOpzIN_OPAutoescludibile_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.CAMPANELLO, chkOpzIN_OPCampanello_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni1 = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni1, (byte)Costanti.ZONA_OPZIONI.RAPINA, chkOpzIN_OPRapina_TermCablati.Checked);
                    break;
                // USCITA
                case (byte)Costanti.TERM_TIPO.OUT:
                    // Output type 1 sets MONOSTABILE in opt_out.opzioni and any other value clears
                    // it; the other opt_out bits are preserved.
                    if (Convert.ToByte(cmbTipoUscitaOUT_TermCablati.Value) == 1)
                        _ram.Terminali[IDTerm].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[IDTerm].opt_out.opzioni, (byte)Costanti.OPT_OUT.MONOSTABILE, true);
                    else
                        _ram.Terminali[IDTerm].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[IDTerm].opt_out.opzioni, (byte)Costanti.OPT_OUT.MONOSTABILE, false);

                    // The count is written first, then bit 7 is forced to the unit choice. A count
                    // of 30 stores 30 | 0x80 = 158 with unit index 1, and 30 with index 0.
                    // Convert.ToByte throws OverflowException for a value above 255.
                    _ram.Terminali[IDTerm].tempo_mono = Convert.ToByte(nudMonostabileOUT_TermCablati.Value);
                    if (cmbUDMMonostabileOUT_TermCablati.SelectedIndex == 0)
                        _ram.Terminali[IDTerm].tempo_mono = myLib.general.SetBit(_ram.Terminali[IDTerm].tempo_mono, (byte)7, false);
                    else
                        _ram.Terminali[IDTerm].tempo_mono = myLib.general.SetBit(_ram.Terminali[IDTerm].tempo_mono, (byte)7, true);

                    // Each checkbox writes one of bits 0 to 5 of inWizard_ClasseEventi; the
                    // remaining bits of the 16-bit field keep their values.
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)0, chkEventiAttivazione1OUT_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)1, chkEventiAttivazione2OUT_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)2, chkEventiAttivazione3OUT_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)3, chkEventiAttivazione4OUT_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)4, chkEventiAttivazione5OUT_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)5, chkEventiAttivazione6OUT_TermCablati.Checked);
                    break;
                // INGRESSO USCITA
                case (byte)Costanti.TERM_TIPO.IO:
                    // IO writes the same input fields as IN and then the same output fields as
                    // OUT, reading the IO panel's controls.
                    _ram.Zone[IDTerm].tipo_zona = Convert.ToByte(cmbOpzIO_TIP_TermCablati.Value);
                    _ram.Terminali[IDTerm].bilanciamento = Convert.ToByte(cmbOpzIO_BIL_TermCablati.Value);

                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)0, chkOpzIO_AR1_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)1, chkOpzIO_AR2_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)2, chkOpzIO_AR3_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)3, chkOpzIO_AR4_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)4, chkOpzIO_AR5_TermCablati.Checked);

                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.INTERNA, chkOpzIO_OPInterna_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.AUTOESCLUDIBILE, chkOpzIO_OPEscludibile_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.CAMPANELLO, chkOpzIO_OPCampanello_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni1 = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni1, (byte)Costanti.ZONA_OPZIONI.RAPINA, chkOpzIO_OPRapina_TermCablati.Checked);

                    if (Convert.ToByte(cmbTipoUscitaIO_TermCablati.Value) == 1)
                        _ram.Terminali[IDTerm].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[IDTerm].opt_out.opzioni, (byte)Costanti.OPT_OUT.MONOSTABILE, true);
                    else
                        _ram.Terminali[IDTerm].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[IDTerm].opt_out.opzioni, (byte)Costanti.OPT_OUT.MONOSTABILE, false);

                    // Same packing as the OUT case: the count goes in bits 0 to 6 and the unit
                    // choice in bit 7.
                    _ram.Terminali[IDTerm].tempo_mono = Convert.ToByte(nudMonostabileIO_TermCablati.Value);
                    if (cmbUDMMonostabileIO_TermCablati.SelectedIndex == 0)
                        _ram.Terminali[IDTerm].tempo_mono = myLib.general.SetBit(_ram.Terminali[IDTerm].tempo_mono, (byte)7, false);
                    else
                        _ram.Terminali[IDTerm].tempo_mono = myLib.general.SetBit(_ram.Terminali[IDTerm].tempo_mono, (byte)7, true);

                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)0, chkEventiAttivazione1IO_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)1, chkEventiAttivazione2IO_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)2, chkEventiAttivazione3IO_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)3, chkEventiAttivazione4IO_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)4, chkEventiAttivazione5IO_TermCablati.Checked);
                    _ram.Terminali[IDTerm].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.Terminali[IDTerm].inWizard_ClasseEventi, (byte)5, chkEventiAttivazione6IO_TermCablati.Checked);

                    break;
                // DOPPIO INGRESSO
                case (byte)Costanti.TERM_TIPO.DOPPIO:

                    // The first input of DOPPIO writes the terminal's own zone and balance, as IN
                    // does.
                    _ram.Zone[IDTerm].tipo_zona = Convert.ToByte(cmbOpzI1_TIP_TermCablati.Value);
                    _ram.Terminali[IDTerm].bilanciamento = Convert.ToByte(cmbOpzI1_BIL_TermCablati.Value);

                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)0, chkOpzI1_AR1_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)1, chkOpzI1_AR2_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)2, chkOpzI1_AR3_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)3, chkOpzI1_AR4_TermCablati.Checked);
                    _ram.Zone[IDTerm].Aree = myLib.general.SetBit32(_ram.Zone[IDTerm].Aree, (byte)4, chkOpzI1_AR5_TermCablati.Checked);

                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.INTERNA, chkOpzI1_OPInterna_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.AUTOESCLUDIBILE, chkOpzI1_OPAutoescludibile_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni, (byte)Costanti.ZONA_OPZIONI.CAMPANELLO, chkOpzI1_OPCampanello_TermCablati.Checked);
                    _ram.Zone[IDTerm].opzioni1 = myLib.general.SetBit(_ram.Zone[IDTerm].opzioni1, (byte)Costanti.ZONA_OPZIONI.RAPINA, chkOpzI1_OPRapina_TermCablati.Checked);

                    // The second input goes to entry IDZona. Its name is trimmed before storing,
                    // and no balance is written for it.
                    _ram.Descrizioni.logici[IDZona].descrizione = txtNomeI2_TermCablati.Text.Trim();
                    _ram.Zone[IDZona].tipo_zona = Convert.ToByte(cmbOpzI2_TIP_TermCablati.Value);

                    _ram.Zone[IDZona].Aree = myLib.general.SetBit32(_ram.Zone[IDZona].Aree, (byte)0, chkOpzI2_AR1_TermCablati.Checked);
                    _ram.Zone[IDZona].Aree = myLib.general.SetBit32(_ram.Zone[IDZona].Aree, (byte)1, chkOpzI2_AR2_TermCablati.Checked);
                    _ram.Zone[IDZona].Aree = myLib.general.SetBit32(_ram.Zone[IDZona].Aree, (byte)2, chkOpzI2_AR3_TermCablati.Checked);
                    _ram.Zone[IDZona].Aree = myLib.general.SetBit32(_ram.Zone[IDZona].Aree, (byte)3, chkOpzI2_AR4_TermCablati.Checked);
                    _ram.Zone[IDZona].Aree = myLib.general.SetBit32(_ram.Zone[IDZona].Aree, (byte)4, chkOpzI2_AR5_TermCablati.Checked);

                    _ram.Zone[IDZona].opzioni = myLib.general.SetBit(_ram.Zone[IDZona].opzioni, (byte)Costanti.ZONA_OPZIONI.INTERNA, chkOpzI2_OPInterna_TermCablati.Checked);
                    _ram.Zone[IDZona].opzioni = myLib.general.SetBit(_ram.Zone[IDZona].opzioni, (byte)Costanti.ZONA_OPZIONI.AUTOESCLUDIBILE, chkOpzI2_OPAutoescludibile_TermCablati.Checked);
                    _ram.Zone[IDZona].opzioni = myLib.general.SetBit(_ram.Zone[IDZona].opzioni, (byte)Costanti.ZONA_OPZIONI.CAMPANELLO, chkOpzI2_OPCampanello_TermCablati.Checked);
                    _ram.Zone[IDZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IDZona].opzioni1, (byte)Costanti.ZONA_OPZIONI.RAPINA, chkOpzI2_OPRapina_TermCablati.Checked);
                    break;
            }

            // Returns to the list. StructToFormTerminaliCablati then rebuilds the list from the
            // updated _ram.
            pnlTerminaliCablati.Visible = true;
            pnlModTerminaleCablato.Visible = false;

            StructToFormTerminaliCablati();
        }
        /// <summary>
        /// Returns to the list without writing _ram, so values changed in the detail controls are
        /// not saved.
        /// </summary>
        private void btnBackTermCablato_Click(object sender, EventArgs e)
        {
            pnlTerminaliCablati.Visible = true;
            pnlModTerminaleCablato.Visible = false;
        }
        /// <summary>
        /// The index is read from txtIDTermCablato as CaricaMascheraTermCablato set it.
        /// Convert.ToInt32 throws FormatException if the text is not a number.
        /// </summary>
        private void btnSalvaTermCablato_Click(object sender, EventArgs e)
        {
            SalvaMascheraTermCablato(Convert.ToInt32(txtIDTermCablato.Text));
        }
        /// <summary>
        /// After TrovaPrimoElementoLibero is called with "TER", the list is rebuilt from _ram.
        /// </summary>
        private void btn_tab2_Q1_Plus_Click(object sender, EventArgs e)
        {
            TrovaPrimoElementoLibero("TER");
            StructToFormTerminaliCablati();
        }
        /// <summary>
        /// Takes one terminal out of the wizard list: the selected item if there is one, otherwise
        /// the last item. Only the inWizard flag is cleared, so the terminal's other settings stay
        /// in _ram. Nothing happens when the list is empty.
        /// </summary>
        private void btn_tab2_Q1_Minus_Click(object sender, EventArgs e)
        {
            ListViewItem i = null;

            if (lstWizardTerminali.Items.Count > 0)
            {
                if (lstWizardTerminali.SelectedItems.Count > 0)
                    i = lstWizardTerminali.SelectedItems[0];
                else
                    i = lstWizardTerminali.Items[lstWizardTerminali.Items.Count - 1];

                // Each list item's Tag holds the terminal's index into _ram.Terminali.
                _ram.Terminali[Convert.ToInt32(i.Tag)].inWizard = false;
                StructToFormTerminaliCablati();
            }
        }
        /// <summary>
        /// A click with an item selected opens that terminal's detail panel; a click with nothing
        /// selected does nothing.
        /// </summary>
        private void lstWizardTerminali_Click(object sender, EventArgs e)
        {
            if (lstWizardTerminali.SelectedItems.Count > 0)
            {
                CaricaMascheraTermCablato(Convert.ToInt32(lstWizardTerminali.SelectedItems[0].Tag));
            }
        }
        /// <summary>
        /// Shows exactly one option panel for the IN, OUT, IO and DOPPIO types, and hides all four
        /// for value 4. A value matching no case leaves panel visibility as it was.
        /// </summary>
        private void cmbTipologiaTermCablato_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToByte(cmbTipologiaTermCablato.Value))
            {
                // INGRESSO
                case (byte)Costanti.TERM_TIPO.IN:
                    pnlIN_TermCablato.Visible = true;
                    pnlOUT_TermCablato.Visible = false;
                    pnlIO_TermCablato.Visible = false;
                    pnlDOUBLE_TermCablato.Visible = false;
                    break;
                // USCITA
                case (byte)Costanti.TERM_TIPO.OUT:
                    pnlIN_TermCablato.Visible = false;
                    pnlOUT_TermCablato.Visible = true;
                    pnlIO_TermCablato.Visible = false;
                    pnlDOUBLE_TermCablato.Visible = false;
                    break;
                // INGRESSO USCITA
                case (byte)Costanti.TERM_TIPO.IO:
                    pnlIN_TermCablato.Visible = false;
                    pnlOUT_TermCablato.Visible = false;
                    pnlIO_TermCablato.Visible = true;
                    pnlDOUBLE_TermCablato.Visible = false;
                    break;
                // DOPPIO INGRESSO
                case (byte)Costanti.TERM_TIPO.DOPPIO:
                    pnlIN_TermCablato.Visible = false;
                    pnlOUT_TermCablato.Visible = false;
                    pnlIO_TermCablato.Visible = false;
                    pnlDOUBLE_TermCablato.Visible = true;
                    break;
                case 4:
                    pnlIN_TermCablato.Visible = false;
                    pnlOUT_TermCablato.Visible = false;
                    pnlIO_TermCablato.Visible = false;
                    pnlDOUBLE_TermCablato.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// The time panel is visible only for output type 1, the same value
        /// SalvaMascheraTermCablato turns into the MONOSTABILE bit.
        /// </summary>
        private void cmbTipoUscitaOUT_TermCablati_ValueChanged(object sender, EventArgs e)
        {
            pnlMonostabileOUT_TermCablati.Visible = (Convert.ToByte(cmbTipoUscitaOUT_TermCablati.Value) == 1);
        }
        private void cmbTipoUscitaIO_TermCablati_ValueChanged(object sender, EventArgs e)
        {
            pnlMonostabileIO_TermCablati.Visible = (Convert.ToByte(cmbTipoUscitaIO_TermCablati.Value) == 1);
        }
        /// <summary>
        /// Maps an event index i to a call class from 0 to 5, or to -1 when i falls in none of the
        /// listed ranges. The ranges do not overlap, so the order of the tests does not change the
        /// result.
        /// </summary>
        public int DeterminaTipologiaChiamataEvento(int i)
        {
            int fg = -1;
            // && binds tighter than ||, so each pair of bounds forms one closed range. Class 0 is
            // 0..479 and class 1 is 480..719. Class 2 is 2762..2784, 2788..2790, 2797 and
            // 2825..2826. Class 3 is 1860..1919 (two adjacent ranges), class 4 is 1920..1949 and
            // class 5 is 810..1289. For example i = 500 gives 1, i = 1900 gives 3, and i = 750 or
            // 2786 gives -1.
            if ((i >= 0) &&
                (i <= 479)) fg = 0;
            else if ((i >= 480) &&
                     (i <= 719)) fg = 1;
            else if (((i >= 2762) &&
                      (i <= 2784)) ||
                     ((i >= 2788) &&
                      (i <= 2790)) ||
                      (i == 2797) ||
                     ((i >= 2825) &&
                      (i <= 2826)))
                fg = 2;
            else if ((i >= 1860) &&
                     (i <= 1889) ||
                     (i >= 1890) &&
                     (i <= 1919)) fg = 3;
            else if ((i >= 1920) &&
                     (i <= 1949)) fg = 4;
            else if ((i >= 810) &&
                     (i <= 1289)) fg = 5;
            // The caller, AggiornaTipologiaChiamataEventiTelefono, clears the phone's bit for any
            // event whose result here is -1.
            return fg;
        }
        /// <summary>
        //// Aggiorna la Tipologia di chiamata telefonica, in base ai campi riempiti in NumeriTel[IDTelefono]
        /// </summary>
        /// <param name="IDTelefono"></param>
        public void AggiornaTipologiaChiamataEventiTelefono(int IDTelefono)
        {
            int tmp = 0;

            // Every event from 0 to MAX_NUM_EVENTI - 1 is visited, so this phone's bit is
            // rewritten in each event's mask, whether it ends set or cleared.
            for (int e = 0; e < general.MAX_NUM_EVENTI; e++)
            {
                tmp = DeterminaTipologiaChiamataEvento(e);
                // For a classified event, the phone is enabled when that class's bit is set in
                // NumeriTel[IDTelefono].inWizard_ClasseEventi. For example, phone 2 with class
                // bits 0b000011 gets bit 2 of numtel_on.num set for event 500 (class 1) and
                // cleared for event 900 (class 5).
                if (tmp >= 0)
                {
                    // IDTelefono is used as the bit position in the 16-bit numtel_on.num.
                    // Convert.ToByte throws OverflowException for a negative value or one above
                    // 255.
                    if (myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, Convert.ToByte(tmp)))
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, Convert.ToByte(IDTelefono), true);
                    else
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, Convert.ToByte(IDTelefono), false);
                }
                else
                    _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, Convert.ToByte(IDTelefono), false);
            }
        }
        #endregion
    }
}
