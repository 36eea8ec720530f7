/*
 * Builds the print tables for outputs, zones, user codes and keys by reading the panel
 * configuration held in _Tag_Ram and writing one row per entry into the first table of the DataSet
 * it is given. Each method clears that table first and then adds rows in index order. Bit flags
 * become strings with one character per flag, '2' when the bit is set and '1' when clear, and area
 * strings are padded on the right with '0' to 30 characters. Text labels come from CercaStringa
 * lookups in _DatiGlobali.StringheGlobali or from the Codifica* helpers. Activation times are
 * formatted according to the first three characters of _Cliente.Firmware.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Centrale5
{
	public partial class Living_Stampe: System.Windows.Forms.Form
	{
        #region riempimento dei dataset
        /// <summary>
        /// Fills the outputs table with two groups of rows: first every fixed output, then every
        /// physical terminal that is a radio or supervised line and is not excluded by
        /// general.isTerminaleNebbiogeno. So the row count is MAX_NUM_USCITE_FISSE plus the number
        /// of matching terminals. ds is never reassigned; only the rows of its first table change.
        /// </summary>
        private void RiempiDatasetUscite(ref DataSet ds)
        {
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            string s7 = "";
            string s8 = "";
            int radio = 0;

            // Clearing first means repeated calls replace the rows rather than add to them.
            ds.Tables[0].Rows.Clear();
            // Fixed outputs come first, in index order, before any terminal row.
            for (int idx = 0; idx < general.MAX_NUM_USCITE_FISSE; idx++)
            {
                s1 = _Tag_Ram.Descrizioni.uscitefisse[idx].descrizione;

                // primo attributo della stringa _Tag_Ram.con.uscita(idx).tempo_mono mi doce se 
                // il tempo di attivazione (fra 1 e 127) deve essere in secondi o minuti
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    // _Cliente.Firmware must have at least three characters, or Substring(0, 3)
                    // throws. For these two prefixes, bit 7 of tempo_mono chooses label 101 or 100
                    // of lookup 9307, and the low seven bits give the number. For example,
                    // tempo_mono 0x85 has bit 7 set and 0x85 & 0x7f = 5, so s2 becomes "5 " plus
                    // label 101.
                    case "1.0":
                    case "2.0":
                        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].tempo_mono, 7))
                            s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);
                        else
                            s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                        
                        // e sommo il secondo attributo che indica il tempo di attivazione
                        s2 = (_Tag_Ram.Uscite[idx].tempo_mono & 0x7f).ToString() + " " + s2;
                        break;
                    // From 3.0 through 5.0 the time comes whole from tempo_mono_300 and the label
                    // is always 100, so no bit is masked off.
                    case "3.0":
                        s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                        s2 = _Tag_Ram.Uscite[idx].tempo_mono_300.ToString() + " " + s2;
                        break;
                    case "3.1":
                        s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                        s2 = _Tag_Ram.Uscite[idx].tempo_mono_300.ToString() + " " + s2;
                        break;
                    case "4.0":
                        s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                        s2 = _Tag_Ram.Uscite[idx].tempo_mono_300.ToString() + " " + s2;
                        break;
                    case "5.0":
                        s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                        s2 = _Tag_Ram.Uscite[idx].tempo_mono_300.ToString() + " " + s2;
                        break;
                    // Any other prefix leaves s2 unchanged, so the row shows the text from the
                    // previous output, or "" on the first pass.
                    default:
                        break;
                }

                // Builds eight characters from bits 0 to 7 of opt_out.opzioni, lowest bit first.
                // For example, opzioni 0x05 gives "21211111".
                s3 = "";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 0))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 1))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 2))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 3))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 4))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 5))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 6))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 7))
                    s3 += "2";
                else
                    s3 += "1";

                // Fixed output idx reads its extra option from VettoreAltreOpzioniUscite at
                // MAX_NUM_TERMINALI_LOGICI + idx, so the entries for the fixed outputs sit after
                // the logical terminal entries.
                switch (idx)
                {
                    case 0:
                        radio = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1:
                        radio = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2:
                        radio = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                    case 3:
                        radio = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;
                    case 4:
                        radio = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                    // For idx of 5 or more, radio is not reassigned and keeps the value from the
                    // previous pass, or 0 on the first.
                    default:
                        break;
                }
                // The ninth character of s3 is bit 0 of the extra option byte chosen above.
                if (myLib.general.IsBitSet((byte)_Tag_Ram.VettoreAltreOpzioniUscite[radio], 0))
                    s3 += "2";
                else
                    s3 += "1";

                // Fixed outputs have no radio data, so type is "0", sensitivity and bulb type are
                // empty, and all four tamper and zone flags read "1111".
                s4 = "0";
                s5 = "";
                s6 = "";
                s7 = "1111";
                // Values are added by position, so this order must match the column order of the
                // first table. The terminal rows below use the same seven positions.
                ds.Tables[0].Rows.Add(new object[] { s1, s2, s3, s4, s5, s6, s7 });
            }

            // Second group: physical terminals, which reuse the same column layout as the fixed
            // outputs.
            for (int idx = 0; idx < general.MAX_NUM_TERMINALI_FISICI; idx++)
            {
                // Only radio lines and supervised lines produce output rows. Every other terminal
                // type is skipped entirely.
                if (_Tag_Ram.Terminali[idx].tipo_term == (byte)general.ENUM_TIPO_TERM.TIPO_TERM_LINEA_RADIO ||
                    _Tag_Ram.Terminali[idx].tipo_term == (byte)general.ENUM_TIPO_TERM.TIPO_TERM_LINEA_SUPERVISIONATA)
                {
                    if (!general.isTerminaleNebbiogeno(idx))
                    {
                        s1 = _Tag_Ram.Descrizioni.logici[idx].descrizione;
                        // Same firmware rule as for the fixed outputs, but applied to the
                        // terminal's own tempo_mono or tempo_mono_300. An unlisted prefix again
                        // leaves s2 as it was.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                // primo attributo della stringa _Tag_Ram.Term(idx).tempo_mono mi indica se 
                                // il tempo di attivazione (piazzato nel secondo attributo) debba essere in secondi o minuti
                                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].tempo_mono, 7))
                                    s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);
                                else
                                    s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                            
                                // e sommo il secondo attributo che indica il tempo di attivazione
                                s2 = (_Tag_Ram.Terminali[idx].tempo_mono & 0x7f).ToString() + " " + s2;
                                break;
                            case "3.0":
                                s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                                s2 = _Tag_Ram.Terminali[idx].tempo_mono_300.ToString() + " " + s2;
                                break;
                            case "3.1":
                                s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                                s2 = _Tag_Ram.Terminali[idx].tempo_mono_300.ToString() + " " + s2;
                                break;
                            case "4.0":
                                s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                                s2 = _Tag_Ram.Terminali[idx].tempo_mono_300.ToString() + " " + s2;
                                break;
                            case "5.0":
                                s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                                s2 = _Tag_Ram.Terminali[idx].tempo_mono_300.ToString() + " " + s2;
                                break;	
                            default:
                                break;
                        }

                        // Same eight-character encoding of opt_out.opzioni as for the fixed
                        // outputs.
                        s3 = "";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 0))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 1))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 2))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 3))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 4))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 5))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 6))
                            s3 += "2";
                        else
                            s3 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[idx].opt_out.opzioni, 7))
                            s3 += "2";
                        else
                            s3 += "1";
                        // Unlike the fixed outputs, a terminal reads VettoreAltreOpzioniUscite at
                        // its own index idx, without the MAX_NUM_TERMINALI_LOGICI offset.
                        if (myLib.general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[idx], 0))
                            s3 += "2";
                        else
                            s3 += "1";

                        // type_amp packs two values: RestituisciNibble(0, ...) gives the radio
                        // type and RestituisciNibble(1, ...) gives the bulb type.
                        s4 = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[idx].type_amp));
                        s5 = _Tag_Ram.prg_generic_term[idx].sensitivity.ToString();
                        s6 = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.prg_generic_term[idx].type_amp));
                        s7 = "";
                        // The first two flags compare the same low nibble against the internal and
                        // the external tamper codes, so at most one of them can be "2".
                        if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[idx].type_amp) == general.PT_TAMPER_INTERNO)
                            s7 += "2";
                        else
                            s7 += "1";
                        if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[idx].type_amp) == general.PT_TAMPER_ESTERNO)
                            s7 += "2";
                        else
                            s7 += "1";
                        // Here the zone options are written as bit 6 and then bit 7, which is the
                        // reverse of the order RiempiDatasetZone uses for the same two bits.
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, 6))
                            s7 += "2";
                        else
                            s7 += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, 7))
                            s7 += "2";
                        else
                            s7 += "1";

                        ds.Tables[0].Rows.Add(new object[] { s1, s2, s3, s4, s5, s6, s7 });
                    }
                }
            }
        }
        /// <summary>
        /// Fills the zones table with one row for each balanced, supervised or shutter-slaved line.
        /// A shutter-slaved line also gets a second row for its logic zone at index idx +
        /// MAX_NUM_TERMINALI_LOGICI. Each row has 15 columns; s1 and s2 are not columns of their
        /// own but units inside s9 and s10.
        /// </summary>
        private void RiempiDatasetZone(ref DataSet ds)
        {
            // n1, n2 and n3 are objects so they can hold either a number or the "-" placeholder.
            // Whichever they hold, ToString gives the printed text.
            object n1 = "-";
            object n2 = "-";
            object n3 = "-";
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            string s7 = "";
            string s8 = "";
            string s9 = "";
            string s10 = "";
            string s11 = "";
            string s12 = "";
            string s13 = "";
            string s14 = "";
            string s15 = "";
            string s16 = "";
            string s17 = "";


            // Clearing first means repeated calls replace the rows rather than add to them.
            ds.Tables[0].Rows.Clear();
            for (int idx = 0; idx < general.MAX_NUM_TERMINALI_FISICI; idx++)
            {
                // Any other terminal type adds no row.
                if (_Tag_Ram.Terminali[idx].tipo_term == (byte)general.ENUM_TIPO_TERM.TIPO_TERM_LINEA_BILANCIATA ||
                    _Tag_Ram.Terminali[idx].tipo_term == (byte)general.ENUM_TIPO_TERM.TIPO_TERM_LINEA_SUPERVISIONATA ||
                    _Tag_Ram.Terminali[idx].tipo_term == (byte)general.ENUM_TIPO_TERM.TIPO_TERM_LINEA_ASSERV_TAP)
                {
                    // The placeholders are reset on every terminal so that values from an earlier
                    // terminal never carry over.
                    n1 = "-";
                    n2 = "-";
                    n3 = "-";
                    // In normal-zone mode, duration and sensitivity use their low seven bits, and
                    // bit 7 of durata picks label 101 or 100 of lookup 9308 as the duration unit.
                    // For example, durata 0x83 gives n1 = 3 with label 101.
                    if (TapparellaInerziale(_Tag_Ram.Terminali[idx].livelli_1) == general.ENUM_TAPPARELLA_INERZIALE.COME_ZONA_NORMALE)
                    {
                        n1 = (_Tag_Ram.Zone[idx].durata & 0x7f);
                        n2 = (_Tag_Ram.Zone[idx].sensibilita & 0x7f);
                        n3 = _Tag_Ram.Zone[idx].impulsi;
                        s1 = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100);
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].durata, 7))
                            s1 = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101);
                    }
                    // In sensitivity mode the duration is not shown: n1 stays "-" and s1 is set to
                    // "-".
                    if (TapparellaInerziale(_Tag_Ram.Terminali[idx].livelli_1) == general.ENUM_TAPPARELLA_INERZIALE.SENSIBILITA)
                    {
                        n2 = (_Tag_Ram.Zone[idx].sensibilita & 0x7f);
                        n3 = _Tag_Ram.Zone[idx].impulsi;
                        s1 = "-";
                    }
                    // In pulse mode durata is shown unmasked, so bit 7 counts in the number. For
                    // example, 0x83 prints as 131 with unit "-".
                    if (TapparellaInerziale(_Tag_Ram.Terminali[idx].livelli_1) == general.ENUM_TAPPARELLA_INERZIALE.IMPULSI)
                    {
                        n1 = _Tag_Ram.Zone[idx].durata;
                        n2 = (_Tag_Ram.Zone[idx].sensibilita & 0x7f);
                        n3 = _Tag_Ram.Zone[idx].impulsi;
                        s1 = "-";
                    }
                    // The sensitivity unit always comes from bit 7 of sensibilita, whatever the
                    // mode, and uses labels 100 or 101 of lookup 9307.
                    s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].sensibilita, 7))
                        s2 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);

                    s3 = _Tag_Ram.Descrizioni.logici[idx].descrizione;
                    s4 = _Tag_Ram.VettoreContactIDTerminaliFisici[idx].ToString();
                    s5 = CodificaTipoZona(_Tag_Ram.Zone[idx].tipo_zona);
                    s6 = CodificaBilanciamentoZona(_Tag_Ram.Terminali[idx].bilanciamento);
                    s7 = _Tag_Ram.Zone[idx].cicli.ToString();
                    s8 = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[idx].livelli_1));
                    // Each value is joined to its unit with a space, such as "3 " plus the label,
                    // or "- -" when both are placeholders.
                    s9 = n1.ToString() + " " + s1;
                    s10 = n2.ToString() + " " + s2;
                    s11 = n3.ToString();
                    s12 = "";
                    // The loop runs from 0 to MAX_NUM_PARTIZIONI inclusive, so it writes
                    // MAX_NUM_PARTIZIONI + 1 area characters, one more than RiempiDatasetCodici
                    // writes.
                    for (int idx1 = 0; idx1 <= general.MAX_NUM_PARTIZIONI; idx1++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.Zone[idx].Aree, System.Convert.ToByte(idx1)))
                            s12 += "2";
                        else
                            s12 += "1";
                    }
                    // PadRight only pads, so the string reaches 30 characters only when the loop
                    // wrote fewer than 30, and it is never cut.
                    s12 = s12.PadRight(30, '0');

                    // s13 is 13 characters: bits 0 to 4 of opzioni followed by bits 0 to 7 of
                    // opzioni1.
                    s13 = "";
                    for (int idx1 = 0; idx1 < 5; idx1++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, Convert.ToByte(idx1)))
                            s13 += "2";
                        else
                            s13 += "1";
                    }
                    for (int idx1 = 0; idx1 < 8; idx1++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni1, Convert.ToByte(idx1)))
                            s13 += "2";
                        else
                            s13 += "1";
                    }

                    // Radio type, sensitivity and bulb type are decoded from prg_generic_term, the
                    // same way as for the output terminals.
                    s14 = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[idx].type_amp));
                    s15 = _Tag_Ram.prg_generic_term[idx].sensitivity.ToString();
                    s16 = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.prg_generic_term[idx].type_amp));
                    s17 = "";
                    // Each tamper flag is "2" only when the low nibble of type_amp matches that
                    // tamper code and bit 5 of opzioni is also set.
                    if ((general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[idx].type_amp) == general.PT_TAMPER_INTERNO) &&
                        (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, 5) == true))
                        s17 += "2";
                    else
                        s17 += "1";
                    if ((general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[idx].type_amp) == general.PT_TAMPER_ESTERNO) &&
                        (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, 5) == true))
                        s17 += "2";
                    else
                        s17 += "1";
                    // Bit 7 comes before bit 6 here. RiempiDatasetUscite writes these two bits in
                    // the opposite order.
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, 7))
                        s17 += "2";
                    else
                        s17 += "1";
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx].opzioni, 6))
                        s17 += "2";
                    else
                        s17 += "1";

                    // Values are added by position: the description comes first, and the units s1
                    // and s2 appear only inside s9 and s10.
                    ds.Tables[0].Rows.Add(new object[] { s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17 });


                    // PARTE RELATIVA ALLA LOGICA
                    if (_Tag_Ram.Terminali[idx].tipo_term == (byte)general.ENUM_TIPO_TERM.TIPO_TERM_LINEA_ASSERV_TAP)
                    {
                        // The logic zone for this line sits MAX_NUM_TERMINALI_LOGICI entries after
                        // the physical one in Descrizioni.logici, VettoreContactIDTerminaliFisici
                        // and Zone. Each of these arrays must be long enough to reach that index.
                        s3 = _Tag_Ram.Descrizioni.logici[idx + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                        s4 = _Tag_Ram.VettoreContactIDTerminaliFisici[idx + general.MAX_NUM_TERMINALI_LOGICI].ToString();
                        s5 = CodificaTipoZona(_Tag_Ram.Zone[idx + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                        // The logic zone has no balancing, shutter mode, duration, sensitivity or
                        // pulse count of its own, so these columns print "-".
                        s6 = "-";
                        s7 = _Tag_Ram.Zone[idx + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                        s8 = "-";
                        s9 = "-";
                        s10 = "-";
                        s11 = "-";
                        s12 = ""; // aree
                        // Same inclusive area loop and '0' padding as the physical row, but read
                        // from the logic zone.
                        for (int idx1 = 0; idx1 <= general.MAX_NUM_PARTIZIONI; idx1++)
                        {
                            if (myLib.general.IsBitSet32(_Tag_Ram.Zone[idx + general.MAX_NUM_TERMINALI_LOGICI].Aree, System.Convert.ToByte(idx1)))
                                s12 += "2";
                            else
                                s12 += "1";
                        }
                        s12 = s12.PadRight(30, '0');

                        s13 = ""; // opzioni
                        for (int idx1 = 0; idx1 < 5; idx1++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(idx1)))
                                s13 += "2";
                            else
                                s13 += "1";
                        }
                        for (int idx1 = 0; idx1 < 8; idx1++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[idx + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, Convert.ToByte(idx1)))
                                s13 += "2";
                            else
                                s13 += "1";
                        }

                        // Radio columns are filled with the same fixed defaults that
                        // RiempiDatasetUscite uses for fixed outputs.
                        s14 = "0"; //tipo
                        s15 = "";
                        s16 = "";
                        s17 = "1111";
                        ds.Tables[0].Rows.Add(new object[] { s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17 });
                    }
                }
            }
        }
       /// <summary>
       /// Fills the user codes table with one row for every code from 0 to MAX_NUM_CODICI - 1, in
       /// index order, with eight columns per row.
       /// </summary>
       private void RiempiDatasetCodici(ref DataSet ds)
        {
            byte tipo = 0;
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            string s7 = "";
            string s8 = "";

            // Clearing first means repeated calls replace the rows rather than add to them.
            ds.Tables[0].Rows.Clear();
            for (int idx = 0; idx < general.MAX_NUM_CODICI; idx++)
            {
                // The code number is shown starting at 1, so index 0 prints as "1".
                s1 = System.Convert.ToString(idx + 1);
                s2 = _Tag_Ram.Descrizioni.codici[idx].descrizione;

                s3 = "";
                // One area mark per area, MAX_NUM_PARTIZIONI marks, padded with '0' to 30
                // characters.
                for (int idx1 = 0; idx1 < general.MAX_NUM_PARTIZIONI; idx1++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Codici[idx].aree, System.Convert.ToByte(idx1)))
                        s3 += "2";
                    else
                        s3 += "1";
                }
                s3 = s3.PadRight(30, '0');

                s4 = "";
                // Five flags in a fixed order: primary user, area filter, voice, remote, patrol.
                // Only the patrol bit is tested with IsBitSet16.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO))
                    s4 += "2";
                else
                    s4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                    s4 += "2";
                else
                    s4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON))
                    s4 += "2";
                else
                    s4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO))
                    s4 += "2";
                else
                    s4 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA))
                    s4 += "2";
                else
                    s4 += "1";

                // Two menu bits give the menu-entry type: neither set gives 0, only the text bit
                // gives 1, only the user-menu bit gives 2. When both are set, none of the three
                // branches runs and tipo keeps the value from the previous code, or 0 for the
                // first.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false &&
                     myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)
                     tipo = 0;
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false &&
                     myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)
                     tipo = 1;
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true &&
                     myLib.general.IsBitSet(_Tag_Ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)
                    tipo = 2;
                s5 = CodificaIngressoMenuUtente(tipo);

                s6 = CodificaTimer(_Tag_Ram.Codici[idx].timer);

                s7 = "";
                // Thirteen characters, one for each bit from 0 to 12 of menu_abilitati, lowest bit
                // first.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 0))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 1))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 2))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 3))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 4))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 5))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 6))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 7))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 8))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 9))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 10))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 11))
                    s7 += "2";
                else
                    s7 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[idx].menu_abilitati, 12))
                    s7 += "2";
                else
                    s7 += "1";

                // User code types 0, 1 and 2 map to labels 103, 104 and 105 of lookup 9836.
                switch (_Tag_Ram.Codici[idx].tipo_cod_utente)
                {
                    case 0:
                        s8 = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 103);
                        break;
                    case 1:
                        s8 = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 104);
                        break;
                    case 2:
                        s8 = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 105);
                        break;
                    // Any other type leaves s8 as it was for the previous code, or "" for the
                    // first.
                    default:
                        break;
                }

                // Values are added by position, so this order must match the column order of the
                // first table.
                ds.Tables[0].Rows.Add(new object[] { s1, s2, s3, s4, s5, s6, s7, s8 });
            }
        }
        /// <summary>
        /// Fills the keys table with one row for every key from 0 to MAX_NUM_CHIAVI - 1. Each row
        /// has 12 columns: description, areas, options, timer, then four macros, each given as a
        /// type label followed by its parameter label.
        /// </summary>
        private void RiempiDatasetChiavi(ref DataSet ds)
        {
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            string s7 = "";
            string s8 = "";
            string s9 = "";
            string s10 = "";
            string s11 = "";
            string s12 = "";

            // Clearing first means repeated calls replace the rows rather than add to them.
            ds.Tables[0].Rows.Clear();
            for (int idx = 0; idx < general.MAX_NUM_CHIAVI; idx++)
            {
                s1 = _Tag_Ram.Descrizioni.chiavi[idx].descrizione;

                s2 = "";
                // The loop is inclusive of MAX_NUM_PARTIZIONI, as in RiempiDatasetZone, and the
                // result is padded with '0' to at least 30 characters.
                for (int idx1 = 0; idx1 <= general.MAX_NUM_PARTIZIONI; idx1++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Chiavi[idx].aree, System.Convert.ToByte(idx1)))
                        s2 += "2";
                    else
                        s2 += "1";
                }
                s2 = s2.PadRight(30, '0');

                s3 = "";
                // The five option characters are written in bit order 0, 1, 7, 3, 2, not
                // ascending. Changing this order changes the meaning of each printed column.
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[idx].opzioni.byte_opzioni, 0))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[idx].opzioni.byte_opzioni, 1))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[idx].opzioni.byte_opzioni, 7))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[idx].opzioni.byte_opzioni, 3))
                    s3 += "2";
                else
                    s3 += "1";
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[idx].opzioni.byte_opzioni, 2))
                    s3 += "2";
                else
                    s3 += "1";

                // The key timer is formatted with the same CodificaTimer used for user codes.
                s4 = CodificaTimer(_Tag_Ram.Chiavi[idx].timer);

                s5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave.tipo);
                // The parameter label is decoded together with its macro type. The same pattern
                // repeats for macro_chiave1, macro_chiave2 and macro_chiave3.
                s6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave.tipo,
                                                                 _Tag_Ram.Chiavi[idx].macro_chiave.parametro);
                s7 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave1.tipo);
                s8 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave1.tipo,
                                                                 _Tag_Ram.Chiavi[idx].macro_chiave1.parametro);
                s9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave2.tipo);
                s10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave2.tipo,
                                                                 _Tag_Ram.Chiavi[idx].macro_chiave2.parametro);
                s11 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave3.tipo);
                s12 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[idx].macro_chiave3.tipo,
                                                                 _Tag_Ram.Chiavi[idx].macro_chiave3.parametro);

                // Values are added by position, so this order must match the column order of the
                // first table.
                ds.Tables[0].Rows.Add(new object[] { s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12 });
            }
        }
        #endregion
    }
}
