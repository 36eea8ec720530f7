/*
 * Polls a controller for bus isolator and power-supply readings, turns device-type codes into
 * localized labels, and paints or blanks the matching monitoring panels. AggiornaIsolatore fills
 * the 16-slot StatoIsolatore_IB200 array. isAggiornabileIsolatore compares that array with the
 * PredStatoIsolatore_IB200 snapshot and then overwrites the snapshot, so a second call without a
 * fresh read reports no change. InizializzaIsolatore paints the pnlIB200 controls from the same
 * array. AggiornaPower and AggiornaPower_S both write into the shared StatoPower, and PulisciPower
 * and PulisciPower_S reset their panels to off LEDs and dash placeholders. Each of the three read
 * methods first checks the firmware revision and stops timer1 when that check fails.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        #region "METODI PRIVATI"


        /// <summary>
        /// Looks up a display name for a device-type byte in section 9802 of the global strings
        /// table, using a fixed index per type. For example, Scheda_Alimentatore resolves to index
        /// 155. A byte that matches no case, including one outside the enum, yields an empty
        /// string, so callers must treat "" as an unknown type.
        /// </summary>
        private string CodificaTipoDispositvo(byte Tipo)
        {
            // Starts empty so that the default branch and any unmatched byte both return "".
            string retValue = "";

            switch (Tipo)
            {
                case (byte)Costanti.TipoDispositivo.Scheda_Tastiere:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 151, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Multifunzione:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 152, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_5ingressi_2relè:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 153, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Combinatore_GSM:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 154, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Alimentatore:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 155, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Isolatore_BUS:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 156, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Isolatore_Derivazione:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 157, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_10relè:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 158, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_45uscite_OC:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 159, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_48ingressi:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 160, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_1ingresso_8relè:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 161, true);
                        break;
                    }
                // Case order and index order differ here: these two types use 175 and 176, while
                // the following case goes back to 162. When adding a type, take its index from the
                // strings table rather than from the neighbouring case.
                case (byte)Costanti.TipoDispositivo.Interfaccia_2_linee_BUS:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 175, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Amplificatore_Stereo:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 176, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_52ingressi:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 162, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_6719uscite_7SMA:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 163, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_6719ingressi_5SMA:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 164, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Interfaccia_logica_6719_V2:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 165, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_6719_ripetitore_pannello_2_lineeBus:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 166, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Acquisizione_Batterie:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 167, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Interfaccia_Seriale_042_0_1:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 191, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Interfaccia_Seriale_042_0_2:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 192, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Modulo_espansione_48I:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 193, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Espansione_36relè:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 194, true);
                        break;
                    }
                // The index sequence jumps from 194 to 196 at this case.
                case (byte)Costanti.TipoDispositivo.Modulatore_Digitale:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 196, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Relè_BUS:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 197, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Arc_Master_G2:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 198, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Arc_Slave_G2:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 199, true);
                        break;
                    }
                // The EVO boards and the later types that follow use the separate block 600–614.
                case (byte)Costanti.TipoDispositivo.Scheda_Trasmissione_BUS_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 600, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Scorta_Batteria_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 601, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_10I_8R_30mA_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 602, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_17I_BUS_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 603, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Isolatore_BUS_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 604, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Isolatore_Derivazioni_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 605, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_61I_BUS_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 606, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_6719_Ripetitore_Pannello_2_linee_EVO:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 607, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_55IN:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 608, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_6719_35OUT_7SMA:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 609, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_PC35OUT:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 610, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Chiave_bus:
                     {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 611, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Supervisore_IP:
                    {
                       retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 612, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_MultiPlus:
                    {
                       retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 613, true);
                        break;
                    }
                case (byte)Costanti.TipoDispositivo.Scheda_Wireless_GSM:
                    {
                        retValue = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 614, true);
                        break;
                    }
                // Reached for any code without a case, so a newly added TipoDispositivo value
                // shows a blank name until it gets its own case.
                default:
                    retValue = "";
                    break;
            }

            return retValue;

        }


        /// <summary>
        /// Refreshes every present isolator slot. It returns true only when the firmware check
        /// passes and each read of a present slot succeeds. Any exception is swallowed and turned
        /// into false.
        /// </summary>
        private bool AggiornaIsolatore()
        {
            try
            {
                // A failed firmware check stops polling by disabling timer1. Failures later in the
                // method return false but leave the timer running.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }

                // Slots are 0..15, and the loop index is passed as the slot number to the read
                // call together with the fixed first argument 8. Slots not flagged present are
                // skipped and keep whatever values they already held.
                for (byte i = 0; i < 16; i++)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // The array element is passed by ref, so the read writes the fresh state
                        // straight into StatoIsolatore_IB200[i].
                        if (!myComm.LeggiInfoIsolatore_IB200(Convert.ToByte(8), i, ref StatoIsolatore_IB200[i]))
                        {
                            // Stops at the first failed slot. Earlier slots are already updated,
                            // and later ones keep the previous round's data.
                            return false;
                        }
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a table named "Bus_A" with one Double column per value, named P0, P1 and so on,
        /// holding a single row with the values. For example, three values give columns P0, P1 and
        /// P2 and one row. Every value must convert to Double, or be null or DBNull, or the
        /// ItemArray assignment throws.
        /// </summary>
        private DataTable getTable(Object[] Valori)
        {
            DataTable table = null;
            table = new DataTable("Bus_A");

            DataColumn column = null;
            DataRow row;

            for (int i = 0; i < Valori.Length; i++)
            {
                column = new DataColumn("P" + i.ToString(), typeof(System.Double));
                table.Columns.Add(column);
            }

            row = table.NewRow();
            // The column count is taken from Valori.Length, so the array always fits the row
            // exactly. Assigning ItemArray converts each element to the column's Double type.
            row.ItemArray = Valori;
            table.Rows.Add(row);

            return table;
        }
        /// <summary>
        /// Paints the 16 isolator slots on pnlIB200 from StatoIsolatore_IB200. It finds each
        /// control by name with the suffix i+1, so slot 0 maps to names ending in "_1".
        /// Controls.Find searches child containers. Indexing [0] on an empty result, or a failed
        /// cast, throws; the catch turns that into null, so a missing control is skipped. The
        /// exception is the output-current label, which is used without a null check.
        /// </summary>
        private void InizializzaIsolatore()
        {
            PictureBox pb = null;
            PictureBox pbLED = null;
            Label lblFW = null;
            Label lblTensIN = null;
            Label lblCorrIN = null;
            Label lblCorrOUT = null;
            Label lblModello = null;
            Label lblIndirizzo = null;


            for (int i = 0; i < 16; i++)
            {
                try
                {
                    // The name prefixes are not uniform ("lblB200_", "lblIB200_", "pbIB200_"), so
                    // any designer rename must keep these exact strings.
                    lblIndirizzo = (Label)this.pnlIB200.Controls.Find("lblB200_INDIRIZZO_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblIndirizzo = null;
                }
                if (lblIndirizzo != null)
                {
                    // The address label is visible only for slots the last read marked present.
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        lblIndirizzo.Visible = true;
                    }
                    else
                    {
                        lblIndirizzo.Visible = false;
                    }
                }

                try
                {
                    pb = (PictureBox)this.pnlIB200.Controls.Find("pbIB200_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    pb = null;
                }
                if (pb != null)
                {
                    // The image is chosen from model and presence: Modello 0 uses image 0, any
                    // other model uses image 1, and an absent slot uses image 2. imageList_IB200
                    // therefore needs at least three images.
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Modello == 0)
                            pb.Image = imageList_IB200.Images[0];
                        else
                            pb.Image = imageList_IB200.Images[1];
                    }
                    else
                    {
                        pb.Image = imageList_IB200.Images[2];
                    }

                }


                try
                {
                    lblModello = (Label)this.pnlIB200.Controls.Find("lblIB200_Modello_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblModello = null;
                }
                if (lblModello != null)
                {
                    // A present slot shows string 108 for Modello 0 and string 109 for any other
                    // model. An absent slot gets empty text but the label stays visible.
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Modello == 0)
                            lblModello.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 108, true);
                        else
                            lblModello.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 109, true);
                        lblModello.Visible = true;
                    }
                    else
                    {
                        lblModello.Text = "";
                        lblModello.Visible = true;
                    }
                }

                //pareto Led

                try
                {
                    // Fetches the short-circuit LED and its caption label. The caption reuses the
                    // lblModello variable, which is safe only because the model label's block
                    // above has already finished with it.
                    pbLED = (PictureBox)this.pnlIB200.Controls.Find("pbIB200_Isol_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    pbLED = null;
                }
                try
                {
                    lblModello = (Label)this.pnlIB200.Controls.Find("lblB200_Isol_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblModello = null;
                }

                if (pbLED != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        pbLED.Visible = true;
                        // Short equal to 0 selects imageLED image 1, and any nonzero value selects
                        // image 2. The caption shows string 110 while the slot is present and is
                        // hidden when it is absent.
                        if (StatoIsolatore_IB200[i].Short == 0)
                        {
                            pbLED.Image = imageLED.Images[1];
                        }
                        else
                        {
                            pbLED.Image = imageLED.Images[2];
                        }

                        if (lblModello != null)
                        {
                            lblModello.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 110, true);
                            lblModello.Visible = true;
                        }
                    }
                    else
                    {

                        if (lblModello != null)
                        {
                            lblModello.Text = "";
                            lblModello.Visible = false;
                        }

                        pbLED.Visible = false;
                    }

                }



                try
                {
                    // The firmware label is looked up under a "pbIB200_FW_" name even though it is
                    // cast to Label. Its text is string 111, a space, and the FW value.
                    lblFW = (Label)this.pnlIB200.Controls.Find("pbIB200_FW_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblFW = null;
                }
                if (lblFW != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        lblFW.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 111, true) + " " + StatoIsolatore_IB200[i].FW;
                        lblFW.Visible = true;
                    }
                    else
                    {
                        lblFW.Text = "";
                        lblFW.Visible = false;
                    }
                }

                try
                {
                    lblTensIN = (Label)this.pnlIB200.Controls.Find("lblTensioneIN_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblTensIN = null;
                }
                if (lblTensIN != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // The text is built as prefix string 112, the value, then suffix string
                        // 1137. An empty reading shows "--" instead, so a present slot never shows
                        // a bare prefix and suffix.
                        if (StatoIsolatore_IB200[i].Tensione_IN != "")
                        {
                            lblTensIN.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 112, true) + " " + StatoIsolatore_IB200[i].Tensione_IN + " " + myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 1137, true);
                        }
                        else
                        {
                            lblTensIN.Text = "--";
                        }
                        lblTensIN.Visible = true;
                    }
                    else
                    {
                        // An absent slot clears the voltage text but keeps the label visible,
                        // unlike the current labels below, which are hidden.
                        lblTensIN.Text = "";
                        lblTensIN.Visible = true;
                    }
                }


                try
                {
                    lblCorrIN = (Label)this.pnlIB200.Controls.Find("lblCorrenteIN_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblCorrIN = null;
                }
                if (lblCorrIN != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // Same layout as the voltage, using prefix 114 and suffix 116. An absent
                        // slot hides the label.
                        if (StatoIsolatore_IB200[i].Corrente_IN != "")
                        {
                            lblCorrIN.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 114, true) + " " + StatoIsolatore_IB200[i].Corrente_IN + " " + myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116, true);
                        }
                        else
                        {
                            lblCorrIN.Text = "--";
                        }
                        lblCorrIN.Visible = true;
                    }
                    else
                    {
                        lblCorrIN.Text = "";
                        lblCorrIN.Visible = false;
                    }
                }


                try
                {
                    lblCorrOUT = (Label)this.pnlIB200.Controls.Find("lblCorrenteOUT_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblCorrOUT = null;
                }

                // Output current is shown only for Modello 1 and uses prefix 115 with the same
                // suffix 116 as the input current. Other models only clear the text and leave
                // visibility unchanged.
                if (StatoIsolatore_IB200[i].Modello == 1)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Corrente_OUT != "")
                        {
                            lblCorrOUT.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 115, true) + " " + StatoIsolatore_IB200[i].Corrente_OUT + " " + myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116, true);
                        }
                        else
                        {
                            lblCorrOUT.Text = "--";
                        }
                        lblCorrOUT.Visible = true;
                    }
                    else
                    {
                        lblCorrOUT.Text = "";
                        lblCorrOUT.Visible = false;
                    }
                }
                else
                {
                    lblCorrOUT.Text = "";
                }
            }

        }
        /// <summary>
        /// Reports whether any of eight fields differs between each slot's current state and the
        /// stored snapshot. It then copies the current values into the snapshot, so the result
        /// means "changed since the previous call". Conta_Reset is compared even though the panel
        /// does not display it, so a change in that value alone returns true.
        /// </summary>
        private bool isAggiornabileIsolatore()
        {
            bool ret = false;
            // The loop never exits early when a difference is found, because every slot's snapshot
            // must be brought up to date on each call.
            for (byte i = 0; i < 16; i++)
            {
                if (StatoIsolatore_IB200[i].isPresente != PredStatoIsolatore_IB200[i].isPresente)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].Modello != PredStatoIsolatore_IB200[i].Modello)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].Short != PredStatoIsolatore_IB200[i].Short)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].FW != PredStatoIsolatore_IB200[i].FW)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].Tensione_IN != PredStatoIsolatore_IB200[i].Tensione_IN)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].Conta_Reset != PredStatoIsolatore_IB200[i].Conta_Reset)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].Corrente_IN != PredStatoIsolatore_IB200[i].Corrente_IN)
                {
                    ret = true;
                }
                if (StatoIsolatore_IB200[i].Corrente_OUT != PredStatoIsolatore_IB200[i].Corrente_OUT)
                {
                    ret = true;
                }

                // Without this copy, a single change would make every later call return true. The
                // fields are copied one by one rather than by assigning the element.
                PredStatoIsolatore_IB200[i].isPresente = StatoIsolatore_IB200[i].isPresente;
                PredStatoIsolatore_IB200[i].Modello = StatoIsolatore_IB200[i].Modello;
                PredStatoIsolatore_IB200[i].Short = StatoIsolatore_IB200[i].Short;
                PredStatoIsolatore_IB200[i].FW = StatoIsolatore_IB200[i].FW;
                PredStatoIsolatore_IB200[i].Tensione_IN = StatoIsolatore_IB200[i].Tensione_IN;
                PredStatoIsolatore_IB200[i].Conta_Reset = StatoIsolatore_IB200[i].Conta_Reset;
                PredStatoIsolatore_IB200[i].Corrente_IN = StatoIsolatore_IB200[i].Corrente_IN;
                PredStatoIsolatore_IB200[i].Corrente_OUT = StatoIsolatore_IB200[i].Corrente_OUT;

            }
            return ret;
        }


        /// <summary>
        /// Reads the main power-supply state into StatoPower after the firmware check. Only a
        /// firmware failure stops timer1. A failed LeggiTRPower call or an exception just returns
        /// false.
        /// </summary>
        private bool AggiornaPower()
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }
                if (!myComm.LeggiTRPower(ref StatoPower))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same sequence as AggiornaPower, but reads the power station identified by IDStazione. It
        /// writes into the same StatoPower field, so the contents reflect whichever of the two
        /// reads ran last.
        /// </summary>
        private bool AggiornaPower_S(Byte IDStazione)
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }
                if (!myComm.LeggiTRStazioneAlimentazione(ref StatoPower, IDStazione))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Strips a unit from a reading and reports that unit through RetUDM. The checks run V,
        /// then A, then MA, and each later match overwrites the earlier one. For example, "350mA"
        /// matches A first and becomes "350m" with Ampere; the MA check then yields "350" with
        /// MilliAmpere, so that check must stay last. A string with no unit letter returns "" and
        /// leaves RetUDM unchanged. A null sVal throws at ToUpper.
        /// </summary>
        private string FormattaCorrTens(string sVal, ref byte RetUDM)
        {
            string ret = "";
            // ToUpper makes unit detection case-insensitive, and the Replace calls remove both
            // letter cases. For example, "12.5 v" returns "12.5" with Volt.
            if (sVal.ToUpper().Contains("V"))
            {
                ret = sVal.Replace("v", "").Replace("V", "").Trim();
                RetUDM = (byte)Costanti.UDM.Volt;
            }
            if (sVal.ToUpper().Contains("A"))
            {
                ret = sVal.Replace("a", "").Replace("A", "").Trim();
                RetUDM = (byte)Costanti.UDM.Ampere;
            }
            if (sVal.ToUpper().Contains("MA"))
            {
                // All four case spellings of the milliampere suffix are removed before trimming.
                ret = sVal.Replace("ma", "").Replace("mA", "").Replace("Ma", "").Replace("MA", "").Trim();
                RetUDM = (byte)Costanti.UDM.MilliAmpere;
            }
            return ret;
        }

        /// <summary>
        /// Returns the main power panel to its idle look: every status LED is set to the Led_Spento
        /// image and every reading to a dash placeholder. Any indicator added to the panel needs a
        /// matching line here, or it will keep stale data after a reset.
        /// </summary>
        private void PulisciPower()
        {
            pbRes_interna_batt.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_batt.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbDisconnected_batt.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbPower_overload.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbPower_over_heated.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbGnd_fault.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_1.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_2.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_3.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_bus.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_1.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_2.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_3.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_bus.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_1.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_2.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_3.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_bus.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_1.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_2.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_3.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_bus.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbNot_answer_supplier.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbMains_fault.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBatt_low_voltage.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            // The auxiliary and bus readings get a bare placeholder, while the readings below keep
            // their unit suffix in the placeholder text.
            dspTensioneAux1.Text = "----.--";
            dspCorrenteAux1.Text = "----.--";
            dspTensioneAux2.Text = "----.--";
            dspCorrenteAux2.Text = "----.--";
            dspTensioneAux3.Text = "----.--";
            dspCorrenteAux3.Text = "----.--";
            dspTensioneBus.Text = "----.--";
            dspCorrenteBus.Text = "----.--";
            dspBatt_charger_temperature.Text = "----.-- °C";
            dspBattery_temperature.Text = "----.-- °C";
            dspDiodes_temperature.Text = "----.-- °C";
            dspR_BATT.Text = "----.-- mΩ";
            dspV_BATT.Text = "----.-- V";
            dspI_SOURCE_BATT.Text = "----.-- mA";
            dspI_CHARGE_BATT.Text = "----.-- mA";
            dspI_OUT.Text = "----.-- A";
            dspV_OUT.Text = "----.-- V";
            dspV_SW.Text = "----.-- V";

            // The real-time battery and output flags are reset here as well, so all LEDs on the
            // panel start off.
            pbMain_RT.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_in_charge.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_charger_limited.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_oversink.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_low_voltage_rt.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_disconnect_rt.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbVOUT_Reduced_by_THT.Image = imageLED.Images[(int)Color_Led.Led_Spento];
        }
        /// <summary>
        /// Same reset as PulisciPower but for the station panel, whose controls carry the _S
        /// suffix. Keep the two lists matched when indicators are added or removed.
        /// </summary>
        private void PulisciPower_S()
        {
            pbRes_interna_batt_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_batt_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbDisconnected_batt_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbPower_overload_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbPower_over_heated_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbGnd_fault_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_1_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_2_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_3_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOvervoltage_bus_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_1_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_2_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_3_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbUndervoltage_bus_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_1_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_2_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_3_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbShort_circuit_bus_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_1_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_2_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_3_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbOverload_bus_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbNot_answer_supplier_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbMains_fault_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBatt_low_voltage_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            // Placeholders match the main panel's text exactly, so both panels look the same when
            // idle.
            dspTensioneAux1_S.Text = "----.--";
            dspCorrenteAux1_S.Text = "----.--";
            dspTensioneAux2_S.Text = "----.--";
            dspCorrenteAux2_S.Text = "----.--";
            dspTensioneAux3_S.Text = "----.--";
            dspCorrenteAux3_S.Text = "----.--";
            dspTensioneBus_S.Text = "----.--";
            dspCorrenteBus_S.Text = "----.--";
            dspBatt_charger_temperature_S.Text = "----.-- °C";
            dspBattery_temperature_S.Text = "----.-- °C";
            dspDiodes_temperature_S.Text = "----.-- °C";
            dspR_BATT_S.Text = "----.-- mΩ";
            dspV_BATT_S.Text = "----.-- V";
            dspI_SOURCE_BATT_S.Text = "----.-- mA";
            dspI_CHARGE_BATT_S.Text = "----.-- mA";
            dspI_OUT_S.Text = "----.-- A";
            dspV_OUT_S.Text = "----.-- V";
            dspV_SW_S.Text = "----.-- V";

            // Resets the station's real-time flag LEDs to off, mirroring the last block of
            // PulisciPower.
            pbMain_RT_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_in_charge_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_charger_limited_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_oversink_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_low_voltage_rt_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbBATT_disconnect_rt_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
            pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[(int)Color_Led.Led_Spento];
        }

        #endregion
    }
}
