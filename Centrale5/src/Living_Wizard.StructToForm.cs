/*
 * Collects the wizard's settings for an alarm panel from the form, reserves slots in the panel
 * data, fills the combo boxes with localized labels, moves between the wizard tabs and finally
 * sends the chosen data to the panel. The panel data lives in _ram, and the link settings live in
 * slot 5 of _DatiGlobali.CommSettings. StructToForm loads the controls, and FormToStruct writes
 * the link fields back; this happens when the form closes and again just before sending.
 * TrovaPrimoElementoLibero claims free slots by setting inWizard or InUse flags. The send handler
 * later reads those same flags to decide which records to write. Sending follows a fixed order:
 * read the firmware revision, switch programming ON, write each section whose bInvia_S* flag is
 * set, switch programming OFF, then close the connection.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;
using System.Threading;

namespace Centrale5
{
    public partial class Living_Wizard : System.Windows.Forms.Form
    {
        #region METODI TASTIERA
        /// <summary>
        /// Fills the controls section by section, in this order: central unit, areas, scenarios,
        /// wired terminals, phones, Contact ID, SIA IP and wireless devices.
        /// </summary>
        public void StructToForm()
        {
            StructToFormCentrale();
            StructToFormAree();
            StructToFormScenari();
            StructToFormTerminaliCablati();
            StructToFormTelefoni();
            StructToFormContactID();
            StructToFormSIAIP();
            StructToFormWireless();
        }
        /// <summary>
        /// Copies the panel description into _ram.Centrale and the link fields into
        /// CommSettings[5], so the Comm object built for sending sees what the user typed. The
        /// cloud panel list is rebuilt at the end so the combo keeps matching the stored list.
        /// </summary>
        public void FormToStructCentrale()
        {
            _ram.Centrale.Descrizione = txt_Tab0_Q3_R1.Text;

            // The transport code changes only when one of the three radio buttons is checked. If
            // none is checked, the value already stored stays in place.
            if (rb_Tab0_Q1_R1.Checked)
            {
                _DatiGlobali.CommSettings[5].TipoComm = (byte)general.TipoComm.USB; //USB
            }
            else if (rb_Tab0_Q1_R2.Checked)
            {
                _DatiGlobali.CommSettings[5].TipoComm = (byte)general.TipoComm.TCP; //TCP
            }
            else if (rb_Tab0_Q1_R3.Checked)
            {
                _DatiGlobali.CommSettings[5].TipoComm = (byte)general.TipoComm.CLOUD; //CLOUD
            }
            //
            _DatiGlobali.CommSettings[5].SerialeLocale.NumPorta = Convert.ToString(cmbConnUsb_Porta.Value);
            _DatiGlobali.CommSettings[5].PasswordTCP = txtConnUsb_Pass.Text;
            //
            _DatiGlobali.CommSettings[5].IPAddress = txtConnLan_IP.Text;
            _DatiGlobali.CommSettings[5].PasswordTCP = txtConnLan_Pass.Text;
            //
            if (cmbConnCloud_Centrale.Value != null)
            {
                // A null Value means no cloud panel is selected. In that case the previously
                // stored IDCentraleCloud is kept, not cleared.
                _DatiGlobali.CommSettings[5].IDCentraleCloud = cmbConnCloud_Centrale.Value.ToString();
            }

            _DatiGlobali.ClientIDCloud = txtClientIDCloud.Text;
            _DatiGlobali.CommSettings[5].UserNameCloud = txtConnCloud_Utente.Text;
            _DatiGlobali.CommSettings[5].PasswordCloud = txtConnCloud_Pass.Text;
            // The token is stored under the user name that was assigned just above, so changing
            // the user name files the token under the new name.
            _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud] = txtTokenCloud.Text;

            cmbConnCloud_Centrale.Items.Clear();
            if (_DatiGlobali.CommSettings[5].ListaCentraliCloud != null)
            {
                for (int j = 0; j < _DatiGlobali.CommSettings[5].ListaCentraliCloud.Length; j++)
                {
                    cmbConnCloud_Centrale.Items.Add(_DatiGlobali.CommSettings[5].ListaCentraliCloud[j].IdCentrale, _DatiGlobali.CommSettings[5].ListaCentraliCloud[j].Name);
                }
                // The stored ID is reselected only when it is set; otherwise the rebuilt combo is
                // left with no selection.
                if (_DatiGlobali.CommSettings[5].IDCentraleCloud != null)
                    cmbConnCloud_Centrale.Value = _DatiGlobali.CommSettings[5].IDCentraleCloud;
            }
        }
        /// <summary>
        /// Saves only the central unit and link section. It is called from FormClosing and at the
        /// start of the send handler.
        /// </summary>
        public void FormToStruct()
        {
            FormToStructCentrale();
        }
        /// <summary>
        /// Finds the first unclaimed slot in the table named by tbl, marks it as claimed and
        /// returns its index. Each call therefore claims a new slot, and a second call returns the
        /// next free one. If no slot is free, or tbl matches no case, it returns 0. That result
        /// looks the same as a successful claim of slot 0. The claim flags set here are what the
        /// send handler later uses to pick which records to write.
        /// </summary>
        private int TrovaPrimoElementoLibero(string tbl)
        {
            int pos = 0;
            // Counts how many claimed slots of the same phone type come before the free slot. The
            // count is used to number the default description given to the new entry.
            int i = 0;
            switch (tbl)
            {
                case "ARE":
                    for (int a = 0; a < _ram.Aree.Length; a++)
                    {
                        if (!_ram.Aree[a].inWizard)
                        {
                            _ram.Aree[a].inWizard = true;
                            pos = a;
                            break;
                        }
                    }
                    break;
                case "TER":
                    // Only the first two terminals are scanned here, whatever the length of
                    // _ram.Terminali. If both are already claimed, the method returns 0.
                    for (int a = 0; a < 2; a++)
                    {
                        if (!_ram.Terminali[a].inWizard)
                        {
                            _ram.Terminali[a].inWizard = true;
                            pos = a;
                            break;
                        }
                    }
                    break;
                case "TEL":
                    for (int a = 0; a < _ram.NumeriTel.Length; a++)
                    {
                        if (!_ram.NumeriTel[a].inWizard)
                        {
                            _ram.NumeriTel[a].inWizard = true;
                            // Builds the default description as the localized phone label, a
                            // space, then i+1. Example: slots 0 and 1 are claimed as TELEFONO,
                            // slot 2 is claimed as CONTACTID and slot 3 is free. Then i is 2, slot
                            // 3 gets the label followed by " 3", and its type is set to TELEFONO.
                            _ram.Descrizioni.telefono[a].descrizione = myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_TelefonoCentrale, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.NT_DESCRIZIONI_TELEFONO, true) + " " + (i + 1).ToString();
                            _ram.NumeriTel[a].data.tipo = (byte)general.TipoNumTelefonico.TELEFONO;
                            pos = a;
                            break;
                        }
                        else
                        {
                            // Only claimed slots with the same type raise the counter, so the
                            // phone, Contact ID and SIA IP entries that share NumeriTel are each
                            // numbered on their own.
                            if (_ram.NumeriTel[a].data.tipo == (byte)general.TipoNumTelefonico.TELEFONO)
                                i++;
                        }
                    }
                    break;
                case "CID":
                    for (int a = 0; a < _ram.NumeriTel.Length; a++)
                    {
                        if (!_ram.NumeriTel[a].inWizard)
                        {
                            _ram.NumeriTel[a].inWizard = true;
                            // Same scheme as for phones, but the number is zero-padded to three
                            // digits. For example, i equal to 0 gives " 001", and the slot type is
                            // set to CONTACTID.
                            _ram.Descrizioni.telefono[a].descrizione = myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_MainForm, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.NT_MSG_CID, true) + " " + (i + 1).ToString("000");
                            _ram.NumeriTel[a].data.tipo = (byte)general.TipoNumTelefonico.CONTACTID;
                            pos = a;
                            break;
                        }
                        else
                        {
                            if (_ram.NumeriTel[a].data.tipo == (byte)general.TipoNumTelefonico.CONTACTID)
                                i++;
                        }
                    }
                    break;
                case "SIAIP":
                    for (int a = 0; a < _ram.NumeriTel.Length; a++)
                    {
                        if (!_ram.NumeriTel[a].inWizard)
                        {
                            _ram.NumeriTel[a].inWizard = true;
                            // The SIA IP variant uses its own label, a three-digit number and the
                            // SIAIP type. Its entries share the NumeriTel array with phones and
                            // Contact ID entries.
                            _ram.Descrizioni.telefono[a].descrizione = myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_MainForm, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.NT_MSG_SIAIP, true) + " " + (i + 1).ToString("000");
                            _ram.NumeriTel[a].data.tipo = (byte)general.TipoNumTelefonico.SIAIP;
                            pos = a;
                            break;
                        }
                        else
                        {
                            if (_ram.NumeriTel[a].data.tipo == (byte)general.TipoNumTelefonico.SIAIP)
                                i++;
                        }
                    }
                    break;
                case "WIR":
                    // Wireless devices are claimed through the InUse flag of
                    // ListaDispositiviWizard, not inWizard. The send handler checks InUse when it
                    // builds the enrollment lists.
                    for (int a = 0; a < _ram.ListaDispositiviWizard.Length; a++)
                    {
                        if (!_ram.ListaDispositiviWizard[a].InUse)
                        {
                            _ram.ListaDispositiviWizard[a].InUse = true;
                            pos = a;
                            break;
                        }
                    }
                    break;
                case "SCE":
                    for (int a = 0; a < _ram.ModoIns.Length; a++)
                    {
                        if (!_ram.ModoIns[a].inWizard)
                        {
                            _ram.ModoIns[a].inWizard = true;
                            pos = a;
                            break;
                        }
                    }
                    break;
            }
            return pos;
        }
        #endregion METODI TASTIERA

        #region METODI FORM

        /// <summary>
        /// Clears cmb and refills it for the given mode, taking labels from the localized string
        /// table through CercaStringa. In most modes sel is a position in the new list, not an item
        /// value. The exceptions are CHIA, where sel is a value, and SERI, where sel is ignored. An
        /// unknown mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "CRIPT":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Main, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.CRIPT_TIPO_NESSUNA, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Main, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.CRIPT_TIPO_RSA, true));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Main, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.CRIPT_TIPO_ARC2, true));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Main, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.CRIPT_TIPO_ARC4, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "ICO":
                    cmb.Items.Clear();
                    // Icon items are added without a separate value, using the descriptions held
                    // in _ram.Icona.
                    for (byte j = 0; j < general.MAX_NUM_ICONE; j++)
                    {
                        cmb.Items.Add(_ram.Icona[j].descrizione);
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "MODINS":
                    cmb.Items.Clear();
                    for (byte j = 0; j < general.MAX_NUM_TIPI_INSERIMENTO; j++)
                    {
                        // The labels come from consecutive string IDs. For example, j = 2 reads
                        // MODES_LISTA_TIPOLOGIE + 2, so the list order follows the string table
                        // order.
                        cmb.Items.Add(myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_ModiInserimento, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MODES_LISTA_TIPOLOGIE + j, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "SEMI":
                    cmb.Items.Clear();
                    for (byte j = 0; j < 2; j++)
                    {
                        cmb.Items.Add(myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Scenari, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.SCEN_LISTA_ZONE_MISTE + j, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "TTER":
                    cmb.Items.Clear();
                    // Each item value is an input type code, and sel picks by position. So sel 0
                    // selects TIPO_INGRESSO_DISINSERIMENTO and sel 4 selects
                    // TIPO_INGRESSO_MANOMISSIONE.
                    cmb.Items.Add((byte)general.globtype.TIPO_INGRESSO_DISINSERIMENTO, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Zone, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.ZONE_TIPO_DIS, true));
                    cmb.Items.Add((byte)general.globtype.TIPO_INGRESSO_CONTROLLO_GENERICO, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Zone, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.ZONE_TIPO_CONT, true));
                    cmb.Items.Add((byte)general.globtype.TIPO_INGRESSO_CONTROLLO_24H, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Zone, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.ZONE_TIPO_24H, true));
                    cmb.Items.Add((byte)general.globtype.TIPO_INGRESSO_INCENDIO, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Zone, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.ZONE_TIPO_INC, true));
                    cmb.Items.Add((byte)general.globtype.TIPO_INGRESSO_MANOMISSIONE, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Zone, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.ZONE_TIPO_MAN, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "BILA":
                    cmb.Items.Clear();
                    for (int j = 0; j < 4; j++)
                    {
                        cmb.Items.Add(j, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Zone, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.ZONE_BIL1 + j, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "TIPO":
                    cmb.Items.Clear();
                    // Eleven phone types with values 0 to 10. Their labels are read from
                    // NT_TIPO_NESSUNO + j.
                    for (int j = 0; j < 11; j++)
                    {
                        cmb.Items.Add(j, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_NumeriTelefonici, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.NT_TIPO_NESSUNO + j, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "TOUT":
                    cmb.Items.Clear();
                    cmb.Items.Add((byte)general.TipoOut.SIRENA, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Uscite, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.OUT_SIREN, true));
                    cmb.Items.Add((byte)general.TipoOut.COMANDO, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Uscite, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.OUT_COMMAND, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TNVOC":
                    cmb.Items.Clear();
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Uscite, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.OUT_NODE_MAIN, true));
                    cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Uscite, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.OUT_NODE_EXT, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TNUM":
                    cmb.Items.Clear();
                    for (byte j = 0; j < general.MAX_NUM_TIPI_TELEFONICI; j++)
                    {
                        cmb.Items.Add(j, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Telefono, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.TEL1_NATO + j, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "DWIR":
                    cmb.Items.Clear();
                    // Item values are device type codes. The variant codes R031 to R034 and R091
                    // are folded back into R03 and R09, with a sub-type digit, when the send
                    // handler builds the enrollment records.
                    cmb.Items.Add("R01", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_DISP_RIC, true));
                    cmb.Items.Add("R0A", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SEN_RIC_1V, true));
                    cmb.Items.Add("R03", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENS_RADIO_3, true));
                    cmb.Items.Add("R031", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SPIR_RADIO_3, true));
                    cmb.Items.Add("R032", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENS_TENDE_TDOPPIA_3, true));
                    cmb.Items.Add("R033", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENS_TENDE_TTRIPLA_3, true));
                    cmb.Items.Add("R034", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENS_TENDE_3, true));
                    cmb.Items.Add("R12", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENSORE_ROLL, true));
                    cmb.Items.Add("R0D", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SCH_ROLL_DSCA, true));
                    cmb.Items.Add("R0B", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_RADIOCOMANDO, true));
                    cmb.Items.Add("R09", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_INSERITORE_RADIO, true));
                    cmb.Items.Add("R091", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_DISP_286_DSCA, true));
                    cmb.Items.Add("R0C", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_DISP_288_DSCA, true));
                    cmb.Items.Add("R08", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_DISP_TR9_DSCA, true));
                    cmb.Items.Add("R06", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_DISP_SER_DSCA, true));
                    cmb.Items.Add("R07", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENSORE_WIRELESS, true));
                    cmb.Items.Add("R05", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENS_TAP_RIC, true));
                    cmb.Items.Add("R11", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENSORE_MUR_POS_RIC, true));
                    cmb.Items.Add("R04", myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_DispositiviRadio, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.MAG_LIST_SENS_TEND_DSC, true));
                    cmb.SelectedIndex = sel;
                    break;
                // Values 0, 1 and 3 match the Ricevitore numbers the send handler groups devices
                // by; value 2 is not offered. Because sel is a position, sel 2 selects receiver 3.
                case "TRIC":
                    cmb.Items.Clear();
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Ricevitori, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.RIC_RADIO_MAIN, true));
                    cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Ricevitori, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.RIC_RADIO_EXT, true));
                    cmb.Items.Add((byte)3, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Ricevitori, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.RIC_433, true));
                    cmb.SelectedIndex = sel;
                    break;
                // The same receiver list without value 3. TRIC2 below keeps only receiver 0.
                case "TRIC1":
                    cmb.Items.Clear();
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Ricevitori, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.RIC_RADIO_MAIN, true));
                    cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Ricevitori, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.RIC_RADIO_EXT, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TRIC2":
                    cmb.Items.Clear();
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Ricevitori, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.RIC_RADIO_MAIN, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "SENS":
                    cmb.Items.Clear();
                    // Values 1, 5 and 10 are listed in that order, so sel 2 selects the item whose
                    // value is 10.
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Utenti, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.USR_BEEP_GEN_SOLO_INGRESSO, true));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Utenti, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.USR_BEEP_GEN_SOLO_ALLARME, true));
                    cmb.Items.Add(10, myLib.StringheFunct.CercaStringa((int)globaldef.TipoModuloCentrale.Maschere_Utenti, _DatiGlobali.StringheGlobali, (int)globaldef.TipoDescrizioniCentrale.USR_BEEP_GEN_OGNI_TERMINALE, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "SERI":
                    cmb.Items.Clear();
                    // Lists only the ports that appear both in the library's list and in
                    // SerialPort.GetPortNames, in the order GetPortNames returns them. If the
                    // library list is empty, the combo stays empty. No item is selected here;
                    // callers set Value afterwards.
                    List<string> lstPorteDisponibili = myLib.general.ComPortNames_Prime_Std();
                    if (lstPorteDisponibili.Count > 0)
                    {
                        string[] sdl2 = System.IO.Ports.SerialPort.GetPortNames();

                        for (int i = 0; i < sdl2.Length; i++)
                        {
                            string porta = sdl2[i];
                            if (lstPorteDisponibili.Contains(porta))
                                cmb.Items.Add(porta, porta);
                        }
                    }
                    break;
                case "CHIA":
                    cmb.Items.Clear();
                    for (int j = 0; j < _ram.Chiavi.Length; j++)
                    {
                        // Lists only the keys whose bit is clear in User_Key_Acquisite, eight keys
                        // per byte. For example, key 11 is checked in byte 1, bit 3.
                        if (!myLib.general.IsBitSet(_ram.User_Key_Acquisite[j / 8], Convert.ToByte(j % 8)))
                            cmb.Items.Add(j, _ram.Descrizioni.chiavi[j].descrizione);
                    }
                    // In this mode sel is a key index matched as a value. If that key is not in
                    // the list, Value stays null and the first item is selected instead.
                    cmb.Value = sel;
                    if (cmb.Value == null) cmb.SelectedIndex = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Saves the link and central unit fields whenever the form closes, whatever the close
        /// reason.
        /// </summary>
        private void Living_Wizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Op 0 enables the toolbar and Op 1 disables it. Any other value changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case (byte)0:
                    toolStrip1.Enabled = true;
                    break;
                case (byte)1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The Pred and Succ handlers chain the tabs in this order: CEN, ARE, SCE, TEC, TEL, CID,
        /// SIP, WIR, INV. The button numbers do not follow that order; for example, tab6 sits
        /// between ARE and TEC.
        /// </summary>
        private void btn_tab0_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["ARE"];
        }

        private void btn_tab1_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["CEN"];
        }

        private void btn_tab1_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["SCE"];
        }

        private void btn_tab2_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["SCE"];
        }

        private void btn_tab2_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["TEL"];
        }

        private void btn_tab3_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["TEC"];
        }

        private void btn_tab3_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["CID"];
        }

        private void btn_tab4_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["SIP"];
        }

        private void btn_tab4_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["INV"];
        }

        private void btn_tab5_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["WIR"];
        }

        private void btn_tab6_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["ARE"];
        }

        private void btn_tab6_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["TEC"];
        }

        private void btn_tab7_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["TEL"];
        }

        private void btn_tab7_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["SIP"];
        }

        private void btn_tab8_Pred_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["CID"];
        }

        private void btn_tab8_Succ_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabWizard.Tabs["WIR"];
        }

        /// <summary>
        /// Sends the wizard data to the panel. The handler saves the form, opens a Comm and checks
        /// the firmware revision with the installer code. On success it writes each section whose
        /// bInvia_S* flag is set, restricted to the slots claimed in the wizard. On failure it
        /// restores the link controls from the stored settings instead.
        /// </summary>
        private void btn_tab5_Succ_Click(object sender, EventArgs e)
        {
            bool rispS0 = true;
            bool rispS3 = true;
            bool rispS5 = true;
            bool rispS7 = true;
            // The form is saved first so that _DatiGlobali, which is passed to the Comm
            // constructor on the next line, holds the link fields as currently typed.
            FormToStruct();
            Comm ComClass = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, myLib.general.TrovaFrmMain(_myForm));
            this.Cursor = Cursors.WaitCursor;
            // The installer code is copied from the text box before the firmware check, because
            // that call receives it.
            _ram.Centrale.CodiceInstallatore = txt_Tab0_Q2_R1.Text;
            //
            if (ComClass.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                // Programming mode is switched ON once before all section writes. It is switched
                // OFF again after the last section, at the end of this branch.
                ComClass.Programmazione_ON_OFF("ON");
                //--------------------------------------------------------
                if (bInvia_S0)
                {
                    rispS0 = ComClass.ScriviDescrizioneCentrale(_ram);
                }
                //--------------------------------------------------------
                if (bInvia_S1)
                {
                    // Only areas claimed in the wizard are sent. For each area the descriptions
                    // are written before the partition data.
                    for (int i = 0; i < _ram.Aree.Length; i++)
                    {
                        if (_ram.Aree[i].inWizard)
                        {
                            ComClass.ScriviDescrizioniAree(ref _ram, i, ref toolStripProgressBar1);
                            ComClass.ScriviPartizioni(ref _ram, i, ref toolStripProgressBar1);
                        }
                    }
                }
                //--------------------------------------------------------
                if (bInvia_S2)
                {
                    // Insertion modes claimed under SCE are sent the same way, descriptions first
                    // and then the mode data.
                    for (int i = 0; i < _ram.ModoIns.Length; i++)
                    {
                        if (_ram.ModoIns[i].inWizard)
                        {
                            ComClass.ScriviDescrizioniModins(ref _ram, i, ref toolStripProgressBar1);
                            ComClass.ScriviModiInserimento(ref _ram, i, ref toolStripProgressBar1);
                        }
                    }
                }
                //--------------------------------------------------------
                if (bInvia_S3)
                {
                    // The whole terminal array is walked, but only entries flagged inWizard are
                    // written.
                    for (int i = 0; i < _ram.Terminali.Length; i++)
                    {
                        if (_ram.Terminali[i].inWizard)
                        {
                            ComClass.ScriviDescrizioniZone(ref _ram, i, ref toolStripProgressBar1);
                            rispS3 = ComClass.ScriviTerminale(_ram, i);
                        }
                    }
                }
                //--------------------------------------------------------
                if (bInvia_S4 || bInvia_S5 || bInvia_S6)
                {
                    for (int i = 0; i < _ram.NumeriTel.Length; i++)
                    {
                        if (_ram.NumeriTel[i].inWizard)
                        {
                            ComClass.ScriviDescrizioniNumtel(ref _ram, i, ref toolStripProgressBar1);
                            rispS5 = ComClass.ScriviTelefono(ref _ram, i, ref toolStripProgressBar1);
                        }
                    }
                }
                //--------------------------------------------------------
                if (bInvia_S7)
                {
                    string[] disp0; // tutti i dispositivi abbinati a ricevitore 0
                    string[] disp1; // tutti i dispositivi abbinati a ricevitore 1
                    string[] disp3; // tutti i dispositivi abbinati a ricevitore 3
                    string charComponiDispositivo = "";
                    string TipoSottoDispositivo1 = "";
                    string TipoSottoDispositivo2 = "";
                    int cnt0 = 0;
                    int cnt1 = 0;
                    int cnt2 = 0;
                    int cnt3 = 0;
                    int cnt4 = 0;
                    int cnt5 = 0;
                    // First pass: counts the claimed devices on receivers 0, 1 and 3 to size the
                    // three arrays. Devices on any other receiver number are not sent.
                    for (int i = 0; i < _ram.ListaDispositiviWizard.Length; i++)
                    {
                        if (_ram.ListaDispositiviWizard[i].InUse)
                        {
                            if (_ram.ListaDispositiviWizard[i].Ricevitore == 0)
                                cnt0++;
                            else if (_ram.ListaDispositiviWizard[i].Ricevitore == 1)
                                cnt2++;
                            else if (_ram.ListaDispositiviWizard[i].Ricevitore == 3)
                                cnt4++;
                        }
                    }
                    disp0 = new string[cnt0];
                    disp1 = new string[cnt2];
                    disp3 = new string[cnt4];
                    // Second pass: builds one record per claimed device with a type. cnt1, cnt3
                    // and cnt5 act as the write positions in disp0, disp1 and disp3.
                    for (int i = 0; i < _ram.ListaDispositiviWizard.Length; i++)
                    {
                        if (_ram.ListaDispositiviWizard[i].InUse && _ram.ListaDispositiviWizard[i].TipoDispositivo != null)
                        {
                            // Both sub-type digits default to "0", so base codes such as R03 or
                            // R09 get "00" at the end of their record.
                            TipoSottoDispositivo1 = "0";
                            TipoSottoDispositivo2 = "0";
                            // The variants R031 to R034 become R03 with sub-type digits 1 to 4.
                            // The stored TipoDispositivo in _ram is overwritten with the base
                            // code, so after sending the entry no longer shows its variant.
                            if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R03")
                            {
                                TipoSottoDispositivo1 = "0";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R03";
                            }
                            else if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R031")
                            {
                                TipoSottoDispositivo1 = "1";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R03";
                            }
                            else if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R032")
                            {
                                TipoSottoDispositivo1 = "2";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R03";
                            }
                            else if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R033")
                            {
                                TipoSottoDispositivo1 = "3";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R03";
                            }
                            else if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R034")
                            {
                                TipoSottoDispositivo1 = "4";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R03";
                            }

                            // This check runs on the already-mapped code. R091 becomes R09 with a
                            // second sub-type of "1", and R03 devices fall through with "0".
                            if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R09")
                            {
                                TipoSottoDispositivo2 = "0";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R09";
                            }
                            else if (_ram.ListaDispositiviWizard[i].TipoDispositivo == "R091")
                            {
                                TipoSottoDispositivo2 = "1";
                                _ram.ListaDispositiviWizard[i].TipoDispositivo = "R09";
                            }

                            // Record layout: type code, serial left-padded with zeros to 8
                            // characters, the fixed "002", the description right-padded with
                            // spaces to 16, then the second and first sub-type digits. Example:
                            // R031, serial 1234, description Door gives "R03" + "00001234" + "002"
                            // + "Door" followed by 12 spaces + "0" + "1". Longer values are not
                            // cut.
                            charComponiDispositivo = _ram.ListaDispositiviWizard[i].TipoDispositivo + _ram.ListaDispositiviWizard[i].SerialNumber.PadLeft(8, '0') + "002" + _ram.ListaDispositiviWizard[i].Descrizione.PadRight(16, ' ') + TipoSottoDispositivo2 + TipoSottoDispositivo1;
                            if (_ram.ListaDispositiviWizard[i].Ricevitore == 0)
                            {
                                disp0[cnt1] = charComponiDispositivo;
                                cnt1++;
                            }
                            else if (_ram.ListaDispositiviWizard[i].Ricevitore == 1)
                            {
                                disp1[cnt3] = charComponiDispositivo;
                                cnt3++;
                            }
                            else if (_ram.ListaDispositiviWizard[i].Ricevitore == 3)
                            {
                                disp3[cnt5] = charComponiDispositivo;
                                cnt5++;
                            }
                        }
                    }
                    // Enrollment runs only when at least one receiver has devices, and only the
                    // non-empty lists are sent.
                    if (disp0.Length != 0 || disp1.Length != 0 || disp3.Length != 0)
                    {
                        ComClass.Programmazione_ON_OFF("ON");
                        if (disp0.Length != 0)
                            rispS7 = ComClass.ArruolaSensori_ViaRadio_NoReset(ref _ram, 0, false, disp0, _myForm, null);
                        if (disp1.Length != 0)
                            rispS7 = ComClass.ArruolaSensori_ViaRadio_NoReset(ref _ram, 1, false, disp1, _myForm, null);
                        if (disp3.Length != 0)
                            rispS7 = ComClass.ArruolaSensori_ViaRadio_NoReset(ref _ram, 0, true, disp3, _myForm, null);
                        // Waits five seconds before switching programming OFF. This runs on the
                        // click handler's thread, so the form does not respond during the wait.
                        Thread.Sleep(5000);
                        ComClass.Programmazione_ON_OFF("OFF");
                    }
                }
                ComClass.Programmazione_ON_OFF("OFF");
            }
            else
            {
                // Firmware check failed. The link controls are refilled from the stored transport
                // code, where 0 means USB, 1 means LAN and 4 means cloud. Any other code leaves
                // the controls as they are.
                switch (_DatiGlobali.CommSettings[5].TipoComm)
                {
                    case 0:
                        rb_Tab0_Q1_R1.Checked = true;
                        // The port list is rebuilt, and then the stored port is selected by value.
                        // If that port is no longer listed, nothing is selected.
                        this.CaricaCombo("SERI", ref cmbConnUsb_Porta, 0);
                        cmbConnUsb_Porta.Value = _DatiGlobali.CommSettings[5].SerialeLocale.NumPorta;
                        txtConnUsb_Pass.Text = _DatiGlobali.CommSettings[5].PasswordTCP;
                        break;
                    case 1:
                        rb_Tab0_Q1_R2.Checked = true;
                        txtConnLan_IP.Text = _DatiGlobali.CommSettings[5].IPAddress;
                        txtConnLan_Pass.Text = _DatiGlobali.CommSettings[5].PasswordTCP;
                        break;
                    case 4:
                        rb_Tab0_Q1_R3.Checked = true;
                        //
                        txtClientIDCloud.Text = _DatiGlobali.ClientIDCloud;
                        txtConnCloud_Utente.Text = _DatiGlobali.CommSettings[5].UserNameCloud;
                        txtConnCloud_Pass.Text = _DatiGlobali.CommSettings[5].PasswordCloud;
                        // The token is looked up under the stored cloud user name, the same key
                        // FormToStructCentrale writes it under.
                        txtTokenCloud.Text = _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud];

                        cmbConnCloud_Centrale.Items.Clear();
                        if (_DatiGlobali.CommSettings[5].ListaCentraliCloud != null)
                        {
                            for (int j = 0; j < _DatiGlobali.CommSettings[5].ListaCentraliCloud.Length; j++)
                            {
                                cmbConnCloud_Centrale.Items.Add(_DatiGlobali.CommSettings[5].ListaCentraliCloud[j].IdCentrale, _DatiGlobali.CommSettings[5].ListaCentraliCloud[j].Name);
                            }
                            if (_DatiGlobali.CommSettings[5].IDCentraleCloud != null)
                                cmbConnCloud_Centrale.Value = _DatiGlobali.CommSettings[5].IDCentraleCloud;
                        }
                        break;
                    default:
                        break;
                }
            }
            // The connection is closed after both the success path and the failure path.
            ComClass.ChiudiConnessione();
            //
            this.Cursor = Cursors.Default;
            //
        }
        #endregion METODI FORM
    }
}
