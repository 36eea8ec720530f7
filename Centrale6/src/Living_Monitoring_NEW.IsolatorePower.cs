/*
 * Reads and displays the state of two kinds of field equipment on a monitoring form: sixteen
 * isolator slots and a power supply or power station. The polling methods AggiornaIsolatore,
 * AggiornaPower and AggiornaPower_S first re-read the firmware revision through myComm. If that
 * read fails, they stop timer1 and the reading task and return false; on success they fill the
 * shared StatoIsolatore_IB200 array or StatoPower structure. The display methods then copy those
 * structures onto the form: InizializzaIsolatore finds each slot's controls by name, and
 * AggiornaPagina_Power turns fault flags into LED images and raw readings into text. PulisciPower
 * and PulisciPower_S reset LEDs and readouts to placeholders, and CodificaTipoDispositvo turns a
 * device-type byte into display text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        #region #### FUNZIONI E PROCEDURE ####
        /// <summary>
        /// Returns the display text for a device-type byte by looking it up in
        /// _DatiGlobali.StringheGlobali with the fixed group number 9802 and an index chosen per
        /// type. The indices do not follow type order, so a new type needs its own explicit case
        /// and index. Any byte not matched by a case returns an empty string.
        /// </summary>
        private string CodificaTipoDispositvo(byte Tipo)
        {
            string sRet = "";

            // Each case casts an enum member to byte so it can be compared with the raw Tipo
            // value; two members casting to the same byte could not both appear as cases, because
            // duplicate case labels do not compile.
            switch (Tipo)
            {
                // T0 to T10 map to consecutive indices 151 to 161; for example T5_DISP_IPT reads
                // index 156.
                case ((byte)T_TIPO_DISPOSITIVO.T0_DISP_I410A):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 151, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T1_DISP_IRC):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 152, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T2_DISP_IPR):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 153, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T3_DISP_IR2):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 154, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T4_DISP_IR8):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 155, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T5_DISP_IPT):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 156, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T6_DISP_IS2):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 157, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T7_DISP_IS8):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 158, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T8_DISP_IST):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 159, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T9_DISP_IAM):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 160, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T10_DISP_IAS):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 161, true);
                    break;
                // T11 and T12 break the run and read indices 175 and 176.
                case ((byte)T_TIPO_DISPOSITIVO.T11_DISP_IRL):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 175, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T12_DISP_IRLH):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 176, true);
                    break;
                // T13 to T18 resume the earlier sequence at 162 to 167, directly after T10's 161.
                case ((byte)T_TIPO_DISPOSITIVO.T13_DISP_XM2):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 162, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T14_DISP_XD2):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 163, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T15_DISP_XDT):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 164, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T16_DISP_XAM):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 165, true);
                    break;

                case ((byte)T_TIPO_DISPOSITIVO.T17_DISP_XR8):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 166, true);
                    break;

                case ((byte)T_TIPO_DISPOSITIVO.T18_DISP_XS8):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 167, true);
                    break;

                // T19 to T22 read 191 to 194; T24 and T25 then read 196 and 197, so index 195 is
                // not used here.
                case ((byte)T_TIPO_DISPOSITIVO.T19_DISP_XSP):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 191, true);
                    break;
                                case ((byte)T_TIPO_DISPOSITIVO.T20_DISP_XCL):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 192, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T21_DISP_XCP):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 193, true);
                    break;

                case ((byte)T_TIPO_DISPOSITIVO.T22_DISP_XES):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 194, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T24_DISP_XPRI):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 196, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T25_DISP_XPC):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 197, true);
                    break;

                // T32 and T33 read 198 and 199.
                case ((byte)T_TIPO_DISPOSITIVO.T32_DISP_XT1):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 198, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T33_DISP_XA):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 199, true);
                    break;
                // T34 to T47 read consecutive indices 600 to 613.
                case ((byte)T_TIPO_DISPOSITIVO.T34_DISPOSITIVO_ID61):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 600, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T35_DISPOSITIVO_ID62):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 601, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T36_DISPOSITIVO_ID63):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 602, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T37_DISPOSITIVO_ID64):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 603, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T38_DISPOSITIVO_ID65):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 604, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T39_DISPOSITIVO_ID66):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 605, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T40_DISPOSITIVO_ID67):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 606, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T41_DISPOSITIVO_ID68):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 607, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T42_DISPOSITIVO_ID69):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 608, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T43_DISPOSITIVO_ID70):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 609, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T44_DISPOSITIVO_ID71):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 610, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T45_DISPOSITIVO_ID72):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 611, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T46_DISPOSITIVO_ID73):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 612, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T47_DISPOSITIVO_ID74):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 613, true);
                    break;
                // From T48 the run jumps to 619, so T48 to T61 read 619 to 632.
                case ((byte)T_TIPO_DISPOSITIVO.T48_DISPOSITIVO_ID75):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 619, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T49_DISPOSITIVO_ID76):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 620, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T50_DISPOSITIVO_ID77):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 621, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T51_DISPOSITIVO_ID78):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 622, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T52_DISPOSITIVO_ID79):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 623, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T53_DISPOSITIVO_ID80):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 624, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T54_DISPOSITIVO_ID81):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 625, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T55_DISPOSITIVO_ID82):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 626, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T56_DISPOSITIVO_ID83):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 627, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T57_DISPOSITIVO_ID84):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 628, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T58_DISPOSITIVO_ID85):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 629, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T59_DISPOSITIVO_ID86):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 630, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T60_DISPOSITIVO_ID87):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 631, true);
                    break;
                case ((byte)T_TIPO_DISPOSITIVO.T61_DISPOSITIVO_ID88):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 632, true);
                    break;
                // T_NON_VALIDO has its own text at index 614, which lies in the gap between T47's
                // 613 and T48's 619.
                case ((byte)T_TIPO_DISPOSITIVO.T_NON_VALIDO):
                    sRet = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 614, true);
                    break;
                // Bytes outside every case return an empty string rather than throwing, so callers
                // get blank text for an unknown type.
                default:
                    sRet = "";
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Refreshes the sixteen isolator slots from the device. It first re-reads the firmware
        /// revision into _Cliente; if that read fails, it stops timer1, calls StopTaskLettura and
        /// returns false. It then reads info only for slots already marked present and stops at the
        /// first failed read, so later slots keep their previous data for this cycle. Any exception
        /// is caught and reported as false.
        /// </summary>
        private bool AggiornaIsolatore()
        {
            try
            {
                if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                {
                    // Only the firmware failure halts timer1 and the reading task; a failed slot
                    // read below just returns false.
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                    return false;
                }

                // Slots are addressed 0 to 15 here, matching the array index, while the form's
                // control names use 1 to 16.
                for (byte i = 0; i < 16; i++)
                {
                    // Absent slots are skipped, so their array entries keep whatever they already
                    // held.
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // The element is passed by reference, so the read result lands in
                        // StatoIsolatore_IB200[i] itself.
                        if (myComm.LeggiInfoIsolatore_IB200(8, i, ref StatoIsolatore_IB200[i]) == false)
                        {
                            // Returning here leaves the remaining slots unread for this cycle.
                            return false;
                        }
                    }
                }
                return true;
            }
            catch
            {
                // An exception becomes a plain false with no detail, and on this path timer1 is
                // not stopped.
                return false;
            }


        }

        /// <summary>
        /// Genera un datatable con i valori passati dall'array
        /// </summary>
        /// <param name="Valori">Valori dei parametri</param>
        /// <returns>Datatable da utilizzare come sorgente dati per un grafico</returns>
        private System.Data.DataTable getTable(Object[] Valori)
        {
            // Builds one column per input value, named P0, P1 and so on, each typed Double, then a
            // single row holding the values in order. For example {12.5, 0.3} gives columns P0 and
            // P1 and one row 12.5, 0.3.
            System.Data.DataTable dtValoriParametri = null;

            // Nome della colonna
            dtValoriParametri = new System.Data.DataTable("Bus_A");

            System.Data.DataColumn dcParametro = null;

            // Ciclo su tutti i parametri
            for (int i = 0; i < Valori.Length; i++)
            {
                // Column names depend only on position, so the i-th value always lands in column
                // Pi.
                dcParametro = new System.Data.DataColumn("P" + i.ToString(), typeof(Double));
                dtValoriParametri.Columns.Add(dcParametro);
            }

            // Aggiunta della riga con i valori dei parametri
            System.Data.DataRow drRiga = dtValoriParametri.NewRow();
            // ItemArray must not hold more items than the table has columns; here the counts match
            // by construction. Each object is converted to Double, so a value that cannot be
            // converted makes this assignment throw.
            drRiga.ItemArray = Valori;
            // The row is added only after its values are set; an empty Valori array yields a table
            // with no columns and one row.
            dtValoriParametri.Rows.Add(drRiga);

            return dtValoriParametri;
        }

        /// <summary>
        /// Redraws the isolator panel from StatoIsolatore_IB200. For each of the sixteen slots it
        /// looks up that slot's controls in pnlIB200 by name, using the 1-based slot number as a
        /// suffix: slot 0 uses names ending in _1 and slot 15 names ending in _16. It then sets
        /// image, text and visibility from the slot's present flag, model, short state, firmware
        /// and readings. Captions and units come from string group 9644 of
        /// _DatiGlobali.StringheGlobali.
        /// </summary>
        private void InizializzaIsolatore()
        {

            // These locals are reused for every slot and reassigned on each lookup, so a failed
            // lookup must set them back to null; otherwise the code would act on the previous
            // slot's control.
            PictureBox Pic = null;
            PictureBox Pic1 = null;
            System.Windows.Forms.Label lbl = null;
            System.Windows.Forms.Label lblCorrOut = null;
            System.Windows.Forms.Label lblCorrIn = null;
            System.Windows.Forms.Label lblTensioneIn = null;
            System.Windows.Forms.Label lblModello = null;
            System.Windows.Forms.Label lblIdentisola = null;
            System.Windows.Forms.Label lblIndirizzo = null;

            for (int i = 0; i < 16; i++)
            {
                try
                {
                    // Controls.Find with true also searches nested containers. When no control has
                    // the name, it returns an empty array, so indexing [0] throws and the catch
                    // turns that into null. A found control of another type also throws on the
                    // cast and ends up as null.
                    lblIndirizzo = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("lblB200_INDIRIZZO_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblIndirizzo = null;
                }
                if (lblIndirizzo != null)
                {
                    // The address label is shown only for present slots.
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
                    // The slot's main picture uses three images from imageList_IB200: index 0 for
                    // a present slot of model 0, index 1 for a present slot of any other model,
                    // and index 2 for an absent slot.
                    Pic = (System.Windows.Forms.PictureBox)this.pnlIB200.Controls.Find("pbIB200_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    Pic = null;
                }
                if (Pic != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Modello == 0)
                            Pic.Image = imageList_IB200.Images[0];
                        else
                            Pic.Image = imageList_IB200.Images[1];
                    }
                    else Pic.Image = imageList_IB200.Images[2];


                }

                try
                {
                    // A present slot shows text 108 for model 0 and text 109 for any other model.
                    // An absent slot gets empty text, but the label is still made visible.
                    lblModello = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("lblIB200_Modello_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblModello = null;
                }
                if (lblModello != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Modello == 0)
                            lblModello.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 108, true);
                        else
                            lblModello.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 109, true);

                        lblModello.Visible = true;
                    }
                    else
                    {
                        lblModello.Text = "";
                        lblModello.Visible = true;
                    }
                }

                //semaforo del corto
                try
                {
                    // The short-circuit indicator and its caption are looked up separately, so
                    // either one can be missing without affecting the lookup of the other.
                    Pic1 = (System.Windows.Forms.PictureBox)this.pnlIB200.Controls.Find("pbIB200_Isol_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    Pic1 = null;
                }
                try
                {
                    lbl = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("lblB200_Isol_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lbl = null;
                }
                if (Pic1 != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        Pic1.Visible = true;
                        // Short equal to 0 shows imageLED index 1; any non-zero value shows index
                        // 2.
                        if (StatoIsolatore_IB200[i].Short == 0)
                            Pic1.Image = imageLED.Images[1];
                        else
                            Pic1.Image = imageLED.Images[2];
                        // The caption is updated only when the indicator picture exists, because
                        // this block sits inside the Pic1 check.
                        if (lbl != null)
                        {
                            lbl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 110, true);
                            lbl.Visible = true;
                        }
                    }
                    else
                    {
                        // For an absent slot both the caption and the indicator are hidden.
                        if (lbl != null)
                        {
                            lbl.Text = "";
                            lbl.Visible = false;
                        }
                        Pic1.Visible = false;
                    }
                }
                try
                {
                    // The lblCorrIn variable is used here for the firmware label named
                    // pbIB200_FW_. It is reassigned below for the input-current label, so the two
                    // uses do not overlap.
                    lblCorrIn = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("pbIB200_FW_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblCorrIn = null;
                }
                if (lblCorrIn != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // The label shows caption 111, a space, then the slot's FW value.
                        lblCorrIn.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 111, true) + " " + StatoIsolatore_IB200[i].FW;
                        lblCorrIn.Visible = true;
                    }
                    else
                    {
                        lblCorrIn.Text = "";
                        lblCorrIn.Visible = false;
                    }
                }
                try
                {
                    lblTensioneIn = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("lblTensioneIN_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblTensioneIn = null;
                }
                if (lblTensioneIn != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // An empty Tensione_IN string is shown as "--", so a present slot with no
                        // reading still shows a visible placeholder instead of a caption and unit
                        // with no value.
                        if (StatoIsolatore_IB200[i].Tensione_IN != "")
                        {
                            // The text is built as caption 112, value and unit text 1137,
                            // separated by single spaces.
                            lblTensioneIn.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 112, true) + " " +
                                StatoIsolatore_IB200[i].Tensione_IN + " " + StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 1137, true);
                        }
                        else
                        {
                            lblTensioneIn.Text = "--";
                        }
                        lblTensioneIn.Visible = true;
                    }
                    else
                    {
                        lblTensioneIn.Text = "";
                        lblTensioneIn.Visible = true;
                    }
                }

                try
                {
                    // Input current follows the same pattern as input voltage, using caption 114
                    // and unit text 116.
                    lblCorrIn = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("lblCorrenteIN_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblCorrIn = null;
                }
                if (lblCorrIn != null)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Corrente_IN != "")
                        {
                            lblCorrIn.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 114, true) + " "
                                + StatoIsolatore_IB200[i].Corrente_IN + " " + StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116, true);
                        }
                        else
                        {
                            lblCorrIn.Text = "--";
                        }
                        lblCorrIn.Visible = true;
                    }
                    else
                    {
                        lblCorrIn.Text = "";
                        lblCorrIn.Visible = false;
                    }
                }
                try
                {
                    lblCorrOut = (System.Windows.Forms.Label)this.pnlIB200.Controls.Find("lblCorrenteOUT_" + (i + 1).ToString(), true)[0];
                }
                catch
                {
                    lblCorrOut = null;
                }
                // The output-current label depends on the model. Only model 1 shows an output
                // reading; for every other model its text is cleared and its visibility is left as
                // it was.
                if (StatoIsolatore_IB200[i].Modello == 1)
                {
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        if (StatoIsolatore_IB200[i].Corrente_OUT != "")
                        {
                            // This uses caption 115 with the same unit text 116 as the input
                            // current.
                            lblCorrOut.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 115, true) +
                                " " + StatoIsolatore_IB200[i].Corrente_OUT + " " + StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116, true);
                        }
                        else
                        {
                            lblCorrOut.Text = "--";
                        }
                        lblCorrOut.Visible = true;
                    }
                    else
                    {
                        lblCorrOut.Text = "";
                        lblCorrOut.Visible = false;
                    }
                }
                else
                {
                    lblCorrOut.Text = "";
                }
            }
        }

        /// <summary>
        /// Refreshes StatoPower from the power supply. The firmware re-read comes first, and on
        /// failure it stops timer1 and the reading task and returns false. A failed LeggiTRPower
        /// returns false without stopping anything, and an exception also gives false.
        /// </summary>
        private bool AggiornaPower()
        {

            try
            {
                if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                    return false;
                }
                // StatoPower is the same structure that AggiornaPower_S fills, so the display
                // methods show whichever of the two reads wrote it last.
                if (myComm.LeggiTRPower(ref StatoPower) == false)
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
        /// Follows the same sequence as AggiornaPower, but reads a single power station selected by
        /// IDStazione into the shared StatoPower.
        /// </summary>
        private bool AggiornaPower_S(byte IDStazione)
        {

            try
            {
                if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                    return false;
                }

                // A failed station read returns false but leaves timer1 running, unlike the
                // firmware failure above.
                if (myComm.LeggiTRStazioneAlimentazione(ref StatoPower, IDStazione) == false)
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
        /// Strips the unit letters from a reading string and reports the unit through RetUDM: 2 for
        /// V, 3 for A, 5 for mA. The three checks run in order, and each later match overwrites the
        /// earlier result. For example "12.5 mA" first matches A, giving "12.5 m" and code 3, then
        /// matches MA, giving "12.5" and code 5. "24.1V" gives "24.1" and code 2. If no letter
        /// matches, it returns an empty string and leaves RetUDM untouched.
        /// </summary>
        private String FormattaCorrTens(String sVal, ref byte RetUDM)
        {
            String sRet = "";
            // The tests are case-insensitive through ToUpper, while the removals list each letter
            // case explicitly, because Replace is case-sensitive.
            if (sVal.ToUpper().Contains("V"))
            {
                sRet = (sVal.Replace("v", "").Replace("V", "")).Trim();
                RetUDM = 2;
            }
            if (sVal.ToUpper().Contains("A"))
            {

                sRet = (sVal.Replace("a", "").Replace("A", "")).Trim();
                RetUDM = 3;
            }
            // This check must stay after the A check: "MA" also contains "A", so reversing the
            // order would let the ampere branch overwrite the milliampere result.
            if (sVal.ToUpper().Contains("MA"))
            {
                // All four spellings of the two-letter unit are removed; the original sVal is used
                // again, not the string trimmed by the A branch.
                sRet = (sVal.Replace("ma", "").Replace("mA", "").Replace("Ma", "").Replace("MA", "")).Trim();
                RetUDM = 5;
            }
            return sRet;
        }

        /// <summary>
        /// Resets the general power page: every fault LED shows imageLED index 0, and every readout
        /// shows a dashed placeholder with its unit where one applies. This is the same blank state
        /// that AggiornaPagina_Power draws when StatoPower.ValueString is null.
        /// </summary>
        private void PulisciPower()
        {

            pbRes_interna_batt.Image = imageLED.Images[0];
            pbDisconnected_batt.Image = imageLED.Images[0];
            pbOvervoltage_1.Image = imageLED.Images[0];
            pbOvervoltage_bus.Image = imageLED.Images[0];
            pbUndervoltage_1.Image = imageLED.Images[0];
            pbUndervoltage_bus.Image = imageLED.Images[0];
            pbShort_circuit_1.Image = imageLED.Images[0];
            pbShort_circuit_bus.Image = imageLED.Images[0];
            pbOverload_1.Image = imageLED.Images[0];
            pbOverload_bus.Image = imageLED.Images[0];
            pbMains_fault.Image = imageLED.Images[0];
            pbBatt_low_voltage.Image = imageLED.Images[0];


            dspTensioneAux1.Text = "----.--";
            dspCorrenteAux1.Text = "----.--";
            dspTensioneBus.Text = "----.--";
            dspCorrenteBus.Text = "----.--";
            dspBattery_temperature.Text = "----.-- °C";
            dspR_BATT.Text = "----.-- mΩ";
            dspV_BATT.Text = "----.-- V";
            dspV_SW.Text = "----.-- V";
        }

        /// <summary>
        /// Resets the station page in the same way. It covers the _S copies of the general controls
        /// plus station-only indicators and readouts: charger and diode temperatures, battery
        /// source and charge currents, output voltage and current, and auxiliary outputs 2 and 3.
        /// </summary>
        private void PulisciPower_S()
        {
            pbRes_interna_batt_S.Image = imageLED.Images[0];
            pbDisconnected_batt_S.Image = imageLED.Images[0];
            pbOvervoltage_1_S.Image = imageLED.Images[0];
            pbOvervoltage_bus_S.Image = imageLED.Images[0];
            pbUndervoltage_1_S.Image = imageLED.Images[0];
            pbUndervoltage_bus_S.Image = imageLED.Images[0];
            pbShort_circuit_1_S.Image = imageLED.Images[0];
            pbShort_circuit_bus_S.Image = imageLED.Images[0];
            pbOverload_1_S.Image = imageLED.Images[0];
            pbOverload_bus_S.Image = imageLED.Images[0];
            pbMains_fault_S.Image = imageLED.Images[0];
            pbBatt_low_voltage_S.Image = imageLED.Images[0];

            dspTensioneAux1_S.Text = "----.--";
            dspCorrenteAux1_S.Text = "----.--";
            dspTensioneBus_S.Text = "----.--";
            dspCorrenteBus_S.Text = "----.--";
            dspBattery_temperature_S.Text = "----.-- °C";
            dspR_BATT_S.Text = "----.-- mΩ";
            dspV_BATT_S.Text = "----.-- V";
            dspV_SW_S.Text = "----.-- V";

            // These are the station-only fault LEDs and readouts; each placeholder carries the
            // unit its readout uses.
            pbShort_circuit_batt_S.Image = imageLED.Images[0];
            pbPower_overload_S.Image = imageLED.Images[0];
            pbPower_over_heated_S.Image = imageLED.Images[0];
            pbGnd_fault_S.Image = imageLED.Images[0];
            pbNot_answer_supplier_S.Image = imageLED.Images[0];
            dspBatt_charger_temperature_S.Text = "----.-- °C";
            dspDiodes_temperature_S.Text = "----.-- °C";
            dspI_SOURCE_BATT_S.Text = "----.-- mA";
            dspI_CHARGE_BATT_S.Text = "----.-- mA";
            dspI_OUT_S.Text = "----.-- A";
            dspV_OUT_S.Text = "----.-- V";
            pbMain_RT_S.Image = imageLED.Images[0];
            pbBATT_in_charge_S.Image = imageLED.Images[0];
            pbBATT_charger_limited_S.Image = imageLED.Images[0];
            pbBATT_oversink_S.Image = imageLED.Images[0];
            pbBATT_low_voltage_rt_S.Image = imageLED.Images[0];
            pbBATT_disconnect_rt_S.Image = imageLED.Images[0];
            pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[0];


            // Auxiliary outputs 2 and 3 appear only on the station page.
            pbOvervoltage_2_S.Image = imageLED.Images[0];
            pbOvervoltage_3_S.Image = imageLED.Images[0];
            pbUndervoltage_2_S.Image = imageLED.Images[0];
            pbUndervoltage_3_S.Image = imageLED.Images[0];
            pbShort_circuit_2_S.Image = imageLED.Images[0];
            pbShort_circuit_3_S.Image = imageLED.Images[0];
            pbOverload_2_S.Image = imageLED.Images[0];
            pbOverload_3_S.Image = imageLED.Images[0];

            dspTensioneAux2_S.Text = "----.--";
            dspCorrenteAux2_S.Text = "----.--";
            dspTensioneAux3_S.Text = "----.--";
            dspCorrenteAux3_S.Text = "----.--";

        }

        /// <summary>
        /// Draws the general power page from StatoPower. A null ValueString gives the same blank
        /// state as PulisciPower. Otherwise each fault flag is cast to int and used directly as an
        /// index into imageLED, so a flag's value is also its image index and must lie within the
        /// image list. Readings for auxiliary output 1 come from ValueString[2] and those for the
        /// bus from ValueString[5].
        /// </summary>
        private void AggiornaPagina_Power()
        {
            // Holds the unit code shared by the four FormattaCorrTens calls below. It starts at 0,
            // and 0 or any code other than 2, 3 or 5 adds no suffix.
            byte bRetUdM = 0;
            if (StatoPower.ValueString != null)
            {
                pbRes_interna_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.res_interna_batt];
                pbDisconnected_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.disconnected_batt];
                pbOvervoltage_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_1];
                pbOvervoltage_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_bus];
                pbUndervoltage_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_1];
                pbUndervoltage_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_bus];
                pbShort_circuit_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_1];
                pbShort_circuit_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_bus];
                pbOverload_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_1];
                pbOverload_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_bus];
                pbMains_fault.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.mains_fault];
                pbBatt_low_voltage.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.batt_low_voltage];

                // The suffix follows the unit letters found in the string itself: "13.8V" becomes
                // "13.8" and then gets " V" appended.
                dspTensioneAux1.Text = FormattaCorrTens(StatoPower.ValueString[2].Volt, ref bRetUdM);
                // Codes map to suffixes as 2 to " V", 3 to " A" and 5 to " mA"; the same switch is
                // repeated for each of the four readings.
                switch (bRetUdM)
                {
                    case 2:
                        dspTensioneAux1.Text += " V";
                        break;
                    case 3:
                        dspTensioneAux1.Text += " A";
                        break;
                    case 5:
                        dspTensioneAux1.Text += " mA";
                        break;
                }

                // Current for auxiliary output 1 reads the Curr string of the same ValueString
                // element as its voltage.
                dspCorrenteAux1.Text = FormattaCorrTens(StatoPower.ValueString[2].Curr, ref bRetUdM);
                switch (bRetUdM)
                {
                    case 2:
                        dspCorrenteAux1.Text += " V";
                        break;
                    case 3:
                        dspCorrenteAux1.Text += " A";
                        break;
                    case 5:
                        dspCorrenteAux1.Text += " mA";
                        break;
                }

                // Index 5 holds the bus reading; only indices 2 and 5 are shown on this page.
                dspTensioneBus.Text = FormattaCorrTens(StatoPower.ValueString[5].Volt, ref bRetUdM);
                switch (bRetUdM)
                {
                    case 2:
                        dspTensioneBus.Text += " V";
                        break;
                    case 3:
                        dspTensioneBus.Text += " A";
                        break;
                    case 5:
                        dspTensioneBus.Text += " mA";
                        break;
                }


                dspCorrenteBus.Text = FormattaCorrTens(StatoPower.ValueString[5].Curr, ref bRetUdM);
                switch (bRetUdM)
                {
                    case 2:
                        dspCorrenteBus.Text += " V";
                        break;
                    case 3:
                        dspCorrenteBus.Text += " A";
                        break;
                    case 5:
                        dspCorrenteBus.Text += " mA";
                        break;
                }

                // The code treats 65535 as no reading and shows the placeholder; any other value
                // is printed as stored, with no scaling.
                if (StatoPower.SupplierAnswer.battery_temperature == 65535)
                {
                    dspBattery_temperature.Text = "----.-- °C";
                }
                else
                {
                    dspBattery_temperature.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";
                }

                // R_BATT follows the same 65535 rule and is shown in milliohms.
                if (StatoPower.SupplierAnswer.R_BATT == 65535)
                {
                    dspR_BATT.Text = "----.-- mΩ";
                }
                else
                {
                    dspR_BATT.Text = StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                }
                // V_BATT and V_SW are divided by 10 and formatted with "#.00". For example 138
                // gives "13.80 V"; because "#" prints no leading zero, 5 gives ".50 V" and 0 gives
                // ".00 V".
                dspV_BATT.Text = ((double)StatoPower.SupplierAnswer.V_BATT/10).ToString("#.00") + " V";
                dspV_SW.Text = ((double)StatoPower.SupplierAnswer.V_SW/10).ToString("#.00") + " V";
            }
            else
            {
                // This is the same blank state that PulisciPower sets, used when no value strings
                // are present.
                pbRes_interna_batt.Image = imageLED.Images[0];
                pbDisconnected_batt.Image = imageLED.Images[0];
                pbOvervoltage_1.Image = imageLED.Images[0];
                pbOvervoltage_bus.Image = imageLED.Images[0];
                pbUndervoltage_1.Image = imageLED.Images[0];
                pbUndervoltage_bus.Image = imageLED.Images[0];
                pbShort_circuit_1.Image = imageLED.Images[0];
                pbShort_circuit_bus.Image = imageLED.Images[0];
                pbOverload_1.Image = imageLED.Images[0];
                pbOverload_bus.Image = imageLED.Images[0];
                pbMains_fault.Image = imageLED.Images[0];
                pbBatt_low_voltage.Image = imageLED.Images[0];


                dspTensioneAux1.Text = "----.--";
                dspCorrenteAux1.Text = "----.--";
                dspTensioneBus.Text = "----.--";
                dspCorrenteBus.Text = "----.--";
                dspBattery_temperature.Text = "----.-- °C";
                dspR_BATT.Text = "----.-- mΩ";
                dspV_BATT.Text = "----.-- V";
                dspV_SW.Text = "----.-- V";

            }

        }
    }
        #endregion
}
