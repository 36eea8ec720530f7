/*
 * Fills the first table of a caller-supplied DataSet with one row per present device of a given
 * kind, reading configuration from the shared _Tag_Ram snapshot and display texts from
 * _DatiGlobali.StringheGlobali. Each fill method first clears the table's rows, then walks the
 * device slots in index order and skips any slot whose bit in the matching DevPresenti mask is
 * clear. For each remaining slot it adds a row of strings whose positions must match the table's
 * column order. Boolean settings become one character each, "2" for set and "1" for clear, and
 * partition membership is encoded the same way and padded with '0'. CodificaTipoTapparella serves
 * RiempiDatasetModDom by returning both a label and whether the time columns apply.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Stampe_ALL: Form
    {
        // CLASSE GLOBALE
        // TAG LETTI IN POLLING


        private void RiempiDatasetTastiere (ref DataSet ds)
        {
            // Builds a 40-column row for each present keyboard: the enable string, the local
            // message value, the description and the partition string, then type, parameter and
            // options for each of the 12 function keys in key order.
            string sAbilitata;
            string sDescrizione;
            string sPartizioni;
            string sMacroF1;
            string sParMacroF1;
            string sOpzMacroF1;
            string sMacroF2;
            string sParMacroF2;
            string sOpzMacroF2;
            string sMacroF3;
            string sParMacroF3;
            string sOpzMacroF3;
            string sMacroF4;
            string sParMacroF4;
            string sOpzMacroF4;
            string sMacroF5;
            string sParMacroF5;
            string sOpzMacroF5;
            string sMacroF6;
            string sParMacroF6;
            string sOpzMacroF6;
            string sMacroF7;
            string sParMacroF7;
            string sOpzMacroF7;
            string sMacroF8;
            string sParMacroF8;
            string sOpzMacroF8;
            string sMacroF9;
            string sParMacroF9;
            string sOpzMacroF9;
            string sMacroF10;
            string sParMacroF10;
            string sOpzMacroF10;
            string sMacroF11;
            string sParMacroF11;
            string sOpzMacroF11;
            string sMacroF12;
            string sParMacroF12;
            string sOpzMacroF12;
        
            // Read from the central unit rather than from the keyboard, so every keyboard row
            // carries the same value in this column.
            string sMessLoc;


            // Clearing first makes each call replace the table's content, because repeated calls
            // would otherwise append duplicate rows. The DataSet is only changed in place and is
            // never reassigned.
            ds.Tables[0].Rows.Clear();

            // Rows appear in slot order and absent slots leave no gap row. The byte counter relies
            // on the limit being at most 255.
            for (byte nIndex = 0; nIndex < general.MAX_NUM_TASTIERE; nIndex++)
            {
                // Bit nIndex of the 32-bit presence mask marks slot nIndex as installed. For
                // example, a mask with bits 0 and 2 set yields rows for slots 0 and 2 only.
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, Convert.ToByte(nIndex)) == true)
                {
                    // ABILITAZIONI
                    sAbilitata = "";
                    // The enable string is built one character per setting in a fixed order.
                    // Positions 1, 2 and 7 come from the central 64-bit option word, so they are
                    // identical for every keyboard, while the other positions come from this
                    // keyboard's own flags.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)opzioni.BIT_ENABLE_KEY_NOT_PRESENT) == true)                              // Key not present
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)opzioni.BIT_ENABLE_PILOTING) == true)                                   // Piloting
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    // From here the bits are tested in this keyboard's flags field with IsBitSet
                    // rather than with the 32-bit or 64-bit variants.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_METTI_T_OFF_A) == true)                                  // M.T OFF
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_METTI_T_ON_A) == true)                                   // M.T ON
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_MANCA_RETE_A) == true)                                   // M.MANCA RETE
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_RIPRISTINO_RETE_A) == true)                              // M.RIPRISTINO RETE
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    // Another central option, which keeps the seventh position in the string even
                    // though its neighbours are per-keyboard flags.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)opzioni.BIT_ENABLE_ALIM_AUX_MSG) == true)                                // M.ALIM  AUX  MSG
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_BATT_LOW_A) == true)                                   // M.BATT.SCARICHE
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_RIPRISTINO_BATT_LOW_A) == true)                         // M.RIPRISTINO BATT.
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_RIPRISTINO_ALLARME_A) == true)                         // M.RIPRISTINO ALL.
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    // This is the last of eleven characters, so a keyboard with no bit set at all
                    // gives "11111111111". Reordering any of these tests shifts the meaning of
                    // every later position.
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[nIndex].flags, (byte)Tastiere.BIT_RIPRISTINO_TAMPERING_A) == true)                        // M.RIPRIST.SABOT
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    // DESCRIZIONI
                    sDescrizione = _Tag_Ram.Descrizioni.tastiere[nIndex].descrizione;

                    // MESSAGGIO LOCALE
                    sMessLoc = _Tag_Ram.Centrale.t_mess_locale.ToString();

                    // PARTIZIONI
                    sPartizioni = "";
                    // Writes one character per partition in partition order, "2" when this
                    // keyboard's area mask has that bit. For example, an area mask of 0b101 starts
                    // the string with "212", followed by "1" for each remaining partition.
                    for (byte nIndex2 = 0; nIndex2 < general.MAX_NUM_PARTIZIONI; nIndex2++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.tastiere[nIndex].aree, nIndex2) == true)
                            sPartizioni = sPartizioni + "2";
                        else
                            sPartizioni = sPartizioni + "1";
                    }
                    // PadRight fills with '0' up to 30 characters so the column has a fixed width.
                    // It never shortens, so with more than 30 partitions the string stays longer.
                    sPartizioni = sPartizioni.PadRight(30, '0');

                    // TASTI 1
                    sMacroF1 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[0].tipo);
                    // The key's type is passed along with the raw parameter so the helper can
                    // interpret the parameter for that kind of macro.
                    sParMacroF1 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[0].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[0].parametro);
                    // Options are read from the nested opzioni field of the key's opzioni member
                    // and are encoded without reference to the type.
                    sOpzMacroF1 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[0].opzioni.opzioni);

                    // TASTI 2
                    sMacroF2 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[1].tipo);
                    sParMacroF2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[1].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[1].parametro);
                    sOpzMacroF2 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[1].opzioni.opzioni);

                    // TASTI 3
                    sMacroF3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[2].tipo);
                    sParMacroF3 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[2].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[2].parametro);
                    sOpzMacroF3 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[2].opzioni.opzioni);

                    // TASTI 4
                    sMacroF4 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[3].tipo);
                    sParMacroF4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[3].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[3].parametro);
                    sOpzMacroF4 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[3].opzioni.opzioni);

                    // TASTI 5
                    sMacroF5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[4].tipo);
                    sParMacroF5 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[4].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[4].parametro);
                    sOpzMacroF5 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[4].opzioni.opzioni);

                    // TASTI 6
                    sMacroF6 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[5].tipo);
                    sParMacroF6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[5].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[5].parametro);
                    sOpzMacroF6 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[5].opzioni.opzioni);

                    // TASTI 7
                    sMacroF7 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[6].tipo);
                    sParMacroF7 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[6].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[6].parametro);
                    sOpzMacroF7 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[6].opzioni.opzioni);

                    // TASTI 8
                    sMacroF8 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[7].tipo);
                    sParMacroF8 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[7].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[7].parametro);
                    sOpzMacroF8 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[7].opzioni.opzioni);

                    // TASTI 9
                    sMacroF9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[8].tipo);
                    sParMacroF9 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[8].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[8].parametro);
                    sOpzMacroF9 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[8].opzioni.opzioni);

                    // TASTI 10
                    sMacroF10 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[9].tipo);
                    sParMacroF10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[9].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[9].parametro);
                    sOpzMacroF10 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[9].opzioni.opzioni);

                    // TASTI 11
                    sMacroF11 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[10].tipo);
                    sParMacroF11 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[10].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[10].parametro);
                    sOpzMacroF11 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[10].opzioni.opzioni);

                    // TASTI 12
                    sMacroF12 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[11].tipo);
                    sParMacroF12 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[11].tipo, _Tag_Ram.tastiere[nIndex].tasti_funzione[11].parametro);
                    sOpzMacroF12 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[nIndex].tasti_funzione[11].opzioni.opzioni);

                    // The array order defines the columns. The string array is passed to Rows.Add
                    // as its object array, so each element fills the column at the same position
                    // and the table must define the columns in this order.
                    ds.Tables[0].Rows.Add(new[] {sAbilitata, sMessLoc, sDescrizione, sPartizioni, sMacroF1, sParMacroF1, sOpzMacroF1, sMacroF2, sParMacroF2, sOpzMacroF2,
                                                 sMacroF3, sParMacroF3, sOpzMacroF3, sMacroF4, sParMacroF4, sOpzMacroF4, sMacroF5, sParMacroF5, sOpzMacroF5, sMacroF6, sParMacroF6, sOpzMacroF6,
	                                             sMacroF7, sParMacroF7, sOpzMacroF7, sMacroF8, sParMacroF8, sOpzMacroF8, sMacroF9, sParMacroF9, sOpzMacroF9, sMacroF10, sParMacroF10, sOpzMacroF10,
	                                             sMacroF11, sParMacroF11, sOpzMacroF11, sMacroF12, sParMacroF12, sOpzMacroF12});
                }
            }
        }

        /// <summary>
        /// Builds one 11-column row per present proximity unit: enable character, description and
        /// partition string, then type and parameter for the red, yellow, green and blue insertion
        /// modes. It reuses the keyboard macro encoders.
        /// </summary>
        private void RiempiDatasetProxi(ref DataSet ds)
        {
            string sAbilitata;
            string sDescrizione;
            string sPartizioni;
            string sMacroAssolutaRosso;
            string sParMacroAssolutaRosso;
            string sMacroAssolutaGiallo;
            string sParMacroAssolutaGiallo;
            string sMacroAssolutaVerde;
            string sParMacroAssolutaVerde;
            string sMacroAssolutaBlu;
            string sParMacroAssolutaBlu;

            // Clears before filling, as the other fill methods here do, so the table holds only
            // the current units.
            ds.Tables[0].Rows.Clear();

            for (byte nIndex = 0; nIndex < general.MAX_NUM_PROXI; nIndex++)
            {
                // Presence here is a 64-bit mask, so up to 64 slots can be tested, unlike the
                // 32-bit keyboard mask.
                if (myLib.general.IsBitSet64(_Tag_Ram.DevPresenti.Proxi, Convert.ToByte(nIndex)) == true)
                {
                    // ABILITAZIONI
                    sAbilitata = "";
                    // A single character taken from a central option, so every unit row carries
                    // the same value.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, Convert.ToByte(opzioni.BIT_ENABLE_PROXI_INSEG)) == true)                            // Segnalazioni di inserimento su sistemi proxi uguali a quelli gestiti da tastiere 
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    // DESCRIZIONI
                    sDescrizione = _Tag_Ram.Descrizioni.proxi[nIndex].descrizione;

                    // PARTIZIONI
                    sPartizioni = "";
                    for (byte nIndex2 = 0; nIndex2 < general.MAX_NUM_PARTIZIONI; nIndex2++)
                    {
                        // Uses the same partition encoding as the keyboards, read from this unit's
                        // own area mask.
                        if (myLib.general.IsBitSet32(_Tag_Ram.proxi[nIndex].aree, nIndex2) == true)
                            sPartizioni = sPartizioni + "2";
                        else
                            sPartizioni = sPartizioni + "1";
                    }
                    sPartizioni = sPartizioni.PadRight(30, '0');

                    // MODALITA' INSERITO IN ROSSO
                    sMacroAssolutaRosso = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_rosso.tipo);
                    // Each colour mode is a type/parameter pair decoded exactly like a keyboard
                    // function key, but without an options column.
                    sParMacroAssolutaRosso = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_rosso.tipo, _Tag_Ram.proxi[nIndex].mod_ins_rosso.parametro);

                    // MODALITA' INSERITO IN GIALLO
                    sMacroAssolutaGiallo = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_giallo.tipo);
                    sParMacroAssolutaGiallo = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_giallo.tipo, _Tag_Ram.proxi[nIndex].mod_ins_giallo.parametro);


                    // MODALITA' INSERITO IN VERDE
                    sMacroAssolutaVerde = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_verde.tipo);
                    sParMacroAssolutaVerde = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_verde.tipo, _Tag_Ram.proxi[nIndex].mod_ins_verde.parametro);

                    // MODALITA' INSERITO IN BLU
                    sMacroAssolutaBlu = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_blu.tipo);
                    sParMacroAssolutaBlu = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[nIndex].mod_ins_blu.tipo, _Tag_Ram.proxi[nIndex].mod_ins_blu.parametro);

                    // Eleven values in fixed column order, with the colours going red, yellow,
                    // green, blue.
                    ds.Tables[0].Rows.Add(new[] {sAbilitata, sDescrizione, sPartizioni, sMacroAssolutaRosso, sParMacroAssolutaRosso, sMacroAssolutaGiallo, sParMacroAssolutaGiallo,
                                                 sMacroAssolutaVerde, sParMacroAssolutaVerde, sMacroAssolutaBlu, sParMacroAssolutaBlu});
                }
            }
        }

        /// <summary>
        /// Lists each present expansion module as a two-column row: the description first, then a
        /// single enable character. This is the reverse of the keyboard and proximity layouts.
        /// </summary>
        private void RiempiDatasetEspansioni(ref DataSet ds)
        {
            string sDescrizione;
            string sAbilitata;

            ds.Tables[0].Rows.Clear();

            for (byte nIndex = 0; nIndex < general.MAX_NUM_EXPANDER; nIndex++)
            {
                // Expander presence is tested through IsBitSet_Array, an array-backed mask, rather
                // than through a single integer word.
                if (myLib.general.IsBitSet_Array(_Tag_Ram.DevPresenti.Expander, Convert.ToByte(nIndex)) == true)
                {
                    // DESCRIZIONI
                    sDescrizione = _Tag_Ram.Descrizioni.expander[nIndex].descrizione;

                    // INFO VARIE
                    sAbilitata = "";
                    // The module's option value is cast to uint so it can be tested with the
                    // 32-bit helper. The character is "2" when the BIT_NO_RIP_TAMPERING option bit
                    // is set.
                    if (myLib.general.IsBitSet32((uint)_Tag_Ram.VettoreOpzioniEspansioni[nIndex], (byte)BIT_OPZIONI_ESPANSIONI.BIT_NO_RIP_TAMPERING) == true)
                        sAbilitata = sAbilitata + "2";
                    else
                        sAbilitata = sAbilitata + "1";

                    ds.Tables[0].Rows.Add(new[] { sDescrizione, sAbilitata });
                }
            }
        }


        /// <summary>
        /// Maps a shutter's option flags to a label and reports through bShowTempi whether its
        /// rise, fall and extra times apply. The flags are tested in a fixed priority order and the
        /// first set flag wins, so a shutter with both funz_smart and funz_veneziana set is
        /// labelled smart. The first five modes and funz_autonomo set bShowTempi; the four relay
        /// modes and the fallback leave it false.
        /// </summary>
        private string CodificaTipoTapparella(general.t_prg_tapp MyTapparella, ref bool bShowTempi)
        {
            string sTipoAttuazione;

            // Reset on entry because the caller reuses one variable across all shutters. Without
            // the reset, a relay shutter following a smart one would inherit true and show times.
            bShowTempi = false;
            if (MyTapparella.tapp_options.funz_smart == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 110, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 111, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante_long_press == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_senza_pulsanti == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_veneziana == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_1_interruttore_rele == true)
            {
                // The relay modes take their labels from a different CercaStringa code pair and do
                // not set bShowTempi.
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 100, true);
            }
            else if (MyTapparella.tapp_options.funz_1_pulsante_rele == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true);
            }
            else if (MyTapparella.tapp_options.funz_2_interruttore_rele == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true);
            }
            else if (MyTapparella.tapp_options.funz_2_pulsante_rele == true)
            {
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true);
            }
            else if (MyTapparella.tapp_options.funz_autonomo == true)
            {
                // Checked only after every relay mode, so any relay flag takes precedence over
                // funz_autonomo.
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true);
                bShowTempi = true;
            }
            else
            {
                // Fallback used when none of the tested flags is set; it leaves bShowTempi false.
                sTipoAttuazione = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 108, true);
            }

            return sTipoAttuazione;
        }


        /// <summary>
        /// Lists each present shutter as a six-column row: 1-based address, description, actuation
        /// label, then rise, fall and extra up/down times. Each time column holds "-" when
        /// CodificaTipoTapparella reports that times do not apply.
        /// </summary>
        private void RiempiDatasetModDom(ref DataSet ds)
        {
            string sIndirizzo;
            string sDescrizione;
            string sTipoAttuazione;
            string sTempoSalita;
            string sTempoDiscesa;
            string sUpDown;
            // Shared across iterations, but CodificaTipoTapparella overwrites it on every call, so
            // no row sees the previous shutter's value.
            bool bShowTempi = false;

            ds.Tables[0].Rows.Clear();

            // Here the counter is an int, and the address column shows nIndex + 1. For example,
            // slot 0 is printed as address 1.
            for (int nIndex = 0; nIndex < general.MAX_NUM_TAPPARELLA; nIndex++)
            {
                // Convert.ToByte checks the range, so an index above 255 would throw
                // OverflowException rather than wrap.
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tapparella, Convert.ToByte(nIndex)) == true)
                {
                    // INDIRIZZO
                    sIndirizzo = (nIndex + 1).ToString();

                    // DESCRIZIONI
                    sDescrizione = _Tag_Ram.Descrizioni.tapparelle[nIndex].descrizione;

                    // TIPO ATTUAZIONE
                    sTipoAttuazione = CodificaTipoTapparella(_Tag_Ram.tapparelle[nIndex], ref bShowTempi);

                    // TEMPI
                    if (bShowTempi == true)
                    {
                        // Each shown time is the raw stored number, a space and the same looked-up
                        // text. For example, a stored 25 becomes "25 " followed by that text.
                        sTempoSalita = _Tag_Ram.tapparelle[nIndex].tempo_salita + " " + myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                        sTempoDiscesa = _Tag_Ram.tapparelle[nIndex].tempo_discesa + " " + myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                        sUpDown = _Tag_Ram.tapparelle[nIndex].tempo_aggiunto_up_dw + " " + myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                    }
                    else
                    {
                        // A dash in all three time columns keeps the row at six values.
                        sTempoSalita = "-";
                        sTempoDiscesa = "-";
                        sUpDown = "-";
                    }

                    // Column order is address, description, actuation type, rise time, fall time,
                    // extra time.
                    ds.Tables[0].Rows.Add(new[] { sIndirizzo, sDescrizione, sTipoAttuazione, sTempoSalita, sTempoDiscesa, sUpDown });
                }
            }
        }

        /// <summary>
        /// Lists temperature probes in two passes, first keyboards that carry a wired probe and
        /// then radio probes, using the same 13 columns for both. The columns are number,
        /// description, type, four summer outputs, four winter outputs, hysteresis and a
        /// two-character actuation/consent code. The out_termostato and VettoreIsteresi arrays are
        /// shared: keyboard slots use indices below MAX_NUM_TASTIERE_EVENTI, and radio probe n uses
        /// MAX_NUM_TASTIERE_EVENTI + n.
        /// </summary>
        private void RiempiDatasetSondeTermiche(ref DataSet ds)
        {
            string sDescrizione;
            string sTipo = "";
            string sEstate_01;
            string sEstate_02;
            string sEstate_03;
            string sEstate_04;
            string sInverno_01;
            string sInverno_02;
            string sInverno_03;
            string sInverno_04;
            string sIsteresi;
            string sAttuaCons;

            ds.Tables[0].Rows.Clear();

            #region SONDE TERMICHE CABLATE
            // This pass runs up to MAX_NUM_TASTIERE_EVENTI rather than MAX_NUM_TASTIERE. A row is
            // produced only when the keyboard is present and its bit in TTY_SONDETEMP is also set.
            for (byte nIndex = 0; nIndex < general.MAX_NUM_TASTIERE_EVENTI; nIndex++)
            {
		        //TASTIERE
                if (myLib.general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, nIndex) == true && myLib.general.IsBitSet32(_Tag_Ram.TTY_SONDETEMP, nIndex) == true)
                {
                    sDescrizione = _Tag_Ram.Descrizioni.tastiere[nIndex].descrizione;
                    // All wired probes share one fixed type label.
                    sTipo = myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 112, true);

                    // Each of the four summer and four winter outputs is decoded separately
                    // through DecodificaUscita, in array order.
                    sEstate_01 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].estate[0]);
                    sEstate_02 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].estate[1]);
                    sEstate_03 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].estate[2]);
                    sEstate_04 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].estate[3]);

                    sInverno_01 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].inverno[0]);
                    sInverno_02 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].inverno[1]);
                    sInverno_03 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].inverno[2]);
                    sInverno_04 = DecodificaUscita(_Tag_Ram.out_termostato[nIndex].inverno[3]);

                    // Hysteresis is printed as the raw stored value.
                    sIsteresi = _Tag_Ram.VettoreIsteresi[nIndex].ToString();
                    // Wired probes always report "00". The radio pass never produces this code,
                    // because it builds its code only from "1" and "2".
                    sAttuaCons = "00";

					// The row number is the 1-based slot, so keyboard slot 0 is numbered 1.
					ds.Tables[0].Rows.Add(new[] { (nIndex+1).ToString(), sDescrizione, sTipo, sEstate_01, sEstate_02, sEstate_03, sEstate_04, sInverno_01, sInverno_02, sInverno_03, sInverno_04, sIsteresi, sAttuaCons });
                }
            }
			#endregion
			
			#region SONDE TERMICHE RADIO
            // Radio probe numbering and thermostat data continue after the keyboard range, so the
            // two passes never use the same entries.
            for (byte nIndex = 0; nIndex < general.MAX_NUM_SONDATERMICA; nIndex++)
            {
                // The SensoriTemperatura mask is cast to uint for the 32-bit helper, and bit
                // nIndex marks radio probe nIndex as present.
                if (myLib.general.IsBitSet32((uint)_Tag_Ram.DevPresenti.SensoriTemperatura, nIndex) == true)
                {
                    // DESCRIZIONI
                    sDescrizione = _Tag_Ram.Descrizioni.sondatermica[nIndex].descrizione;

                    // TIPO
                    switch(_Tag_Ram.SensoreTemperaturaViaRadio[nIndex].tipo)
                    {
                        // The type label depends on the probe's tipo byte, and legacy and balanced
                        // probes each get their own text.
                        case (byte)Sondatemperatura.TIPO_SONDA_LEGACY:
                            sTipo = myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 113, true);
                            break;

                        case (byte)Sondatemperatura.TIPO_SONDA_BILANCIATA:
                            sTipo = myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 114, true);
                            break;
                    }

                    // ESTATE
                    sEstate_01 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].estate[0]);
                    // Outputs are read at an offset of MAX_NUM_TASTIERE_EVENTI. For example, radio
                    // probe 2 uses entry MAX_NUM_TASTIERE_EVENTI + 2.
                    sEstate_02 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].estate[1]);
                    sEstate_03 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].estate[2]);
                    sEstate_04 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].estate[3]);

                    // INVERNO
                    sInverno_01 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].inverno[0]);
                    sInverno_02 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].inverno[1]);
                    sInverno_03 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].inverno[2]);
                    sInverno_04 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + nIndex].inverno[3]);

                    // ISTERESI
                    sIsteresi = _Tag_Ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + nIndex].ToString();

                    // ATTUA CONSENSO
                    sAttuaCons = ((!myLib.general.IsBitSet(_Tag_Ram.sondetemperatura[nIndex].flags, (byte)Sondatemperatura.BIT_ATTUAZIONE_DOM)) ? "2" : "1") +
                                 ((myLib.general.IsBitSet(_Tag_Ram.sondetemperatura[nIndex].flags, (byte)Sondatemperatura.BIT_CONSENSO_DOM)) ? "2" : "1");

                    // The row number continues after the wired range, so radio probe 0 is numbered
                    // MAX_NUM_TASTIERE_EVENTI + 1. In sAttuaCons the flags come from
                    // sondetemperatura[nIndex] without the offset. Its first character is "2" when
                    // BIT_ATTUAZIONE_DOM is clear, and its second is "2" when BIT_CONSENSO_DOM is
                    // set, so both bits set give "12".
                    ds.Tables[0].Rows.Add(new[] { (general.MAX_NUM_TASTIERE_EVENTI + nIndex + 1).ToString(), sDescrizione, sTipo, sEstate_01, sEstate_02, sEstate_03, sEstate_04, sInverno_01, sInverno_02, sInverno_03, sInverno_04, sIsteresi, sAttuaCons });
                }
            }
			#endregion
        }

        /// <summary>
        /// Lists each present power station as a two-column row of 1-based number and description.
        /// </summary>
        private void RiempiDatasetStazAlim(ref DataSet ds)
        {
            string sDescrizione;
            
            ds.Tables[0].Rows.Clear();

            for (int nIndex = 0; nIndex < general.MAX_NUM_STAZIONI; nIndex++)
            {
                // Presence is a 16-bit mask, and Convert.ToByte turns the int counter into the bit
                // index.
                if (myLib.general.IsBitSet16(_Tag_Ram.DevPresenti.Stazioni, Convert.ToByte(nIndex)) == true)
                {
                    // DESCRIZIONI
                    sDescrizione = _Tag_Ram.Descrizioni.stazione[nIndex].descrizione;

                    // The number is nIndex + 1 rather than a running count, so gaps in the
                    // presence mask show as gaps in the numbering.
                    ds.Tables[0].Rows.Add(new[] { (nIndex+1).ToString(), sDescrizione });
                }
            }
        }
    }
}
