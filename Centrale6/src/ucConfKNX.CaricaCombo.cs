/*
 * Moves the KNX gateway settings from the control's widgets into _RamGlobale.SmartLan.KNX, and
 * fills the linked combo boxes used to edit the KNX mapping rows. FormToStruct reads the gateway
 * fields and both grids and rebuilds the KNX arrays. When chkAbilitato_SYNC is checked, it adds
 * one trailing synchronisation entry. Each CaricaCombo* method clears one combo and refills it
 * from _RamGlobale descriptions and string group 30034. The object or index list depends on an
 * event or action type. The bit or mode list depends on that type and on whether the chosen object
 * is the -1 placeholder, so it is built from a type and an object already chosen. The
 * GestioneCambioAbilitazione_* helpers enable or disable panels from their check boxes, and the
 * KNX one also unchecks SYNC.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class ucConfKNX : System.Windows.Forms.UserControl
    {
        #region procedure

        /// <summary>
        /// Replaces every KNX array with a new one sized from the grids, so rows removed from a
        /// grid also disappear from the struct. Each grid row becomes a "left=right" string built
        /// from named cells. With SYNC checked, KNX2Centrale gets one extra trailing entry for the
        /// synchronisation address.
        /// </summary>
        public void FormToStruct()
        {
            // The empty catch swallows any exception, such as a null cell Value reaching ToString
            // or a value Convert rejects, and the copy stops at that step. Fields assigned earlier
            // keep their new values and later ones keep their old values. Arrays already replaced
            // keep null, or false, in the slots not yet written.
            try
            {
                _RamGlobale.SmartLan.KNX.Enabled = chkAbilitato_KNX.Checked;
                _RamGlobale.SmartLan.KNX.gw_ip = txtIP_KNX.Text;
                // Convert.ToInt32 on the decimal Value rounds to the nearest integer, with halves
                // going to the even one.
                _RamGlobale.SmartLan.KNX.gw_port = Convert.ToInt32(nudPorta_KNX.Value);
                // The physical address is the three spin values joined with dots. For example, 1,
                // 1 and 10 give "1.1.10".
                _RamGlobale.SmartLan.KNX.gw_knx = nudIndFisico1_KNX.Value.ToString() + "." + nudIndFisico2_KNX.Value.ToString() + "." + nudIndFisico3_KNX.Value.ToString();
                // Convert.ToInt32 accepts both the boxed int and the boxed byte values that the
                // CaricaCombo modes store as item values, whereas a direct cast from object would
                // need the exact boxed type.
                _RamGlobale.SmartLan.KNX.code = Convert.ToInt32(cmbCodici_KNX.Value);
                // The spin value is multiplied by 1000 before it is stored. For example, 2.5
                // becomes 2500 and 0.0015 becomes 2 after rounding; hb below uses the same scale.
                _RamGlobale.SmartLan.KNX.polling = Convert.ToInt32(nudPolling_KNX.Value * 1000);
                _RamGlobale.SmartLan.KNX.hb = Convert.ToInt32(nudKeepAlive_KNX.Value * 1000);

                // The three Centrale2KNX arrays share one length and one index, so entry i of each
                // describes grid row i.
                _RamGlobale.SmartLan.KNX.Centrale2KNX = new string[dgCentraleKnx.Rows.Count];
                _RamGlobale.SmartLan.KNX.Centrale2KNX_AttRip = new string[dgCentraleKnx.Rows.Count];
                _RamGlobale.SmartLan.KNX.Centrale2KNX_Sync = new Boolean[dgCentraleKnx.Rows.Count];
                // With SYNC checked, KNX2Centrale gets one slot more than the grid has rows, and
                // the write at Length-1 after the loops fills it. Without SYNC the array holds
                // exactly the grid rows and no sync entry is written.
                if (chkAbilitato_SYNC.Checked)
                {
                    _RamGlobale.SmartLan.KNX.KNX2Centrale = new string[dgKnxCentrale.Rows.Count + 1];
                }
                else
                {
                    _RamGlobale.SmartLan.KNX.KNX2Centrale = new string[dgKnxCentrale.Rows.Count];
                }

                for (int i = 0; i < dgCentraleKnx.Rows.Count; i++)
                {
                    // A row with cells "A" and "B" becomes "A=B". The cell texts are used
                    // unchanged, so an "=" inside a cell would add a second separator to the
                    // entry.
                    _RamGlobale.SmartLan.KNX.Centrale2KNX[i] = dgCentraleKnx.Rows[i].Cells["_EVENTOCENTRALE_STR"].Value.ToString() + "=" + dgCentraleKnx.Rows[i].Cells["_TELEGRAMMAKNX_STR"].Value.ToString();
                    // The activation/restore value is kept in its own parallel array rather than
                    // inside the "=" string.
                    _RamGlobale.SmartLan.KNX.Centrale2KNX_AttRip[i] = dgCentraleKnx.Rows[i].Cells["_VALOREATTRIP_STR"].Value.ToString();
                    // Convert.ToBoolean gives false for a null _SYNC cell. It throws for text
                    // other than "true" or "false" in any letter case, and the catch then ends the
                    // copy.
                    _RamGlobale.SmartLan.KNX.Centrale2KNX_Sync[i] = Convert.ToBoolean(dgCentraleKnx.Rows[i].Cells["_SYNC"].Value);
                }

                // Fills indexes 0 to Rows.Count-1 only, so the extra SYNC slot, when present, is
                // still empty after this loop.
                for (int i = 0; i < dgKnxCentrale.Rows.Count; i++)
                {
                    // Each row becomes "KNX event=panel actions", taken from the _EVENTOKNX_STR
                    // and _AZIONICENTRALE_STR cells.
                    _RamGlobale.SmartLan.KNX.KNX2Centrale[i] = dgKnxCentrale.Rows[i].Cells["_EVENTOKNX_STR"].Value.ToString() + "=" + dgKnxCentrale.Rows[i].Cells["_AZIONICENTRALE_STR"].Value.ToString();
                }


                if (chkAbilitato_SYNC.Checked)
                {
                    // The sync entry has the same left=right shape as the rows. On the left are
                    // the three group-address parts and the bit, joined by "/". On the right is
                    // the numeric value of TipoEvento.GR_AREE followed by "|0|0". For example,
                    // spins 1, 2, 3 and bit 0 give "1/2/3/0=" plus that number and "|0|0".
                    _RamGlobale.SmartLan.KNX.KNX2Centrale[_RamGlobale.SmartLan.KNX.KNX2Centrale.Length-1] = nudIndAttiSync1_KNX.Value.ToString() + "/" + nudIndAttiSync2_KNX.Value.ToString() + "/" + nudIndAttiSync3_KNX.Value.ToString() + "/" + nudIndAttiSyncBit_KNX.Value.ToString() + "=" + ((byte)DecodificaConfigurazioneLinearKnx.TipoEvento.GR_AREE).ToString() + "|0|0";
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears and refills cmb from a fixed list chosen by mode. Any mode other than AZI, AZI1,
        /// COD and TIP leaves the combo untouched, including its items and selection.
        /// </summary>
        private void CaricaCombo(String mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "AZI":
                    cmb.Items.Clear();
                    // Texts come from string group 30034, entries 130 to 133, and the values 0 to
                    // 3 are stored as boxed bytes.
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 130, true));
                    cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 131, true));
                    cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 132, true));
                    cmb.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 133, true));
                    // sel is applied after the refill, so it is a position in the new list, not an
                    // item value.
                    cmb.SelectedIndex = sel;
                    break;
                case "AZI1":
                    cmb.Items.Clear();
                    // The leading "-" item, with value -1, shifts every position by one compared
                    // with AZI. Here sel 0 selects "-" and sel 1 selects the item whose value is
                    // 0.
                    cmb.Items.Add(-1, "-");
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 130, true));
                    cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 131, true));
                    cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 132, true));
                    cmb.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 133, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "COD":
                    cmb.Items.Clear();
                    // Adds one item per entry of _RamGlobale.Codici, with value i as an int and
                    // text from Descrizioni.codici[i]. Descrizioni.codici therefore needs at least
                    // as many entries as Codici.
                    for (int i = 0; i < _RamGlobale.Codici.Length; i++)
                    {
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.codici[i].descrizione);
                    }
                    cmb.SelectedIndex = sel;
                    break;
                case "TIP":
                    cmb.Items.Clear();
                    cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 134, true));
                    cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 135, true));
                    cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 136, true));
                    cmb.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 137, true));
                    cmb.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 138, true));
                    // The sixth item, value 5, takes its text from entry 181 rather than from 139.
                    cmb.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 181, true));
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Lists the objects that an event of type TipoEvento can refer to. Each item value is the
        /// object's number in the panel's numbering, which for terminals and outputs differs from
        /// its position in the list, while selected is a list position. GENERALE and unknown types
        /// ignore selected and set Value directly.
        /// </summary>
        private void CaricaComboOggettiTipo(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int TipoEvento, byte selected)
        {
            // trovato records whether any terminal matched. If none did, the list still gets the
            // single "-" item with value -1.
            Boolean trovato = false;

            // The list is cleared before the switch, so every call replaces the previous items.
            mycombo.Items.Clear();

            switch (TipoEvento)
            {
                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.AREE:
                    for (byte i = 0; i < _RamGlobale.Descrizioni.aree.Length; i++)
                    {
                        // Area items carry boxed byte values, whereas the terminal, output and
                        // mode lists use ints.
                        mycombo.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);
                    }
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI:

                    // Lists only physical terminals whose tipo_term is 0, 2 or 3, each with value
                    // i and text logici[i]. For example, terminals 0, 1 and 2 with types 1, 0 and
                    // 3 give the list [1, 2], so selected 0 picks terminal 1.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 0 ||
                            _RamGlobale.Terminali[i].tipo_term == 2 ||
                            _RamGlobale.Terminali[i].tipo_term == 3)
                        {
                            mycombo.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                            trovato = true;
                        }
                    }

                    // -1 marks a list with no terminal. CaricaComboBITTipo receives the same -1 as
                    // Oggetto and then offers only "-".
                    if (!trovato)
                        mycombo.Items.Add(-1, "-");

                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI_RIFLESSO:

                    // Lists only tipo_term 3 terminals, each under its second logical number i +
                    // MAX_NUM_TERMINALI_LOGICI. Its description sits at that same offset in
                    // Descrizioni.logici, so terminal 4 appears with value 4 +
                    // MAX_NUM_TERMINALI_LOGICI.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 3)
                        {
                            mycombo.Items.Add(i + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                            trovato = true;
                        }
                    }

                    if (!trovato)
                        mycombo.Items.Add(-1, "-");

                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.USCITE:

                    // The fixed outputs come first, with values MAX_NUM_ZONE + i. Terminals of
                    // type 1 or 2 follow with value i, so the first such terminal sits at position
                    // MAX_NUM_USCITE_FISSE. No "-" item is added even if no terminal matches.
                    for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                    {
                        mycombo.Items.Add(general.MAX_NUM_ZONE + i, _RamGlobale.Descrizioni.uscitefisse[i].descrizione);
                    }

                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 1 || _RamGlobale.Terminali[i].tipo_term == 2)
                        {
                            mycombo.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                        }
                    }

                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.MODI_INS:

                    for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        // Adds one item per insertion mode up to MAX_NUM_MODI_INS, with value i
                        // and text from Descrizioni.modins[i].
                        mycombo.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                    }

                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.GENERALE:
                    // A general event has no object. The single "-" item here carries 0, not -1,
                    // and is chosen through Value, so selected is not used.
                    mycombo.Items.Add(0, "-");
                    mycombo.Value = 0;
                    break;

                default:
                    // Unknown types get a "-" item with value -1, chosen through Value. Passed on
                    // as Oggetto or Indice, this -1 makes the area and terminal branches of the
                    // next combo offer only "-".
                    mycombo.Items.Add(-1, "-");
                    mycombo.Value = -1;
                    break;
            }
        }

        /// <summary>
        /// Lists the event bits selectable for type Tipo, with values taken from the matching
        /// DecodificaConfigurazioneLinearKnx enum cast to byte. For areas and both terminal types,
        /// Oggetto -1 (the placeholder value of the object combo) yields only "-". Outputs,
        /// insertion modes and general events ignore Oggetto.
        /// </summary>
        private void CaricaComboBITTipo(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int Tipo, int Oggetto, byte selected)
        {
            mycombo.Items.Clear();

            switch (Tipo)
            {
                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.AREE:
                    if (Oggetto != -1)
                    {
                        // Adds nine items: UNDEF, labelled by entry 633, then ON/OFF pairs for the
                        // four arming kinds, labelled by entries 140 to 147 in order.
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.UNDEF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 633, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_DIST_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 140, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_DIST_OFF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 141, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_PAR_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 142, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_PAR_OFF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 143, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_TOT_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 144, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_TOT_OFF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 145, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_IST_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 146, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoArea.ARM_IST_OFF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 147, true));
                    }
                    else
                    {
                        mycombo.Items.Add(-1, "-");
                    }
                    // selected is a position in the list just built, so 0 picks UNDEF or the "-"
                    // item.
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI:
                    if (Oggetto != -1)
                    {
                        // Labels are chosen by entry number, and entries 140, 142 and 143 also
                        // label area events. A change to one of those string entries therefore
                        // shows in both lists.
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoTexMorsTerminali.UNDEF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 139, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoTexMorsTerminali.TESTA_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 140, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoTexMorsTerminali.CODA_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 142, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoTexMorsTerminali.SAB_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 143, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoTexMorsTerminali.ESCL_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 149, true));
                    }
                    else
                    {
                        mycombo.Items.Add(-1, "-");
                    }
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI_RIFLESSO:
                    if (Oggetto != -1)
                    {
                        // Builds six items, one more than TERMINALI, because AR_TMP_ON is added.
                        // The labels shift against the single-terminal list; for example,
                        // AR_SAB_ON uses entry 142 where SAB_ON uses 143.
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoDoubleTexMorsTerminali.AR_UNDEF, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 139, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoDoubleTexMorsTerminali.AR_TESTA_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 140, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoDoubleTexMorsTerminali.AR_CODA_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 148, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoDoubleTexMorsTerminali.AR_SAB_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 142, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoDoubleTexMorsTerminali.AR_ESCL_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 143, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoDoubleTexMorsTerminali.AR_TMP_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 149, true));
                    }
                    else
                    {
                        mycombo.Items.Add(-1, "-");
                    }
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.USCITE:
                    // Outputs offer one event whatever Oggetto is, and insertion modes below do
                    // the same. Both reuse entry 150 for the label.
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoUscite.OUT_U_ON, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 150, true));
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.MODI_INS:
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoModiIns.MOD_INSERITO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 150, true));
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoEvento.GENERALE:
                    // Adds forty-two general events, labelled by consecutive entries 582 to 623 in
                    // the order added. Position k therefore uses entry 582 + k; for example,
                    // selected 3 is GR_USCITE_SPENTE.
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_RIPRISTINO_KNX, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 582, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_CENTRALE_ACCESA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 583, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_CENTRALE_SPENTA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 584, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_USCITE_SPENTE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 585, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ALLARMI_MEMORIA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 586, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_BATT_BASSA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 587, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_FERMO_SIRENE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 588, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_COMMUTAZIONE_USCITE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 589, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_RIARMO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 590, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_TOTALE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 591, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_PARZIALE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 592, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_SENSORI, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 593, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_USCITE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 594, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_SABOTAGGIO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 595, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_TAMPER_APERTO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 596, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_GUASTO_SIST_TALMENEX, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 597, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_LINEA_TEL_ALTRO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 598, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_GUASTO_ALIM_ALTRO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 599, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_BATT_BASSA_ALTRO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 600, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERDITA_GSM, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 601, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_SUPER_PERDITA_GSM, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 602, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_COPERTURA_GSM, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 603, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_TAMPER_SAB_CHIUSO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 604, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_TAMPER_SAB_GUASTO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 605, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_RIPRISTINA_ALL_MEM, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 606, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_INCENDIO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 607, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_FURTO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 608, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_RAPINA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 609, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_GAS, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 610, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_RESET_CENTRALE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 611, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_PANICO_DURESS, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 612, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_PANICO_MEDICO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 613, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_PERICOLO_PANICO_INCENDIO, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 614, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ALARME_GSM, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 615, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ALARME_UDP, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 616, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_CHIAMATE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 617, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ABILITA_CHIAMATE_AUT, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 618, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_GUASTO_EE_BUS, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 619, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_GUASTO_EE_TELECOMANDI, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 620, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_GUASTO_EE_CARTE, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 621, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ANOMALIA_SIST_TALMENEX, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 622, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.EventoGenerale.GR_ANOMALIA_RETE_ELETTRICA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 623, true));
                    mycombo.SelectedIndex = selected;
                    break;

                default:
                    // Types outside the switch get the -1 placeholder, chosen through Value, and
                    // selected is not used.
                    mycombo.Items.Add(-1, "-");
                    mycombo.Value = -1;
                    break;
            }
        }

        /// <summary>
        /// Lists the targets of an action of type Azione, using the same item values as
        /// CaricaComboOggettiTipo for areas, outputs and insertion modes. There is no general case,
        /// so any other Azione gets the "-" item with value -1. selected is a list position.
        /// </summary>
        private void CaricaComboIndiceAzione(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int Azione, byte selected)
        {
            Boolean trovato = false;

            mycombo.Items.Clear();

            switch (Azione)
            {
                case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.AREE:
                    for (byte i = 0; i < _RamGlobale.Descrizioni.aree.Length; i++)
                    {
                        mycombo.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);
                    }
                    mycombo.SelectedIndex = selected;
                    break;

                case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.TERMINALI:

                    // Unlike the event lists, one list holds both numbers of a terminal. A
                    // terminal of type 0, 2 or 3 adds i, and a type 3 terminal then adds i +
                    // MAX_NUM_TERMINALI_LOGICI right after. For example, terminals 0 and 1 of
                    // types 3 and 0 give values 0, MAX_NUM_TERMINALI_LOGICI and 1, so position 2
                    // is terminal 1.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 0 ||
                            _RamGlobale.Terminali[i].tipo_term == 2 ||
                            _RamGlobale.Terminali[i].tipo_term == 3)
                        {
                            mycombo.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                            trovato = true;
                        }

                        if (_RamGlobale.Terminali[i].tipo_term == 3)
                        {
                            mycombo.Items.Add(i + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                            trovato = true;
                        }
                    }

                    // Placeholder -1 when no terminal matched. CaricaComboModalitaAzione receives
                    // it as Indice and then offers only "-".
                    if (!trovato)
                        mycombo.Items.Add(-1, "-");

                    mycombo.SelectedIndex = selected;
                    break;

                case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.USCITE:
                    // Same output list and values as the event side: fixed outputs first, then
                    // terminals of type 1 or 2. No placeholder is added.
                    for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                    {
                        mycombo.Items.Add(general.MAX_NUM_ZONE + i, _RamGlobale.Descrizioni.uscitefisse[i].descrizione);
                    }

                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 1 || _RamGlobale.Terminali[i].tipo_term == 2)
                        {
                            mycombo.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                        }
                    }

                    mycombo.SelectedIndex = selected;
                    break;

                case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.MODI_INS:

                    for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        mycombo.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                    }

                    mycombo.SelectedIndex = selected;
                    break;
                
                default:
                    mycombo.Items.Add(-1, "-");
                    mycombo.Value = -1;
                    break;
            }
        }

        /// <summary>
        /// Lists the modes of an action of type Azione. For areas and terminals, Indice -1 (the
        /// placeholder value of the index combo) yields only "-". Outputs and insertion modes
        /// ignore Indice.
        /// </summary>
        private void CaricaComboModalitaAzione(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int Azione, int Indice, byte selected)
        {
            mycombo.Items.Clear();

            switch (Azione)
            {
                case (byte)DecodificaConfigurazioneLinearKnx.TipoAzione.AREE:
                    if (Indice != -1)
                    {
                        // Five area actions: the four arming kinds and DISARMA, labelled by
                        // entries 151 to 155.
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneArea.ARM_DIST, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 151, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneArea.ARM_PAR, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 152, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneArea.ARM_TOT, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 153, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneArea.ARM_IST, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 154, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneArea.DISARMA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 155, true));
                    }
                    else
                    {
                        mycombo.Items.Add(-1, "-");
                    }
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoAzione.TERMINALI:
                    if (Indice != -1)
                    {
                        // Two terminal actions, exclude and cancel exclusion, labelled by entries
                        // 156 and 157.
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneTexMorsTerminali.ESCL, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 156, true));
                        mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneTexMorsTerminali.ANNULLA_ESCL, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 157, true));
                    }
                    else
                    {
                        mycombo.Items.Add(-1, "-");
                    }
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoAzione.USCITE:
                    // Entry 159 labels BLOCCA here and also ESCLUDI_MOD_INS in the insertion-mode
                    // case below.
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneUscite.COMMUTA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 158, true));
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneUscite.BLOCCA, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 159, true));
                    mycombo.SelectedIndex = selected;
                    break;

                case (byte)DecodificaConfigurazioneLinearKnx.TipoAzione.MODI_INS:
                    mycombo.Items.Add((byte)DecodificaConfigurazioneLinearKnx.AzioneModiIns.ESCLUDI_MOD_INS, myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 159, true));
                    mycombo.SelectedIndex = selected;
                    break;

                default:
                    // Types outside the switch get the -1 placeholder, chosen through Value.
                    mycombo.Items.Add(-1, "-");
                    mycombo.Value = -1;
                    break;
            }
        }
        #endregion

        #region util
        // Cambia Pannello KNX
        private void GestioneCambioAbilitazione_KNX()
        {
            // txtIP_KNX
            txtIP_KNX.Enabled = chkAbilitato_KNX.Checked;
            // nudPorta_KNX
            nudPorta_KNX.Enabled = chkAbilitato_KNX.Checked;
            // nudIndFisico1_KNX
            nudIndFisico1_KNX.Enabled = chkAbilitato_KNX.Checked;
            // nudIndFisico2_KNX
            nudIndFisico2_KNX.Enabled = chkAbilitato_KNX.Checked;
            // nudIndFisico3_KNX
            nudIndFisico3_KNX.Enabled = chkAbilitato_KNX.Checked;
            // cmbCodici_KNX
            cmbCodici_KNX.Enabled = chkAbilitato_KNX.Checked;
            // nudPolling_KNX
            nudPolling_KNX.Enabled = chkAbilitato_KNX.Checked;
            // nudKeepAlive_KNX
            nudKeepAlive_KNX.Enabled = chkAbilitato_KNX.Checked;
            // tcKonnex
            tcKonnex.Enabled = chkAbilitato_KNX.Checked;
            // chkAbilitato_SYNC
            chkAbilitato_SYNC.Checked = false;
            // The SYNC box is unchecked on every change of the KNX box, enabling included.
            // FormToStruct therefore writes no sync entry until SYNC is checked again, and SYNC
            // can be checked only while KNX is checked.
            chkAbilitato_SYNC.Enabled = chkAbilitato_KNX.Checked;
        }

        // Cambia Pannello SYNC
        private void GestioneCambioAbilitazione_SYNC()
        {
            // lblIndAttiSync_KNX
            lblIndAttiSync_KNX.Enabled = chkAbilitato_SYNC.Checked;
            // nudIndAttiSync1_KNX
            nudIndAttiSync1_KNX.Enabled = chkAbilitato_SYNC.Checked;
            // nudIndAttiSync2_KNX
            nudIndAttiSync2_KNX.Enabled = chkAbilitato_SYNC.Checked;
            // nudIndAttiSync3_KNX
            nudIndAttiSync3_KNX.Enabled = chkAbilitato_SYNC.Checked;
            // lblIndAttiSyncBit_KNX
            lblIndAttiSyncBit_KNX.Enabled = chkAbilitato_SYNC.Checked;
            // nudIndAttiSyncBit_KNX
            nudIndAttiSyncBit_KNX.Enabled = chkAbilitato_SYNC.Checked;
        }

        // Cambia Pannello DATAPOINT ATTIVAZIONE
        private void GestioneCambioAbilitazione_DataPoint_Attivazione()
        {
            // lblDataPoint_Attivazione
            lblDataPoint_Attivazione.Enabled = !chkDataPoint_Attivazione_DataPoint.Checked;
            // lblDataPoint_Attivazione_DataPoint
            lblDataPoint_Attivazione_DataPoint.Enabled = !chkDataPoint_Attivazione_DataPoint.Checked;
            // lblDataPoint_Attivazione_Valore
            lblDataPoint_Attivazione_Valore.Enabled = !chkDataPoint_Attivazione_DataPoint.Checked;
            // btnDataPoint_DataPoint
            btnDataPoint_DataPoint.Enabled = !chkDataPoint_Attivazione_DataPoint.Checked || !chkDataPoint_Ripristino_DataPoint.Checked;
            // reset campi
            if (chkDataPoint_Attivazione_DataPoint.Checked)
            {
                // Checking this box blanks the activation datapoint, value and display fields.
                // Unchecking it does not touch them, so earlier text is not restored. The button
                // above stays enabled while either datapoint box is unchecked.
                txtDataPoint_Attivazione_DataPoint.Text = "";
                txtDataPoint_Attivazione_Valore.Text = "";
                txtDataPoint_Attivazione_Valore_Display.Text = "";
            }
        }

        // Cambia Pannello DATAPOINT RIPRISTINO
        private void GestioneCambioAbilitazione_DataPoint_Ripristino()
        {
            // lblDataPoint_Ripristino
            lblDataPoint_Ripristino.Enabled = !chkDataPoint_Ripristino_DataPoint.Checked;
            // lblDataPoint_Ripristino_DataPoint
            lblDataPoint_Ripristino_DataPoint.Enabled = !chkDataPoint_Ripristino_DataPoint.Checked;
            // lblDataPoint_Ripristino_Valore
            lblDataPoint_Ripristino_Valore.Enabled = !chkDataPoint_Ripristino_DataPoint.Checked;
            // btnDataPoint_DataPoint
            btnDataPoint_DataPoint.Enabled = !chkDataPoint_Attivazione_DataPoint.Checked || !chkDataPoint_Ripristino_DataPoint.Checked;
            // reset campi
            if (chkDataPoint_Ripristino_DataPoint.Checked)
            {
                // Same rule for the restore fields. The button expression is repeated in both
                // helpers, so a change of either box recomputes it.
                txtDataPoint_Ripristino_DataPoint.Text = "";
                txtDataPoint_Ripristino_Valore.Text = "";
                txtDataPoint_Ripristino_Valore_Display.Text = "";
            }
        }
        #endregion

        #region eventi

        #region KNX
        /// <summary>
        /// Every change of the KNX box, in either direction, reruns GestioneCambioAbilitazione_KNX,
        /// which also resets SYNC.
        /// </summary>
        private void chkAbilitato_KNX_CheckedChanged(object sender, EventArgs e)
        { GestioneCambioAbilitazione_KNX(); }
        #endregion

        #endregion
    }
}
