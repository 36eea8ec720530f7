/*
 * Reads the state of up to 16 IB200 devices and of a power supply through myComm, keeps the
 * readings in form fields, and redraws the matching panel controls, which it finds by name. Each
 * read method first checks the panel's firmware revision. If that check fails, timer1 is stopped
 * and disabled, and the device read is skipped. StatoIsolatore_IB200 holds the latest IB200
 * readings, and PredStatoIsolatore_IB200 holds a snapshot of the previous ones for change
 * detection. StatoPower is the one field shared by both power read methods. Separate helpers map
 * device type codes to localized strings, split units off readings, and reset the two power panels
 * to a no-data display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        /// <summary>
        /// Maps a device type code to a display string from the global string table, always in
        /// group 9802. Each recognised code has its own index; any other code returns an empty
        /// string, so callers get a blank label rather than an exception.
        /// </summary>
        private string CodificaTipoDispositvo(byte Tipo)
        {
            string Temp = "";

            // The indices do not follow the codes evenly. Codes 0–10 use 151–161, 11 and 12 jump
            // to 175 and 176, 13–18 go back to 162–167, 19–22 use 191–194, 23 and 24 use 196 and
            // 197, 32 and 33 use 198 and 199, and 34–48 use 600–614. For example, Tipo 13 reads
            // index 162, while Tipo 25 to 31 or anything above 48 falls to the default.
            switch (Tipo)
            {
                case (0):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 151);
                    break;

                case (1):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 152);
                    break;

                case (2):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 153);
                    break;

                case (3):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 154);
                    break;

                case (4):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 155);
                    break;

                case (5):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 156);
                    break;

                case (6):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 157);
                    break;

                case (7):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 158);
                    break;

                case (8):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 159);
                    break;

                case (9):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 160);
                    break;

                case (10):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 161);
                    break;

                case (11):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 175);
                    break;

                case (12):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 176);
                    break;

                case (13):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 162);
                    break;

                case (14):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 163);
                    break;

                case (15):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 164);
                    break;

                case (16):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 165);
                    break;

                case (17):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 166);
                    break;

                case (18):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 167);
                    break;

                case (19):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 191);
                    break;

                case (20):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 192);
                    break;

                case (21):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 193);
                    break;

                case (22):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 194);
                    break;

                case (23):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 196);
                    break;

                case (24):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 197);
                    break;

                case (32):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 198);
                    break;

                case (33):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 199);
                    break;

                case (34):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 600);
                    break;
                case (35):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 601);
                    break;

                case (36):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 602);
                    break;

                case (37):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 603);
                    break;

                case (38):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 604);
                    break;

                case (39):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 605);
                    break;

                case (40):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 606);
                    break;

                case (41):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 607);
                    break;

                case (42):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 608);
                    break;

                case (43):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 609);
                    break;

                case (44):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 610);
                    break;

                case (45):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 611);
                    break;

                case (46):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 612);
                    break;

                case (47):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 613);
                    break;

                case (48):
                    Temp = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 614);
                    break;

                default:
                    Temp = "";
                    break;
            }

            return Temp;
        }
		#region METODI IB200

		/// <summary>
		/// Refreshes StatoIsolatore_IB200 from the devices and returns true only if the firmware
		/// check and every per-device read succeed.
		/// </summary>
		private bool AggiornaIsolatore()
		{
			try
			{
				// The firmware read acts as a gate. If it fails, timer1 is both stopped and
				// disabled, so no further ticks arrive, and no IB200 entry is read.
				if (myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
					return false;
				}
				// Addresses 0–15 are the 16 slots, and only slots already flagged present are
				// queried. Each read writes its result into the array element by ref. The first
				// failed read returns false at once, so later addresses keep the previous cycle's
				// values; unlike a firmware failure, this leaves timer1 running.
				for (byte btIndirizzo = 0; btIndirizzo < 16; btIndirizzo++)
				{
					if (StatoIsolatore_IB200[btIndirizzo].isPresente == true)
					{
						if (myComm.LeggiInfoIsolatore_IB200(8, btIndirizzo, ref StatoIsolatore_IB200[btIndirizzo]) == false)
						{
							return false;
						}
					}
				}
				return true;
			}
			catch
			{
				// Any exception during the reads is reported as false, again without stopping
				// timer1.
				return false;
			}
		}
        /// <summary>
        /// Builds a one-row table named "Bus_A" with one double column per value, named P0, P1 and
        /// so on in array order. For {12.0, 0.5} the columns are P0 and P1, and the single row
        /// holds 12.0 and 0.5. An empty array gives a table with no columns and one empty row.
        /// </summary>
        private DataTable getTable(Object[] Valori)
        {
            DataTable Tabella = null;
            Tabella = new DataTable("Bus_A");

            DataColumn colonna = null;

            for (int i = 0; i < Valori.Length; i++)
            {
                colonna = new DataColumn("P" + i.ToString(), typeof(double));
                Tabella.Columns.Add(colonna);
            }
            DataRow riga = Tabella.NewRow(); ;
            // ItemArray fills the columns by position, and the column count was taken from Valori
            // itself, so the lengths always match. Each value must be convertible to double for
            // the assignment to succeed.
            riga.ItemArray = Valori;
            Tabella.Rows.Add(riga);

            return Tabella;
        }

        /// <summary>
        /// Redraws the IB200 panel purely from StatoIsolatore_IB200, with no device traffic, so it
        /// can be run again at any time after the data changes. For each slot it sets the address
        /// label, model picture and text, short-circuit LED and caption, firmware text, input
        /// voltage, and input and output currents.
        /// </summary>
        private void InizializzaIsolatore()
		{
			Control[] oPb = null;

			Control[] opb_i = null;
			Control[] opb_l = null;
			Control[] oPbF = null;
			Control[] opbTi = null;
			Control[] opbCi = null;
			Control[] opbCu = null;
			Control[] HogeSislaue = null;

			// Array index i drives the controls whose names end in i+1, so index 0 updates the
			// "_1" controls and index 15 the "_16" ones. Find with true also searches nested
			// containers inside pnlIB200. When no control matches, Find returns an empty array and
			// the loops below simply do nothing; the null checks only matter when Find itself
			// threw.
			for (int i = 0; i < 16; i++)
			{
                #region Indirizzo
                try
                {
					HogeSislaue = pnlIB200.Controls.Find("lblB200_INDIRIZZO_" + (i + 1).ToString(), true);
				}
				catch
				{
					HogeSislaue = null;
				}
				// The address label is shown only for a present slot and hidden otherwise.
				if((HogeSislaue != null))
				{
					if ((StatoIsolatore_IB200[i].isPresente == true))
                    {
						#region isPresente
						foreach (Control ctrl in HogeSislaue)
						{
							ctrl.Visible = true;
						}
						#endregion
					}
					else
					{
						#region isPresente
						foreach (Control ctrl in HogeSislaue)
						{
							ctrl.Visible = false;
						}
						#endregion
					}
				}
                #endregion

				#region int Modello
				try
				{
					oPb = pnlIB200.Controls.Find("pbIB200_" + (i + 1).ToString(), true);
				}
				catch
                {
					oPb = null;
				}
				if ((oPb != null))
				{
					if ((StatoIsolatore_IB200[i].isPresente == true))
					{
						#region isPresente
						foreach (Control ctrl in oPb)
						{
							// Only Find sits inside try, so every control named pbIB200_n must be
							// a PictureBox for this cast to succeed. Modello 0 selects image 0 and
							// any other model selects image 1. Absent slots get image 2 in the
							// branch below.
							if ((StatoIsolatore_IB200[i].Modello == 0))
							{
								((PictureBox)(ctrl)).Image = imageList_IB200.Images[0];
							}
							else
							{
								((PictureBox)(ctrl)).Image = imageList_IB200.Images[1];
							}
						}
						#endregion
					}
					else
					{
						#region ELSE
						foreach (Control ctrl in oPb)
						{
							((PictureBox)(ctrl)).Image = imageList_IB200.Images[2];
						}
						#endregion
					}
				}
				#endregion

				#region Label Modello
				try
				{
					opbTi = pnlIB200.Controls.Find("lblIB200_Modello_" + (i + 1).ToString(), true);
				}
				catch
				{
					opbTi = null;
				}
				if ((opbTi != null))
				{
					if ((StatoIsolatore_IB200[i].isPresente == true))
					{
						#region isPresente
						foreach (Control ctrl in opbTi)
						{
							// The text index depends only on whether Modello is 0 (108) or not
							// (109). For an absent slot the label stays visible but blank, unlike
							// the address label, which is hidden.
							if ((StatoIsolatore_IB200[i].Modello == 0))
							{
								ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 108);
							}
							else
							{
								ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 109);
							}
							ctrl.Visible = true;
						}
						#endregion
					}
					else
					{
						#region ELSE
						foreach (Control ctrl in opbTi)
						{
							ctrl.Text = "";
							ctrl.Visible = true;
						}
						#endregion
					}
				}
                #endregion

                #region Led corto
                try
                {
					opb_i = pnlIB200.Controls.Find("pbIB200_Isol_" + (i + 1).ToString(), true);
				}
				catch
				{
					opb_i = null;
				}

				try
				{
					opb_l = pnlIB200.Controls.Find("lblB200_Isol_" + (i + 1).ToString(), true);
				}
				catch
                {
					opb_l = null;
				}
				// The caption controls are updated inside the LED block, so they change only when
				// the LED lookup did not throw, even though they are looked up separately.
				if ((opb_i != null))
				{
					if ((StatoIsolatore_IB200[i].isPresente == true))
					{
						#region isPresente
						foreach (Control ctrl in opb_i)
						{
							((PictureBox)(ctrl)).Visible = true;
							// Short 0 shows imageLED image 1 and any nonzero value shows image 2.
							// Image 0 is kept as the reset state used by the clear methods.
							if ((StatoIsolatore_IB200[i].Short == 0))
							{
								((PictureBox)(ctrl)).Image = imageLED.Images[1];
							}
							else
							{
								((PictureBox)(ctrl)).Image = imageLED.Images[2];
							}
						}
						#endregion

						if ((opb_l != null))
						{
							#region isPresente
							foreach (Control ctrl in opb_l)
							{
								ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 110);
								ctrl.Visible = true;
							}
							#endregion
						}
					}
					else
					{
						if ((opb_l != null))
						{
							#region ELSE
							foreach (Control ctrl in opb_l)
							{
								ctrl.Text = "";
								ctrl.Visible = false;
							}
							#endregion
						}

						#region ELSE
						foreach (Control ctrl in opb_i)
						{
							((PictureBox)(ctrl)).Visible = false;
						}
						#endregion
					}
				}
                #endregion

                #region Firmware
                try
                {
					oPbF = pnlIB200.Controls.Find("pbIB200_FW_" + (i + 1).ToString(), true);
				}
				catch
				{
					oPbF = null;
				}
				if ((oPbF != null))
				{
					if ((StatoIsolatore_IB200[i].isPresente == true))
					{
						#region isPresente
						foreach (Control ctrl in oPbF)
						{
							// The firmware value is appended to a localized prefix with one space
							// between them. For absent slots this label is cleared and hidden.
							ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 111) + " " + StatoIsolatore_IB200[i].FW;
							ctrl.Visible = true;
						}
						#endregion
					}
					else
					{
						#region ELSE
						foreach (Control ctrl in oPbF)
						{
							ctrl.Text = "";
							ctrl.Visible = false;
						}
						#endregion
					}
				}
                #endregion

                #region Tensione
                try
                {
					opbTi = pnlIB200.Controls.Find("lblTensioneIN_" + (i + 1).ToString(), true);
				}
				catch
				{
					opbTi = null;
				}
				if ((opbTi != null))
                {
					if ((StatoIsolatore_IB200[i].isPresente == true))
					{
						#region isPresente
						foreach (Control ctrl in opbTi)
						{
							// An empty Tensione_IN string means no reading and is shown as "--".
							// Otherwise the prefix, the value and the unit string are joined with
							// single spaces.
							if ((StatoIsolatore_IB200[i].Tensione_IN != ""))
							{
								ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 112) + " " + StatoIsolatore_IB200[i].Tensione_IN + " " + StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 1137);
							}
							else
							{
								ctrl.Text = "--";
							}
							ctrl.Visible = true;
						}
						#endregion
					}
					else
					{
						#region ELSE
						// For absent slots the voltage label is blanked but left visible, whereas
						// the input-current labels below are hidden.
						foreach (Control ctrl in opbTi)
						{
							ctrl.Text = "";
							ctrl.Visible = true;
						}
						#endregion
					}
				}
                #endregion

				#region Corrente IN
				try
				{
					opbCi = pnlIB200.Controls.Find("lblCorrenteIN_" + (i + 1).ToString(), true);
				}
				catch
				{
					opbCi = null;
				}
				if ((opbCi != null))
				{
					if ((StatoIsolatore_IB200[i].isPresente == true))
					{
						#region isPresente
						foreach (Control ctrl in opbCi)
						{
							// The same "--" rule applies to Corrente_IN. Its unit string, index
							// 116, is also the one used for the output current.
							if ((StatoIsolatore_IB200[i].Corrente_IN != ""))
							{
								ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 114) + " " + StatoIsolatore_IB200[i].Corrente_IN + " " + StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116);
							}
							else
							{
								ctrl.Text = "--";
							}
							ctrl.Visible = true;
						}
						#endregion
					}
					else
					{
						#region ELSE
						foreach (Control ctrl in opbCi)
						{
							ctrl.Text = "";
							ctrl.Visible = false;
						}
						#endregion
					}
				}
                #endregion

				#region Corrente OUT
				try
				{
					opbCu = pnlIB200.Controls.Find("lblCorrenteOUT_" + (i + 1).ToString(), true);
				}
				catch
				{
					opbCu = null;
				}

                // Output current applies only to Modello 1, and this model test comes before the
                // presence test. For any other model the label is blanked whatever isPresente
                // says, and its visibility is left as an earlier pass set it.
                if ((StatoIsolatore_IB200[i].Modello == 1))
                {
					if ((opbCu != null))
					{
						if ((StatoIsolatore_IB200[i].isPresente == true))
						{
							#region isPresente
							foreach (Control ctrl in opbCu)
							{
								if ((StatoIsolatore_IB200[i].Corrente_OUT != ""))
								{
									ctrl.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 115) + " " + StatoIsolatore_IB200[i].Corrente_OUT + " " + StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 116);
								}
								else
								{
									ctrl.Text = "--";
								}
								ctrl.Visible = true;
							}
							#endregion
						}
						else
						{
							#region ELSE
							foreach (Control ctrl in opbCu)
							{
								ctrl.Text = "";
								ctrl.Visible = false;
							}
							#endregion
						}
					}
				}
                else
                {
					#region ELSE
					foreach (Control ctrl in opbCu)
					{
						ctrl.Text = "";
					}
					#endregion
				}
				#endregion
			}
		}

		/// <summary>
		/// Returns true if any of eight fields, in any of the 16 slots, differs from the snapshot
		/// in PredStatoIsolatore_IB200. It then overwrites the snapshot with the current values.
		/// Because it consumes the difference, a second call with no new reading in between returns
		/// false, so each refresh should call it once.
		/// </summary>
		private bool isAggiornabileIsolatore()
		{
			bool cambioValori = false;
			// The loop never exits early. Every slot is compared and copied even after a change
			// has been found, so on return the snapshot always matches the whole current state.
			for (byte btIndirizzo = 0; btIndirizzo < 16; btIndirizzo++)
			{
				if ((StatoIsolatore_IB200[btIndirizzo].isPresente != PredStatoIsolatore_IB200[btIndirizzo].isPresente))
				{
					cambioValori = true;
				}
				if ((StatoIsolatore_IB200[btIndirizzo].Modello != PredStatoIsolatore_IB200[btIndirizzo].Modello))
				{
					cambioValori = true;
				}
				if ((StatoIsolatore_IB200[btIndirizzo].Short != PredStatoIsolatore_IB200[btIndirizzo].Short))
				{
					cambioValori = true;
				}
				if ((StatoIsolatore_IB200[btIndirizzo].FW != PredStatoIsolatore_IB200[btIndirizzo].FW))
				{
					cambioValori = true;
				}
				if ((StatoIsolatore_IB200[btIndirizzo].Tensione_IN != PredStatoIsolatore_IB200[btIndirizzo].Tensione_IN))
				{
					cambioValori = true;
				}
                // Conta_Reset counts as a change even though InizializzaIsolatore does not display
                // it. A change in the reset count alone therefore makes this method return true.
                if ((StatoIsolatore_IB200[btIndirizzo].Conta_Reset != PredStatoIsolatore_IB200[btIndirizzo].Conta_Reset))
                {
                    cambioValori = true;
                }
                if ((StatoIsolatore_IB200[btIndirizzo].Corrente_IN != PredStatoIsolatore_IB200[btIndirizzo].Corrente_IN))
				{
					cambioValori = true;
				}
				if ((StatoIsolatore_IB200[btIndirizzo].Corrente_OUT != PredStatoIsolatore_IB200[btIndirizzo].Corrente_OUT))
				{
					cambioValori = true;
				}

				// The copy comes after all the comparisons for the slot, so this cycle's values
				// become the baseline for the next call.
				PredStatoIsolatore_IB200[btIndirizzo].isPresente = StatoIsolatore_IB200[btIndirizzo].isPresente;
				PredStatoIsolatore_IB200[btIndirizzo].Modello = StatoIsolatore_IB200[btIndirizzo].Modello;
				PredStatoIsolatore_IB200[btIndirizzo].Short = StatoIsolatore_IB200[btIndirizzo].Short;
				PredStatoIsolatore_IB200[btIndirizzo].FW = StatoIsolatore_IB200[btIndirizzo].FW;
				PredStatoIsolatore_IB200[btIndirizzo].Tensione_IN = StatoIsolatore_IB200[btIndirizzo].Tensione_IN;
                PredStatoIsolatore_IB200[btIndirizzo].Conta_Reset = StatoIsolatore_IB200[btIndirizzo].Conta_Reset;
                PredStatoIsolatore_IB200[btIndirizzo].Corrente_IN = StatoIsolatore_IB200[btIndirizzo].Corrente_IN;
				PredStatoIsolatore_IB200[btIndirizzo].Corrente_OUT = StatoIsolatore_IB200[btIndirizzo].Corrente_OUT;
			}

			return cambioValori;
		}


		#endregion
		#region Stabilizzatore

		/// <summary>
		/// Refreshes StatoPower by ref through LeggiTRPower, behind the same firmware gate as the
		/// IB200 read. It returns true only when both reads succeed. A failed power read or an
		/// exception returns false but leaves timer1 running; only a firmware failure stops it.
		/// </summary>
		private bool AggiornaPower()
		{
			try
			{
				if (myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref _Cliente, this._ram.Centrale.CodiceInstallatore) == false)
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
					return false;
				}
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
        /// Works like AggiornaPower, but reads the supply identified by IDStazione through
        /// LeggiTRStazioneAlimentazione. It writes into the same StatoPower field, so whichever of
        /// the two methods ran last determines what that field holds.
        /// </summary>
        private bool AggiornaPower_S(byte IDStazione)
        {
            try
            {
                if (myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref _Cliente, this._ram.Centrale.CodiceInstallatore) == false)
                {
                    this.timer1.Stop();
                    this.timer1.Enabled = false;
                    return false;
                }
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
        /// Strips unit letters from a reading and returns the unit through RetUDM. The three tests
        /// are not exclusive and run in order, so the last one that matches wins. "120 mA" first
        /// matches "A" and becomes "120 m", then matches "MA" and is rebuilt from the original
        /// string as "120" with unit mA. "12.5V" gives "12.5" with volt.
        /// </summary>
        private string FormattaCorrTens(string sVal, ref Byte RetUDM)
		{
			// If no unit letter is found, the result is "" and RetUDM keeps whatever value the
			// caller passed in.
			string sOut = "";
			if (sVal.ToUpper().Contains("V"))
			{
				sOut = sVal.Replace("v", "").Replace("V", "").Trim();
				RetUDM =  (byte)unitadimis.volt;
			}
			if (sVal.ToUpper().Contains("A"))
			{
				sOut = sVal.Replace("a", "").Replace("A", "").Trim();
				RetUDM =  (byte)unitadimis.ampere;
			}
			// This test must stay after the ampere test; placed earlier, its result would be
			// overwritten by the ampere branch. Each branch works from sVal rather than sOut, and
			// the four Replace calls cover every upper/lower-case spelling of "ma".
			if (sVal.ToUpper().Contains("MA"))
			{
				sOut = sVal.Replace("ma", "").Replace("mA", "").Replace("Ma", "").Replace("MA", "").Trim();
				RetUDM =  (byte)unitadimis.mA;
			}

			return sOut;
		}
		/// <summary>
		/// Resets the main power panel to a no-data state with no device I/O. Every fault and
		/// status indicator gets imageLED image 0, and every numeric display gets a dashed
		/// placeholder.
		/// </summary>
		private void PulisciPower()
		{
			this.pbRes_interna_batt.Image = this.imageLED.Images[0];
			this.pbShort_circuit_batt.Image = this.imageLED.Images[0];
			this.pbDisconnected_batt.Image = this.imageLED.Images[0];
			this.pbPower_overload.Image = this.imageLED.Images[0];
			this.pbPower_over_heated.Image = this.imageLED.Images[0];
			this.pbGnd_fault.Image = this.imageLED.Images[0];
			this.pbOvervoltage_1.Image = this.imageLED.Images[0];
			this.pbOvervoltage_2.Image = this.imageLED.Images[0];
			this.pbOvervoltage_3.Image = this.imageLED.Images[0];
			this.pbOvervoltage_bus.Image = this.imageLED.Images[0];
			this.pbUndervoltage_1.Image = this.imageLED.Images[0];
			this.pbUndervoltage_2.Image = this.imageLED.Images[0];
			this.pbUndervoltage_3.Image = this.imageLED.Images[0];
			this.pbUndervoltage_bus.Image = this.imageLED.Images[0];
			this.pbShort_circuit_1.Image = this.imageLED.Images[0];
			this.pbShort_circuit_2.Image = this.imageLED.Images[0];
			this.pbShort_circuit_3.Image = this.imageLED.Images[0];
			this.pbShort_circuit_bus.Image = this.imageLED.Images[0];
			this.pbOverload_1.Image = this.imageLED.Images[0];
			this.pbOverload_2.Image = this.imageLED.Images[0];
			this.pbOverload_3.Image = this.imageLED.Images[0];
			this.pbOverload_bus.Image = this.imageLED.Images[0];
			this.pbNot_answer_supplier.Image = this.imageLED.Images[0];
			this.pbMains_fault.Image = this.imageLED.Images[0];
			this.pbBatt_low_voltage.Image = this.imageLED.Images[0];

			// The aux-channel and bus displays get bare dashes with no unit, while the
			// temperature, resistance, battery, output and switch displays below keep their unit
			// suffix in the placeholder.
			this.dspTensioneAux1.Text = "----.--";
			this.dspCorrenteAux1.Text = "----.--";
			this.dspTensioneAux2.Text = "----.--";
			this.dspCorrenteAux2.Text = "----.--";
			this.dspTensioneAux3.Text = "----.--";
			this.dspCorrenteAux3.Text = "----.--";
			this.dspTensioneBus.Text = "----.--";
			this.dspCorrenteBus.Text = "----.--";
			this.dspBatt_charger_temperature.Text = "----.-- °C";
			this.dspBattery_temperature.Text = "----.-- °C";
			this.dspDiodes_temperature.Text = "----.-- °C";
			this.dspR_BATT.Text = "----.-- mΩ";
			this.dspV_BATT.Text = "----.-- V";
			this.dspI_SOURCE_BATT.Text = "----.-- mA";
			this.dspI_CHARGE_BATT.Text = "----.-- mA";
			this.dspI_OUT.Text = "----.-- A";
			this.dspV_OUT.Text = "----.-- V";
			this.dspV_SW.Text = "----.-- V";

			// The real-time status indicators are cleared to the same image 0 as the fault
			// indicators above, so after this call no LED on the panel shows an active state.
			this.pbMain_RT.Image = this.imageLED.Images[0];
			this.pbBATT_in_charge.Image = this.imageLED.Images[0];
			this.pbBATT_charger_limited.Image = this.imageLED.Images[0];
			this.pbBATT_oversink.Image = this.imageLED.Images[0];
			this.pbBATT_low_voltage_rt.Image = this.imageLED.Images[0];
			this.pbBATT_disconnect_rt.Image = this.imageLED.Images[0];
			this.pbVOUT_Reduced_by_THT.Image = this.imageLED.Images[0];
		}
        /// <summary>
        /// Performs the same reset as PulisciPower on the separate set of controls with the "_S"
        /// suffix. The two sets are independent: adding or renaming a control on one panel needs
        /// the matching change in the other method.
        /// </summary>
        private void PulisciPower_S()
        {
            this.pbRes_interna_batt_S.Image = this.imageLED.Images[0];
            this.pbShort_circuit_batt_S.Image = this.imageLED.Images[0];
            this.pbDisconnected_batt_S.Image = this.imageLED.Images[0];
            this.pbPower_overload_S.Image = this.imageLED.Images[0];
            this.pbPower_over_heated_S.Image = this.imageLED.Images[0];
            this.pbGnd_fault_S.Image = this.imageLED.Images[0];
            this.pbOvervoltage_1_S.Image = this.imageLED.Images[0];
            this.pbOvervoltage_2_S.Image = this.imageLED.Images[0];
            this.pbOvervoltage_3_S.Image = this.imageLED.Images[0];
            this.pbOvervoltage_bus_S.Image = this.imageLED.Images[0];
            this.pbUndervoltage_1_S.Image = this.imageLED.Images[0];
            this.pbUndervoltage_2_S.Image = this.imageLED.Images[0];
            this.pbUndervoltage_3_S.Image = this.imageLED.Images[0];
            this.pbUndervoltage_bus_S.Image = this.imageLED.Images[0];
            this.pbShort_circuit_1_S.Image = this.imageLED.Images[0];
            this.pbShort_circuit_2_S.Image = this.imageLED.Images[0];
            this.pbShort_circuit_3_S.Image = this.imageLED.Images[0];
            this.pbShort_circuit_bus_S.Image = this.imageLED.Images[0];
            this.pbOverload_1_S.Image = this.imageLED.Images[0];
            this.pbOverload_2_S.Image = this.imageLED.Images[0];
            this.pbOverload_3_S.Image = this.imageLED.Images[0];
            this.pbOverload_bus_S.Image = this.imageLED.Images[0];
            this.pbNot_answer_supplier_S.Image = this.imageLED.Images[0];
            this.pbMains_fault_S.Image = this.imageLED.Images[0];
            this.pbBatt_low_voltage_S.Image = this.imageLED.Images[0];

            // The placeholders match those in PulisciPower one for one, so both panels look the
            // same before their first reading.
            this.dspTensioneAux1_S.Text = "----.--";
            this.dspCorrenteAux1_S.Text = "----.--";
            this.dspTensioneAux2_S.Text = "----.--";
            this.dspCorrenteAux2_S.Text = "----.--";
            this.dspTensioneAux3_S.Text = "----.--";
            this.dspCorrenteAux3_S.Text = "----.--";
            this.dspTensioneBus_S.Text = "----.--";
            this.dspCorrenteBus_S.Text = "----.--";
            this.dspBatt_charger_temperature_S.Text = "----.-- °C";
            this.dspBattery_temperature_S.Text = "----.-- °C";
            this.dspDiodes_temperature_S.Text = "----.-- °C";
            this.dspR_BATT_S.Text = "----.-- mΩ";
            this.dspV_BATT_S.Text = "----.-- V";
            this.dspI_SOURCE_BATT_S.Text = "----.-- mA";
            this.dspI_CHARGE_BATT_S.Text = "----.-- mA";
            this.dspI_OUT_S.Text = "----.-- A";
            this.dspV_OUT_S.Text = "----.-- V";
            this.dspV_SW_S.Text = "----.-- V";

            this.pbMain_RT_S.Image = this.imageLED.Images[0];
            this.pbBATT_in_charge_S.Image = this.imageLED.Images[0];
            this.pbBATT_charger_limited_S.Image = this.imageLED.Images[0];
            this.pbBATT_oversink_S.Image = this.imageLED.Images[0];
            this.pbBATT_low_voltage_rt_S.Image = this.imageLED.Images[0];
            this.pbBATT_disconnect_rt_S.Image = this.imageLED.Images[0];
            this.pbVOUT_Reduced_by_THT_S.Image = this.imageLED.Images[0];
        }


        #endregion
    }
}
