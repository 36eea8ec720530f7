/*
 * Builds the report tables for outputs, zones, user codes and keys from the panel configuration
 * held in _Tag_Ram. Each method clears the first table of the DataSet it receives, walks
 * fixed-size arrays, and adds one row per listed entry. Option bits are turned into strings of '1'
 * (clear) and '2' (set), and numeric codes are turned into text through the Codifica helpers or
 * StringheFunct.CercaStringa over _DatiGlobali.StringheGlobali. Rows are added as positional
 * object arrays, so the caller's table must have its columns in the same order as the values
 * listed in each Rows.Add. The four methods share no state besides _Tag_Ram and the string table,
 * and can be called in any order.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

using System.Data;
using System.Xml.Serialization;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


using myLib;

namespace Centrale6
{       
    public partial class Living_Stampe : System.Windows.Forms.Form
    {

        #region DATASET

        /// <summary>
        /// Compone i dati delle uscite da inserire nel report 
        /// </summary>
        /// <param name="ds">Dataset contenente i dati delle uscite</param>
        private void RiempiDatasetUscite(ref DataSet ds)
        {
            //Variabili
            string descrizione_uscita = "";
            // These holders are declared once and reused for every row; each one is reassigned
            // before every Rows.Add in both loops, so no value from an earlier row reaches a later
            // one.
            string tempo_mono = "";
            string opz1 = "";
            string descrizione_tipo_radio = "";
            string value_sensitivity = "";
            string tipo_ampolla = "";
            string opz1_terminali = "";

            int idx_valori = 0;

            // Clearing the rows first lets the method run again on the same DataSet without
            // stacking duplicate rows; the columns stay as they are, and each row here supplies
            // seven values by position.
            ds.Tables[0].Rows.Clear();

            //Uscite Fisse
            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                // Only indexes 0, 1 and 3 produce a row; every other index the loop visits is
                // skipped, so at most three fixed outputs are listed.
                if ((i == 0) ||
                    (i == 1) ||
                    (i == 3))     //Escludo GUARDIA PERSONA (Perch la seconda uscita è uguale alla prima)
                {
                    descrizione_uscita = _Tag_Ram.Descrizioni.uscitefisse[i].descrizione;
                    // The string found with 9307 and 100 is placed after the number, so the column
                    // reads as the time value, a space, then that string.
                    tempo_mono = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                    // Convert.ToByte throws OverflowException if the stored time lies outside 0 to
                    // 255.
                    tempo_mono = Convert.ToByte(_Tag_Ram.Uscite[i].tempo_mono_300) + " " + tempo_mono;
                    opz1 = "";
                    // opz1 takes one character per option bit, from bit 0 through bit 7, then the
                    // repeat flag, nine characters in all; for opzioni 0x05 the first eight read
                    // "21211111". The report reads these by position, so the order of the checks
                    // must stay as it is.
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 0))
                    {
                        opz1 = opz1 + "2";          //Località 1
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Località 1
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 1))
                    {
                        opz1 = opz1 + "2";          //Località 2
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Località 2
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 2))
                    {
                        opz1 = opz1 + "2";          //Centrale 1
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Centrale 1
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 3))
                    {
                        opz1 = opz1 + "2";          //Centrale 2
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Centrale 2
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 4))
                    {
                        opz1 = opz1 + "2";          //Centrale 3
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Centrale 3
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 5))
                    {
                        opz1 = opz1 + "2";          //Centrale 4
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Centrale 4
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 6))
                    {
                        opz1 = opz1 + "2";
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Diretto: ON MAX 3 SEC. OFF SEMPRE AL RIPRISTINO SIA IMPULSIVO CHE AD IMPULSI
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 7))
                    {
                        opz1 = opz1 + "2";
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Contactid: Dopo il monostabile non si ripristina ma resta in OFF
                    }

                    // The extra options of the fixed outputs sit after the logical terminals in
                    // VettoreAltreOpzioniUscite, so the index is MAX_NUM_TERMINALI_LOGICI plus the
                    // output number: output 0 reads entry MAX_NUM_TERMINALI_LOGICI and output 3
                    // reads entry MAX_NUM_TERMINALI_LOGICI + 3.
                    switch (i)
                    {
                        case 0:
                        idx_valori = Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI);
                        break;

                        case 1:
                        idx_valori = Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;

                        case 2:
                        idx_valori = Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;

                        case 3:
                        idx_valori = Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;

                        case 4:
                        idx_valori = Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                    }

                    // Only bit 0 of the extra-options byte is reported, as the ninth character of
                    // opz1.
                    if (myLib.general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[idx_valori], 0))
                    {
                        opz1 = opz1 + "2";          //Ripete
                    }
                    else
                    {
                        opz1 = opz1 + "1";          //Ripete
                    }

                    // Fixed outputs carry no radio or bulb data, so these columns get
                    // placeholders: "0" for the radio type, empty sensitivity and bulb type, and
                    // "1111" so all four terminal flags read as clear.
                    descrizione_tipo_radio = "0";
                    value_sensitivity = "";
                    tipo_ampolla = "";
                    opz1_terminali = "1111";

                    //Aggiungo le informazioni delle uscite fisse alla tabella
                    ds.Tables[0].Rows.Add(new object[]{descrizione_uscita,
                                                       tempo_mono,
                                                       opz1,
                                                       descrizione_tipo_radio,
                                                       value_sensitivity,
                                                       tipo_ampolla,
                                                       opz1_terminali});

                }
            }

            //Uscite Terminali Fisici
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Only terminals of type 1 or 2 are listed as outputs; type 2 is also listed by
                // RiempiDatasetZone, so such a terminal appears in both reports.
                if ((_Tag_Ram.Terminali[i].tipo_term == 1) || 
                    (_Tag_Ram.Terminali[i].tipo_term == 2))
                {
                    // A terminal for which isTerminaleNebbiogeno returns true adds no row here,
                    // even when its type qualifies.
                    if (general.isTerminaleNebbiogeno(i) == false)
                    {
                        // The description comes from the logical entry at the same index i, so
                        // physical terminal i and logical entry i are read as the same device.
                        descrizione_uscita = _Tag_Ram.Descrizioni.logici[i].descrizione;
                        tempo_mono = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                        // Unlike the fixed outputs, the time is concatenated without
                        // Convert.ToByte, so it prints through the field's own ToString and no
                        // range check is applied.
                        tempo_mono = _Tag_Ram.Terminali[i].tempo_mono_300 + " " + tempo_mono;
                        opz1 = "";
                        // This is the same nine-character encoding as for the fixed outputs, but
                        // it is read from the terminal's own option byte.
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 0))
                        {
                            opz1 = opz1 + "2";          //Località 1
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Località 1
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 1))
                        {
                            opz1 = opz1 + "2";          //Località 2
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Località 2
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 2))
                        {
                            opz1 = opz1 + "2";          //Centrale 1
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Centrale 1
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 3))
                        {
                            opz1 = opz1 + "2";          //Centrale 2
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Centrale 2
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 4))
                        {
                            opz1 = opz1 + "2";          //Centrale 3
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Centrale 3
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 5))
                        {
                            opz1 = opz1 + "2";          //Centrale 4
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Centrale 4
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 6))
                        {
                            opz1 = opz1 + "2";
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Diretto: ON MAX 3 SEC. OFF SEMPRE AL RIPRISTINO SIA IMPULSIVO CHE AD IMPULSI
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 7))
                        {
                            opz1 = opz1 + "2";
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Contactid: Dopo il monostabile non si ripristina ma resta in OFF
                        }
                        // Here VettoreAltreOpzioniUscite is indexed directly by i, because
                        // terminal entries start at 0, while fixed outputs read past
                        // MAX_NUM_TERMINALI_LOGICI.
                        if (myLib.general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[i], 0))
                        {
                            opz1 = opz1 + "2";          //Ripete
                        }
                        else
                        {
                            opz1 = opz1 + "1";          //Ripete
                        }
                        // type_amp packs two values in one byte. RestituisciNibble with 0 gives
                        // the radio type and with 1 gives the bulb type, and each is turned into
                        // display text by its own Codifica helper.
                        descrizione_tipo_radio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp));
                        // The sensitivity is printed as its raw number, with no scale string,
                        // unlike the zone sensitivity built in RiempiDatasetZone.
                        value_sensitivity = _Tag_Ram.prg_generic_term[i].sensitivity.ToString();
                        tipo_ampolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.prg_generic_term[i].type_amp));
                        // opz1_terminali has four characters: radio type equal to 3, radio type
                        // equal to 2, zone option bit 6, zone option bit 7. Nibble 0 cannot be 2
                        // and 3 at once, so at most one of the first two is '2'; radio type 2 with
                        // both bits clear gives "1211".
                        opz1_terminali = "";
                        if ((general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 3))
                        {
                            opz1_terminali = opz1_terminali + "2";          //Wireless RCX1 Ampolla Scolfata
                        }
                        else
                        {
                            opz1_terminali = opz1_terminali + "1";          //Wireless RCX1 Ampolla Scolfata
                        }
                        if ((general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 2))
                        {
                            opz1_terminali = opz1_terminali + "2";          //Wireless RCX1
                        }
                        else
                        {
                            opz1_terminali = opz1_terminali + "1";          //Wireless RCX1
                        }
                        // The zone option byte at index i is read while building an output row, so
                        // outputs and zones share index i for the same physical terminal.
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6))
                        {
                            opz1_terminali = opz1_terminali + "2";          //Ampolla Scolfata
                        }
                        else
                        {
                            opz1_terminali = opz1_terminali + "1";          //Ampolla Scolfata
                        }
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7))
                        {
                            opz1_terminali = opz1_terminali + "2";          //Doppio Bilanciamento
                        }
                        else
                        {
                            opz1_terminali = opz1_terminali + "1";          //Doppio Bilanciamento
                        }

                        //Aggiungo le informazioni delle uscite dei terminali alla tabella
                        ds.Tables[0].Rows.Add(new object[] {descrizione_uscita,
                                                         tempo_mono,
                                                         opz1,
                                                         descrizione_tipo_radio,
                                                         value_sensitivity,
                                                         tipo_ampolla,
                                                         opz1_terminali});
                    }
                }       
            }
        }

        /// <summary>
        /// Compone i dati delle zone da inserire nel report 
        /// </summary>
        /// <param name="ds">Dataset contenente i dati delle zone</param>
        private void RiempiDatasetZone(ref DataSet ds)
        {
            //Variabili
            object durata = "-", sensibilita = "-", impulsi = "-";
            string scale_durata = "", scale_sensibilita = "";
            string descrizione_zona = "";
            string serial_number = "";
            string tipo_zona = "";
            string bilanciamento = "";
            string cicli = "";
            string tapparella = "";
            string valore_durata = "", valore_sensibilita = "";
            string valore_impulsi = "";
            string area = "";
            string opzioni_zona = "";
            string descrizione_tipo_radio = "";
            string value_sensitivity = "";
            string tipo_ampolla = "";
            string opzioni_zona_supplementari = "";

            // Rows are cleared for the same reason as in RiempiDatasetUscite; each zone row
            // supplies fifteen values by position.
            ds.Tables[0].Rows.Clear();

            // Zone Terminali Fisici
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Terminals of type 0, 2 and 3 produce a zone row, and type 3 adds a second row
                // further down, so one terminal can add two rows.
                if ((_Tag_Ram.Terminali[i].tipo_term == 0) ||  //  Terminali Fisici
                    (_Tag_Ram.Terminali[i].tipo_term == 2) ||  //  Grafici
                    (_Tag_Ram.Terminali[i].tipo_term == 3))    //  Funzione
                {
                    // These are reset on every pass so that a value the branches below leave unset
                    // prints as "-" and not as the previous terminal's value.
                    durata = "-";
                    sensibilita = "-";
                    impulsi = "-";

                    // The result of TapparellaInerziale on livelli_1 chooses what is shown. With
                    // 0, duration, sensitivity and pulses are all shown, and the duration uses its
                    // low seven bits. With 1, the duration stays "-". With 2, the duration is
                    // shown unmasked.
                    if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 0)
                    {
                        // Bits 0 to 6 hold the value and bit 7 picks the scale string. For durata
                        // 0x85 the value shown is 5, and because bit 7 is set the scale comes from
                        // entry 101 instead of 100, giving "5" followed by that string.
                        durata = (_Tag_Ram.Zone[i].durata & 0x7F);          //DURATA in qualsiasi modo di funzionamento
                        sensibilita = (_Tag_Ram.Zone[i].sensibilita & 0x7F); 
                        impulsi = _Tag_Ram.Zone[i].impulsi;

                        scale_durata = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100, true);
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].durata, 7)) 
                        {
                            scale_durata = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101, true);
                        }
                    }
                    //in Wireless 1 non esistono uscite di tapparella, perciò devo solo visualizzare la sensibilità
                    if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 1)
                    {
                        // In this mode durata keeps its "-" from the reset above, and its scale is
                        // also "-", so valore_durata becomes "- -".
                        sensibilita = (_Tag_Ram.Zone[i].sensibilita & 0x7F);
                        impulsi = _Tag_Ram.Zone[i].impulsi;
                        scale_durata = "-";
                    }
                    if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 2)
                    {
                        // Here durata is shown whole, bit 7 included, and its scale is "-", so
                        // 0x85 would print as "133 -".
                        durata = _Tag_Ram.Zone[i].durata;
                        sensibilita = (_Tag_Ram.Zone[i].sensibilita & 0x7F);
                        impulsi = _Tag_Ram.Zone[i].impulsi;
                        scale_durata = "-";
                    }
                    
                    // The sensitivity scale is chosen after the mode branches and does not depend
                    // on the mode; bit 7 of sensibilita picks entry 101 over 100 of string 9307.
                    scale_sensibilita = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].sensibilita, 7))
                    {
                        scale_sensibilita = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                    }
                    descrizione_zona = _Tag_Ram.Descrizioni.logici[i].descrizione;
                    // The serial-number column shows the contact-ID vector entry at index i,
                    // formatted with ToString.
                    serial_number = _Tag_Ram.VettoreContactIDTerminaliFisici[i].ToString();
                    tipo_zona = CodificaTipoZona(_Tag_Ram.Zone[i].tipo_zona);
                    bilanciamento = CodificaBilanciamentoZona(_Tag_Ram.Terminali[i].bilanciamento);
                    cicli = _Tag_Ram.Zone[i].cicli.ToString();
                    // TapparellaInerziale is called once more here so that the mode chosen above
                    // also appears as text in its own column.
                    tapparella = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1));
                    // durata and sensibilita are objects that hold either "-" or a number, so
                    // string concatenation covers both cases without a cast.
                    valore_durata = durata + " " + scale_durata;
                    valore_sensibilita = sensibilita + " " + scale_sensibilita;
                    valore_impulsi = impulsi.ToString();
                    area = "";
                    // This loop writes one character per partition, from bit 0 through bit
                    // MAX_NUM_PARTIZIONI inclusive, so the string holds MAX_NUM_PARTIZIONI + 1
                    // characters before padding. PadRight then fills with '0' up to 30 and leaves
                    // a longer string unchanged.
                    for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                    {   
                        if (myLib.general.IsBitSet32(_Tag_Ram.Zone[i].Aree, Convert.ToByte(j)))
                        {
                            area = area + "2";
                        }
                        else
                        {
                            area = area + "1";
                        }
                    }
                    area = area.PadRight(30, '0');
                    opzioni_zona = "";
                    // opzioni_zona has thirteen characters: bits 0 to 4 of opzioni, then bits 0 to
                    // 7 of opzioni1. Bits 5 to 7 of opzioni go into the supplementary string
                    // below.
                    for (int k = 0; k < 5; k++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, Convert.ToByte(k)))
                        {
                            opzioni_zona = opzioni_zona + "2";
                        }
                        else
                        {
                            opzioni_zona = opzioni_zona + "1";
                        }
                    }
                    for (int k = 0; k < 8; k++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni1, Convert.ToByte(k)))
                        {
                            opzioni_zona = opzioni_zona + "2";
                        }
                        else
                        {
                            opzioni_zona = opzioni_zona + "1";
                        }
                    }
                    // The radio type, sensitivity and bulb type are decoded from prg_generic_term
                    // exactly as for terminal outputs.
                    descrizione_tipo_radio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp));
                    value_sensitivity = _Tag_Ram.prg_generic_term[i].sensitivity.ToString();             
                    tipo_ampolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.prg_generic_term[i].type_amp));                   
                    opzioni_zona_supplementari = "";
                    // The supplementary string holds four characters. The two radio flags need bit
                    // 5 of opzioni set as well as a matching radio type; they are followed by bit
                    // 7, then bit 6. That is the reverse of the bit 6, bit 7 order used in the
                    // outputs table. For radio type 3 with bits 5 and 6 set, the result is "2112".
                    if ((general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 3) && (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5)))
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "2";          //Wireless RCX1 Ampolla Scolfata
                    }
                    else
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "1";          //Wireless RCX1 Ampolla Scolfata
                    }
                    if ((general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 2) && (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5)))
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "2";          //Wireless RCX1
                    }
                    else
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "1";          //Wireless RCX1
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7))
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "2";          //Doppio Bilanciamento
                    }
                    else
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "1";          //Doppio Bilanciamento
                    }
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6))
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "2";          //Ampolla Scolfata
                    }
                    else
                    {
                        opzioni_zona_supplementari = opzioni_zona_supplementari + "1";          //Ampolla Scolfata
                    }

                    //Aggiungo le informazioni delle zone alla tabella
                    ds.Tables[0].Rows.Add(new object[] {descrizione_zona,
                                                   serial_number,
                                                   tipo_zona,
                                                   bilanciamento,
                                                   cicli,
                                                   tapparella,                       
                                                   valore_durata,
                                                   valore_sensibilita,
                                                   valore_impulsi,
                                                   area,
                                                   opzioni_zona,
                                                   descrizione_tipo_radio,
                                                   value_sensitivity,
                                                   tipo_ampolla,
                                                   opzioni_zona_supplementari});

                    //Controllo se è di Funzione per riportare le 2 Zone
                    if (_Tag_Ram.Terminali[i].tipo_term == 3)
                    {
                        // The second zone of a type 3 terminal lies MAX_NUM_TERMINALI_LOGICI
                        // entries further on in the description, contact-ID and zone arrays, so
                        // those arrays must hold at least i + MAX_NUM_TERMINALI_LOGICI + 1 entries
                        // for every terminal listed here.
                        descrizione_zona = _Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                        serial_number = _Tag_Ram.VettoreContactIDTerminaliFisici[i + general.MAX_NUM_TERMINALI_LOGICI].ToString();
                        tipo_zona = CodificaTipoZona(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                        // The second zone has no balancing, shutter mode, duration, sensitivity or
                        // pulses of its own, so those columns print "-".
                        bilanciamento = "-";
                        cicli = _Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                        tapparella = "-";
                        valore_durata = "-";
                        valore_sensibilita = "-";
                        valore_impulsi = "-";
                        area = "";
                        // The partition string is built the same way as for the first zone, but
                        // from the second zone's Aree, and is padded to 30 with '0'.
                        for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                        {
                            if (myLib.general.IsBitSet32(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(j)))
                            {
                                area = area + "2";
                            }
                            else
                            {
                                area = area + "1";
                            }
                        }
                        area = area.PadRight(30, '0');
                        // This string starts with four '1' characters and then adds bits 0 through
                        // 5 of the second zone's opzioni; the inclusive bound gives six
                        // characters, ten in all.
                        opzioni_zona = "1111";
                        for (int k = 0; k <= 5; k++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(k)))
                            {
                                opzioni_zona = opzioni_zona + "2";
                            }
                            else
                            {
                                opzioni_zona = opzioni_zona + "1";
                            }
                        }
                        // Radio, sensitivity, bulb and supplementary columns get the same
                        // placeholders used for fixed outputs.
                        descrizione_tipo_radio = "0";
                        value_sensitivity = "";
                        tipo_ampolla = "";
                        opzioni_zona_supplementari = "1111";

                        ds.Tables[0].Rows.Add(new object[] {descrizione_zona,
                                                        serial_number,
                                                        tipo_zona,
                                                        bilanciamento,
                                                        cicli,
                                                        tapparella,                       
                                                        valore_durata,
                                                        valore_sensibilita,
                                                        valore_impulsi,
                                                        area,
                                                        opzioni_zona,
                                                        descrizione_tipo_radio,
                                                        value_sensitivity,
                                                        tipo_ampolla,
                                                        opzioni_zona_supplementari});
                    }   
                }
            }
        }

        /// <summary>
        /// Compone i dati dei codici da inserire nel report 
        /// </summary>
        /// <param name="ds">Dataset contenente i dati dei codici</param>
        private void RiempiDatasetCodici(ref DataSet ds)
        {
            //Variabili
            byte in_voce = 0;
            string num_funzione = "";
            string descrizione_codice = "";
            string area = "";
            string opzioni_codice = "";
            string ingresso_menu_utente = "";
            string timer = "";
            string codice_attivo_menu = "";
            string tipo_codice = "";

            // Rows are cleared before filling; each code row supplies eight values by position.
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // Codes are numbered from 1 in the report, so the code at index 0 prints as "1".
                num_funzione = Convert.ToString(i + 1);
                descrizione_codice = _Tag_Ram.Descrizioni.codici[i].descrizione;
                area = "";
                // This loop stops before MAX_NUM_PARTIZIONI, so code areas have one character
                // fewer than zone and key areas before padding to 30 with '0'.
                for (int j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Codici[i].aree, Convert.ToByte(j)))
                    {
                        area = area + "2";
                    }
                    else
                    {
                        area = area + "1";
                    }
                }
                area = area.PadRight(30, '0');

                // Five characters follow, for the bits named by CODICI_OPZ_UTENTE_PRIMARIO,
                // CODICI_OPZ_FILTRO_CON_AREE, CODICI_OPZ_VOICE_ON, CODICI_OPZ_REMOTO and
                // CODICI_OPZ_RONDA, in that order.
                opzioni_codice = "";
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO))
                {
                    opzioni_codice = opzioni_codice + "2";
                }
                else
                {
                    opzioni_codice = opzioni_codice + "1";
                }
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                {
                    opzioni_codice = opzioni_codice + "2";
                }
                else
                {
                    opzioni_codice = opzioni_codice + "1";
                }
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON))
                {
                    opzioni_codice = opzioni_codice + "2";
                }
                else
                {
                    opzioni_codice = opzioni_codice + "1";
                }
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO))
                {
                    opzioni_codice = opzioni_codice + "2";
                }
                else
                {
                    opzioni_codice = opzioni_codice + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA))
                {
                    opzioni_codice = opzioni_codice + "2";
                }
                else
                {
                    opzioni_codice = opzioni_codice + "1";
                }

                // The two menu bits are folded into in_voce. With neither bit set it is 0, with
                // only CODICI_OPZ_MENU_TESTO set it is 1, and with only CODICI_OPZ_MENU_UTENTE set
                // it is 2. CodificaIngressoMenuUtente then turns that number into text.
                if ((!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) &&
                     !myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    in_voce = 0;
                }
                if ((!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) &&
                    (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)))
                {
                    in_voce = 1;
                }
                if ((myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) &&
                    (!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)))
                {
                    in_voce = 2;
                }

                ingresso_menu_utente = CodificaIngressoMenuUtente(in_voce);
                // The code timer goes through CodificaTimer, the same helper used for keys, so
                // both tables show timers in the same format.
                timer = CodificaTimer(_Tag_Ram.Codici[i].timer);
                // codice_attivo_menu holds thirteen characters, one for each of bits 0 to 12 of
                // menu_abilitati; a value of 0x0003 gives "2211111111111".
                codice_attivo_menu = "";
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 0))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 1))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 2))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 3))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 4))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 5))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 6))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 7))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 8))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 9))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 10))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 11))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 12))
                {
                    codice_attivo_menu = codice_attivo_menu + "2";
                }
                else
                {
                    codice_attivo_menu = codice_attivo_menu + "1";
                }

                // Values 0, 1 and 2 of tipo_cod_utente select entries 103, 104 and 105 of string
                // 9836 as the code type text.
                switch (_Tag_Ram.Codici[i].tipo_cod_utente)
                {
                    case 0:
                       tipo_codice = StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 103, true);
                    break;

                    case 1:
                        tipo_codice = StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 104, true);
                        break;

                    case 2:
                         tipo_codice = StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 105, true);
                    break;
                }
    
                //Aggiungo le informazioni dei codici alla tabella
                ds.Tables[0].Rows.Add(new object[] {num_funzione,
                                                   descrizione_codice,
                                                   area,
                                                   opzioni_codice,
                                                   ingresso_menu_utente,
                                                   timer,
                                                   codice_attivo_menu,
                                                   tipo_codice});         

            }
        }

        /// <summary>
        /// Compone i dati delle chiavi da inserire nel report 
        /// </summary>
        /// <param name="ds">Dataset contenente i dati delle chiavi</param>
        private void RiempiDatasetChiavi(ref DataSet ds)
        {
            //Variabili
            string descrizione_chiave = "";
            string area = "";
            string opzioni_chiave = "";
            string timer = "";
            string macro_tastiera_radio = "";
            string macro_tastiera_radio_par = "";
            string macro_tastiera_filare = "";
            string macro_tastiera_filare_par = "";
            string macro_tastiera_infrarossi = "";
            string macro_tastiera_infrarossi_par = "";
            string macro_tastiera_touchscreen = "";
            string macro_tastiera_touchscreen_par = "";

            // Rows are cleared before filling; each key row supplies twelve values by position.
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                descrizione_chiave = _Tag_Ram.Descrizioni.chiavi[i].descrizione;
                area = "";
                // As for zones, the bound is inclusive, so the string has MAX_NUM_PARTIZIONI + 1
                // characters before padding to 30 with '0'.
                for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Chiavi[i].aree, Convert.ToByte(j)))
                    {
                        area = area + "2";
                    }
                    else
                    {
                        area = area + "1";
                    }
                }
                area = area.PadRight(30, '0');

                // Five characters are read from bits 0, 1, 7, 3 and 2 of the option word, in that
                // order, so bit 7 lands in the third position and bit 2 in the fifth. For example,
                // a key with only bit 2 set gives "11112".
                opzioni_chiave = "";
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 0))
                {
                    opzioni_chiave = opzioni_chiave + "2";          //ENABLING TASTIERA ENTRATA
                }
                else
                {
                    opzioni_chiave = opzioni_chiave + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 1))
                {
                    opzioni_chiave = opzioni_chiave + "2";          //ENABLING TASTIERA USCITA
                }
                else
                {
                    opzioni_chiave = opzioni_chiave + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 7))
                {
                    opzioni_chiave = opzioni_chiave + "2";          //DONGLE ON /OFF
                }
                else
                {
                    opzioni_chiave = opzioni_chiave + "1";     
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 3))
                {
                    opzioni_chiave = opzioni_chiave + "2";          //CHIAVE ABILITATA DATA
                }
                else
                {
                    opzioni_chiave = opzioni_chiave + "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 2))
                {
                    opzioni_chiave = opzioni_chiave + "2";          //CHIAVE ABILITATA ORA
                }
                else
                {
                    opzioni_chiave = opzioni_chiave + "1";
                }

                // The key timer goes through CodificaTimer, as the code timer does.
                timer = CodificaTimer(_Tag_Ram.Chiavi[i].timer);

                // Each key has four macros, macro_chiave through macro_chiave3, which fill the
                // radio, wired, infrared and touchscreen column pairs in that order. Each pair
                // holds a description from tipo and a parameter text built from tipo and parametro
                // together.
                macro_tastiera_radio = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave.tipo);
                macro_tastiera_radio_par = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave.tipo, _Tag_Ram.Chiavi[i].macro_chiave.parametro);

                macro_tastiera_filare = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave1.tipo);
                macro_tastiera_filare_par = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave1.tipo, _Tag_Ram.Chiavi[i].macro_chiave1.parametro);

                macro_tastiera_infrarossi = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave2.tipo);
                macro_tastiera_infrarossi_par = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave2.tipo, _Tag_Ram.Chiavi[i].macro_chiave2.parametro);

                macro_tastiera_touchscreen = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave3.tipo);
                macro_tastiera_touchscreen_par = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave3.tipo, _Tag_Ram.Chiavi[i].macro_chiave3.parametro);

                //Aggiungo le informazioni delle chiavi alla tabella
                ds.Tables[0].Rows.Add(new object[] {descrizione_chiave,
                                               area,
                                               opzioni_chiave,
                                               timer,
                                               macro_tastiera_radio,
                                               macro_tastiera_radio_par,
                                               macro_tastiera_filare,
                                               macro_tastiera_filare_par,
                                               macro_tastiera_infrarossi,
                                               macro_tastiera_infrarossi_par,
                                               macro_tastiera_touchscreen,
                                               macro_tastiera_touchscreen_par });

            }
        }

        #endregion
    }
}
