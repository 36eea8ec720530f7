/*
 * Maintains two grid tables for mapping KNX traffic. dsCentraleKnx holds rows that tie a
 * control-unit event (type, element, bit) to a three-part telegram, and dsKnxCentrale holds rows
 * that tie a four-part KNX event to one or more coded actions. Add buttons build rows from the
 * combos and numeric inputs. Grid cell buttons delete a row, or edit it through frmModificaKNX by
 * removing it and re-adding it. The Decodifica methods turn the coded "a|b|c" and "A/B/C/M"
 * strings into the readable columns, and VerificaSeInseribile rejects a KNX event that clashes
 * with a row already in dsKnxCentrale. Both tables share the _INDICE_RIGA key convention, the
 * _MaxRows cap and SortOrder.
 */
#pragma warning disable CS0012, CS0105, CS0108, CS0162, CS0219, CS0414, CS0472, CS0612, CS0618, CS0626, CS0628, CS0642, CS0649, CS0653, CS0658, CS0693, CS0728, CS0809, CS1522, CS1573, CS1584, CS1587, CS1589, CS1591, CS1592, CS1608, CS1610, CS1612, CS1615, CS1616, CS1690, CS1701, CS1710, CS1711, CS1717, CS1718, CS1762, CS1570, CS1572, CS1573, CS8321

namespace Centrale6 {
    using System;
    
    public partial class ucConfKNX : System.Windows.Forms.UserControl {
        /// <summary>
        /// Runs when the trigger type changes and keeps the dependent element and value combos in
        /// step with it, then decides whether the add button can be used.
        /// </summary>
        private void cmbTipoTrigger_ValueChanged(object sender, System.EventArgs e) {
            // The element combo is loaded before the value combo because the next call reads
            // cmbElementoTrigger.Value, which this call may have just changed; swapping the two
            // lines would build the value list from a stale element.
            CaricaComboOggettiTipo(ref cmbElementoTrigger, System.Convert.ToInt32(cmbTipoTrigger.Value), 0);
			CaricaComboBITTipo(ref cmbValoreTrigger, System.Convert.ToInt32(cmbTipoTrigger.Value), System.Convert.ToInt32(cmbElementoTrigger.Value), 0);
			// A value of -1 in cmbValoreTrigger disables adding, so btnAddCentraleKnx_Click can
			// assume a real bit code has been chosen.
			btnAddCentraleKnx.Enabled = (System.Convert.ToInt32(cmbValoreTrigger.Value) != -1);

		}
        /// <summary>
        /// Adds one control-unit-event row to dsCentraleKnx from the current combos and inputs,
        /// unless the table already holds _MaxRows rows.
        /// </summary>
        private void btnAddCentraleKnx_Click(object sender, System.EventArgs e)
        {
            // The cap is checked before any string is built, so a full table shows only the
            // message below and changes nothing.
            if (dsCentraleKnx.Rows.Count < _MaxRows)
            {

                // The coded event is "type|element|bit", for example type 0, element 3 and bit 1
                // give "0|3|1"; the edit handler rebuilds the same shape from the dialog's sTipo,
                // sElemento and sValore.
                string s1 = cmbTipoTrigger.Value.ToString() + "|" + cmbElementoTrigger.Value.ToString() + "|" + cmbValoreTrigger.Value.ToString();
                // The readable event text comes from DecodificaEventoCentrale using the same three
                // combo values, so it always matches s1 at the time of adding.
                string s2 = DecodificaEventoCentrale(System.Convert.ToInt32(cmbTipoTrigger.Value), System.Convert.ToInt32(cmbElementoTrigger.Value), System.Convert.ToInt32(cmbValoreTrigger.Value));
                // The telegram is the three numeric inputs joined with slashes, for example 1, 2
                // and 3 give "1/2/3"; it is stored in two positions of the new row.
                string s3 = nudTelegrammaKNX_A.Value.ToString() + "/" + nudTelegrammaKNX_B.Value.ToString() + "/" + nudTelegrammaKNX_C.Value.ToString();
                // Joins the activation data point, activation value and restore value with commas;
                // the edit handler passes this stored text back to the dialog as
                // sRigaValoreAttRip.
                string s = txtDataPoint_Attivazione_DataPoint.Text + "," + txtDataPoint_Attivazione_Valore.Text +","+ txtDataPoint_Ripristino_Valore.Text ;

                // The new row's _INDICE_RIGA is one above the highest in use. The delete and edit
                // handlers find rows by this value.
                int i = 0;
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in dsCentraleKnx.Rows)
                    i = Math.Max(i, System.Convert.ToInt32(r["_INDICE_RIGA"]) + 1);

                // Values are added by position, so their order has to follow the band's column
                // order; the index goes in as a string and the sync checkbox state goes in last as
                // a bool.
                dsCentraleKnx.Rows.Add(new object[] {
                    i.ToString(),
                    s1,
                    s3,
                    s,
                    s2,
                    s3,
                    chkAbilitaSync.Checked
                    });

                // Sets SortOrder on the sort column again after the row is added, so the grid
                // keeps its current sort with the new row included.
                dgCentraleKnx.DisplayLayout.Bands[0].Columns[SortColumnID1].SortIndicator = SortOrder;


            }
            else
            {
                // Shown when the table has already reached _MaxRows; the same message text is used
                // by btnAddKnxCentrale_Click.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 624));
            }
        }
        /// <summary>
        /// Parses an "A/B/C/bit" string into four byte outputs and returns 0 on success or 1 when
        /// the string does not have exactly four slash-separated parts; on 1 the ref arguments keep
        /// whatever the caller passed in.
        /// </summary>
        private byte DecodificaEventoKNX_SYNC(string sTelegrammaAzioneKNX, ref byte Val_A, ref byte Val_B, ref byte Val_C, ref byte Val_bit )
        {
            byte RetVal = 0;

            // For example "1/2/3/0" splits into four parts and sets Val_A=1, Val_B=2, Val_C=3,
            // Val_bit=0, while "1/2/3" has three parts and returns 1.
            string[] sDatiTelegrammaEventoKNX = sTelegrammaAzioneKNX.Split(new char[] { '/' });

            // Only the part count is checked here; a part that is not a number or is above 255
            // makes Convert.ToByte throw instead of returning an error code.
            if (sDatiTelegrammaEventoKNX.Length == 4)
            {
                // Trim lets spaces around each part pass, so " 1 / 2 / 3 / 0 " parses the same as
                // "1/2/3/0".
                Val_A = System.Convert.ToByte(sDatiTelegrammaEventoKNX[0].Trim());
                Val_B = System.Convert.ToByte(sDatiTelegrammaEventoKNX[1].Trim());
                Val_C = System.Convert.ToByte(sDatiTelegrammaEventoKNX[2].Trim());
                Val_bit = System.Convert.ToByte(sDatiTelegrammaEventoKNX[3].Trim());
            }
            else
            {
                // A count other than four is reported through the return value rather than an
                // exception, so callers must test for nonzero.
                RetVal = 1;
            }
            return RetVal;
        }
        
        /// <summary>
        /// Builds the readable text for a KNX event string "A/B/C/mode" by appending a mode text to
        /// the original string.
        /// </summary>
        private string DecodificaEventoKNX(string EventoKNX)
        {
            string RetVal = "";
            // The fourth part is the mode written by btnAddKnxCentrale_Click or the edit dialog
            // from the selected radio button.
            string[] sDatiEventoKNX = EventoKNX.Split(new char[] { '/' });

            // With four parts, "1/2/3/1" becomes "1/2/3/1" plus a space plus the text for mode 1.
            if (sDatiEventoKNX.Length == 4)
            {
                // The mode is parsed with Convert.ToByte, so a non-numeric fourth part throws here
                // rather than falling into the else branch.
                switch (System.Convert.ToByte(sDatiEventoKNX[3]))
                {
                    case 0:
                        RetVal = EventoKNX + " " + myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 626);
                        break;
                    case 1:
                        RetVal = EventoKNX + " " + myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 627);
                        break;
                    case 2:
                        RetVal = EventoKNX + " " + myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 628);
                        break;
                    case 3:
                        RetVal = EventoKNX + " " + myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 629);
                        break;
                    // A mode above 3 leaves RetVal at "", so the returned text is empty rather
                    // than the raw event.
                    default:
                        break;
                }
            }
            else
            {
                // A string without exactly four parts, such as "1/2/3", comes back unchanged with
                // no mode text.
                RetVal = EventoKNX;
            }

            return RetVal;
        }
        /// <summary>
        /// Turns a list of actions coded as "action|index|mode" triples, all joined by '|', into
        /// one readable line with two spaces after each decoded action.
        /// </summary>
        private string DecodificaAzioniCentrale(string sAzioniCentrale)
        {
            string[] sC;
            string RetVal = "";
            int x = 0;

            // For example "0|2|1|3|0|1" splits into six parts, which give two triples: (0,2,1) and
            // (3,0,1).
            sC = sAzioniCentrale.Split(new char[] { '|' });

            // A string with no '|' has a single part and yields "", which also covers an empty
            // string.
            if (sC.Length > 1)
            {
                // Integer division drops a trailing partial triple, so "0|2|1|3" decodes only the
                // first triple.
                for (int i = 0; i < sC.Length / 3; i++)
                {
                    // x moves three parts per pass so each call gets the action, index and mode of
                    // one triple; any part that is not an integer makes Convert.ToInt32 throw.
                    RetVal += DecodificaAzioneCentrale(System.Convert.ToInt32(sC[x + 0]), System.Convert.ToInt32(sC[x + 1]), System.Convert.ToInt32(sC[x + 2])) + "  ";
                    x += 3;
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Returns "kind-object-&gt;action" for one coded action: the kind text depends on Azione,
        /// the object is a description taken from _RamGlobale.Descrizioni, and the action text
        /// depends on Modalita.
        /// </summary>
        private string DecodificaAzioneCentrale(int Azione, int Indice, int Modalita)
        {
            string RetVal = "";
            string xOggetto = "";
            string xAzione = "";

            // An Azione outside 0 to 3 leaves all three parts empty, so the result is "-->".
            switch (Azione)
            {
                case 0: // AREA
                    // Indice is used directly as an array position, so an index past the end of
                    // the descriptions array throws.
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 160);
                    xOggetto = _RamGlobale.Descrizioni.aree[Indice].descrizione;
                    switch (Modalita)
                    {
                        case 1:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 161);
                            break;
                        case 2:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 162);
                            break;
                        case 3:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 163);
                            break;
                        case 4:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 164);
                            break;
                        case 5:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 165);
                            break;
                    }

                    break;
                case 1: // INGRESSO
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 166);
                    xOggetto = _RamGlobale.Descrizioni.logici[Indice].descrizione;
                    switch (Modalita)
                    {
                        case 0:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 168);
                            break;

                        case 1:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 167);
                            break;
                    }
                    break;
                case 2: // USCITA
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 169);

                    // Indexes at or above general.MAX_NUM_ZONE refer to the fixed-output list and
                    // are rebased to it, for example Indice = MAX_NUM_ZONE + 2 reads
                    // uscitefisse[2]; lower indexes read the shared logici list.
                    if (Indice >= general.MAX_NUM_ZONE)
                    {
                        // The subtraction keeps fixed outputs and logici entries in one index
                        // range: logici for 0 up to MAX_NUM_ZONE - 1, and fixed outputs from
                        // MAX_NUM_ZONE onward.
                        xOggetto = _RamGlobale.Descrizioni.uscitefisse[Indice - general.MAX_NUM_ZONE].descrizione;
                    }
                    else
                    {
                        xOggetto = _RamGlobale.Descrizioni.logici[Indice].descrizione;
                    }
                    // A Modalita with no case here leaves the action part empty, so the result
                    // ends in "->".
                    switch (Modalita)
                    {
                        case 0:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 170);

                            break;
                        case 1:
                            xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 171);

                            break;
                    }

                    break;
                case 3: // COMANDO
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 172);
                    xOggetto = _RamGlobale.Descrizioni.modins[Indice].descrizione;

                    if (Modalita == 1)
                    {
                        xAzione = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 173);

                    }

                    break;
            }

            // The separators are always added, so the result has the same shape even when a part
            // is empty.
            return RetVal + "-" + xOggetto + "->" + xAzione;
        }
        /// <summary>
        /// Returns "kind-object-&gt;event" for a control-unit event coded as type, element index
        /// and bit; btnAddCentraleKnx_Click and the edit dialog path use it to fill the readable
        /// event column.
        /// </summary>
        private string DecodificaEventoCentrale(int Tipo, int Indice, int Bit)
        {
            string RetVal = "";
            string xOggetto = "";
            string xEvento = "";

            switch (Tipo)
            {
                case 0: // AREA
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 174);
                    xOggetto = _RamGlobale.Descrizioni.aree[Indice].descrizione;
                    // Area bits 0 to 8 each map to their own event text; any other bit leaves the
                    // event part empty.
                    switch (Bit)
                    {
                        case 0:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 139);
                            break;
                        case 1:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 140);
                            break;
                        case 2:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 141);
                            break;
                        case 3:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 142);
                            break;
                        case 4:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 143);
                            break;
                        case 5:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 144);
                            break;
                        case 6:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 145);
                            break;
                        case 7:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 146);
                            break;
                        case 8:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 147);
                            break;
                    }
                    break;
                case 1: // INGRESSO

                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 175);
                    xOggetto = _RamGlobale.Descrizioni.logici[Indice].descrizione;
                    // Inputs share bits 0, 1, 3 and 4 with areas but use their own texts for bits
                    // 2 and 5; outputs below use the same mapping.
                    switch (Bit)
                    {
                        case 0:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 139);
                            break;
                        case 1:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 140);
                            break;
                        case 2:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 148);
                            break;
                        case 3:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 142);
                            break;
                        case 4:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 143);
                            break;
                        case 5:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 156);
                            break;


                    }
                    break;
                case 2: // USCITA
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 176);
                    xOggetto = _RamGlobale.Descrizioni.logici[Indice].descrizione;

                    switch (Bit)
                    {
                        case 0:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 139);
                            break;
                        case 1:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 140);
                            break;
                        case 2:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 148);
                            break;
                        case 3:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 142);
                            break;
                        case 4:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 143);
                            break;
                        case 5:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 156);
                            break;
                    }
                    break;
                case 3: // COMANDO
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 177);

                    // Only this type splits the index at general.MAX_NUM_ZONE between logici and
                    // uscitefisse, as DecodificaAzioneCentrale does for outputs.
                    if (Indice >= general.MAX_NUM_ZONE)
                    {
                        xOggetto = _RamGlobale.Descrizioni.uscitefisse[Indice - general.MAX_NUM_ZONE].descrizione;
                    }
                    else
                    {
                        xOggetto = _RamGlobale.Descrizioni.logici[Indice].descrizione;
                    }
                    // Only bit 0 has an event text for this type; other bits give "kind-object->"
                    // with nothing after the arrow.
                    if (Bit == 0)
                    {
                        xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 178);
                    }
                    break;
                case 4: // MINISIRENA
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 179);
                    xOggetto = _RamGlobale.Descrizioni.modins[Indice].descrizione;
                    if (Bit == 0)
                    {
                        xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 180);
                    }
                    break;
                case 5: // TELECOMANDO
                    RetVal = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 625);
                    // This type has no object description, so the result reads "kind-->event".
                    xOggetto = "";

                    // Bits 2 to 43 map to consecutive text ids equal to the bit plus 580, for
                    // example bit 10 uses 590 and bit 43 uses 623; bits 0, 1 and anything above 43
                    // leave the event empty.
                    switch (Bit)
                    {
                        case 2:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 582);
                            break;
                        case 3:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 583);
                            break;
                        case 4:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 584);
                            break;
                        case 5:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 585);
                            break;
                        case 6:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 586);
                            break;
                        case 7:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 587);
                            break;
                        case 8:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 588);
                            break;
                        case 9:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 589);
                            break;
                        case 10:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 590);
                            break;
                        case 11:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 591);
                            break;
                        case 12:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 592);
                            break;
                        case 13:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 593);
                            break;
                        case 14:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 594);
                            break;
                        case 15:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 595);
                            break;
                        case 16:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 596);
                            break;
                        case 17:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 597);
                            break;
                        case 18:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 598);
                            break;
                        case 19:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 599);
                            break;
                        case 20:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 600);
                            break;
                        case 21:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 601);
                            break;
                        case 22:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 602);
                            break;
                        case 23:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 603);
                            break;
                        case 24:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 604);
                            break;
                        case 25:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 605);
                            break;
                        case 26:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 606);
                            break;
                        case 27:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 607);
                            break;
                        case 28:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 608);
                            break;
                        case 29:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 609);
                            break;
                        case 30:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 610);
                            break;
                        case 31:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 611);
                            break;
                        case 32:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 612);
                            break;
                        case 33:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 613);
                            break;
                        case 34:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 614);
                            break;
                        case 35:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 615);
                            break;
                        case 36:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 616);
                            break;
                        case 37:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 617);
                            break;
                        case 38:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 618);
                            break;
                        case 39:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 619);
                            break;
                        case 40:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 620);
                            break;
                        case 41:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 621);
                            break;
                        case 42:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 622);
                            break;
                        case 43:
                            xEvento = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 623);
                            break;

                    }


                    break;

            }

            // The object and event parts are empty for cases the switches do not cover, but both
            // separators are still present.
            return RetVal + "-" + xOggetto + "->" + xEvento;
        }

        /// <summary>
        /// Handles the delete and edit buttons in the control-unit-to-KNX grid; rows are located in
        /// dsCentraleKnx by _INDICE_RIGA, not by position, because sorting can change the grid
        /// order.
        /// </summary>
        private void dgCentraleKnx_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string sRigaPrg = "";
            string sRigaValoreAttRip="";
            bool bRigaSync = false;
            int iRiga = 0;

            // The key is read before branching because both the delete and the edit paths use it
            // to find the data source row.
            iRiga = System.Convert.ToInt32(e.Cell.Row.Cells["_INDICE_RIGA"].Value);

            // Deleting removes the matching row at once, with no confirmation.
            if (e.Cell.Column.Key == "_SPUNTA")
            {
                // The loop stops right after Remove because changing the collection while a
                // foreach is still walking it would throw on the next step.
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in dsCentraleKnx.Rows)
                {
                    if (System.Convert.ToInt32(r["_INDICE_RIGA"]) == iRiga)
                    {
                        dsCentraleKnx.Rows.Remove(r);
                        // _INDICE_RIGA values are unique when rows come from the add handler, so
                        // the first match is the only one.
                        break;
                    }

                }

            }
            else if (e.Cell.Column.Key == "_MOD")
            {
                // The dialog receives the row as "event=telegram", built from the coded event and
                // telegram columns.
                sRigaPrg = e.Cell.Row.Cells["_EVENTOCENTRALE_STR"].Value.ToString() + "=" + e.Cell.Row.Cells["_TELEGRAMMAKNX_STR"].Value.ToString();
                sRigaValoreAttRip = e.Cell.Row.Cells["_VALOREATTRIP_STR"].Value.ToString();
                bRigaSync = System.Convert.ToBoolean(e.Cell.Row.Cells["_SYNC"].Value);


                // Mode 1 opens the dialog for this table's kind of row, and it receives the stored
                // values and sync flag to start from.
                Centrale6.frmModificaKNX f = new frmModificaKNX(ref _RamGlobale, _DatiGlobali, _Cliente, 1, sRigaPrg, sRigaValoreAttRip,bRigaSync,_myMainForm);

                // Cancelling leaves the row untouched; only OK replaces it.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in dsCentraleKnx.Rows)
                    {
                        if (System.Convert.ToInt32(r["_INDICE_RIGA"]) == iRiga)
                        {
                            dsCentraleKnx.Rows.Remove(r);
                            break;
                        }

                    }

                    // The row is rebuilt with the same shapes btnAddCentraleKnx_Click uses, so
                    // sTipo, sElemento and sValore must be integer strings for the decode call
                    // below.
                    string s1 = f.sTipo + "|" + f.sElemento + "|" + f.sValore;
                    string s2 = DecodificaEventoCentrale(System.Convert.ToInt32(f.sTipo), System.Convert.ToInt32(f.sElemento), System.Convert.ToInt32(f.sValore));

                    // The row is re-added with its old iRiga, so references by index stay valid
                    // even though the row now sits at the end of the data source.
                    dsCentraleKnx.Rows.Add(new object[] {
                        iRiga.ToString(),
                        s1,
                        f.sTelegrammaKNX,
                        f.sValoreAttRip,
                        s2,
                        f.sTelegrammaKNX,
                        f.Sync
                        });

                    dgCentraleKnx.DisplayLayout.Bands[0].Columns[SortColumnID1].SortIndicator = SortOrder;


                }
                // Dispose runs after both OK and cancel, so the dialog's values must be read
                // before this line.
                f.Dispose();
            }
        }
        /// <summary>
        /// Keeps the action index and mode combos in step with the selected action, with the same
        /// load order as the trigger combos.
        /// </summary>
        private void cmbAzione_ValueChanged(object sender, System.EventArgs e)
        {
            // The index combo is loaded first because the mode call reads cmbIndice1.Value;
            // btnAddKnxCentrale_Click later checks cmbModalita1 for -1.
            CaricaComboIndiceAzione(ref cmbIndice1, System.Convert.ToInt32(cmbAzione1.Value), 0);
            CaricaComboModalitaAzione(ref cmbModalita1, System.Convert.ToInt32(cmbAzione1.Value), System.Convert.ToInt32(cmbIndice1.Value), 0);

        }
        /// <summary>
        /// Handles the delete and edit buttons in the KNX-to-control-unit grid, matching rows in
        /// dsKnxCentrale by _INDICE_RIGA.
        /// </summary>
        private void dgKnxCentrale_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string sRigaPrg;
            int iRiga = System.Convert.ToInt32(e.Cell.Row.Cells["_INDICE_RIGA"].Value);


            if (e.Cell.Column.Key == "_SPUNTA")
            {
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in dsKnxCentrale.Rows)
                {
                    if (System.Convert.ToInt32(r["_INDICE_RIGA"]) == iRiga)
                    {
                        dsKnxCentrale.Rows.Remove(r);
                        break;
                    }

                }

            }
            else if (e.Cell.Column.Key == "_MOD")
            {
                // The dialog gets "event=actions" built from the coded KNX event and the coded
                // action list of the clicked row.
                sRigaPrg = e.Cell.Row.Cells["_EVENTOKNX_STR"].Value.ToString() + "=" + e.Cell.Row.Cells["_AZIONICENTRALE_STR"].Value.ToString();

                // Mode 2 selects the KNX-event form of the dialog; this table has no data-point
                // values or sync flag, so "" and false are passed.
                Centrale6.frmModificaKNX f = new frmModificaKNX(ref _RamGlobale, _DatiGlobali, _Cliente, 2, sRigaPrg, "",false,_myMainForm);

                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The edited event is rebuilt as "A/B/C/mode", the same format
                    // btnAddKnxCentrale_Click produces, so the comparisons in VerificaSeInseribile
                    // line up.
                    string sEventoKNX = f.sNudTelegrammaEventoKNX_A + "/" + f.sNudTelegrammaEventoKNX_B + "/" + f.sNudTelegrammaEventoKNX_C + "/" + f.sMode;

                    // The overload that takes iRiga skips the row being edited; without that,
                    // saving an unchanged row would match itself and fail with code 1.
                    byte TipoErrore = VerificaSeInseribile(sEventoKNX, f.sAzioneIndiceModalita, iRiga);
                    if (TipoErrore == 0)
                    {

                        foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in dsKnxCentrale.Rows)
                        {
                            if (System.Convert.ToInt32(r["_INDICE_RIGA"]) == iRiga)
                            {
                                dsKnxCentrale.Rows.Remove(r);
                                break;
                            }

                        }

                        string s1 = DecodificaEventoKNX(sEventoKNX);
                        // The edited row keeps its old _INDICE_RIGA, so its identity is kept.
                        int i = iRiga;

                        string s2 = DecodificaAzioniCentrale(f.sAzioneIndiceModalita);
                        dsKnxCentrale.Rows.Add(new object[] {
                        i.ToString(),
                        sEventoKNX,
                        f.sAzioneIndiceModalita,
                        s1,
                        s2});

                        dgKnxCentrale.DisplayLayout.Bands[0].Columns[SortColumnID2].SortIndicator = SortOrder;
                    }
                    else
                    {
                        // On any error the old row stays in place and the dialog's changes are
                        // dropped after the matching message is shown.
                        switch (TipoErrore)
                        {
                            case 1:
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 630));
                                break;
                            case 2:
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 631));
                                break;
                            case 3:
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 632));
                                break;

                        }
                    }
                }
                f.Dispose();
            }
        }
        /// <summary>
        /// Checks a new KNX event and action list against every row of dsKnxCentrale; returns 0 if
        /// it can be added, 1 for an identical event, 2 for the same A/B/C with a mode pair other
        /// than 0 and 1, and 3 for modes 0 and 1 that share the same action list.
        /// </summary>
        private byte VerificaSeInseribile(string sEventoKNX, string sAzione)
        {
            byte RetVal = 0;
            string sEvento;
            string sAzioneCentrale;
            string sEventoA="";
            string sEventoB="";
            string sRelayA="";
            string sRelayB ="";
            string[] sDatiIn = null;
            // The candidate is split into its address part and its mode, for example "1/2/3/1"
            // gives "1/2/3" and "1".
            sDatiIn = sEventoKNX.Split(new char[] { '/' });

            // The first conflicting row decides the result, and an empty table returns 0.
            if (sDatiIn.Length == 4)
            {
                sEventoA = sDatiIn[0] + "/" + sDatiIn[1] + "/" + sDatiIn[2];
                sRelayB = sDatiIn[3];

            }
            // Each stored event is split the same way so its address can be compared with the
            // candidate's.
            for (int i=0; i< dsKnxCentrale.Rows.Count;i++)
            {
                sEvento = dsKnxCentrale.Rows[i]["_EVENTOKNX_STR"].ToString();
                sAzioneCentrale = dsKnxCentrale.Rows[i]["_AZIONICENTRALE_STR"].ToString();

                sDatiIn = sEvento.Split(new char[] { '/' });

                if (sDatiIn.Length == 4)
                {
                    sEventoB = sDatiIn[0] + "/" + sDatiIn[1] + "/" + sDatiIn[2];
                    sRelayA= sDatiIn[3];
                }

                // The whole string is compared, so "1/2/3/0" stored and "1/2/3/0" new returns 1
                // before the mode rules are checked.
                if (sEvento == sEventoKNX)
                {
                    RetVal = 1;
                    break;
                }
                else if (sEventoA == sEventoB)
                {
                    // The same address is allowed only as a 0/1 pair in either order; for example
                    // stored mode 0 with new mode 2 returns 2.
                    if (! (sRelayA=="0" && sRelayB == "1"))
                    if (!(sRelayA == "1" && sRelayB == "0"))
                        {
                            RetVal = 2;
                            break;
                        }
                    // Reached only for a 0/1 pair, so stored "1/2/3/0" and new "1/2/3/1" with the
                    // same coded actions returns 3, while different actions let the loop go on.
                    if (sAzioneCentrale == sAzione)
                    {
                        RetVal = 3;
                        break;
                    }
                 }

            }
            // Callers use 1, 2 and 3 to choose one of three message texts and use 0 to add the
            // row.
            return RetVal;
        }
        /// <summary>
        /// Same checks and return codes as the two-argument overload, used when editing: the row
        /// whose _INDICE_RIGA equals iIndice is skipped so the edited row is not compared with its
        /// own old values.
        /// </summary>
        private byte VerificaSeInseribile(string sEventoKNX, string sAzione, int iIndice)
        {
            byte RetVal = 0;
            string sEvento;
            string sAzioneCentrale;
            string sEventoA = "";
            string sEventoB = "";
            string sRelayA = "";
            string sRelayB = "";
            string[] sDatiIn = null;
            sDatiIn = sEventoKNX.Split(new char[] { '/' });

            if (sDatiIn.Length == 4)
            {
                sEventoA = sDatiIn[0] + "/" + sDatiIn[1] + "/" + sDatiIn[2];
                sRelayB = sDatiIn[3];

            }
            for (int i = 0; i < dsKnxCentrale.Rows.Count; i++)
            {
                // Skipping by key rather than by position keeps this correct when the grid is
                // sorted.
                if (System.Convert.ToInt32(dsKnxCentrale.Rows[i]["_INDICE_RIGA"]) != iIndice)
                {
                    sEvento = dsKnxCentrale.Rows[i]["_EVENTOKNX_STR"].ToString();
                    sAzioneCentrale = dsKnxCentrale.Rows[i]["_AZIONICENTRALE_STR"].ToString();

                    sDatiIn = sEvento.Split(new char[] { '/' });

                    if (sDatiIn.Length == 4)
                    {
                        sEventoB = sDatiIn[0] + "/" + sDatiIn[1] + "/" + sDatiIn[2];
                        sRelayA = sDatiIn[3];
                    }

                    if (sEvento == sEventoKNX)
                    {
                        RetVal = 1;
                        break;
                    }
                    else if (sEventoA == sEventoB)
                    {
                        if (!(sRelayA == "0" && sRelayB == "1"))
                            if (!(sRelayA == "1" && sRelayB == "0"))
                            {
                                RetVal = 2;
                                break;
                            }
                        if (sAzioneCentrale == sAzione)
                        {
                            RetVal = 3;
                            break;
                        }
                    }
                }

            }
            return RetVal;
        }
        /// <summary>
        /// Adds one KNX-event row to dsKnxCentrale from the three numeric inputs, the mode radio
        /// buttons and one action chosen in the combos, after the same cap check as the other add
        /// handler.
        /// </summary>
        private void btnAddKnxCentrale_Click(object sender, System.EventArgs e)
        {
            // The cap check comes before validation, so a full table shows the limit message
            // without checking for clashes.
            if (dsKnxCentrale.Rows.Count < _MaxRows)
            {
                string s1="";
                // When cmbModalita1 is -1 nothing happens and no message is shown.
                if (System.Convert.ToInt32(cmbModalita1.Value) != -1)
                {
                    s1 = cmbAzione1.Value.ToString() + "|" + cmbIndice1.Value.ToString() + "|" + cmbModalita1.Value.ToString();


                    string sAzioneCentraleTmp = "";
                    // s1 always has at least two '|' separators at this point, so this branch
                    // always runs and the action list holds exactly one triple.
                    if (s1 != "")
                    {
                        sAzioneCentraleTmp = s1;
                    }

                    string s2 = DecodificaAzioniCentrale(sAzioneCentraleTmp);

                    // Defaults to 0 when no radio button is checked; the first checked button from
                    // rbMode0 to rbMode3 sets 0 to 3.
                    byte Modalita = 0;

                    if (rbMode0.Checked)
                    {
                        Modalita = 0;
                    }
                    else if (rbMode1.Checked)
                    {
                        Modalita = 1;
                    }
                    else if (rbMode2.Checked)
                    {
                        Modalita = 2;
                    }
                    else if (rbMode3.Checked)
                    {
                        Modalita = 3;
                    }

                    // For example inputs 1, 2, 3 with rbMode1 checked give "1/2/3/1", the format
                    // DecodificaEventoKNX and VerificaSeInseribile split on '/'.
                    string s3 = nudTelegrammaEventoKNX_A.Value.ToString() + "/" + nudTelegrammaEventoKNX_B.Value.ToString() + "/" + nudTelegrammaEventoKNX_C.Value.ToString() + "/" + Modalita.ToString();


                    // The overload without a row index is used because a new row has nothing of
                    // its own to skip.
                    byte TipoErrore = VerificaSeInseribile(s3, sAzioneCentraleTmp);
                    if (TipoErrore == 0)
                    {
                        string s4 = DecodificaEventoKNX(s3);

                        // The new row takes one above the highest _INDICE_RIGA in use.
                        int i = 0;
                        foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in dsKnxCentrale.Rows)
                            i = Math.Max(i, System.Convert.ToInt32(r["_INDICE_RIGA"]) + 1);

                        dsKnxCentrale.Rows.Add(new object[] {
                        i.ToString(),
                        s3,
                        sAzioneCentraleTmp,
                        s4,
                        s2});


                        dgKnxCentrale.DisplayLayout.Bands[0].Columns[SortColumnID2].SortIndicator = SortOrder;

                    }
                    else
                    {
                        // Codes 1 to 3 each show their own message text and the row is not added.
                        switch (TipoErrore)
                        {
                            case 1:
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 630));
                                break;
                            case 2:
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 631));
                                break;
                            case 3:
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 632));
                                break;

                        }
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 624));
            }
        }
    }
}
