/*
 * Reads the state of up to 16 IB200 isolator slots and of the power supply through myComm, and
 * reflects it on the form's controls. AggiornaIsolatore first confirms the firmware revision,
 * stopping timer1 if that fails. It then refreshes StatoIsolatore_IB200 for slots already marked
 * present. isAggiornabileIsolatore compares that array with the PredStatoIsolatore_IB200 snapshot
 * and overwrites the snapshot, so it reports a given change only once. InizializzaIsolatore paints
 * each slot's controls, looked up by name. AggiornaPower and AggiornaPower_S fill the shared
 * StatoPower field, PulisciPower and PulisciPower_S reset the power panels to placeholders, and
 * the other helpers turn a type byte or a reading into display text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
        /// <summary>
        /// Maps a device type byte to a localized label via CercaStringa with first argument 9802
        /// and a per-type index. The indices are not a straight offset from the type. 0–10 use
        /// 151–161, 11 and 12 use 175 and 176, 13–18 use 162–167, 19–22 use 191–194, 23 and 24 use
        /// 196 and 197, 32 and 33 use 198 and 199, and 34–48 use 600–614. For example, type 40
        /// looks up index 606.
        /// </summary>
        private string CodificaTipoDispositvo(Byte Tipo)
        {
            string sRet = "";

            switch (Tipo)
            {
                case 0:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 151, true);
                    break;
                case 1:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 152, true);
                    break;
                case 2:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 153, true);
                    break;
                case 3:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 154, true);
                    break;
                case 4:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 155, true);
                    break;
                case 5:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 156, true);
                    break;
                case 6:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 157, true);
                    break;
                case 7:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 158, true);
                    break;
                case 8:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 159, true);
                    break;
                case 9:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 160, true);
                    break;
                case 10:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 161, true); break;
                case 11:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 175, true);
                    break;
                case 12:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 176, true);
                    break;
                case 13:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 162, true);
                    break;
                case 14:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 163, true);
                    break;
                case 15:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 164, true);
                    break;
                case 16:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 165, true);
                    break;
                case 17:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 166, true);
                    break;
                case 18:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 167, true);
                    break;
                case 19:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 191, true);
                    break;
                case 20:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 192, true);
                    break;
                case 21:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 193, true);
                    break;
                case 22:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 194, true);
                    break;
                case 23:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 196, true);
                    break;
                case 24:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 197, true);
                    break;
                case 32:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 198, true);
                    break;
                case 33:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 199, true);
                    break;

                case 34:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 600, true);
                    break;
                case 35:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 601, true);
                    break;

                case 36:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 602, true);
                    break;
                case 37:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 603, true);
                    break;
                case 38:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 604, true);
                    break;
                case 39:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 605, true);
                    break;

                case 40:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 606, true);
                    break;
                case 41:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 607, true);
                    break;
                case 42:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 608, true);
                    break;
                case 43:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 609, true);
                    break;

                case 44:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 610, true);
                    break;
                case 45:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 611, true);
                    break;
                case 46:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 612, true);
                    break;
                case 47:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 613, true);
                    break;

                case 48:
                    sRet = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 614, true);
                    break;

                // Types 25–31 and anything above 48 have no entry and yield an empty string, so
                // callers must tolerate "" as the label.
                default: sRet = ""; break;
            }

            return sRet;
        }

        /// <summary>
        /// Refreshes the isolator readings in StatoIsolatore_IB200 and returns false on the first
        /// failure of any kind. Slots read before a failure keep their new values, and later slots
        /// keep their old ones.
        /// </summary>
        private bool AggiornaIsolatore()
        {
            try
            {
                // The firmware revision read acts as a connectivity check. If it fails, timer1 is
                // both stopped and disabled so the periodic refresh ends, and no slot is read.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }

                // Only slots already flagged isPresente are queried, so a slot not marked present
                // is never read here. Its entry stays as it was.
                for (Byte i = 0; i < 16; i++)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // The slot's entry is passed by ref and filled in place. A false result
                        // aborts the whole loop at once rather than skipping just that slot.
                        if (!myComm.LeggiInfoIsolatore_IB200(Convert.ToByte(8), i, ref StatoIsolatore_IB200[i]))
                            return false;
                    }
                }
                return true;
            }
            catch
            {
                // Any exception, including one from the firmware check, is reported as plain
                // false. On this path timer1 is left running, unlike the explicit firmware failure
                // above.
                return false;
            }
        }

        /// <summary>
        /// Builds a single-row DataTable named "Bus_A" with one double column per value, named P0,
        /// P1 and so on. For example, {1.5, 2} gives columns P0 and P1 and one row holding 1.5 and
        /// 2.0.
        /// </summary>
        private System.Data.DataTable getTable(object[] Valori)
        {
            // Declare DataTable and DataRow.
            System.Data.DataTable table = null;
            table = new System.Data.DataTable("Bus_A");
            DataColumn column;

            // An empty array yields a table with no columns and one empty row. A null array throws
            // on Length.
            for (int i = 0; i < Valori.Length; i++)                         //Creo numero di collonne pari a quello delle variabili
            {
                column = new DataColumn("P" + i.ToString(), typeof(double));
                table.Columns.Add(column);
            }

            DataRow row;
            row = table.NewRow();
            // Assigning ItemArray converts each value into its double column and throws if a value
            // cannot be stored as a double.
            row.ItemArray = Valori;
            table.Rows.Add(row);

            return table;
        }

        /// <summary>
        /// Paints all 16 isolator slots from StatoIsolatore_IB200. Slot i drives controls whose
        /// names end in "_" plus i+1, so slot 0 uses the "_1" controls. Each control is looked up
        /// by its exact name as written here, and a missing or differently typed control is skipped
        /// for that part.
        /// </summary>
        private void InizializzaIsolatore()
        {
            // These references are reassigned on every lookup, to the found control or to null, so
            // a control from a previous slot is never reused for the next one.
            PictureBox pbIB200 = null; //stato
            PictureBox pbIB200_Isol = null; //loop
            Label IB200_FW = null;
            Label lblTensioneIN = null;
            Label lblCorrenteIN = null;
            Label lblCorrenteOUT = null;
            Label lblIB200_Isol = null;
            Label lblIB200_INDIRIZZO = null;
            Label lblIB200_Modello = null;

            for (Int32 i = 0; i < 16; i++)
            {
                //Indirizzo
                try { lblIB200_INDIRIZZO = (Label)pnlIB200.Controls.Find("lblB200_INDIRIZZO_" + (i + 1), true)[0]; }
                catch { lblIB200_INDIRIZZO = null; }

                // The address label is simply shown or hidden according to whether the slot is
                // present.
                if (lblIB200_INDIRIZZO != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        lblIB200_INDIRIZZO.Visible = true;
                    }
                    else
                    {
                        lblIB200_INDIRIZZO.Visible = false;
                    }

                }

                //stato
                try { pbIB200 = (PictureBox)pnlIB200.Controls.Find("pbIB200_" + (i + 1), true)[0]; }
                catch { pbIB200 = null; }

                // A present slot shows imageList_IB200 image 0 for Modello 0 and image 1 for any
                // other Modello value. An absent slot shows image 2.
                if (pbIB200 != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Modello == 0)//F266D
                            pbIB200.Image = imageList_IB200.Images[0];
                        else //F265DR
                            pbIB200.Image = imageList_IB200.Images[1];
                    }
                    else
                    {
                        pbIB200.Image = imageList_IB200.Images[2];
                    }
                }

                //Modello
                try { lblIB200_Modello = (Label)pnlIB200.Controls.Find("lblIB200_Modello_" + (i + 1), true)[0]; }
                catch { lblIB200_Modello = null; }
                // The model label stays visible in both branches. For an absent slot only its text
                // is cleared, so the layout keeps its place.
                if (lblIB200_Modello != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Modello == 0)
                            lblIB200_Modello.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 108, true);//F266D
                        else
                            lblIB200_Modello.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 109, true);//F265DR

                        lblIB200_Modello.Visible = true;
                    }
                    else
                    {
                        lblIB200_Modello.Text = "";
                        lblIB200_Modello.Visible = true;
                    }
                }

                //LEDC
                try { pbIB200_Isol = (PictureBox)pnlIB200.Controls.Find("pbIB200_Isol_" + (i + 1), true)[0]; }
                catch { pbIB200_Isol = null; }
                // The caption label is updated only inside the picture box branch below, so it is
                // left untouched when the picture box itself is not found.
                try { lblIB200_Isol = (Label)pnlIB200.Controls.Find("lblB200_Isol_" + (i + 1), true)[0]; }
                catch { lblIB200_Isol = null; }

                // For a present slot, Short equal to 0 shows imageLED image 1, and any nonzero
                // Short shows image 2. An absent slot hides both the picture and its caption.
                if (pbIB200_Isol != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        pbIB200_Isol.Visible = true;
                        if (StatoIsolatore_IB200[i].Short == 0)
                        {
                            //se il LEDC non è rosso,visualizzo il verde
                            pbIB200_Isol.Image = imageLED.Images[1];
                        }
                        else
                        {
                            //se il LEDC è rosso,visualizzo il rosso
                            pbIB200_Isol.Image = imageLED.Images[2];
                        }

                        if (lblIB200_Isol != null)
                        {
                            lblIB200_Isol.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 110, true);
                            lblIB200_Isol.Visible = true;
                        }
                    }
                    else
                    {
                        if (lblIB200_Isol != null)
                        {
                            lblIB200_Isol.Text = "";
                            lblIB200_Isol.Visible = false;
                        }

                        pbIB200_Isol.Visible = false;
                    }
                }

                //FW
                try { IB200_FW = (Label)pnlIB200.Controls.Find("pbIB200_FW_" + (i + 1), true)[0]; }
                catch { IB200_FW = null; }
                // The firmware label prefixes the slot's FW value with a localized caption and is
                // hidden when the slot is absent.
                if (IB200_FW != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        IB200_FW.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 111, true) + " " + StatoIsolatore_IB200[i].FW;
                        IB200_FW.Visible = true;
                    }
                    else
                    {
                        IB200_FW.Text = "";
                        IB200_FW.Visible = false;
                    }
                }

                //Tensione IN
                try { lblTensioneIN = (Label)pnlIB200.Controls.Find("lblTensioneIN_" + (i + 1), true)[0]; }
                catch { lblTensioneIN = null; }
                // An empty Tensione_IN string shows "--" instead of caption, value and unit.
                // Absent slots get blank text, but the label stays visible.
                if (lblTensioneIN != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Tensione_IN != "")
                        {
                            lblTensioneIN.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 112, true)
                                + " " + StatoIsolatore_IB200[i].Tensione_IN + " " + myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 1137, true);
                        }
                        else
                            lblTensioneIN.Text = "--";
                        lblTensioneIN.Visible = true;
                    }
                    else
                    {
                        lblTensioneIN.Text = "";
                        lblTensioneIN.Visible = true;
                    }
                }

                //Corrente IN
                try { lblCorrenteIN = (Label)pnlIB200.Controls.Find("lblCorrenteIN_" + (i + 1), true)[0]; }
                catch { lblCorrenteIN = null; }
                // Same pattern as the input voltage, but here an absent slot's label is hidden
                // rather than left visible with blank text.
                if (lblCorrenteIN != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Corrente_IN != "")
                        {
                            lblCorrenteIN.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 114, true)
                                + " " + StatoIsolatore_IB200[i].Corrente_IN + " " + myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116, true);
                        }
                        else
                            lblCorrenteIN.Text = "--";
                        lblCorrenteIN.Visible = true;
                    }
                    else
                    {
                        lblCorrenteIN.Text = "";
                        lblCorrenteIN.Visible = false;
                    }
                }

                //Corrente OUT
                try { lblCorrenteOUT = (Label)pnlIB200.Controls.Find("lblCorrenteOUT_" + (i + 1), true)[0]; }
                catch { lblCorrenteOUT = null; }

                // The output current is shown only when Modello is 1, and that test comes before
                // the presence check. For any other model the text is cleared and visibility is
                // left as it was.
                if (StatoIsolatore_IB200[i].Modello == Convert.ToByte(1))//F265DR
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Corrente_OUT != "")
                        {
                            lblCorrenteOUT.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 115, true)
                                + " " + StatoIsolatore_IB200[i].Corrente_OUT + " " + myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116, true);
                        }
                        else
                            lblCorrenteOUT.Text = "--";
                        lblCorrenteOUT.Visible = true;
                    }
                    else
                    {
                        lblCorrenteOUT.Text = "";
                        lblCorrenteOUT.Visible = false;
                    }
                }
                else
                {
                    lblCorrenteOUT.Text = "";
                }
            }
        }

        /// <summary>
        /// Returns true if any of eight fields differs between StatoIsolatore_IB200 and
        /// PredStatoIsolatore_IB200 in any of the 16 slots. Conta_Reset is compared too, so a
        /// change in it alone triggers a repaint even though InizializzaIsolatore never displays
        /// it.
        /// </summary>
        private bool isAggiornabileIsolatore()
        {
            bool Aggiorna = false;
            // The loop never stops early, even after a difference is found, because every slot's
            // snapshot must also be brought up to date below.
            for (Byte i = 0; i < 16; i++)
            {
                if (StatoIsolatore_IB200[i].isPresente != PredStatoIsolatore_IB200[i].isPresente)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].Modello != PredStatoIsolatore_IB200[i].Modello)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].Short != PredStatoIsolatore_IB200[i].Short)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].FW != PredStatoIsolatore_IB200[i].FW)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].Tensione_IN != PredStatoIsolatore_IB200[i].Tensione_IN)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].Conta_Reset != PredStatoIsolatore_IB200[i].Conta_Reset)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].Corrente_IN != PredStatoIsolatore_IB200[i].Corrente_IN)
                    Aggiorna = true;

                if (StatoIsolatore_IB200[i].Corrente_OUT != PredStatoIsolatore_IB200[i].Corrente_OUT)
                    Aggiorna = true;


                // Copying the current values into the snapshot means a second call with no new
                // reading in between returns false. Calling this before the new data has been read
                // would consume the comparison against stale values.
                PredStatoIsolatore_IB200[i].isPresente = StatoIsolatore_IB200[i].isPresente;
                PredStatoIsolatore_IB200[i].Modello = StatoIsolatore_IB200[i].Modello;
                PredStatoIsolatore_IB200[i].Short = StatoIsolatore_IB200[i].Short;
                PredStatoIsolatore_IB200[i].FW = StatoIsolatore_IB200[i].FW;
                PredStatoIsolatore_IB200[i].Tensione_IN = StatoIsolatore_IB200[i].Tensione_IN;
                PredStatoIsolatore_IB200[i].Conta_Reset = StatoIsolatore_IB200[i].Conta_Reset;
                PredStatoIsolatore_IB200[i].Corrente_IN = StatoIsolatore_IB200[i].Corrente_IN;
                PredStatoIsolatore_IB200[i].Corrente_OUT = StatoIsolatore_IB200[i].Corrente_OUT;

            }

            return Aggiorna;
        }

        /// <summary>
        /// Refreshes StatoPower after the same firmware check as AggiornaIsolatore, again stopping
        /// timer1 when that check fails. Any exception is returned as false.
        /// </summary>
        private bool AggiornaPower()
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }

                // StatoPower is filled in place by ref. AggiornaPower_S writes the same field, so
                // whichever of the two ran last determines its contents.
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
        /// Same sequence as AggiornaPower, except the reading comes from the station identified by
        /// IDStazione, passed straight through to myComm.
        /// </summary>
        private bool AggiornaPower_S(Byte IDStazione)
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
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
        /// Strips the unit letters from a reading and reports which unit matched through RetUDM.
        /// The three tests run in order and are not exclusive, so a later match overwrites both the
        /// result and the code. Each test rebuilds the text from the original sVal, not from the
        /// previous result.
        /// </summary>
        private string FormattaCorrTens(string sVal, ref byte RetUDM)
        {
            string sRet = "";

            // "12.5 V" matches only here and gives "12.5" with RetUDM 2.
            if (sVal.ToUpper().Contains("V"))
            {
                sRet = sVal.Replace("v", "").Replace("V", "").Trim();
                RetUDM = 2;
            }
            // "1.2 A" stops here and gives "1.2" with RetUDM 3. "350 mA" also matches here, giving
            // the interim "350 m", which the next test replaces.
            if (sVal.ToUpper().Contains("A"))
            {
                sRet = sVal.Replace("a", "").Replace("A", "").Trim();
                RetUDM = 3;
            }
            // For "350 mA", removing "mA" leaves "350" and RetUDM becomes 5. Text with none of the
            // letters returns "" and leaves RetUDM unchanged, and a null sVal throws on ToUpper.
            if (sVal.ToUpper().Contains("MA"))
            {
                sRet = sVal.Replace("ma", "").Replace("mA", "").Replace("Ma", "").Replace("MA", "").Trim();
                RetUDM = 5;
            }

            return sRet;
        }

        /// <summary>
        /// Resets every status picture on the main power panel to imageLED image 0. It fills the
        /// numeric displays with dashed placeholders, adding a unit suffix where the display has a
        /// fixed unit, so no value from an earlier reading stays on screen.
        /// </summary>
        private void PulisciPower()
        {
            pbRes_interna_batt.Image = imageLED.Images[0];
            pbShort_circuit_batt.Image = imageLED.Images[0];
            pbDisconnected_batt.Image = imageLED.Images[0];
            pbPower_overload.Image = imageLED.Images[0];
            pbPower_over_heated.Image = imageLED.Images[0];
            pbGnd_fault.Image = imageLED.Images[0];
            pbOvervoltage_1.Image = imageLED.Images[0];
            pbOvervoltage_2.Image = imageLED.Images[0];
            pbOvervoltage_3.Image = imageLED.Images[0];
            pbOvervoltage_bus.Image = imageLED.Images[0];
            pbUndervoltage_1.Image = imageLED.Images[0];
            pbUndervoltage_2.Image = imageLED.Images[0];
            pbUndervoltage_3.Image = imageLED.Images[0];
            pbUndervoltage_bus.Image = imageLED.Images[0];
            pbShort_circuit_1.Image = imageLED.Images[0];
            pbShort_circuit_2.Image = imageLED.Images[0];
            pbShort_circuit_3.Image = imageLED.Images[0];
            pbShort_circuit_bus.Image = imageLED.Images[0];
            pbOverload_1.Image = imageLED.Images[0];
            pbOverload_2.Image = imageLED.Images[0];
            pbOverload_3.Image = imageLED.Images[0];
            pbOverload_bus.Image = imageLED.Images[0];
            pbNot_answer_supplier.Image = imageLED.Images[0];
            pbMains_fault.Image = imageLED.Images[0];
            pbBatt_low_voltage.Image = imageLED.Images[0];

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

            pbMain_RT.Image = imageLED.Images[0];
            pbBATT_in_charge.Image = imageLED.Images[0];
            pbBATT_charger_limited.Image = imageLED.Images[0];
            pbBATT_oversink.Image = imageLED.Images[0];
            pbBATT_low_voltage_rt.Image = imageLED.Images[0];
            pbBATT_disconnect_rt.Image = imageLED.Images[0];
            pbVOUT_Reduced_by_THT.Image = imageLED.Images[0];
        }

        /// <summary>
        /// Performs the same reset as PulisciPower on the "_S" copies of the power controls, which
        /// belong to the separate station view. Both methods must be kept in step when a control is
        /// added to either panel.
        /// </summary>
        private void PulisciPower_S()
        {
            pbRes_interna_batt_S.Image = imageLED.Images[0];
            pbShort_circuit_batt_S.Image = imageLED.Images[0];
            pbDisconnected_batt_S.Image = imageLED.Images[0];
            pbPower_overload_S.Image = imageLED.Images[0];
            pbPower_over_heated_S.Image = imageLED.Images[0];
            pbGnd_fault_S.Image = imageLED.Images[0];
            pbOvervoltage_1_S.Image = imageLED.Images[0];
            pbOvervoltage_2_S.Image = imageLED.Images[0];
            pbOvervoltage_3_S.Image = imageLED.Images[0];
            pbOvervoltage_bus_S.Image = imageLED.Images[0];
            pbUndervoltage_1_S.Image = imageLED.Images[0];
            pbUndervoltage_2_S.Image = imageLED.Images[0];
            pbUndervoltage_3_S.Image = imageLED.Images[0];
            pbUndervoltage_bus_S.Image = imageLED.Images[0];
            pbShort_circuit_1_S.Image = imageLED.Images[0];
            pbShort_circuit_2_S.Image = imageLED.Images[0];
            pbShort_circuit_3_S.Image = imageLED.Images[0];
            pbShort_circuit_bus_S.Image = imageLED.Images[0];
            pbOverload_1_S.Image = imageLED.Images[0];
            pbOverload_2_S.Image = imageLED.Images[0];
            pbOverload_3_S.Image = imageLED.Images[0];
            pbOverload_bus_S.Image = imageLED.Images[0];
            pbNot_answer_supplier_S.Image = imageLED.Images[0];
            pbMains_fault_S.Image = imageLED.Images[0];
            pbBatt_low_voltage_S.Image = imageLED.Images[0];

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

            pbMain_RT_S.Image = imageLED.Images[0];
            pbBATT_in_charge_S.Image = imageLED.Images[0];
            pbBATT_charger_limited_S.Image = imageLED.Images[0];
            pbBATT_oversink_S.Image = imageLED.Images[0];
            pbBATT_low_voltage_rt_S.Image = imageLED.Images[0];
            pbBATT_disconnect_rt_S.Image = imageLED.Images[0];
            pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[0];
        }
    }
}
