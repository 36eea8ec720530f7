/*
 * Turns the in-memory configuration held in _Tag_Ram into rows of DataSet tables, one method per
 * device family: partitions, keypads, proxi readers, expanders, walk-test terminals, thermal
 * probes, stations and shutter automations. Every RiempiDataset method works only on Tables[0] of
 * the DataSet it receives. It clears that table, walks its device range, skips devices whose bit
 * is clear in the matching DevPresenti mask (partitions are not filtered), and adds one row per
 * device. Flags are printed as '2' (bit set) or '1' (bit clear). Area membership is printed one
 * character per partition and padded with '0'. Small helpers decode walk-test bits, output numbers
 * and shutter modes into text.
 */
using myLib;
using System;
using System.Data;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Stampe : Form

    {
        /// <summary>
        /// Adds one row for every partition index from 0 to MAX_NUM_PARTIZIONI - 1, with no
        /// presence check, so unused partitions are listed too. Each row has 10 columns, from the
        /// description to the three authorisation options.
        /// </summary>
        private void RiempiDatasetPartizioni(ref DataSet ds)
        {
            // Aree
            string sDescrizione;
            string sTUscita;
            string sTIngresso;
            string sTPreavviso;
            string sTIngresso2;
            string sTRonda;
            string sTimer;
            string sAutorizzaAutoreset;
            string sAutorizzaSelfArm;
            string sAutorizzaResetTel;

            // These starting values are overwritten on every pass of the loop, so no row can keep
            // a value from an earlier partition.
            sDescrizione = "";
            sTUscita = "";
            sTIngresso = "";
            sTPreavviso = "";
            sTIngresso2 = "";
            sTRonda = "";
            sTimer = "";
            sAutorizzaAutoreset = "";
            sAutorizzaSelfArm = "";
            sAutorizzaResetTel = "";
            // Rows are cleared first so that calling the method again replaces the previous
            // content instead of adding to it.
            ds.Tables[0].Rows.Clear();

            for (System.Byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
            {
                sDescrizione = _Tag_Ram.Descrizioni.aree[j].descrizione;
                // Bit 7 of tempo_uscita picks the unit text that follows the number. When bit 7 is
                // set, the number printed is the one returned by SetBit(tempo_uscita, 7, false),
                // followed by string 101 of group 9307. When bit 7 is clear, the raw value is
                // printed, followed by string 100. For example, a value of 0x05 has bit 7 clear,
                // so it prints as "5" and then string 100.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[j].tempo_uscita, 7))
                    sTUscita = System.Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[j].tempo_uscita, 7, false)) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                else
                    sTUscita = System.Convert.ToString(_Tag_Ram.Aree[j].tempo_uscita) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

                // Same bit-7 unit selection as for tempo_uscita.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[j].tempo_ingresso, 7))
                    sTIngresso = System.Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[j].tempo_ingresso, 7, false)) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                else
                    sTIngresso = System.Convert.ToString(_Tag_Ram.Aree[j].tempo_ingresso) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

                // Preavviso and ronda times are not tested for bit 7. The raw value is always
                // printed with string 101.
                sTPreavviso = System.Convert.ToString(_Tag_Ram.Aree[j].tempo_preavviso) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);

                // Second entry time, decoded with the same bit-7 rule as the other entry and exit
                // times.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[j].tempo_ingresso2, 7))
                    sTIngresso2 = System.Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[j].tempo_ingresso2, 7, false)) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                else
                    sTIngresso2 = System.Convert.ToString(_Tag_Ram.Aree[j].tempo_ingresso2) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

                sTRonda = System.Convert.ToString(_Tag_Ram.Aree[j].tempo_ronda) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                // The timer number is converted to decimal text and passed to Decodifica under the
                // "TIMER" key, which returns the printed label.
                sTimer = Decodifica("TIMER", System.Convert.ToString(_Tag_Ram.Aree[j].timer));

                // The three option fields are printed as whatever System.Convert.ToString produces
                // for their type, with no further mapping.
                sAutorizzaAutoreset = System.Convert.ToString(_Tag_Ram.Aree[j].opzioni.autoreset);
                sAutorizzaSelfArm = System.Convert.ToString(_Tag_Ram.Aree[j].opzioni.self_arm);
                sAutorizzaResetTel = System.Convert.ToString(_Tag_Ram.Aree[j].opzioni.reset_tel);

                // The order of the array must match the column order of Tables[0]. Rows.Add
                // assigns values by position, so swapping two entries would put them under the
                // wrong headings.
                ds.Tables[0].Rows.Add(new object[] {
						sDescrizione,
						sTUscita,
						sTIngresso,
						sTPreavviso,
						sTIngresso2,
						sTRonda,
						sTimer,
						sAutorizzaAutoreset,
						sAutorizzaSelfArm,
						sAutorizzaResetTel
					});

            }
        }

        /// <summary>
        /// Adds one row for each keypad that is marked present. Each row has 40 columns: the sTaN
        /// flag string, the local message time, the description, the area string, then a type,
        /// parameter and options triple for each of 12 function keys.
        /// </summary>
        private void RiempiDatasetTastiere(ref DataSet ds)
        {
            string sDescrizione;
            string sTaN;
            string sInTxInterno;
            string sTS;

            string sTasto1;
            string sTasto2;
            string sTasto3;
            string sTasto4;
            string sTasto5;
            string sTasto6;
            string sTasto7;
            string sTasto8;
            string sTasto9;
            string sTasto10;
            string sTasto11;
            string sTasto12;

            string sParTasto1;
            string sParTasto2;
            string sParTasto3;
            string sParTasto4;
            string sParTasto5;
            string sParTasto6;
            string sParTasto7;
            string sParTasto8;
            string sParTasto9;
            string sParTasto10;
            string sParTasto11;
            string sParTasto12;

            string sOptTasto1;
            string sOptTasto2;
            string sOptTasto3;
            string sOptTasto4;
            string sOptTasto5;
            string sOptTasto6;
            string sOptTasto7;
            string sOptTasto8;
            string sOptTasto9;
            string sOptTasto10;
            string sOptTasto11;
            string sOptTasto12;

            // Clearing keeps repeated calls from stacking duplicate rows.
            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // A keypad is listed only if bit i of the 32-bit DevPresenti.Tastiere mask is set.
                // Absent keypads produce no row at all, not an empty one.
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, System.Convert.ToByte(i)))
                {
                    // sTaN is built as exactly 11 characters, '2' for a set bit and '1' for a
                    // clear one, in this fixed order: panel options 11 and 12, keypad flags 0 to
                    // 3, panel option 34, keypad flags 4 to 7. For example, with only keypad flag
                    // 0 set the result is "11211111111".
                    sTaN = "";
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 11))
                        sTaN += "2";
                    else
                        sTaN += "1";
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 12))
                        sTaN += "2";
                    else
                        sTaN += "1";
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, 0))
                        sTaN += "2";
                    else
                        sTaN += "1";
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, 1))
                        sTaN += "2";
                    else
                        sTaN += "1";
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, 2))
                        sTaN += "2";
                    else
                        sTaN += "1";
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, 3))
                        sTaN += "2";
                    else
                        sTaN += "1";

                    // Position 7 comes from the panel-wide option word, not from the keypad flags.
                    // That is why it sits between keypad flags 3 and 4.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 34))
                        sTaN += "2";
                    else
                        sTaN += "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, 4))
                        sTaN += "2";
                    else
                        sTaN += "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, (System.Byte)5))
                        sTaN += "2";
                    else
                        sTaN += "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, (System.Byte)6))
                        sTaN += "2";
                    else
                        sTaN += "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[i].flags, (System.Byte)7))
                        sTaN += "2";
                    else
                        sTaN += "1";

                    // t_mess_locale belongs to the panel, so every keypad row carries the same
                    // value in this column.
                    sInTxInterno = System.Convert.ToString(_Tag_Ram.Centrale.t_mess_locale);
                    sDescrizione = _Tag_Ram.Descrizioni.tastiere[i].descrizione;

                    // Builds one character per partition: '2' if bit j of the keypad's aree mask
                    // is set, otherwise '1'. The string is then padded on the right with '0' up to
                    // 30 characters. For example, if only partitions 0 and 2 are set and
                    // MAX_NUM_PARTIZIONI were 4, the string would be "2121" followed by 26 zeros.
                    // PadRight does not shorten a string that is already 30 characters or longer.
                    sTS = "";
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.tastiere[i].aree, (System.Byte)j))
                            sTS += "2";
                        else
                            sTS += "1";
                    }

                    sTS = sTS.PadRight(30, '0');

                    //Macro tasto 1
                    sTasto1 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[0].tipo);
                    // The parameter decoder receives the key type together with the parameter,
                    // because the meaning of a parameter depends on the macro type. The same three
                    // calls repeat for function-key indexes 0 to 11, so tasti_funzione must hold
                    // at least 12 entries.
                    sParTasto1 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[0].tipo, _Tag_Ram.tastiere[i].tasti_funzione[0].parametro);
                    sOptTasto1 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[0].opzioni.opzioni);

                    //Macro tasto 2
                    sTasto2 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[1].tipo);
                    sParTasto2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[1].tipo, _Tag_Ram.tastiere[i].tasti_funzione[1].parametro);
                    sOptTasto2 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[1].opzioni.opzioni);

                    //Macro tasto 3
                    sTasto3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[2].tipo);
                    sParTasto3 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[2].tipo, _Tag_Ram.tastiere[i].tasti_funzione[2].parametro);
                    sOptTasto3 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[2].opzioni.opzioni);

                    //Macro tasto 4
                    sTasto4 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[3].tipo);
                    sParTasto4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[3].tipo, _Tag_Ram.tastiere[i].tasti_funzione[3].parametro);
                    sOptTasto4 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[3].opzioni.opzioni);

                    //Macro tasto 5
                    sTasto5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[4].tipo);
                    sParTasto5 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[4].tipo, _Tag_Ram.tastiere[i].tasti_funzione[4].parametro);
                    sOptTasto5 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[4].opzioni.opzioni);

                    //Macro tasto 6
                    sTasto6 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[5].tipo);
                    sParTasto6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[5].tipo, _Tag_Ram.tastiere[i].tasti_funzione[5].parametro);
                    sOptTasto6 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[5].opzioni.opzioni);

                    //Macro tasto 7
                    sTasto7 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[6].tipo);
                    sParTasto7 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[6].tipo, _Tag_Ram.tastiere[i].tasti_funzione[6].parametro);
                    sOptTasto7 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[6].opzioni.opzioni);

                    //Macro tasto 8
                    sTasto8 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[7].tipo);
                    sParTasto8 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[7].tipo, _Tag_Ram.tastiere[i].tasti_funzione[7].parametro);
                    sOptTasto8 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[7].opzioni.opzioni);

                    //Macro tasto 9
                    sTasto9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[8].tipo);
                    sParTasto9 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[8].tipo, _Tag_Ram.tastiere[i].tasti_funzione[8].parametro);
                    sOptTasto9 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[8].opzioni.opzioni);

                    //Macro tasto 10
                    sTasto10 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[9].tipo);
                    sParTasto10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[9].tipo, _Tag_Ram.tastiere[i].tasti_funzione[9].parametro);
                    sOptTasto10 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[9].opzioni.opzioni);

                    //Macro tasto 11
                    sTasto11 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[10].tipo);
                    sParTasto11 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[10].tipo, _Tag_Ram.tastiere[i].tasti_funzione[10].parametro);
                    sOptTasto11 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[10].opzioni.opzioni);

                    //Macro tasto 12
                    sTasto12 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[11].tipo);
                    sParTasto12 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[11].tipo, _Tag_Ram.tastiere[i].tasti_funzione[11].parametro);
                    sOptTasto12 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[11].opzioni.opzioni);

                    // There are 40 values in column order: 4 header fields, then a type, parameter
                    // and options group for each key from 1 to 12.
                    ds.Tables[0].Rows.Add(new object[] {
						sTaN,
						sInTxInterno,
						sDescrizione,
						sTS,
						sTasto1,
						sParTasto1,
						sOptTasto1,
						sTasto2,
						sParTasto2,
						sOptTasto2,
						sTasto3,
						sParTasto3,
						sOptTasto3,
						sTasto4,
						sParTasto4,
						sOptTasto4,
						sTasto5,
						sParTasto5,
						sOptTasto5,
						sTasto6,
						sParTasto6,
						sOptTasto6,
						sTasto7,
						sParTasto7,
						sOptTasto7,
						sTasto8,
						sParTasto8,
						sOptTasto8,
						sTasto9,
						sParTasto9,
						sOptTasto9,
						sTasto10,
						sParTasto10,
						sOptTasto10,
						sTasto11,
						sParTasto11,
						sOptTasto11,
						sTasto12,
						sParTasto12,
						sOptTasto12
					});

                }
            }
        }
        /// <summary>
        /// Adds one row for each proxi reader whose bit is set in the 64-bit DevPresenti.Proxi
        /// mask. Each row has 11 columns: a one-character flag, the description, the area string
        /// and four macro type/parameter pairs.
        /// </summary>
        private void RiempiDatasetProxi(ref System.Data.DataSet ds)
            {
            string sDescrizione;
            string sTC;

            string sColoreGiallo;
            string sParGiallo;

            string sColoreAzzurro;
            string sParAzzurro;

            string sColoreViola;
            string sParViola;

            string sColoreRosso;
            string sParRosso;

            string sTS;

            ds.Tables[0].Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (myLib.general.IsBitSet64(_Tag_Ram.DevPresenti.Proxi, System.Convert.ToByte(i)))
                {
                    // sTC comes only from panel option bit 10, so it is identical on every proxi
                    // row.
                    sTC = "";
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, System.Convert.ToByte(10)))
                        sTC +="2";
                    else
                        sTC+="1";

                    sDescrizione = _Tag_Ram.Descrizioni.proxi[i].descrizione;

                    // Area membership uses the same '2'/'1' per partition and 30-character '0'
                    // padding as the keypad report.
                    sTS = "";
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.proxi[i].aree, (System.Byte)j))
                        sTS +="2";
                    else
                        sTS +="1";
                    }                    

                    sTS = sTS.PadRight(30, '0');                    

                    

                    // The four insertion modes are decoded with the same helpers as keypad
                    // function keys: a type, plus a parameter that depends on that type. They fill
                    // the column pairs in the order mod_ins_rosso, mod_ins_giallo, mod_ins_verde,
                    // mod_ins_blu. Proxi modes have no options column.
                    sColoreGiallo = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_rosso.tipo);
                    sParGiallo = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_rosso.tipo, _Tag_Ram.proxi[i].mod_ins_rosso.parametro);

                    sColoreAzzurro = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_giallo.tipo);
                    sParAzzurro = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_giallo.tipo, _Tag_Ram.proxi[i].mod_ins_giallo.parametro);

                    sColoreViola = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_verde.tipo);
                    sParViola = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_verde.tipo, _Tag_Ram.proxi[i].mod_ins_verde.parametro);

                    sColoreRosso = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_blu.tipo);
                    sParRosso = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_blu.tipo, _Tag_Ram.proxi[i].mod_ins_blu.parametro);

                    

                    // Eleven values, matching the column order of Tables[0].
                    ds.Tables[0].Rows.Add(new object[] {
						sTC,
						sDescrizione,
						sTS,
						sColoreGiallo,
						sParGiallo,
						sColoreAzzurro,
						sParAzzurro,
						sColoreViola,
						sParViola,
						sColoreRosso,
						sParRosso
					});

                }
            }
        }
        /// <summary>
        /// Adds a two-column row for each present expander. Presence is read through IsBitSet_Array
        /// with an int index, because DevPresenti.Expander is tested as an array of bits rather
        /// than a single integer mask.
        /// </summary>
        private void RiempiDatasetEspansioni(ref DataSet ds)
        {
            string sDescrizione;
            string sTipoAux;
            ds.Tables[0].Rows.Clear();
            for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
            {
                if (myLib.general.IsBitSet_Array(_Tag_Ram.DevPresenti.Expander, System.Convert.ToInt32(j)))
                {
                    sDescrizione = _Tag_Ram.Descrizioni.expander[j].descrizione;
                    sTipoAux = "";
                    // The auxiliary type is bit 0 of the expander's entry in
                    // VettoreOpzioniEspansioni, printed as '2' when set and '1' when clear.
                    if (myLib.general.IsBitSet32((uint)_Tag_Ram.VettoreOpzioniEspansioni[j], 0))
                        sTipoAux += "2";
                    else
                        sTipoAux += "1";

                    ds.Tables[0].Rows.Add(new object[] {
						sDescrizione,
						sTipoAux
					});
                }
            }
        }

        // Funzione per recuperare lo stato dalla vettore di walk test e walk zone
        private string StatoWT(int Terminale)
        {
            // Converts the walk-test bit returned by DeterminaStatoWT into the text "0" or "1".
            // DeterminaStatoWT can only yield 0 or 1, so the default branch is reached only if
            // that changes, and it also reports "0".
            string sRet;

            sRet = "0";
            switch (DeterminaStatoWT(Terminale))
            {
                case 0: // "Off"
                    {
                        sRet = "0";
                        break;
                    }

                case 1: //  "On"
                    {
                        sRet = "1";
                        break;
                    }

                default:
                    {
                        sRet = "0";
                        break;
                    }
            }

            return sRet;
        }

        /// <summary>
        /// Reads one bit from the packed _WTZoneRealTime.TRWTZone byte array. Bit punt lives in
        /// byte punt / 8, at position punt % 8. For example, punt = 13 selects byte 1, mask 0x20
        /// and shift 5, so the result is 1 if that bit is set and 0 otherwise. NumeroByte must fall
        /// inside TRWTZone.
        /// </summary>
        private byte DeterminaStatoWT(int punt)
        {
            byte Valore = 0;
            byte PesoBit = 0;
            int Indice = 0;
            // Indice is always 0 here, so the byte index is simply punt / 8.
            int NumeroByte = punt / 8 + Indice;

            // Each remainder from 0 to 7 sets both the mask and the shift needed to move the
            // selected bit down to position 0.
            switch (punt % 8)
            {
                case 0:
                    {
                        Valore = 0x1;
                        PesoBit = 0;
                        break;
                    }

                case 1:
                    {
                        Valore = 0x2;
                        PesoBit = 1;
                        break;
                    }

                case 2:
                    {
                        Valore = 0x4;
                        PesoBit = 2;
                        break;
                    }

                case 3:
                    {
                        Valore = 0x8;
                        PesoBit = 3;
                        break;
                    }

                case 4:
                    {
                        Valore = 0x10;
                        PesoBit = 4;
                        break;
                    }

                case 5:
                    {
                        Valore = 0x20;
                        PesoBit = 5;
                        break;
                    }

                case 6:
                    {
                        Valore = 0x40;
                        PesoBit = 6;
                        break;
                    }

                case 7:
                    {
                        Valore = 0x80;
                        PesoBit = 7;
                        break;
                    }
            }

            // Masking and then shifting leaves a value of 0 or 1, which always fits in the byte
            // returned.
            return System.Convert.ToByte((_WTZoneRealTime.TRWTZone[NumeroByte] & Valore) >> PesoBit);
        }

        // Funzione per popolare il dataset
        private void RiempiDatasetWalkTest(ref DataSet ds)
        {
            // Scans every physical terminal. Terminals of type t_ale, t_cont or t_silent get a row
            // with the logical description, the physical description, the timestamp stored for
            // that index and the walk-test state. Other terminal types are left out.
            int i;
            ds.Tables[0].Rows.Clear();
            for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // This uses the non-short-circuit | operator, so all three comparisons are
                // evaluated. The result is the same as with ||.
                if (_Tag_Ram.Terminali[i].tipo_term == (int)SEGNALAZIONI.t_ale | _Tag_Ram.Terminali[i].tipo_term == (int)SEGNALAZIONI.t_cont | _Tag_Ram.Terminali[i].tipo_term == (int)SEGNALAZIONI.t_silent)
                {
                    ds.Tables[0].Rows.Add(new object[] {
							_Tag_Ram.Descrizioni.logici[i].descrizione, 
							_Tag_Ram.Descrizioni.fisici[i].descrizione, 
							_TimeStamps[i], 
							StatoWT(i)
						});
                }

                // A t_silent terminal, already listed above, gets a second row. That row uses the
                // logical description found MAX_NUM_TERMINALI_LOGICI entries further on and the
                // physical description with "D" appended. It repeats the same timestamp and the
                // same walk-test bit at index i, so a t_silent terminal always appears twice.
                if (_Tag_Ram.Terminali[i].tipo_term == (int)SEGNALAZIONI.t_silent)
                {
                    ds.Tables[0].Rows.Add(new object[] {
							_Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, 
							_Tag_Ram.Descrizioni.fisici[i].descrizione + "D", 
							_TimeStamps[i], 
							StatoWT(i)
						});
                }
            }
        }

        // Funzione per decodificare l'etichetta dell'uscita
        private string DecodificaUscita(int Uscita)
        {
            // Maps an output number to its label. 0 becomes "--". MAX_NUM_ZONE + 1 to MAX_NUM_ZONE
            // + 5 map to uscitefisse[0] to uscitefisse[4]. Any other value n selects logici[n -
            // 1], so output 3 shows the trimmed description of logici[2].
            string sRet;

            sRet = "";
            if (Uscita == 0)
            {
                sRet = "--";
            }
            else if (Uscita == general.MAX_NUM_ZONE + 1)
            {
                // Only the logical descriptions are trimmed. Fixed-output descriptions are
                // returned as stored.
                sRet = _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 2)
            {
                sRet = _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 3)
            {
                sRet = _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 4)
            {
                sRet = _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 5)
            {
                sRet = _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
            }
            else
            {
                // Values that are negative or above MAX_NUM_ZONE + 5 also reach this branch, and
                // their index must lie within logici.
                sRet = _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
            }
            return sRet;
        }

        /// <summary>
        /// Fills one table in two passes. The first pass covers keypads that have a temperature
        /// probe; the second covers radio temperature sensors. Keypad i is numbered i + 1, and
        /// sensor s is numbered MAX_NUM_TASTIERE_EVENTI + s + 1. So out_termostato and
        /// VettoreIsteresi hold the keypad entries first and the sensor entries after them.
        /// </summary>
        private void RiempiDatasetSondeTermiche(ref DataSet ds)
        {
            string sDescrizione;
            // sSonda is declared outside both loops, so a value set for one row remains if a later
            // row does not assign it.
            string sSonda = "";
            string sRisc_PombOn;
            string sRisc_C1_On;
            string sRisc_C2_On;
            string sRisc_C3_On;
            string sCond_PombOn;
            string sCond_C1_On;
            string sCond_C2_On;
            string sCond_C3_On;
            string sTrigger_temp_pompa;
            string sStat;

            ds.Tables[0].Rows.Clear();
            // A keypad needs two bits: presence in DevPresenti.Tastiere and its bit in
            // TTY_SONDETEMP. The non-short-circuit & evaluates both, and the row is added only
            // when both are set.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
            {
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, i) & myLib.general.IsBitSet32(_Tag_Ram.TTY_SONDETEMP, i))
                {
                    sDescrizione = _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                    // Every keypad probe gets the same type label, string 112 of group 30133.
                    sSonda = StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 112, true);
                    // estate entries 0 to 3 fill the four Cond columns and inverno entries 0 to 3
                    // fill the four Risc columns. Each output number is turned into a label by
                    // DecodificaUscita.
                    sCond_PombOn = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[0]);
                    sCond_C1_On = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[1]);
                    sCond_C2_On = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[2]);
                    sCond_C3_On = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[3]);
                    sRisc_PombOn = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[0]);
                    sRisc_C1_On = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[1]);
                    sRisc_C2_On = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[2]);
                    sRisc_C3_On = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[3]);

                    sTrigger_temp_pompa = _Tag_Ram.VettoreIsteresi[i].ToString();
                    // Keypad probes always report "00" in this column. Only radio sensors compute
                    // the two status characters.
                    sStat = "00";

                    ds.Tables[0].Rows.Add(new object[] {
							(i + 1).ToString(), 
							sDescrizione, 
							sSonda, 
							sCond_PombOn, 
							sCond_C1_On, 
							sCond_C2_On, 
							sCond_C3_On, 
							sRisc_PombOn, 
							sRisc_C1_On, 
							sRisc_C2_On, 
							sRisc_C3_On, 
							sTrigger_temp_pompa, 
							sStat															
                        });
                }
            }

            // Second pass, over radio sensors marked in DevPresenti.SensoriTemperatura. The mask
            // is cast to uint for IsBitSet32.
            for (byte s = 0; s < general.MAX_NUM_SONDATERMICA; s++)
            {
                if (myLib.general.IsBitSet32((uint)_Tag_Ram.DevPresenti.SensoriTemperatura, s))
                {                   
                    sDescrizione = _Tag_Ram.Descrizioni.sondatermica[s].descrizione;
                    // tipo 0 selects string 113 and tipo 1 selects string 114. Any other tipo
                    // leaves sSonda as it was for the previous row.
                    switch (_Tag_Ram.SensoreTemperaturaViaRadio[s].tipo)
                    {
                        case 0: // sonda temperatura
                            {
                                sSonda = StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 113, true);
                                break;
                            }
                        case 1: // sonda temperatura/umidita
                            {
                                sSonda = StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 114, true);
                                break;
                            }
                    }

                    // Sensor settings are read at MAX_NUM_TASTIERE_EVENTI + s, past the keypad
                    // entries, so the arrays must be long enough for both groups.
                    sCond_PombOn = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].estate[0]);
                    sCond_C1_On = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].estate[1]);
                    sCond_C2_On = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].estate[2]);
                    sCond_C3_On = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].estate[3]);

                    sRisc_PombOn = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].inverno[0]);
                    sRisc_C1_On = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].inverno[1]);
                    sRisc_C2_On = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].inverno[2]);
                    sRisc_C3_On = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + s].inverno[3]);

                    sTrigger_temp_pompa = _Tag_Ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + s].ToString();

                    // Two characters are built. The first is inverted: '2' when flag bit 5 is
                    // clear, '1' when it is set. The second is '2' when bit 6 is set. For example,
                    // flags with neither bit set give "21", and flags with both set give "12".
                    sStat = (!myLib.general.IsBitSet(_Tag_Ram.sondetemperatura[s].flags, 5) ? "2" : "1");
                    sStat = sStat + (myLib.general.IsBitSet(_Tag_Ram.sondetemperatura[s].flags, 6) ? "2" : "1");

                    ds.Tables[0].Rows.Add(new object[] {
							(general.MAX_NUM_TASTIERE_EVENTI + s + 1).ToString(), 
							sDescrizione, 
							sSonda, 
							sCond_PombOn, 
							sCond_C1_On, 
							sCond_C2_On, 
							sCond_C3_On, 
							sRisc_PombOn, 
							sRisc_C1_On, 
							sRisc_C2_On, 
							sRisc_C3_On, 
							sTrigger_temp_pompa, 
							sStat															
                        });
                }
            }
        }

        // Funzione per popolare il dataset delle Stazioni
        private void RiempiDatasetStazAlim(ref System.Data.DataSet ds)
        {
            // Adds one row per station whose bit is set in the 16-bit DevPresenti.Stazioni mask.
            // It prints a 1-based number and the description.
            string sDescrizione;
            ds.Tables[0].Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                if (myLib.general.IsBitSet16(_Tag_Ram.DevPresenti.Stazioni, System.Convert.ToByte(i)))
                {
                    sDescrizione = _Tag_Ram.Descrizioni.stazione[i].descrizione;

                    // The number shown is i + 1, so the first station prints as "1".
                    ds.Tables[0].Rows.Add(new object[] { ((int)(i + 1)).ToString(), sDescrizione });
                }
            }
        }

        // Funzione per codificare il parametro sulla tipologia dell'automazione
        private string CodificaTipoTapparella(general.t_prg_tapp MyTapparella, ref bool bShowTempi)
        {
            // The first option flag found true decides the label, checked in the order written, so
            // a shutter with several flags set shows only the earliest one. bShowTempi is set to
            // true for smart, single button, long press, no buttons, venetian and autonomous
            // modes. It stays false for the four relay modes and for the fallback.
            string sRes = "";

            // The flag is reset on entry because the caller reuses one variable for every shutter.
            // Without the reset, a relay-mode shutter would inherit the previous shutter's true
            // value.
            bShowTempi = false;

            if (MyTapparella.tapp_options.funz_smart)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 110, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 111, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante_long_press)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 112, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_senza_pulsanti)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 113, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_veneziana)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 114, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_1_interruttore_rele)
            {
                // Relay modes take their labels from group 30086 instead of 30080 and do not
                // report times.
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 100, true);
            }
            else if (MyTapparella.tapp_options.funz_1_pulsante_rele)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 101, true);
            }
            else if (MyTapparella.tapp_options.funz_2_interruttore_rele)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 102, true);
            }
            else if (MyTapparella.tapp_options.funz_2_pulsante_rele)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 103, true);
            }
            else if (MyTapparella.tapp_options.funz_autonomo)
            {
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 109, true);
                bShowTempi = true;
            }            
            else
            {
                // Fallback label, string 108 of group 30080, used when no mode flag is set.
                sRes = StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30080, _DatiGlobali.StringheGlobali, 108, true);
            }

            return sRes;

        }

        // Funzione per popolare il dataset delle Modalita Domotica
        private void RiempiDatasetModDom(ref System.Data.DataSet ds)
        {
            // Adds one row per present shutter. Each row holds a 1-based number, the description,
            // the mode label and three times. The times are printed only when
            // CodificaTipoTapparella reports that they apply.
            string sDescrizione;
            string sFunzione;
            string sTimingUp;
            string sTimingDown;
            string sTimingTransition;
            bool bShowTempi = false;

            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tapparella, System.Convert.ToByte(i)))
                {
                    sDescrizione = _Tag_Ram.Descrizioni.tapparelle[i].descrizione;
                    // CodificaTipoTapparella must run before the time columns are built, because
                    // it sets bShowTempi for this shutter.
                    sFunzione = CodificaTipoTapparella(_Tag_Ram.tapparelle[i], ref bShowTempi);
                    if (bShowTempi)
                    {
                        // Up, down and extra up/down times are each printed with the same unit
                        // text, string 111 of group 30086.
                        sTimingUp = _Tag_Ram.tapparelle[i].tempo_salita.ToString() + " " + StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 111, true);
                        sTimingDown = _Tag_Ram.tapparelle[i].tempo_discesa.ToString() + " " + StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 111, true);
                        sTimingTransition = _Tag_Ram.tapparelle[i].tempo_aggiunto_up_dw.ToString() + " " + StringheFunct.CercaStringa((int)Strings.GlobalStrings.strStringhe30086, _DatiGlobali.StringheGlobali, 111, true);
                    }
                    else
                    {
                        // For modes without times, each time column shows "-".
                        sTimingUp = "-";
                        sTimingDown = "-";
                        sTimingTransition = "-";
                    }

                    // Six values, matching the table's column order.
                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), sDescrizione, sFunzione, sTimingUp, sTimingDown, sTimingTransition });
                }
            }
        }


    }
}
