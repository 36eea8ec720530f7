/*
 * Fills the first table of a caller-supplied DataSet with one row of strings per configured item
 * for the print grids: partitions, keypads, proximity readers, expanders, walk-test terminals,
 * thermal probes, stations and roller-shutter modules. Each filler clears the table's rows, loops
 * over device indexes up to a general.MAX_NUM_* limit, skips most device kinds whose presence bit
 * in _Tag_Ram.DevPresenti is clear, and adds a row whose argument order must match the table's
 * column order. Data is read from the shared _Tag_Ram image, _TimeStamps and _WTZoneRealTime, and
 * localized labels come from _DatiGlobali.StringheGlobali through CercaStringa. Yes/no options are
 * packed as "2" for set and "1" for clear, and partition masks become such strings padded with '0'
 * to 30 characters. DecodificaUscita, StatoWT and CodificaTipoTapparella are helpers that turn raw
 * numbers and flags into the printed text.
 */
using System;
using System.Windows.Forms;



namespace Centrale5
{
    public partial class Living_Stampe : Form
    {
        #region Popolamento dei grid di stampa
        //----------------------------------------------------------------------------------
        // Riempi dataset partizioni
        //________________________________________________
        private void RiempiDatasetPartizioni(ref System.Data.DataSet ds)
        {

            // Each string holds one column of a partition row, in the same order they are passed
            // to Rows.Add at the end of the loop.
            string strArea, strTOut, strTIn, strTPre, strTInt, strTRond, strTTime, strAutRes, strAutInserim, strResTel;

            // Every one of these is overwritten on each iteration, so this start value never
            // reaches a row.
            strArea = strTOut = strTIn = strTPre = strTInt = strTRond = strTTime = strAutRes = strAutInserim = strResTel = "";

            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // There is no presence check here, so the table gets one row for every partition index
            // from 0 to MAX_NUM_PARTIZIONI - 1.
            for (byte indice = 0; indice < general.MAX_NUM_PARTIZIONI; indice++)
            {

                // The partition description is taken as stored, without trimming.
                strArea = _Tag_Ram.Descrizioni.aree[indice].descrizione;

                // Bit 7 of the exit time selects the unit label: when set, the bit is cleared and
                // the rest is printed with label 101 of group 9307, otherwise the raw value gets
                // label 100; e.g. 133 (0x85) prints "5 " plus label 101, while 30 prints "30 "
                // plus label 100.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[indice].tempo_uscita, byte.Parse("7")))
                {
                    strTOut = Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[indice].tempo_uscita,byte.Parse("7"),false))+" "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,101,true);
                }
                else
                {
                    strTOut = Convert.ToString(_Tag_Ram.Aree[indice].tempo_uscita)+" "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,100,true);
                }

                // Entry time uses the same bit-7 encoding as the exit time above.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[indice].tempo_ingresso, (byte.Parse("7"))))
                {
                    strTIn = Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[indice].tempo_ingresso,byte.Parse("7"), false)) + " "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,101,true);
                }
                else
                {
                    strTIn = Convert.ToString(_Tag_Ram.Aree[indice].tempo_ingresso)+" "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,100,true);
                }

                // Warning time is printed raw with label 101 and no bit-7 test, so a value with
                // the top bit set shows as its full byte value.
                strTPre = _Tag_Ram.Aree[indice].tempo_preavviso+" "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,101,true);

                // Second entry time (tempo_ingresso2) follows the same bit-7 unit encoding.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[indice].tempo_ingresso2, (byte.Parse("7"))))
                {
                    strTInt = Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[indice].tempo_ingresso2,byte.Parse("7"), false)) + " "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,101,true);
                }
                else
                {
                    strTInt = Convert.ToString(_Tag_Ram.Aree[indice].tempo_ingresso2)+" "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,100,true);
                }

                // Patrol time, like the warning time, is printed raw with label 101.
                strTRond = Convert.ToString(_Tag_Ram.Aree[indice].tempo_ronda)+" "+myLib.StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,101,true);
                // The timer number is turned into decimal text and handed to Decodifica under the
                // "TIMER" key to get the printed label.
                strTTime = Decodifica("TIMER",Convert.ToString(_Tag_Ram.Aree[indice].timer));

                // These three options are printed with Convert.ToString as they are, not through
                // the "2"/"1" packing used by the other grids.
                strAutRes = Convert.ToString(_Tag_Ram.Aree[indice].opzioni.autoreset);
                strAutInserim = Convert.ToString(_Tag_Ram.Aree[indice].opzioni.self_arm);
                strResTel = Convert.ToString(_Tag_Ram.Aree[indice].opzioni.reset_tel);

                // Ten values, matching the ten columns expected in the partitions table.
                ds.Tables[0].Rows.Add(strArea, strTOut, strTIn, strTPre, strTInt, strTRond, strTTime, strAutRes, strAutInserim, strResTel);
            }
        }
        //----------------------------------------------------------------------------------
        // Fine Riempi dataset partizioni
        //----------------------------------------------------------------------------------



        //----------------------------------------------------------------------------------
        // Riempi dataset Tastiere
        //________________________________________________
        private void RiempiDatasetTastiere(ref System.Data.DataSet ds)
        {

            // Builds a string of eleven characters, one per option in the order tested below, "2"
            // for set and "1" for clear; the position of each character is what identifies the
            // option.
            string strDescSort;
            // Filled from the panel-wide t_mess_locale, so every keypad row carries the same
            // value.
            string strPriorita;
            string strDescTast;
            // One character per partition, same "2"/"1" packing, padded to 30.
            string strPartizioni;
            // Twelve key slots (indexes 0 to 11 of tasti_funzione) each produce a type, parameter
            // and option column.
            string strTipMac0;
            string strTipMac1;
            string strTipMac2;
            string strTipMac3;
            string strTipMac4;
            string strTipMac5;
            string strTipMac6;
            string strTipMac7;
            string strTipMac8;
            string strTipMac9;
            string strTipMac10;
            string strTipMac11;
            string strParMac0;
            string strParMac1;
            string strParMac2;
            string strParMac3;
            string strParMac4;
            string strParMac5;
            string strParMac6;
            string strParMac7;
            string strParMac8;
            string strParMac9;
            string strParMac10;
            string strParMac11;
            string strOptMac0;
            string strOptMac1;
            string strOptMac2;
            string strOptMac3;
            string strOptMac4;
            string strOptMac5;
            string strOptMac6;
            string strOptMac7;
            string strOptMac8;
            string strOptMac9;
            string strOptMac10;
            string strOptMac11;


            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // Walks every keypad index and adds a row only for keypads whose presence bit is set.
            for (byte indice = 0; indice < general.MAX_NUM_TASTIERE; indice++)
            {
                // * se la tastiera non è presente non fa niente
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, Convert.ToByte(indice)) == true)
                {
                    // Reset per keypad so characters do not carry over from the previous row.
                    strDescSort = "";
                    // Bit 11 of the 64-bit panel options, not a keypad flag, so this first
                    // character is the same for every keypad.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, byte.Parse("11")))
                    {
                        strDescSort += "2";
                    }
                    else
                    {
                        strDescSort += "1";
                    }

                    // Second character from panel option bit 12.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, byte.Parse("12")))
                    {
                        strDescSort += "2";
                    }
                    else
                    {
                        strDescSort += "1";
                    }

                    // From here the characters come from this keypad's own flags byte, tested by
                    // enum bit position.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags, (byte)general.Tastiere.Visualizza_stato_per_Area))
                    {
                        strDescSort += "2";
                    }
                    else
                    {
                        strDescSort += "1";
                    }

                    // Fourth character.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags, (byte)general.Tastiere.Attiva_centralino))
                    {
                        strDescSort += "2";
                    }
                    else
                    {
                        strDescSort += "1";
                    }

                    // Fifth character.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags, (byte)general.Tastiere.Abilita_invio_info))
                    {
                        strDescSort += "2";
                    }
                    else
                    {
                        strDescSort += "1";
                    }

                    // Sixth character.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags,(byte)general.Tastiere.Serve_tastoenter)) 
                    {
                        strDescSort += "2";
                    }
                    else
                    {
                        strDescSort += "1";
                    }


                    // Seventh character comes from panel option bit 34, placed between keypad
                    // flags; its position must stay here for the string to decode the same way.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, byte.Parse("34")))
		            {
			            strDescSort += "2";
		            }
                    else
                    {
			            strDescSort += "1";
		            }

                    // Eighth character.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags,(byte)general.Tastiere.Salta_pulizia_in_area_on))
		            {
			            strDescSort += "2";
		            }
                    else
                    {
			            strDescSort += "1";
		            }
	
                    // Ninth character.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags,(byte)general.Tastiere.Visualizza_errori))
                    {
			            strDescSort += "2";
		            }
                    else
                    {
			            strDescSort += "1";
		            }

                    // Tenth character.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags,(byte)general.Tastiere.Nessuna_pulizia_in_inserimento))
                    {
			            strDescSort += "2";
		            }
                    else
                    {
			            strDescSort += "1";
		            }

                    // Eleventh character, bit 7 of the keypad flags, tested by number rather than
                    // by enum; e.g. panel bit 11 set and everything else clear gives
                    // "21111111111".
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[indice].flags, byte.Parse("7")))
                    {
			            strDescSort += "2";
		            }
                    else
                    {
			            strDescSort += "1";
		            }

                    // PRIORITA'
                    strPriorita = _Tag_Ram.Centrale.t_mess_locale.ToString();

                    // descrizione tastiera
                    strDescTast = _Tag_Ram.Descrizioni.tastiere[indice].descrizione;

                    // partizioni
                    strPartizioni = "";
                    // One character per partition index, "2" when that bit of the keypad's 32-bit
                    // area mask is set.
                    for (byte indicePar = 0; indicePar < general.MAX_NUM_PARTIZIONI; indicePar++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.tastiere[indice].aree, indicePar) == true)
                        {
                            strPartizioni += "2";
                        }
                        else
                        {
                            strPartizioni += "1";
                        }
                    }
                    // PadRight fills up to 30 characters with '0' and never shortens the string;
                    // e.g. with eight partitions and bits 0 and 2 set the loop gives "21211111",
                    // then 22 zeros follow.
                    strPartizioni = strPartizioni.PadRight(30, '0');

                    // tasto funzioni
                    strTipMac0 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[0].tipo);
                    // The parameter text depends on the macro type, so the type is passed along
                    // with the raw parameter.
                    strParMac0 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[0].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[0].parametro);
                    // The option text is built from the slot's options byte alone.
                    strOptMac0 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[0].opzioni.opzioni);

                    // Slot 1 is encoded the same way as slot 0.
                    strTipMac1 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[1].tipo);
                    strParMac1 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[1].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[1].parametro);
                    strOptMac1 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[1].opzioni.opzioni);

                    // tasto asteri
                    strTipMac2 =CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[2].tipo);
                    // Parameter for slot 2, decoded against that slot's type.
                    strParMac2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[2].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[2].parametro);
                    // Options for slot 2.
                    strOptMac2 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[2].opzioni.opzioni);

                    // tasti numerici
                    strTipMac3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[3].tipo);
                    // Slots 3 to 9 repeat the same type, parameter, options pattern.
                    strParMac3 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[3].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[3].parametro);
                    // Options for slot 3.
                    strOptMac3 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[3].opzioni.opzioni);

                    // Slot 4.
                    strTipMac4 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[4].tipo);
                    // Parameter for slot 4.
                    strParMac4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[4].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[4].parametro);
                    // Options for slot 4.
                    strOptMac4 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[4].opzioni.opzioni);

                    // Slot 5.
                    strTipMac5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[5].tipo);
                    // Parameter for slot 5.
                    strParMac5 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[5].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[5].parametro);
                    // Options for slot 5.
                    strOptMac5 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[5].opzioni.opzioni);

                    // Slot 6.
                    strTipMac6 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[6].tipo);
                    // Parameter for slot 6.
                    strParMac6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[6].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[6].parametro);
                    // Options for slot 6.
                    strOptMac6 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[6].opzioni.opzioni);

                    // Slot 7.
                    strTipMac7 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[7].tipo);
                    // Parameter for slot 7.
                    strParMac7 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[7].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[7].parametro);
                    // Options for slot 7.
                    strOptMac7 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[7].opzioni.opzioni);

                    // Slot 8.
                    strTipMac8 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[8].tipo);
                    // Parameter for slot 8.
                    strParMac8 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[8].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[8].parametro);
                    // Options for slot 8.
                    strOptMac8 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[8].opzioni.opzioni);

                    // Slot 9.
                    strTipMac9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[9].tipo);
                    // Parameter for slot 9.
                    strParMac9 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[9].tipo,
                                                                           _Tag_Ram.tastiere[indice].tasti_funzione[9].parametro);
                    // Options for slot 9.
                    strOptMac9 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[9].opzioni.opzioni);

                    // tasto cancelletto
                    strTipMac10 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[10].tipo);
                    // Parameter for slot 10, decoded against that slot's type.
                    strParMac10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[10].tipo,
                                                                            _Tag_Ram.tastiere[indice].tasti_funzione[10].parametro);
                    // Options for slot 10.
                    strOptMac10 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[10].opzioni.opzioni);

                    // tasto pop up
                    strTipMac11 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[11].tipo);
                    // Parameter for slot 11, the last slot.
                    strParMac11 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[11].tipo, 
                                                                            _Tag_Ram.tastiere[indice].tasti_funzione[11].parametro);
                    // Options for slot 11.
                    strOptMac11 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[indice].tasti_funzione[11].opzioni.opzioni);



                    // Forty columns: option string, priority, description, partition mask, then
                    // the twelve slots as type, parameter, options triples in slot order.
                    ds.Tables[0].Rows.Add(strDescSort
                                         ,strPriorita
                                         ,strDescTast
                                         ,strPartizioni
                                         ,strTipMac0
                                         ,strParMac0
                                         ,strOptMac0
                                         ,strTipMac1
                                         ,strParMac1
                                         ,strOptMac1
                                         ,strTipMac2
                                         ,strParMac2
                                         ,strOptMac2
                                         ,strTipMac3
                                         ,strParMac3
                                         ,strOptMac3
                                         ,strTipMac4
                                         ,strParMac4
                                         ,strOptMac4
                                         ,strTipMac5
                                         ,strParMac5
                                         ,strOptMac5
                                         ,strTipMac6
                                         ,strParMac6
                                         ,strOptMac6
                                         ,strTipMac7
                                         ,strParMac7
                                         ,strOptMac7
                                         ,strTipMac8
                                         ,strParMac8
                                         ,strOptMac8
                                         ,strTipMac9
                                         ,strParMac9
                                         ,strOptMac9
                                         ,strTipMac10
                                         ,strParMac10
                                         ,strOptMac10
                                         ,strTipMac11
                                         ,strParMac11
                                         ,strOptMac11);
                }
            }
        }
        // Fine Riempi dataset Tastiere
        //----------------------------------------------------------------------------------



        #region Popola Dataset Proximità

        //----------------------------------------------------------------------------------
        // Riempi dataset Proxi
        //________________________________________________
        private void RiempiDatasetProxi(ref System.Data.DataSet ds)
        {

            // Only one option character is produced for proximity readers.
            string strDescSort;
            string strDescProx;
            string strPartizioni;
            // Each colour has a type and parameter column but, unlike keypad slots, no options
            // column.
            string strTipMacInsRosso;
            string strParMacInsRosso;
            string strTipMacInsGiallo;
            string strParMacInsGiallo;
            string strTipMacInsVerde;
            string strParMacInsVerde;
            string strTipMacInsBlu;
            string strParMacInsBlu;

            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // Adds a row only for readers whose bit is set in the 64-bit Proxi presence mask.
            for (byte indice = 0; indice < general.MAX_NUM_PROXI; indice++)
            {
                if (myLib.general.IsBitSet64(_Tag_Ram.DevPresenti.Proxi, Convert.ToByte(indice)) == true)
                {
                    strDescSort = "";

                    // The single character comes from panel option bit 10, so every present reader
                    // gets the same value here.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, Convert.ToByte(10))==true)
		            {
			            strDescSort += "2";
		            }
                    else
                    {
			            strDescSort += "1";
		            }

                    // descrizione proxi
                    strDescProx = _Tag_Ram.Descrizioni.proxi[indice].descrizione;

                    // partizioni
                    strPartizioni = "";
                    // Partition string built exactly as for keypads, from the reader's own 32-bit
                    // area mask.
                    for (byte indicePar = 0; indicePar < general.MAX_NUM_PARTIZIONI; indicePar++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.proxi[indice].aree, indicePar) == true)
                        {
                            strPartizioni += "2";
                        }
                        else
                        {
                            strPartizioni += "1";
                        }
                    }
                    // Padded with '0' to 30 characters.
                    strPartizioni = strPartizioni.PadRight(30, '0');

                    // inserimento rosso
                    strTipMacInsRosso = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_rosso.tipo);
                    // Reader macros reuse the keypad macro encoders, so a type decodes to the same
                    // text in both grids.
                    strParMacInsRosso = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_rosso.tipo, 
                                                                                  _Tag_Ram.proxi[indice].mod_ins_rosso.parametro);

                    // inserimento giallo
                    strTipMacInsGiallo =  CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_giallo.tipo);
                    // Yellow arming macro.
                    strParMacInsGiallo = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_giallo.tipo, 
                                                                                   _Tag_Ram.proxi[indice].mod_ins_giallo.parametro);

                    // inserimento verde
                    strTipMacInsVerde = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_verde.tipo);
                    // Green arming macro.
                    strParMacInsVerde = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_verde.tipo, 
                                                                                  _Tag_Ram.proxi[indice].mod_ins_verde.parametro);

                    // inserimento blu
                    strTipMacInsBlu = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_blu.tipo);
                    // Blue arming macro.
                    strParMacInsBlu = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[indice].mod_ins_blu.tipo, 
                                                                                _Tag_Ram.proxi[indice].mod_ins_blu.parametro);
                    // Eleven columns: option character, description, partition mask, then type and
                    // parameter for red, yellow, green and blue.
                    ds.Tables[0].Rows.Add(strDescSort, 
                                          strDescProx, 
                                          strPartizioni, 
                                          strTipMacInsRosso, 
                                          strParMacInsRosso,
                                          strTipMacInsGiallo, 
                                          strParMacInsGiallo, 
                                          strTipMacInsVerde, 
                                          strParMacInsVerde,
                                          strTipMacInsBlu, 
                                          strParMacInsBlu);
                }
            }
        }
        // Fine Riempi dataset Proxi
        //----------------------------------------------------------------------------------

        #endregion



        //----------------------------------------------------------------------------------
        // Riempi dataset Espansioni
        //________________________________________________
        private void RiempiDatasetEspansioni(ref System.Data.DataSet ds)
        {

            string strDesc;
            string strEte;

            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // Expander presence is held in an array bitmask, so it is tested with IsBitSet_Array
            // instead of a fixed-width word.
            for (byte indice = 0; indice < general.MAX_NUM_EXPANDER; indice++)
            {
                
                // Expanders whose presence bit is clear produce no row.
                if (myLib.general.IsBitSet_Array(_Tag_Ram.DevPresenti.Expander, Convert.ToByte(indice))==true)
                {

                    // descrizione espansione
                    strDesc = _Tag_Ram.Descrizioni.expander[indice].descrizione;

                    strEte = "";
                    // One character from bit 0 of this expander's option word, "2" when set, "1"
                    // when clear.
                    if (myLib.general.IsBitSet32(_Tag_Ram.VettoreOpzioniEspansioni[indice], 0))
		            {
                        strEte += "2";
			
		            }
                    else
                    {
                        strEte += "1";
		            }
                    // Two columns: description and the option character.
                    ds.Tables[0].Rows.Add(strDesc, strEte);
                    
                }
            }
        }
        // Fine Riempi dataset Espansioni
        //----------------------------------------------------------------------------------


        #region Walk Test Stampa

        private string StatoWT(int Terminale)
        {
            // Maps the walk-test bit to text.
            string ris = "0";


            // DeterminaStatoWT yields only 0 or 1 because it masks a single bit and shifts it
            // down, so the default branch is not reached by its results.
            switch (DeterminaStatoWT(Terminale))
            {
                case 0: ris = "0";
                    break;
                case 1: ris = "1";
                    break;
                default: ris = "0";
                    break;
            }

            return ris;
        } 
        /// <summary>
        /// Reads one bit per terminal from the packed byte array _WTZoneRealTime.TRWTZone, eight
        /// terminals per byte with the lowest terminal in bit 0.
        /// </summary>
        private byte DeterminaStatoWT(int punt)
        {
            byte maschera = 0;
            byte nbit = 0;
            // With offset at zero the byte index is just punt / 8.
            int offset = 0;
            int punt1 = ((punt) / 8)+offset;

            // For a non-negative punt the remainder is 0 to 7, selecting mask 1 << remainder and
            // the matching shift.
            switch (((punt)) % 8)
            {
                case 0:
                    maschera = 1;
                    nbit = 0;
                    break;
                case 1:
                    maschera = 2;
                    nbit = 1;
                    break;
                case 2:
                    maschera = 4;
                    nbit = 2;
                    break;
                case 3:
                    maschera = 8;
                    nbit = 3;
                    break;
                case 4:
                    maschera = 16;
                    nbit = 4;
                    break;
                case 5:
                    maschera = 32;
                    nbit = 5;
                    break;
                case 6:
                    maschera = 64;
                    nbit = 6;
                    break;
                case 7:
                    maschera = 128;
                    nbit = 7;
                    break;

                default: maschera = 0;
                    nbit = 0;
                    break;
            }

            // e.g. punt 19 reads byte 2 with mask 8 and shift 3, returning 1 when bit 3 of that
            // byte is set and 0 otherwise.
            return Convert.ToByte((_WTZoneRealTime.TRWTZone[punt1] & maschera) >> nbit);
        }

        /// <summary>
        /// Lists walk-test results for radio, 8-input bus and SmartLoop terminals, one row each,
        /// plus an extra row for the second half of each SmartLoop terminal.
        /// </summary>
        private void RiempiDatasetWalkTest(ref System.Data.DataSet ds)
        {
            string strName;
            string strDesc;
            string strTime;
            string strWT;

            //Genera riga del form
            ds.Tables[0].Rows.Clear();

            // Without timestamps nothing is added, leaving the table empty after the clear.
            if (_TimeStamps != null)
            {
                // Indexes physical terminals; the same index is used for logical descriptions,
                // physical descriptions, timestamps and walk-test bits.
                for (int indice = 0; indice < general.MAX_NUM_TERMINALI_FISICI; indice++)
                {
                    // Only these three terminal types take part in the walk test; all others are
                    // skipped.
                    if (_Tag_Ram.Terminali[indice].tipo_term == (byte)tipologia_terminali.radio ||
                        _Tag_Ram.Terminali[indice].tipo_term == (byte)tipologia_terminali.BusEntrata8nc ||
                        _Tag_Ram.Terminali[indice].tipo_term == (byte)tipologia_terminali.Talmenex_SL_SmartLoop)
                    {
                        strName = _Tag_Ram.Descrizioni.logici[indice].descrizione;
                        strDesc = _Tag_Ram.Descrizioni.fisici[indice].descrizione;
                        // _TimeStamps must hold at least MAX_NUM_TERMINALI_FISICI entries, one per
                        // physical terminal index.
                        strTime = _TimeStamps[indice];
                        strWT = StatoWT(indice);

                        // Four columns: logical name, physical description, timestamp and
                        // walk-test state.
                        ds.Tables[0].Rows.Add(strName, strDesc, strTime, strWT);

                        // A SmartLoop terminal adds a second row for its paired logical terminal.
                        if (_Tag_Ram.Terminali[indice].tipo_term == (byte)tipologia_terminali.Talmenex_SL_SmartLoop)
                        {
                            // The paired logical description sits MAX_NUM_TERMINALI_LOGICI entries
                            // after the first one.
                            strName = _Tag_Ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione; //Descrizione Terminale Doppio
                            // The physical description gets a "D" suffix to tell the second row
                            // apart.
                            strDesc = _Tag_Ram.Descrizioni.fisici[indice].descrizione + "D";
                            strTime = _TimeStamps[indice];
                            // Both rows share the same timestamp and walk-test bit, because both
                            // use the physical index.
                            strWT = StatoWT(indice);

                            ds.Tables[0].Rows.Add(strName, strDesc, strTime, strWT);
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Turns a 1-based output number into printed text: 0 gives "--", MAX_NUM_ZONE + 1 to + 5
        /// give the five fixed outputs, any other value names a logical terminal.
        /// </summary>
        private string DecodificaUscita(int Uscita)
        {
            string rit = "";

            if (Uscita == 0)
            {
                rit = "--";
            }
            else if (Uscita == (general.MAX_NUM_ZONE + 1))
            {
                // e.g. Uscita = MAX_NUM_ZONE + 3 selects uscitefisse[2].
                rit = _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
            }
            else if (Uscita == (general.MAX_NUM_ZONE + 2))
            {
                rit = _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
            }
            else if (Uscita == (general.MAX_NUM_ZONE + 3))
            {
                rit = _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
            }
            else if (Uscita == (general.MAX_NUM_ZONE + 4))
            {
                rit = _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
            }
            else if (Uscita == (general.MAX_NUM_ZONE + 5))
            {
                rit = _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
            }
            else
            {
                // The 1-based number is shifted to a 0-based index, e.g. Uscita 7 reads logici[6];
                // values above MAX_NUM_ZONE + 5 also land here.
                rit = _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
            }

            return rit;
        }

        #endregion


        //----------------------------------------------------------------------------------
        // Riempi dataset SondeTermiche
        //________________________________________________
        private void RiempiDatasetSondeTermiche(ref System.Data.DataSet ds)
        {

            // strEn needs a start value because the radio-probe switch assigns it only for two
            // types; any other type keeps the text from the previous row, or the empty string on
            // the first row.
            string strDesc = "";
            string strEn = "";
            string strEst1;
            string strEst2;
            string strEst3;
            string strEst4;
            string strInv1;
            string strInv2;
            string strInv3;
            string strInv4;
            string strIst;
            string strStato;

            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // SONDE TASTIERA
            for (byte indice = 0; indice < general.MAX_NUM_TASTIERE_EVENTI; indice++)
            {
                // Keypad probes need both the keypad presence bit and its bit in TTY_SONDETEMP.
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, indice) && myLib.general.IsBitSet32(_Tag_Ram.TTY_SONDETEMP, indice))
                {
                    strDesc = _Tag_Ram.Descrizioni.tastiere[indice].descrizione;
                    // Keypad probes all get the same fixed label, 112 of group 30133, in this
                    // column.
                    strEn = myLib.StringheFunct.CercaStringa(30133,_DatiGlobali.StringheGlobali,112,true);
                    // Four summer outputs, then four winter outputs, each decoded by
                    // DecodificaUscita from a 1-based output number.
                    strEst1 = DecodificaUscita(_Tag_Ram.out_termostato[indice].estate[0]);
                    strEst2 = DecodificaUscita(_Tag_Ram.out_termostato[indice].estate[1]);
                    strEst3 = DecodificaUscita(_Tag_Ram.out_termostato[indice].estate[2]);
                    strEst4 = DecodificaUscita(_Tag_Ram.out_termostato[indice].estate[3]);
                    strInv1 = DecodificaUscita(_Tag_Ram.out_termostato[indice].inverno[0]);
                    strInv2 = DecodificaUscita(_Tag_Ram.out_termostato[indice].inverno[1]);
                    strInv3 = DecodificaUscita(_Tag_Ram.out_termostato[indice].inverno[2]);
                    strInv4 = DecodificaUscita(_Tag_Ram.out_termostato[indice].inverno[3]);
                    // Hysteresis is printed as its raw numeric value.
                    strIst = _Tag_Ram.VettoreIsteresi[indice].ToString();
                    // Keypad probes get the fixed state "00", unlike radio probes, whose two
                    // characters come from their flags.
                    strStato = "00";

                    // The first column is the 1-based probe number.
                    ds.Tables[0].Rows.Add((indice+1).ToString(), strDesc, strEn, strEst1, strEst2, strEst3, strEst4, strInv1, strInv2, strInv3, strInv4, strIst, strStato);
                }
            }

            // SONDE RADIO
            for (byte indice = 0; indice < general.MAX_NUM_SONDATERMICA; indice++)
            {
                // Radio probes are listed only when their bit is set in the SensoriTemperatura
                // presence mask.
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.SensoriTemperatura, indice))
                {
                    strDesc = _Tag_Ram.Descrizioni.sondatermica[indice].descrizione;

                    // strEN
                    switch (_Tag_Ram.SensoreTemperaturaViaRadio[indice].tipo)
                    {
                        // Internal probe label.
                        case (byte)SENSORI_TEMP_RADIO.SONDA_INT:
                            strEn = myLib.StringheFunct.CercaStringa(30133,_DatiGlobali.StringheGlobali,113,true);
                            break;
                        // External probe label.
                        case (byte)SENSORI_TEMP_RADIO.SONDA_EST:
                            strEn = myLib.StringheFunct.CercaStringa(30133,_DatiGlobali.StringheGlobali,114,true);
                            break;
                    }

                    // Thermostat entries for radio probes are stored after the keypad entries, so
                    // radio probe i uses index MAX_NUM_TASTIERE_EVENTI + i.
                    strEst1 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].estate[0]);
                    strEst2 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].estate[1]);
                    strEst3 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].estate[2]);
                    strEst4 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].estate[3]);
                    strInv1 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].inverno[0]);
                    strInv2 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].inverno[1]);
                    strInv3 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].inverno[2]);
                    strInv4 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + indice].inverno[3]);
                    // Hysteresis uses the same offset.
                    strIst = _Tag_Ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + indice].ToString();
                    // Two characters: the first is "2" when flag bit 5 is clear (inverted test),
                    // the second is "2" when bit 6 is set; e.g. flags 0x40 give "22", flags 0x20
                    // give "11".
                    strStato = (!myLib.general.IsBitSet(_Tag_Ram.sondetemperatura[indice].flags, (byte.Parse("5"))) ? "2" : "1") +
                              (myLib.general.IsBitSet(_Tag_Ram.sondetemperatura[indice].flags, (byte.Parse("6"))) ? "2" : "1");

                    // Numbering continues after the keypad probes, so radio probe 0 is numbered
                    // MAX_NUM_TASTIERE_EVENTI + 1.
                    ds.Tables[0].Rows.Add((general.MAX_NUM_TASTIERE_EVENTI + indice + 1).ToString(), strDesc, strEn, strEst1, strEst2, strEst3, strEst4, strInv1, strInv2, strInv3, strInv4, strIst, strStato);
                }
            }
        }
        // Fine Riempi dataset SondeTermiche
        //----------------------------------------------------------------------------------



        #region Popola dataset Stazioni alimentatori

        //Popolazione dataset staz alim---------------------------------------------------
        private void RiempiDatasetStazAlim(ref System.Data.DataSet ds)
        {

            string strDesc;

            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // Station presence is a 16-bit mask.
            for (int indice = 0; indice < general.MAX_NUM_STAZIONI; indice++)
            {
                if (myLib.general.IsBitSet16(_Tag_Ram.DevPresenti.Stazioni, Convert.ToByte(indice)) == true)
                {
                    // descrizione stazione
                    strDesc = _Tag_Ram.Descrizioni.stazione[indice].descrizione;

                    // Two columns: 1-based station number and description.
                    ds.Tables[0].Rows.Add((indice + 1).ToString(), strDesc);
                }
            }
        }
        #endregion



        #region Popola dataset Moduli domotici

        //Popolazione dataset Modim-------------------------------------------------------
        private string CodificaTipoTapparella(general.t_prg_tapp MyTapparella, ref bool bShowTempi )
        {
            // Returns the mode label and reports through bShowTempi whether travel times apply to
            // that mode.
            string rit = "";

            // Cleared first so a true left by the caller's previous tapparella does not carry
            // over.
            bShowTempi = false;
            // Options are tested in this fixed order and the first one set wins, so reordering the
            // chain changes the printed mode when several flags are set.
            if (MyTapparella.tapp_options.funz_smart)
	        {
                rit = myLib.StringheFunct.CercaStringa(30080,_DatiGlobali.StringheGlobali,110,true);
                bShowTempi = true;
                
	        }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante)
	        {
                rit = myLib.StringheFunct.CercaStringa(30080,_DatiGlobali.StringheGlobali,111,true);			
                bShowTempi = true;
	        }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante_long_press)
	        {
                rit = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true);
                bShowTempi = true;
	        }
            else if (MyTapparella.tapp_options.funz_senza_pulsanti)
	        {
                rit = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true);
                bShowTempi = true;
	        }
            else if (MyTapparella.tapp_options.funz_veneziana)
	        {
                rit = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true);
                bShowTempi = true;
	        }
            else if (MyTapparella.tapp_options.funz_1_interruttore_rele)
	        {
                // Relay modes take labels from group 30086 and leave bShowTempi false, so their
                // time columns print as "-".
                rit = myLib.StringheFunct.CercaStringa(30086,_DatiGlobali.StringheGlobali,100,true);
	        }
            else if (MyTapparella.tapp_options.funz_1_pulsante_rele)
	        {
                rit = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true);
	        }
            else if (MyTapparella.tapp_options.funz_2_interruttore_rele)
	        {
                rit = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true);
	        }
            else if (MyTapparella.tapp_options.funz_2_pulsante_rele)
	        {
		            
                rit = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true);
	        }
            else if (MyTapparella.tapp_options.funz_autonomo)
	        {
                // The autonomous mode is the last test and also shows travel times.
                rit = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true);
                bShowTempi = true;
	        }
	        else                
	        {
	            // With no mode option set the fallback label 108 is returned and no times are
	            // shown.
	            rit =  myLib.StringheFunct.CercaStringa(30080,_DatiGlobali.StringheGlobali,108,true);
	        }

            return rit;
        }
        private void RiempiDatasetModDom(ref System.Data.DataSet ds)
        {
            string strDesc;
            string strTip;
            string strTempoSal;
            string strTempoDisc;
            string strTempoAgg;
            // Shared across iterations, but CodificaTipoTapparella resets it on every call.
            bool bShowTempi = false;

            // genera riga del form
            ds.Tables[0].Rows.Clear();

            // One row per tapparella whose bit is set in the 32-bit Tapparella presence mask.
            for (int indice = 0; indice < general.MAX_NUM_TAPPARELLA; indice++)
            {
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tapparella, Convert.ToByte(indice)) == true)
                {
                    // descrizione tapparella
                    strDesc = _Tag_Ram.Descrizioni.tapparelle[indice].descrizione;
                    // Must run before the time columns, because it sets bShowTempi for this row.
                    strTip = CodificaTipoTapparella(_Tag_Ram.tapparelle[indice],ref bShowTempi);

                    // Up, down and extra times are printed with label 111 of group 30086 only for
                    // modes that set bShowTempi.
                    if (bShowTempi)
                    {
                        strTempoSal = _Tag_Ram.tapparelle[indice].tempo_salita + " " + myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                        strTempoDisc = _Tag_Ram.tapparelle[indice].tempo_discesa + " " + myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                        strTempoAgg = _Tag_Ram.tapparelle[indice].tempo_aggiunto_up_dw + " " + myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                    }
                    else
                    {
                        // Other modes show "-" in all three time columns.
                        strTempoSal = "-";
                        strTempoDisc = "-";
                        strTempoAgg = "-";
                    }

                    // Six columns: 1-based number, description, mode label and the three times.
                    ds.Tables[0].Rows.Add((indice + 1).ToString(), strDesc, strTip, strTempoSal, strTempoDisc, strTempoAgg);
                }
            }
        }
        #endregion



        //----------------------------------------------------------------------------------
        // Fine Popolamento dei grid di stampa
        //----------------------------------------------------------------------------------

        #endregion

    }
}
