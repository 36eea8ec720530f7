/*
 * Drives the editor for one wireless device entry of the wizard. A click on the device list calls
 * CaricaMascheraDispWireless, which swaps the list panel for the edit panel and copies one entry
 * of _ram.ListaDispositiviWizard into the controls. The save button calls
 * SalvaMascheraDispWireless, which copies the controls back into that entry, returns to the list
 * and rebuilds it through StructToFormWireless. The entry index travels between the two steps as
 * text in txtIDDispWireless, and the device type string decides which fields are read and written.
 * cmbTipologiaDispWireless_ValueChanged uses the same type strings to pick the visible attribute
 * group and reload the receiver combo.
 */
using System;
using System.Windows.Forms;

using myLib;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
    public partial class Living_Wizard : Form
    {
        /// <summary>
        /// Fills the edit panel from the entry at index IDDispWireless, which must be a valid index
        /// into _ram.ListaDispositiviWizard. The common fields (type, description, serial number,
        /// receiver) are loaded first, then the switch on the displayed type loads only the fields
        /// that belong to that type. Types not listed in the switch get only the common fields.
        /// </summary>
        private void CaricaMascheraDispWireless(int IDDispWireless)
        { 
            // The list and the edit panel are shown one at a time; SalvaMascheraDispWireless and
            // btnBackDispWireless_Click swap them back.
            pnlDispositiviWireless.Visible = false;
            pnlModDispositivoWireless.Visible = true;

            // The index is kept as text here because btnSalvaDispWireless_Click reads it back from
            // this box to know which entry to save.
            txtIDDispWireless.Text = IDDispWireless.ToString();
            // A null type means the entry has never been edited, so the combo falls back to its
            // first item; the switch below then works on that item's value.
            if (_ram.ListaDispositiviWizard[IDDispWireless].TipoDispositivo == null)
                cmbTipologiaDispWireless.SelectedIndex = 0;
            else
                cmbTipologiaDispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TipoDispositivo;
            // Null description and serial number become empty text, so the text boxes never
            // receive null.
            if (_ram.ListaDispositiviWizard[IDDispWireless].Descrizione == null)
                txtDescrizioneDispWireless.Text = "";
            else
                txtDescrizioneDispWireless.Text = _ram.ListaDispositiviWizard[IDDispWireless].Descrizione;
            if (_ram.ListaDispositiviWizard[IDDispWireless].SerialNumber == null)
                txtSerialNumberDispWireless.Text = "";
            else
                txtSerialNumberDispWireless.Text = _ram.ListaDispositiviWizard[IDDispWireless].SerialNumber;
            // The receiver is assigned after the type. For R01 the switch below reloads the
            // receiver list, so the stored value is assigned again after that reload.
            cmbRicevitoreDispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].Ricevitore;
            // The switch reads the type back from the combo rather than from the entry, so an
            // entry with a null type uses whatever the first combo item is.
            switch (cmbTipologiaDispWireless.Value.ToString())
            {
                // R0A, R03 and the grouped types below load the same fields: zone type, five area
                // checkboxes and sensitivity.
                case "R0A":  
                    // A null zone type selects the first zone item instead of assigning null.
                    if (_ram.ListaDispositiviWizard[IDDispWireless].TipoZona == null)
                        cmdTipoZona_DispWireless.SelectedIndex = 0;
                    else
                        cmdTipoZona_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TipoZona;
                    // Bit n of Aree drives checkbox AR(n+1), for n from 0 to 4. For example, an
                    // Aree value with only bits 0 and 2 set checks AR1 and AR3 and clears the
                    // other three.
                    chk_AR1_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0);
                    chk_AR2_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1);
                    chk_AR3_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2);
                    chk_AR4_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3);
                    chk_AR5_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4);
                    // A sensitivity of 0 is treated as not set and selects the first item; any
                    // other value is assigned as the combo value.
                    if (_ram.ListaDispositiviWizard[IDDispWireless].Sensibilita == 0)
                        cmbSensibilita_DispWireless.SelectedIndex = 0;
                    else
                        cmbSensibilita_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].Sensibilita;
                    break;           
                // Same loading steps as R0A.
                case "R03": 
                    if (_ram.ListaDispositiviWizard[IDDispWireless].TipoZona == null)
                        cmdTipoZona_DispWireless.SelectedIndex = 0;
                    else
                        cmdTipoZona_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TipoZona;
                    chk_AR1_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0);
                    chk_AR2_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1);
                    chk_AR3_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2);
                    chk_AR4_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3);
                    chk_AR5_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4);
                    if (_ram.ListaDispositiviWizard[IDDispWireless].Sensibilita == 0)
                        cmbSensibilita_DispWireless.SelectedIndex = 0;
                    else
                        cmbSensibilita_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].Sensibilita;
                    break;
                // These nine types share one body with R0A and R03: zone type, areas and
                // sensitivity.
                case "R031":  
                case "R033":
                case "R0D":
                case "R0B":
                case "R09":
                case "R091":
                case "R0C":
                case "R08":
                case "R12":
                    if (_ram.ListaDispositiviWizard[IDDispWireless].TipoZona == null)
                        cmdTipoZona_DispWireless.SelectedIndex = 0;
                    else
                        cmdTipoZona_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TipoZona;
                    chk_AR1_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0);
                    chk_AR2_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1);
                    chk_AR3_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2);
                    chk_AR4_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3);
                    chk_AR5_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4);
                    if (_ram.ListaDispositiviWizard[IDDispWireless].Sensibilita == 0)
                        cmbSensibilita_DispWireless.SelectedIndex = 0;
                    else
                        cmbSensibilita_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].Sensibilita;
                    break;
                // Output types load an output type instead of a zone type and have no sensitivity;
                // the monostable time is loaded from TMonostabile.
                case "R032":
                    if (_ram.ListaDispositiviWizard[IDDispWireless].TipoUscita == null)
                        cmbTipoUscitaOUT_DispWireless.SelectedIndex = 0;
                    else
                        cmbTipoUscitaOUT_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TipoUscita;
                    chk_AR1_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0);
                    chk_AR2_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1);
                    chk_AR3_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2);
                    chk_AR4_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3);
                    chk_AR5_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4);
                    // The unit combo is reset to index 0 first, so an entry with bit 7 clear does
                    // not keep the unit shown for the previously edited device.
                    cmbUDMMonostabileOUT_DispWireless.SelectedIndex = 0;
                    // Bit 7 of TMonostabile selects the unit (index 1 when set) and the low seven
                    // bits hold the time value.
                    if (general.IsBitSet(_ram.ListaDispositiviWizard[IDDispWireless].TMonostabile, 7))
                        cmbUDMMonostabileOUT_DispWireless.SelectedIndex = 1;
                    
                    // If the masked value is outside the numeric control's range the assignment
                    // throws, and the control is set to its Maximum instead.
                    try
                    {
                        // Masking with 0x7F drops the unit bit, giving 0 to 127. For example,
                        // TMonostabile 0x85 (133) shows unit index 1 and value 5.
                        nudMonostabileOUT_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile & 0x7F;
                    }
                    catch
                    {
                        nudMonostabileOUT_DispWireless.Value = nudMonostabileOUT_DispWireless.Maximum;
                    } 
                    break;
                // Same loading steps as R032.
                case "R034":
                    if (_ram.ListaDispositiviWizard[IDDispWireless].TipoUscita == null)
                        cmbTipoUscitaOUT_DispWireless.SelectedIndex = 0;
                    else
                        cmbTipoUscitaOUT_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TipoUscita;
                    chk_AR1_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0);
                    chk_AR2_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1);
                    chk_AR3_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2);
                    chk_AR4_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3);
                    chk_AR5_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4);
                    cmbUDMMonostabileOUT_DispWireless.SelectedIndex = 0;
                    if (general.IsBitSet(_ram.ListaDispositiviWizard[IDDispWireless].TMonostabile, 7))
                        cmbUDMMonostabileOUT_DispWireless.SelectedIndex = 1;

                    try
                    {
                        nudMonostabileOUT_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile & 0x7F;
                    }
                    catch
                    {
                        nudMonostabileOUT_DispWireless.Value = nudMonostabileOUT_DispWireless.Maximum;
                    }
                    break;
                // R06 loads only the five area checkboxes; it has no zone type, sensitivity or
                // output fields.
                case "R06":  
                    chk_AR1_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0);
                    chk_AR2_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1);
                    chk_AR3_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2);
                    chk_AR4_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3);
                    chk_AR5_DispWireless.Checked = general.IsBitSet32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4);
                    break;  
                // R01 uses its own receiver list, so the combo is reloaded with that list and the
                // stored receiver is assigned again afterwards.
                case "R01":
                    CaricaCombo("TRIC2", ref cmbRicevitoreDispWireless, 0);
                    cmbRicevitoreDispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].Ricevitore;
                    break;
                // R07, R05 and R11 have no fields beyond the common ones.
                case "R07":  
                    break;
                case "R05":  
                    break;
                case "R11":  
                    break;
                // R04 loads its associated key into the key combo.
                case "R04":
                    cmbChiavi_KEY_DispWireless.Value = _ram.ListaDispositiviWizard[IDDispWireless].ChiaveAss;
                    // When the stored key leaves the combo without a value, the first key is
                    // selected if the combo has any items; an empty combo stays without a
                    // selection.
                    if (cmbChiavi_KEY_DispWireless.Value == null)
                    {
                        if (cmbChiavi_KEY_DispWireless.Items.Count > 0)
                            cmbChiavi_KEY_DispWireless.SelectedIndex = 0;
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes the controls back into the entry at index IDDispWireless, switching on the type
        /// shown in the combo, so only the fields of that type are updated. Fields of other types
        /// are left as they were in the entry. It then returns to the list and rebuilds it.
        /// </summary>
        private void SalvaMascheraDispWireless(int IDDispWireless)
        { 
            // The common fields are always written, whatever the type.
            _ram.ListaDispositiviWizard[IDDispWireless].TipoDispositivo = cmbTipologiaDispWireless.Value.ToString();
            _ram.ListaDispositiviWizard[IDDispWireless].Descrizione = txtDescrizioneDispWireless.Text;
            _ram.ListaDispositiviWizard[IDDispWireless].SerialNumber = txtSerialNumberDispWireless.Text;
            // The receiver combo value is converted to a byte before it is stored.
            _ram.ListaDispositiviWizard[IDDispWireless].Ricevitore = Convert.ToByte(cmbRicevitoreDispWireless.Value);
            // The cases mirror those in CaricaMascheraDispWireless, so a field loaded there for a
            // type is saved here for the same type.
            switch (cmbTipologiaDispWireless.Value.ToString()) 
            { 
                case "R0A":  
                    // The zone type is stored as the string form of the combo value.
                    _ram.ListaDispositiviWizard[IDDispWireless].TipoZona = cmdTipoZona_DispWireless.Value.ToString();
                    // Only bit indexes 0 to 4 are written, one call per checkbox, each call taking
                    // the result of the previous one.
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0, chk_AR1_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1, chk_AR2_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2, chk_AR3_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3, chk_AR4_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4, chk_AR5_DispWireless.Checked);
                    // The sensitivity combo value is stored as a byte.
                    _ram.ListaDispositiviWizard[IDDispWireless].Sensibilita = Convert.ToByte(cmbSensibilita_DispWireless.Value);
                    break;
                case "R03":  
                    // Same saving steps as R0A.
                    _ram.ListaDispositiviWizard[IDDispWireless].TipoZona = cmdTipoZona_DispWireless.Value.ToString();
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0, chk_AR1_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1, chk_AR2_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2, chk_AR3_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3, chk_AR4_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4, chk_AR5_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Sensibilita = Convert.ToByte(cmbSensibilita_DispWireless.Value);
                    break;
                case "R031":  
                case "R033":
                case "R0D":
                case "R0B":
                case "R09":
                case "R091":
                case "R0C":
                case "R08":
                case "R12":
                    // Shared body for the nine grouped types: zone type, areas and sensitivity.
                    _ram.ListaDispositiviWizard[IDDispWireless].TipoZona = cmdTipoZona_DispWireless.Value.ToString();
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0, chk_AR1_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1, chk_AR2_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2, chk_AR3_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3, chk_AR4_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4, chk_AR5_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Sensibilita = Convert.ToByte(cmbSensibilita_DispWireless.Value);
                    break;
                case "R032": 
                    // Output types store the output type string, the areas and the monostable
                    // time.
                    _ram.ListaDispositiviWizard[IDDispWireless].TipoUscita = cmbTipoUscitaOUT_DispWireless.Value.ToString();
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0, chk_AR1_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1, chk_AR2_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2, chk_AR3_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3, chk_AR4_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4, chk_AR5_DispWireless.Checked);
                    // The numeric value is stored first and bit 7 is then set or cleared from the
                    // unit combo. For example, value 5 with unit index 1 gives 0x85 (133), and
                    // with unit index 0 it gives 5.
                    _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile = Convert.ToByte(nudMonostabileOUT_DispWireless.Value);
                    if (cmbUDMMonostabileOUT_DispWireless.SelectedIndex == 0)
                        _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile = general.SetBit(_ram.ListaDispositiviWizard[IDDispWireless].TMonostabile, 7, false);
                    else
                        _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile = general.SetBit(_ram.ListaDispositiviWizard[IDDispWireless].TMonostabile, 7, true);
                    break;
                case "R034": 
                    // Same saving steps as R032.
                    _ram.ListaDispositiviWizard[IDDispWireless].TipoUscita = cmbTipoUscitaOUT_DispWireless.Value.ToString();
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0, chk_AR1_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1, chk_AR2_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2, chk_AR3_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3, chk_AR4_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4, chk_AR5_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile = Convert.ToByte(nudMonostabileOUT_DispWireless.Value);
                    if (cmbUDMMonostabileOUT_DispWireless.SelectedIndex == 0)
                        _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile = general.SetBit(_ram.ListaDispositiviWizard[IDDispWireless].TMonostabile, 7, false);
                    else
                        _ram.ListaDispositiviWizard[IDDispWireless].TMonostabile = general.SetBit(_ram.ListaDispositiviWizard[IDDispWireless].TMonostabile, 7, true);
                    break;
                case "R06":  
                    // R06 saves only the five area bits.
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 0, chk_AR1_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 1, chk_AR2_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 2, chk_AR3_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 3, chk_AR4_DispWireless.Checked);
                    _ram.ListaDispositiviWizard[IDDispWireless].Aree = general.SetBit32(_ram.ListaDispositiviWizard[IDDispWireless].Aree, 4, chk_AR5_DispWireless.Checked);
                    break;
                // R01, R07, R05 and R11 save only the common fields written before the switch.
                case "R01":  
                    break;
                case "R07":  
                    break;
                case "R05":  
                    break;
                case "R11":  
                    break;
                case "R04":
                    // The key combo value is stored as an unsigned 16-bit key number.
                    _ram.ListaDispositiviWizard[IDDispWireless].ChiaveAss = Convert.ToUInt16(cmbChiavi_KEY_DispWireless.Value);
                    break;
            }

            // Saving returns to the list, which is rebuilt from _ram so it shows the updated
            // entry.
            pnlDispositiviWireless.Visible = true;
            pnlModDispositivoWireless.Visible = false;
            StructToFormWireless();
        }

        /// <summary>
        /// Going back only swaps the panels. Nothing in the controls is written to the entry, so
        /// unsaved edits are lost.
        /// </summary>
        private void btnBackDispWireless_Click(object sender, EventArgs e)
        {
            pnlDispositiviWireless.Visible = true;
            pnlModDispositivoWireless.Visible = false;
        }
        /// <summary>
        /// Saves the entry whose index was written into txtIDDispWireless when the editor was
        /// opened.
        /// </summary>
        private void btnSalvaDispWireless_Click(object sender, EventArgs e)
        {
            SalvaMascheraDispWireless(Convert.ToInt32(txtIDDispWireless.Text));
        }

        #region Gestione lato SX della griglia dei Wizard Dispositivi Wireless
        /// <summary>
        /// Releases a device: the selected list item, or the last item when nothing is selected.
        /// The item's Tag holds the entry index. The entry is not removed; it is only marked not in
        /// use, and the list is then rebuilt. An empty list does nothing.
        /// </summary>
        private void btn_tab4_Q1_Minus_Click(object sender, EventArgs e)
        {
            ListViewItem it = null;
            if (lstWizardDispViaRadio.Items.Count > 0)
            {
                if (lstWizardDispViaRadio.SelectedItems.Count > 0)
                    it = lstWizardDispViaRadio.SelectedItems[0];
                else
                    it = lstWizardDispViaRadio.Items[lstWizardDispViaRadio.Items.Count - 1];
                _ram.ListaDispositiviWizard[Convert.ToInt32(it.Tag)].InUse = false;
                StructToFormWireless();
            }
        }

        /// <summary>
        /// Claims a free entry through TrovaPrimoElementoLibero with the "WIR" argument and
        /// rebuilds the list so the new entry appears.
        /// </summary>
        private void btn_tab4_Q1_Plus_Click(object sender, EventArgs e)
        {
            TrovaPrimoElementoLibero("WIR");
            StructToFormWireless();
        }

        /// <summary>
        /// Opens the editor for the clicked item. Its Tag is the entry index, and a click that
        /// leaves nothing selected is ignored.
        /// </summary>
        private void lstWizardDispViaRadio_Click(object sender, EventArgs e)
        {
            if (lstWizardDispViaRadio.SelectedItems.Count > 0)
            {
                CaricaMascheraDispWireless(Convert.ToInt32(lstWizardDispViaRadio.SelectedItems[0].Tag));
            }
        }
        #endregion

        /// <summary>
        /// Picks which of the four attribute groups (IN, OUT, KEYPAD, KEY) is visible for the
        /// chosen type and reloads the receiver combo with the list named for that type. At most
        /// one group is shown. A type not listed leaves both the groups and the receiver combo
        /// unchanged.
        /// </summary>
        private void cmbTipologiaDispWireless_ValueChanged(object sender, EventArgs e)
        {
            switch (cmbTipologiaDispWireless.Value.ToString())
            {
                // Input-style types show only the IN group and load the "TRIC" receiver list.
                case "R0A":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R03":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R031":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break; 
                // R032 shows the OUT group, which holds the output type and monostable fields.
                case "R032":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = true;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R033":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                // R034 is handled the same way as R032.
                case "R034":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = true;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R12":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R0D":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R0B":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                // These three types share one body, identical to the other input types.
                case "R09":
                case "R091":
                case "R0C":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R08":
                    gbAttributi_IN_DispWireless.Visible = true;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                // R06 shows the KEYPAD group and loads the "TRIC1" receiver list.
                case "R06":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = true;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC1", ref cmbRicevitoreDispWireless, 0);
                    break;
                // R01 shows no attribute group and is the only type that loads the "TRIC2"
                // receiver list.
                case "R01":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC2", ref cmbRicevitoreDispWireless, 0);
                    break;
                // R07, R05 and R11 show no attribute group and use the "TRIC" list.
                case "R07":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R05":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                case "R11":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = false;
                    CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
                    break;
                // R04 shows the KEY group and loads the "TRIC1" receiver list, like R06.
                case "R04":
                    gbAttributi_IN_DispWireless.Visible = false;
                    gbAttributi_OUT_DispWireless.Visible = false;
                    gbAttributi_KEYPAD_DispWireless.Visible = false;
                    gbAttributi_KEY_DispWireless.Visible = true;
                    CaricaCombo("TRIC1", ref cmbRicevitoreDispWireless, 0);
                    break;
            }            
        }
        /// <summary>
        /// The monostable panel is hidden first and shown only when the output type value converts
        /// to 1; every other value leaves it hidden.
        /// </summary>
        private void cmbTipoUscitaOUT_DispWireless_ValueChanged(object sender, EventArgs e)
        {
            pnlMonostabileOUT_DispWireless.Visible = false;
            if (Convert.ToByte(cmbTipoUscitaOUT_DispWireless.Value) == 1)
                pnlMonostabileOUT_DispWireless.Visible = true;
        }

    } // chiude Living_Wizard
} // chiude namespace
