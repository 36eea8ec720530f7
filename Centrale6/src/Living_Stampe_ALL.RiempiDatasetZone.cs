/*
 * Fills the print datasets of this form from the panel image held in _Tag_Ram. There is one method
 * for zones, one for outputs and one for scenarios. Each method empties table 0 of the DataSet it
 * is given, then adds one row per item that qualifies, so calling it again rebuilds the table
 * instead of appending to it. Option flags become strings with one character per bit: "2" when the
 * bit is set and "1" when it is clear. Labels come from CercaStringa on MEMORIA_STAMPA and from
 * the Codifica/Decodifica helpers. The values in each object array must follow the column order of
 * the table they are added to.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;


using myLib;

using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;

using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Stampe_ALL : Form
    {



        /// <summary>
        /// Adds zone rows. Only physical terminals whose tipo_term is INGRESSO, USCITAINGRESSO or
        /// NEBBIOGENO produce a row. A USCITAINGRESSO terminal also adds a second row for the
        /// logical zone at i + MAX_NUM_TERMINALI_LOGICI. Each row has 15 values.
        /// </summary>
        private void RiempiDatasetZone(ref DataSet ds)
        {
            // These are typed as object, not string, because they hold either the "-" placeholder
            // or an int produced by the masking below. ToString renders both kinds the same way
            // when Durata, Sensibilita and Impulsi are built.
            object ingressi_durata = "-";
            object ingressi_sensibilita = "-";
            object ingressi_impulsi = "-";

            string ZonaModoDurata = "";
            string ZonaModoSensi = "";
            string Descrizione = "";
            string ContactId = "";
            string TipoZona = "";
            string Bilanciamento = "";
            string Cicli = "";
            string TapparellaInerziale = "";
            string Durata = "";
            string Sensibilita = "";
            string Impulsi = "";
            string Partizioni = "";
            string Opzioni = "";
            string TipoRadio = "";
            string SensoreFoto = "";
            string TipoAmpolla = "";
            string Opzioni5_6_7_8 = "";

            // Clearing first means repeated calls replace the rows rather than duplicating them.
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_Tag_Ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALE.INGRESSO || _Tag_Ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALE.USCITAINGRESSO || _Tag_Ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALE.NEBBIOGENO)
                {
                    // These are reset for every terminal, so a mode that leaves a value unassigned
                    // shows "-" rather than the previous terminal's number.
                    ingressi_durata = "-";
                    ingressi_sensibilita = "-";
                    ingressi_impulsi = "-";

                    // With both durata and sensibilita enabled, masking with 0x7f removes bit 7
                    // from the printed number, and bit 7 instead picks the mode label. For
                    // example, durata 0x85 prints 5 followed by string 101, while 0x05 prints 5
                    // followed by string 100.
                    if (general.TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == (byte)general.TAP_INER.ABIL_AMBEDUE)
                    {
                        ingressi_durata = _Tag_Ram.Zone[i].durata & 0x7f;  // Unico modo per vedere i valori della durata e sensibilita',
                        ingressi_sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;    // BIT7 sono quelli della ModoAlfa se il BIT7 messo a 1.
                        ingressi_impulsi = _Tag_Ram.Zone[i].impulsi;
                        ZonaModoDurata = StringheFunct.CercaStringa((int)globaldef.enum_stringhe.MEMORIA_STAMPA, _DatiGlobali.StringheGlobali, 100, true);

                        if (general.IsBitSet(_Tag_Ram.Zone[i].durata, 7) == true)
                        {
                            ZonaModoDurata = StringheFunct.CercaStringa((int)globaldef.enum_stringhe.MEMORIA_STAMPA, _DatiGlobali.StringheGlobali, 101, true);
                        }
                    }

                    // In sensitivity mode durata stays "-", and its mode label is "-" too.
                    if (general.TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == (byte)general.TAP_INER.ABIL_SENS)
                    {
                        ingressi_sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                        ingressi_impulsi = _Tag_Ram.Zone[i].impulsi;
                        ZonaModoDurata = "-";
                    }

                    // In impulse mode durata is not masked, so a set bit 7 shows up in the number.
                    // For example, 0x85 prints 133.
                    if (general.TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == (byte)general.TAP_INER.ABIL_IMP)
                    {
                        ingressi_durata = _Tag_Ram.Zone[i].durata;
                        ingressi_sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                        ingressi_impulsi = _Tag_Ram.Zone[i].impulsi;
                        ZonaModoDurata = "-";
                    }

                    // The sensitivity mode label is chosen for every terminal, whatever its mode,
                    // from bit 7 of sensibilita: string 101 when the bit is set, 100 otherwise.
                    ZonaModoSensi = StringheFunct.CercaStringa((int)globaldef.enum_stringhe.MEMORIA_STAMPA, _DatiGlobali.StringheGlobali, 100, true);

                    if (general.IsBitSet(_Tag_Ram.Zone[i].sensibilita, 7) == true)
                    {
                        ZonaModoSensi = StringheFunct.CercaStringa((int)globaldef.enum_stringhe.MEMORIA_STAMPA, _DatiGlobali.StringheGlobali, 101, true);
                    }

                    // The zone's own fields are read at the same index i as the physical terminal.
                    Descrizione = _Tag_Ram.Descrizioni.logici[i].descrizione;
                    ContactId = (_Tag_Ram.VettoreContactIDTerminaliFisici[i]).ToString();
                    TipoZona = CodificaTipoZona(_Tag_Ram.Zone[i].tipo_zona);
                    Bilanciamento = CodificaBilanciamentoZona(_Tag_Ram.Terminali[i].bilanciamento);
                    Cicli = _Tag_Ram.Zone[i].cicli.ToString();
                    // The mode code goes through TapparellaInerziale a fourth time so it can be
                    // turned into its printed label.
                    TapparellaInerziale = CodificaTapparellaInerzialeZona(general.TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1));
                    // Value and mode label are joined with one space. For example, "5 " plus the
                    // label; in sensitivity mode the result is "- -".
                    Durata = ingressi_durata.ToString() + " " + ZonaModoDurata;
                    Sensibilita = ingressi_sensibilita.ToString() + " " + ZonaModoSensi;
                    Impulsi = ingressi_impulsi.ToString();

                    //Opzioni

                    Partizioni = "";
                    // The bound is inclusive, so the string gets MAX_NUM_PARTIZIONI + 1
                    // characters, one per bit 0..MAX_NUM_PARTIZIONI of Aree. For example, Aree =
                    // 0b101 gives "212" followed by "1" for every remaining bit.
                    for (int t = 0; t <= (byte)general.MAX_NUM_PARTIZIONI; t++)
                    {
                        if (general.IsBitSet32(_Tag_Ram.Zone[i].Aree, Convert.ToByte(t)))
                            Partizioni += "2";
                        else
                            Partizioni += "1";
                    }
                    // PadRight only adds '0' characters when the string is shorter than
                    // MAX_NUM_PARTIZIONI.
                    Partizioni = Partizioni.PadRight((int)(general.MAX_NUM_PARTIZIONI), '0');

                    //Non inserire il radio. NB Il radio è letto in una casella di testo a parte.
                    Opzioni = "";
                    // Opzioni takes bits 0..4 of opzioni and then bits 0..7 of opzioni1, always 13
                    // characters. Higher bits of opzioni are handled separately in Opzioni5_6_7_8.
                    for (int j = 0; j < 5; j++)
                    {
                        if (general.IsBitSet(_Tag_Ram.Zone[i].opzioni,Convert.ToByte(j)))
                            Opzioni += "2";
                        else
                            Opzioni += "1";
                    }
                    //Tipo 1
                    for (int j = 0; j < 8; j++)
                    {
                        if (general.IsBitSet(_Tag_Ram.Zone[i].opzioni1, Convert.ToByte(j)))
                            Opzioni += "2";
                        else
                            Opzioni += "1";
                    }

                    // type_amp packs two codes. Nibble 0 gives the radio type and nibble 1 gives
                    // the ampolla type, each decoded into its own label.
                    TipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, (byte)_Tag_Ram.prg_generic_term[i].type_amp));
                    SensoreFoto = (_Tag_Ram.prg_generic_term[i].sensitivity).ToString();
                    TipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, (byte)_Tag_Ram.prg_generic_term[i].type_amp));

                    // Four flags in this order: the nibble-0 == 3 case with opzioni bit 5, the
                    // nibble-0 == 2 case with bit 5, then bit 7, then bit 6. Nibble 0 cannot equal
                    // both 3 and 2, so at most one of the first two characters is "2".
                    Opzioni5_6_7_8 = "";

                    if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 3 && general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5) == true)
                        Opzioni5_6_7_8 += "2";
                    else
                        Opzioni5_6_7_8 += "1";

                    //Impulsivo 2
                    if (general.RestituisciNibble(0, (byte)_Tag_Ram.prg_generic_term[i].type_amp) == 2 && general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5) == true)
                        Opzioni5_6_7_8 += "2";
                    else
                        Opzioni5_6_7_8 += "1";

                    if (general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7) == true)
                        Opzioni5_6_7_8 += "2";
                    else
                        Opzioni5_6_7_8 += "1";

                    if (general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6) == true)
                        Opzioni5_6_7_8 += "2";
                    else
                        Opzioni5_6_7_8 += "1";

                    // The 15 values must stay in this order to line up with the columns of table
                    // 0.
                    ds.Tables[0].Rows.Add(new object[] { Descrizione, ContactId, TipoZona, Bilanciamento, Cicli, TapparellaInerziale, Durata, Sensibilita, Impulsi, Partizioni, Opzioni, TipoRadio, SensoreFoto, TipoAmpolla, Opzioni5_6_7_8 });

                    // The second row describes the logical zone stored MAX_NUM_TERMINALI_LOGICI
                    // slots after the physical one. Values that only apply to a physical input
                    // (balancing, shutter/inertial mode, timing, radio) are printed as "-", "0" or
                    // "".
                    if (_Tag_Ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALE.USCITAINGRESSO)
                    {
                        Descrizione = _Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                        ContactId = _Tag_Ram.VettoreContactIDTerminaliFisici[i + general.MAX_NUM_TERMINALI_LOGICI].ToString(); 
                        TipoZona = CodificaTipoZona(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                        Bilanciamento = "-";
                        Cicli = _Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                        TapparellaInerziale = "-";
                        Durata = "-";
                        Sensibilita = "-";
                        Impulsi = "-";
                        Partizioni = "";
                        // Same inclusive bit scan as the first row, but over the Aree of the
                        // logical zone.
                        for (int t = 0; t <= (byte)general.MAX_NUM_PARTIZIONI; t++)
                        {
                            if (general.IsBitSet32(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(t))) // abilita su t
                                Partizioni += "2";
                            else
                                Partizioni += "1";
                        }
                        Partizioni = Partizioni.PadRight((int)(general.MAX_NUM_PARTIZIONI), '0');

                        // Opzioni starts with four fixed "1" characters, then the inclusive loop
                        // adds bits 0..5 of opzioni, making 10 characters in total. A normal zone
                        // row has 13.
                        Opzioni = "1111";

                        for (int t = 0; t <= 5; t++)
                        {
                            if (general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(t))) // abilita su t
                                Opzioni += "2";
                            else
                                Opzioni += "1";
                        }

                        // The logical zone has no radio data, so it gets constant values and four
                        // clear flags for Opzioni5_6_7_8.
                        TipoRadio = "0";
                        SensoreFoto = "";
                        TipoAmpolla = "";
                        Opzioni5_6_7_8 = "1111";


                        ds.Tables[0].Rows.Add(new object[] { Descrizione, ContactId, TipoZona, Bilanciamento, Cicli, TapparellaInerziale, Durata, Sensibilita, Impulsi, Partizioni, Opzioni, TipoRadio, SensoreFoto, TipoAmpolla, Opzioni5_6_7_8 }); 
                    }
                }
            }
        }

        /// <summary>
        /// Adds output rows with 7 values each. The first pass covers fixed outputs 0, 1 and 3. The
        /// second pass covers physical terminals of type USCITA or USCITAINGRESSO that
        /// isTerminaleNebbiogeno does not flag.
        /// </summary>
        private void RiempiDatasetUscite(ref DataSet ds)
        {
            string Descrizione = "";
            string Durata = "";
            string Opzioni = "";
            string TipoRadio = "";
            string SensoreFoto = "";
            string TipoAmpolla = "";
            string Opzioni1 = "";
            int indice = 0;

            // Clearing first means repeated calls replace the rows rather than appending.
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                // Of the fixed outputs, only indices 0, 1 and 3 are printed; every other index
                // below MAX_NUM_USCITE_FISSE is skipped.
                if (i == 0 || i == 1 || i == 3)
                {
                    Descrizione = _Tag_Ram.Descrizioni.uscitefisse[i].descrizione;
                   
                    // TipoRadio briefly holds label 100 so it can serve as the unit suffix of
                    // Durata. It is overwritten with "0" before the row is added.
                    TipoRadio = StringheFunct.CercaStringa((int)globaldef.enum_stringhe.MEMORIA_STAMPA, _DatiGlobali.StringheGlobali, 100, true);
                    Durata = (_Tag_Ram.Uscite[i].tempo_mono_300).ToString() + " " +  TipoRadio;
                   // Opzioni gets eight characters for bits 0..7 of opt_out.opzioni. A ninth
                   // character, read from VettoreAltreOpzioniUscite, is appended after the switch.
                   Opzioni = "";
                    //in ordine -->   "Toni Esterni", "Centralino", "Toni interni", "Led", "Allarme Ingressi", "Allarme Manomissione", "Telefono 1", "Telefono 2"
                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 0))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 1))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 2))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 3))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 4))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 5))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 6))
                        Opzioni += "2";
                    else
                        Opzioni += "1";

                    if (general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 7))
                        Opzioni += "2";
                    else
                        Opzioni += "1";


                    // The extra options of fixed output i are stored at MAX_NUM_TERMINALI_LOGICI +
                    // i. For example, i = 3 reads slot MAX_NUM_TERMINALI_LOGICI + 3. Because of
                    // the filter above, only cases 0, 1 and 3 are reached.
                    switch (i)
                    {
                        case 0:
                            indice = (int)general.MAX_NUM_TERMINALI_LOGICI;
                            break;
                        case 1:
                            indice = (int)general.MAX_NUM_TERMINALI_LOGICI + 1;
                            break;
                        case 2:
                            indice = (int)general.MAX_NUM_TERMINALI_LOGICI + 2;
                            break;
                        case 3:
                            indice = (int)general.MAX_NUM_TERMINALI_LOGICI + 3;
                            break;
                        case 4:
                            indice = (int)general.MAX_NUM_TERMINALI_LOGICI + 4;
                            break;
                    }


                    //La prima è attiva se non è ad eventi.
                    if (general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[indice], 0))
                        Opzioni += "2";
                    else
                        Opzioni += "1";



                    // Fixed outputs carry no radio data, so the radio columns get constant values
                    // and all four Opzioni1 flags are clear.
                    TipoRadio = "0";
                    SensoreFoto = "";
                    TipoAmpolla = "";
                    Opzioni1 =  "1111";

                    // The 7 values must match the column order of the outputs table.
                    ds.Tables[0].Rows.Add(new object[] { Descrizione, Durata, Opzioni, TipoRadio, SensoreFoto, TipoAmpolla, Opzioni1 }); 

                }
                
            }

            // Second pass: terminal outputs, indexed directly by physical terminal number.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_Tag_Ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALE.USCITA || _Tag_Ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALE.USCITAINGRESSO)
                {
                    // Terminals flagged by isTerminaleNebbiogeno are left out of the output list.
                    if (!general.isTerminaleNebbiogeno(i))
                    {
                        Descrizione = _Tag_Ram.Descrizioni.logici[i].descrizione;
                        // Same reuse of TipoRadio as the unit suffix as in the first pass; it is
                        // replaced by the decoded radio type below.
                        TipoRadio = StringheFunct.CercaStringa((int)globaldef.enum_stringhe.MEMORIA_STAMPA, _DatiGlobali.StringheGlobali, 100, true);
                        Durata = (_Tag_Ram.Terminali[i].tempo_mono_300).ToString() + " " + TipoRadio;
                        Opzioni = "";
                        //in ordine -->   "Toni Esterni", "Centralino", "Toni interni", "Led", "Allarme Ingressi", "Allarme Manomissione", "Telefono 1", "Telefono 2"
                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 0))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 1))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 2))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 3))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 4))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 5))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 6))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        if (general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 7))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        //La prima è attiva se non è ad eventi.
                        if (general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[i], 0))
                            Opzioni += "2";
                        else
                            Opzioni += "1";

                        // The radio and ampolla labels come from the two nibbles of type_amp, as
                        // in the zone rows.
                        TipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, (byte)_Tag_Ram.prg_generic_term[i].type_amp));
                        SensoreFoto = (_Tag_Ram.prg_generic_term[i].sensitivity).ToString();
                        TipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, (byte)_Tag_Ram.prg_generic_term[i].type_amp));

                        // Opzioni1 flags, in order: nibble 0 == 3, nibble 0 == 2, opzioni bit 6,
                        // opzioni bit 7. Unlike the zone rows, the first two do not also need bit
                        // 5, and bit 6 comes before bit 7.
                        Opzioni1 = "";
                        if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 3)
                            Opzioni1 += "2";
                        else
                            Opzioni1 += "1";

                        if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 2)
                            Opzioni1 += "2";
                        else
                            Opzioni1 += "1";

                        if (general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6) == true)
                            Opzioni1 += "2";
                        else
                            Opzioni1 += "1";

                        if (general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7) == true)
                            Opzioni1 += "2";
                        else
                            Opzioni1 += "1";

                        // One row per output terminal, with the same 7-column layout as the fixed
                        // outputs.
                        ds.Tables[0].Rows.Add(new object[] { Descrizione, Durata, Opzioni, TipoRadio, SensoreFoto, TipoAmpolla, Opzioni1 });
                    }
                }
            }



        }

        /// <summary>
        /// Adds one scenario row, with 33 values, for each insertion mode 0..MAX_NUM_MODI_INS-1.
        /// The values are the mode description, ten partition labels, fourteen LED and six other
        /// columns left empty, the icon grid, and the output label.
        /// </summary>
        private void RiempiDatasetScenari(ref DataSet ds)
        {
            string Descrizione = "";
            string Partizione5 = "";
            string Partizione6 = "";
            string Partizione7 = "";
            string Partizione8 = "";
            string Partizione1 = "";
            string Partizione2 = "";
            string Partizione3 = "";
            string Partizione4 = "";
            string Partizione13 = "";
            string Partizione14 = "";
            string Impianto = "";
            string PremutoTasto1 = "";
            string Premuto3Volte = "";
            string PremutoTasto2 = "";
            string PremutoTasto3 = "";
            string TipiProbEven = "";
            string Led0 = "";
            string Led1 = "";
            string Led2 = "";
            string Led3 = "";
            string Led4 = "";
            string Led5 = "";
            string Led6 = "";
            string Led7 = "";
            string Led8 = "";
            string Led9 = "";
            string Led10 = "";
            string Led11 = "";
            string Led12 = "";
            string Led13 = "";
            string Icona = "";
            string OpzioniUscite = "";

            // Clearing first means repeated calls replace the rows rather than appending.
            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                Descrizione = _Tag_Ram.Descrizioni.modins[i].descrizione;

                // Both panel models decode the same way. Each byte modo[k] holds two partition
                // codes, read as nibble 0 and nibble 1: modo[0] → 5/6, modo[1] → 7/8, modo[2] →
                // 1/2, modo[3] → 3/4, modo[4] → 13/14. For a model matching neither case, none of
                // these variables is reassigned, so they keep the previous mode's values or their
                // initial empty string.
                switch(_Cliente.Modello)
	            {
                    case (short)globaldef.enumTipiCentrale.TIPO_INIM:
                        // Each nibble is turned into text and then looked up under the
                        // "PARTIZIONI" key by Decodifica.
                        Partizione5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
                        Partizione6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));

                        Partizione7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        Partizione8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));

                        Partizione1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        Partizione2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));

                        Partizione3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        Partizione4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));

                        Partizione13 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
                        Partizione14 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                       
                    
                        // Both branches always leave these columns empty; they are still passed so
                        // the row matches the table layout.
                        Impianto = "";
                        PremutoTasto1 = "";
                        Premuto3Volte = "";
                        PremutoTasto2 = "";
                        PremutoTasto3 = "";
                        TipiProbEven = "";
                        Led0 = "";
                        Led1 = "";
                        Led2 = "";
                        Led3 = "";
                        Led4 = "";
                        Led5 = "";
                        Led6 = "";
                        Led7 = "";
                        Led8 = "";
                        Led9 = "";
                        Led10 = "";
                        Led11 = "";
                        Led12 = "";
                        Led13 = "";
                       
                        break;
                    case (short)globaldef.enumTipiCentrale.TIPO_BENTEL:
                        // Same nibble-to-partition mapping as the branch above.
                        Partizione5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
                        Partizione6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));

                        Partizione7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        Partizione8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));

                        Partizione1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        Partizione2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));

                        Partizione3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        Partizione4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));

                        Partizione13 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
                        Partizione14 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));

                        Impianto = "";
                        PremutoTasto1 = "";
                        Premuto3Volte = "";
                        PremutoTasto2 = "";
                        PremutoTasto3 = "";
                        TipiProbEven = "";
                        Led0 = "";
                        Led1 = "";
                        Led2 = "";
                        Led3 = "";
                        Led4 = "";
                        Led5 = "";
                        Led6 = "";
                        Led7 = "";
                        Led8 = "";
                        Led9 = "";
                        Led10 = "";
                        Led11 = "";
                        Led12 = "";
                        Led13 = "";
                        break;
	            }

                //Selezione icona (Sulla grafica dove sarà mostrata l'icona, dovra' essere formattata ad hoc.)
                Icona = "";
                // The icon is flattened row by row into MAX_NUM_RIGHE × MAX_NUM_COLONNE
                // characters: "g" where verificaCella reports the cell, "c" otherwise. For a 2×3
                // grid, the first three characters are row 0. The bitmap used is _Tag_Ram.Icona at
                // the mode's icona index.
                for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                {
                    for (byte z = 0; z < general.MAX_NUM_COLONNE; z++)
                    {
                        if (verificaCella(j, z, _Tag_Ram.Icona[_Tag_Ram.ModoIns[i].icona]))
                            Icona += "g";
                        else
                            Icona += "c";
                    }
                }
                // The mode's output code is turned into its printed description.
                OpzioniUscite = DecodificaDescrizioneUscita(_Tag_Ram.ModoIns[i].uscita);

                // The 33 values must follow the column order of the scenarios table, partitions
                // included in the 5-8, 1-4, 13-14 order used above.
                ds.Tables[0].Rows.Add(new object[] { Descrizione, Partizione5, Partizione6, Partizione7, Partizione8, Partizione1, Partizione2, Partizione3, Partizione4, Partizione13, Partizione14, Impianto, PremutoTasto1, Premuto3Volte, PremutoTasto2, PremutoTasto3, TipiProbEven, Led0, Led1, Led2, Led3, Led4, Led5, Led6, Led7, Led8, Led9, Led10, Led11, Led12, Led13, Icona, OpzioniUscite }); 
            }

        }
    }
}
