/*
 * Fills report datasets with one row for each present peripheral: keyboards, proxi readers,
 * expanders, shutters, temperature probes and power stations. Every method reads from the
 * in-memory configuration image `_Tag_Ram` and its `Descrizioni`. Each fill method first clears
 * table 0 of the dataset it is given. It then walks the device slots up to a `general.MAX_NUM_*`
 * limit, skips slots whose bit in the matching `DevPresenti` mask is clear, and adds one row whose
 * value order must match the table's columns. On/off settings are encoded as one character each,
 * "2" when set and "1" when clear. Display text comes from `StringheFunct.CercaStringa` by group
 * and index, and the shutter fill relies on `CodificaTipoTapparella` to report whether timings
 * apply.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
    public partial class Living_Stampe_ALL : Form
    {

        #region Metodi

        /// <summary>
        /// Funzione per riempire un dataset con le configurazioni delle tastiere.
        /// </summary>
        /// <param name="ds">Dataset da riempire.</param>
        private void RiempiDatasetTastiere(ref DataSet ds)
        {
            // Locals for one keyboard row. They are reassigned for every present keyboard, so
            // nothing from one row leaks into the next.
            string strAbilitazioneAllarmi;
            string strNome;
            string strTForzColDuressCodeTastiera;
            string strMacroTasti;
            string strParametriMacroTasti;
            string strOpzioniMacroTasti;
            string strMacroTasti2;
            string strParametriMacroTasti2;
            string strOpzioniMacroTasti2;
            string strMacroTasti3;
            string strParametriMacroTasti3;
            string strOpzioniMacroTasti3;
            string strMacroTasti4;
            string strParametriMacroTasti4;
            string strOpzioniMacroTasti4;
            string strMacroTasti5;
            string strParametriMacroTasti5;
            string strOpzioniMacroTasti5;
            string strMacroTasti6;
            string strParametriMacroTasti6;
            string strOpzioniMacroTasti6;
            string strMacroTasti7;
            string strParametriMacroTasti7;
            string strOpzioniMacroTasti7;
            string strMacroTasti8;
            string strParametriMacroTasti8;
            string strOpzioniMacroTasti8;
            string strMacroTasti9;
            string strParametriMacroTasti9;
            string strOpzioniMacroTasti9;
            string strMacroTasti10;
            string strParametriMacroTasti10;
            string strOpzioniMacroTasti10;
            string strMacroTasti11;
            string strParametriMacroTasti11;
            string strOpzioniMacroTasti11;
            string strMacroTasti12;
            string strParametriMacroTasti12;
            string strOpzioniMacroTasti12;

            // Clearing first lets the method be called again on the same dataset without appending
            // duplicate rows.
            ds.Tables[0].Rows.Clear();

            // Only slots whose bit is set in `DevPresenti.Tastiere` produce a row. The row
            // position therefore does not match the slot number, and this table has no column
            // carrying the slot index.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                if (general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                {
                    // Builds an 11-character string, one '2'/'1' per setting, mixing central-wide
                    // option bits with this keyboard's flag bits. Example: central bits 11 set and
                    // 12 clear, keyboard flags 0x05, bit 34 and flags 4–7 clear give "21" + "2121"
                    // + "1" + "1111" = "21212111111".
                    strAbilitazioneAllarmi = "";
                    // The first two characters come from central options bits 11 and 12, so they
                    // are identical on every keyboard row.
                    if (general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 11))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 12))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    // Characters three to six are the keyboard's own flag bits 0 to 3, tested in
                    // ascending order.
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 0))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 1))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 2))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 3))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    // The seventh character is central option bit 34, placed between keyboard flag
                    // bits 3 and 4. Consumers read the string by position, so this order must be
                    // kept.
                    if (general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 34))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    // The last four characters are keyboard flag bits 4 to 7.
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 4))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 5))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 6))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    if (general.IsBitSet(_Tag_Ram.tastiere[i].flags, 7))
                        strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    // The value is taken from the central, not from the keyboard, so every
                    // keyboard row repeats it.
                    strTForzColDuressCodeTastiera = _Tag_Ram.Centrale.t_mess_locale.ToString();
                    strNome = _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                    // One character per partition, '2' when the keyboard is assigned to that
                    // partition in its `aree` bitmask and '1' otherwise.
                    string strAree = "";

                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                        if (general.IsBitSet32(_Tag_Ram.tastiere[i].aree, j))
                            strAree += "2";
                        else
                            strAree += "1";

                    // `PadRight` fills with '0' up to 30 characters and never truncates. If
                    // `MAX_NUM_PARTIZIONI` were 8 and bits 0 and 2 were set, the result would be
                    // "21211111" followed by 22 zeros.
                    strAree = strAree.PadRight(30, '0');
                    // Each of the twelve function keys (indices 0 to 11) yields three strings: its
                    // macro type, its parameter and its options. The parameter is decoded together
                    // with the type because its meaning depends on the type.
                    strMacroTasti = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[0].tipo);
                    strParametriMacroTasti = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[0].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[0].parametro);
                    strOpzioniMacroTasti = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[0].opzioni.opzioni);
                    strMacroTasti2 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[1].tipo);
                    strParametriMacroTasti2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[1].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[1].parametro);
                    strOpzioniMacroTasti2 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[1].opzioni.opzioni);
                    strMacroTasti3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[2].tipo);
                    strParametriMacroTasti3 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[2].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[2].parametro);
                    strOpzioniMacroTasti3 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[2].opzioni.opzioni);
                    strMacroTasti4 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[3].tipo);
                    strParametriMacroTasti4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[3].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[3].parametro);
                    strOpzioniMacroTasti4 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[3].opzioni.opzioni);
                    strMacroTasti5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[4].tipo);
                    strParametriMacroTasti5 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[4].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[4].parametro);
                    strOpzioniMacroTasti5 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[4].opzioni.opzioni);
                    strMacroTasti6 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[5].tipo);
                    strParametriMacroTasti6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[5].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[5].parametro);
                    strOpzioniMacroTasti6 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[5].opzioni.opzioni);
                    strMacroTasti7 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[6].tipo);
                    strParametriMacroTasti7 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[6].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[6].parametro);
                    strOpzioniMacroTasti7 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[6].opzioni.opzioni);
                    strMacroTasti8 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[7].tipo);
                    strParametriMacroTasti8 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[7].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[7].parametro);
                    strOpzioniMacroTasti8 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[7].opzioni.opzioni);
                    strMacroTasti9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[8].tipo);
                    strParametriMacroTasti9 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[8].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[8].parametro);
                    strOpzioniMacroTasti9 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[8].opzioni.opzioni);
                    strMacroTasti10 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[9].tipo);
                    strParametriMacroTasti10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[9].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[9].parametro);
                    strOpzioniMacroTasti10 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[9].opzioni.opzioni);
                    strMacroTasti11 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[10].tipo);
                    strParametriMacroTasti11 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[10].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[10].parametro);
                    strOpzioniMacroTasti11 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[10].opzioni.opzioni);
                    strMacroTasti12 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[11].tipo);
                    strParametriMacroTasti12 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[11].tipo,
                        _Tag_Ram.tastiere[i].tasti_funzione[11].parametro);
                    strOpzioniMacroTasti12 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[i].tasti_funzione[11].opzioni.opzioni);

                    // Forty values: alarm enables, time, name, areas, then the twelve
                    // type/parameter/options triples in key order. The array order must match the
                    // column order of table 0, or values land in the wrong columns.
                    ds.Tables[0].Rows.Add(new object[] {
                        strAbilitazioneAllarmi,
                        strTForzColDuressCodeTastiera,
                        strNome,
                        strAree,
                        strMacroTasti,
                        strParametriMacroTasti,
                        strOpzioniMacroTasti,
                        strMacroTasti2,
                        strParametriMacroTasti2,
                        strOpzioniMacroTasti2,
                        strMacroTasti3,
                        strParametriMacroTasti3,
                        strOpzioniMacroTasti3,
                        strMacroTasti4,
                        strParametriMacroTasti4,
                        strOpzioniMacroTasti4,
                        strMacroTasti5,
                        strParametriMacroTasti5,
                        strOpzioniMacroTasti5,
                        strMacroTasti6,
                        strParametriMacroTasti6,
                        strOpzioniMacroTasti6,
                        strMacroTasti7,
                        strParametriMacroTasti7,
                        strOpzioniMacroTasti7,
                        strMacroTasti8,
                        strParametriMacroTasti8,
                        strOpzioniMacroTasti8,
                        strMacroTasti9,
                        strParametriMacroTasti9,
                        strOpzioniMacroTasti9,
                        strMacroTasti10,
                        strParametriMacroTasti10,
                        strOpzioniMacroTasti10,
                        strMacroTasti11,
                        strParametriMacroTasti11,
                        strOpzioniMacroTasti11,
                        strMacroTasti12,
                        strParametriMacroTasti12,
                        strOpzioniMacroTasti12});
                }
        }

        /// <summary>
        /// Funzione per riempire un dataset con le configurazioni dei proxi.
        /// </summary>
        /// <param name="ds">Dataset da riempire.</param>
        private void RiempiDatasetProxi(ref DataSet ds)
        {
            // Locals for one proxi row: a single enable character, name, areas and four
            // type/parameter pairs. Unlike keyboards, there are no option strings.
            string strAbilitazioneAllarmi;
            string strNome;
            string strAree;
            string strMacroTasti;
            string strParametriMacroTasti;
            string strMacroTasti2;
            string strParametriMacroTasti2;
            string strMacroTasti3;
            string strParametriMacroTasti3;
            string strMacroTasti4;
            string strParametriMacroTasti4;

            // Cleared first so that repeated fills replace the rows instead of adding to them.
            ds.Tables[0].Rows.Clear();

            // Proxi presence lives in a 64-bit mask, tested here with `IsBitSet64`.
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                if (general.IsBitSet64(_Tag_Ram.DevPresenti.Proxi, Convert.ToByte(i)))
                {
                    strAbilitazioneAllarmi = "";
                    // The only enable character is central option bit 10, so it is the same on
                    // every proxi row.
                    if (general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, Convert.ToByte(10))) strAbilitazioneAllarmi += "2"; else strAbilitazioneAllarmi += "1";
                    strNome = _Tag_Ram.Descrizioni.proxi[i].descrizione;
                    strAree = "";

                    // Same partition encoding as for keyboards: '2' for an assigned partition, '1'
                    // otherwise, one character per partition.
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                        if (general.IsBitSet32(_Tag_Ram.proxi[i].aree, j))
                            strAree += "2";
                        else
                            strAree += "1";

                    // Padded with '0' to 30 characters, matching the keyboard area column width.
                    strAree = strAree.PadRight(30, '0');
                    // The four arming modes (`mod_ins_rosso`, `giallo`, `verde`, `blu`) are each
                    // decoded with the keyboard macro helpers, with the parameter interpreted
                    // according to its type.
                    strMacroTasti = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_rosso.tipo);
                    strParametriMacroTasti = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_rosso.tipo, _Tag_Ram.proxi[i].mod_ins_rosso.parametro);
                    strMacroTasti2 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_giallo.tipo);
                    strParametriMacroTasti2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_giallo.tipo, _Tag_Ram.proxi[i].mod_ins_giallo.parametro);
                    strMacroTasti3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_verde.tipo);
                    strParametriMacroTasti3 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_verde.tipo, _Tag_Ram.proxi[i].mod_ins_verde.parametro);
                    strMacroTasti4 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[i].mod_ins_blu.tipo);
                    strParametriMacroTasti4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[i].mod_ins_blu.tipo, _Tag_Ram.proxi[i].mod_ins_blu.parametro);
                    // Eleven values. Their order must match table 0's columns.
                    ds.Tables[0].Rows.Add(new object[] {
                        strAbilitazioneAllarmi,
                        strNome,
                        strAree,
                        strMacroTasti,
                        strParametriMacroTasti,
                        strMacroTasti2,
                        strParametriMacroTasti2,
                        strMacroTasti3,
                        strParametriMacroTasti3,
                        strMacroTasti4,
                        strParametriMacroTasti4});
                }
        }

        /// <summary>
        /// Funzione per riempire un dataset con la descrizione delle espansioni.
        /// </summary>
        /// <param name="ds">Dataset da riempire.</param>
        private void RiempiDatasetEspansioni(ref DataSet ds)
        {
            // An expander row holds only the name and a one-character parameter string.
            string strNome;
            string strParameters;

            ds.Tables[0].Rows.Clear();
            // Presence is tested with `IsBitSet_Array` on `DevPresenti.Expander` instead of a
            // fixed-width mask helper.
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
                if (general.IsBitSet_Array(_Tag_Ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    strNome = _Tag_Ram.Descrizioni.expander[i].descrizione;

                    // One character from bit 0 of the expander's option word. The word is cast to
                    // `uint` to fit `IsBitSet32`.
                    strParameters = "";
                    if (general.IsBitSet32((uint)_Tag_Ram.VettoreOpzioniEspansioni[i], 0))
                        strParameters += "2";
                    else
                        strParameters += "1";

                    // Two columns, name then parameters, in table 0's order.
                    ds.Tables[0].Rows.Add(new object[] { strNome, strParameters });
                }
        }

        /// <summary>
        /// Funzioni per codificare le tapparelle
        /// </summary>
        private string CodificaTipoTapparella(general.t_prg_tapp MyTapparella, ref bool bShowTempi)
        {
            // Returns the label for the first active option in a fixed priority order. Through
            // `bShowTempi` it tells the caller whether rise/fall timings should be printed for
            // this shutter.
            string strReturn;

            //tipo tapparella
            bShowTempi = false;
            
            // The else-if order sets precedence. If several flags are true, the earliest one wins:
            // `funz_smart` and `funz_veneziana` both true produce the smart label.
            if (MyTapparella.tapp_options.funz_smart) 
            {
                // The five modes before the relay modes take their label from group 30080 and all
                // enable timing output.
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 110, true);
                bShowTempi = true;
            } 
            else if (MyTapparella.tapp_options.funz_singolo_pulsante)
            {
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 111, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_singolo_pulsante_long_press)
            {
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_senza_pulsanti)
            {
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_veneziana)
            {
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true);
                bShowTempi = true;
            }
            else if (MyTapparella.tapp_options.funz_1_interruttore_rele)
            {
                // The four relay modes take their label from group 30086 and leave `bShowTempi`
                // false, so the caller prints "-" for the times.
                strReturn = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 100, true);
            }
            else if (MyTapparella.tapp_options.funz_1_pulsante_rele)
            {
                strReturn = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true);
            }
            else if (MyTapparella.tapp_options.funz_2_interruttore_rele)
            {
                strReturn = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true);
            }
            else if (MyTapparella.tapp_options.funz_2_pulsante_rele)
            {
                strReturn = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true);
            }
            else if (MyTapparella.tapp_options.funz_autonomo)
            {
                // `funz_autonomo` is tested after the relay modes. It takes a group 30080 label
                // and does enable timing output.
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true);
                bShowTempi = true;
            }
            else
            {
                // With no option flag set, the fallback label at index 108 is used and timings
                // stay hidden.
                strReturn = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 108, true);
            }

            return strReturn;
        }
        /// <summary>
        /// Fills one row per present shutter: the 1-based slot number, name, type label, and rise,
        /// fall and extra times.
        /// </summary>
        private void RiempiDatasetModDom(ref DataSet ds)
        {
            string strNome;
            string strTipoTapparella;
            string strTempoSalita;
            string strTempoDiscesa;
            string strTempoAggiuntivo;
            // Shared by every loop iteration. `CodificaTipoTapparella` resets it on each call, so
            // it always reflects the current shutter.
            bool bMostraTempi = false;

            // Cleared first so a repeated fill does not append duplicates.
            ds.Tables[0].Rows.Clear();
            // The loop index is an `int` here and is converted to a byte for the 32-bit presence
            // test.
            for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                if (general.IsBitSet32(_Tag_Ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                {
                    strNome = _Tag_Ram.Descrizioni.tapparelle[i].descrizione;
                    strTipoTapparella = CodificaTipoTapparella(_Tag_Ram.tapparelle[i], ref bMostraTempi);

                    // Times are shown only for types that set `bMostraTempi`. Each value is
                    // followed by a space and the same suffix string from group 30086, index 111:
                    // `tempo_salita` 25 becomes "25 " plus that suffix.
                    if (bMostraTempi)
                    {
                        strTempoSalita = _Tag_Ram.tapparelle[i].tempo_salita.ToString() + " " + StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                        strTempoDiscesa = _Tag_Ram.tapparelle[i].tempo_discesa.ToString() + " " + StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                        strTempoAggiuntivo = _Tag_Ram.tapparelle[i].tempo_aggiunto_up_dw.ToString() + " " + StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 111, true);
                    }
                    else
                    {
                        // For types without timings the three time columns get "-" placeholders,
                        // so every row still has six values.
                        strTempoSalita = "-";
                        strTempoDiscesa = "-";
                        strTempoAggiuntivo = "-";
                    }

                    // The slot number is 1-based and absent slots are skipped, so printed numbers
                    // can have gaps, for example 1, 2, 5.
                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), strNome, strTipoTapparella, strTempoSalita, strTempoDiscesa, strTempoAggiuntivo });
                }
        }

        /// <summary>
        /// Funzione per riempire un dataset con la descrizione delle sonde termiche.
        /// </summary>
        /// <param name="ds">Dataset da riempire.</param>
        private void RiempiDatasetSondeTermiche(ref DataSet ds)
        {
            // Two passes share `out_termostato` and `VettoreIsteresi`. Keyboards with a probe use
            // indices below `MAX_NUM_TASTIERE_EVENTI`, and radio probes use indices from that
            // offset on.
            string strNome;
            string strEstate1, strEstate2, strEstate3, strEstate4, strInverno1, strInverno2, strInverno3, strInverno4, strIsteresi;
            // Initialised here because the switch in the second loop may leave it unassigned, and
            // C# requires definite assignment before use.
            string strAntiliancio = "";
            // Holds the last column, two characters of probe flags.
            string stringa;

            // Cleared once, before both loops, so keyboard probe rows come first, followed by
            // radio probe rows.
            ds.Tables[0].Rows.Clear();
            // A keyboard slot yields a row only if the keyboard is present and its bit in
            // `TTY_SONDETEMP` is also set.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
                if ((general.IsBitSet32(_Tag_Ram.DevPresenti.Tastiere, i)) && (general.IsBitSet32(_Tag_Ram.TTY_SONDETEMP, i)))
                {
                    strNome = _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                    // Every keyboard probe gets the same fixed label, string 112 of group 30133.
                    strAntiliancio = StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 112, true);
                    // Four summer outputs and four winter outputs, each turned into text by
                    // `DecodificaUscita`.
                    strEstate1 = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[0]);
                    strEstate2 = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[1]);
                    strEstate3 = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[2]);
                    strEstate4 = DecodificaUscita(_Tag_Ram.out_termostato[i].estate[3]);
                    strInverno1 = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[0]);
                    strInverno2 = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[1]);
                    strInverno3 = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[2]);
                    strInverno4 = DecodificaUscita(_Tag_Ram.out_termostato[i].inverno[3]);
                    // Hysteresis for a keyboard probe is read at the keyboard index itself.
                    strIsteresi = _Tag_Ram.VettoreIsteresi[i].ToString();
                    // Keyboard probes have no protection flags here, so the last column is the
                    // constant "00". Radio probes use '2'/'1' characters instead.
                    stringa = "00";
                    // Thirteen values with the 1-based keyboard slot number first. Radio probe
                    // rows use the same layout.
                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), strNome, strAntiliancio, strEstate1, strEstate2, strEstate3, strEstate4, strInverno1, strInverno2, strInverno3, strInverno4, strIsteresi, stringa });
                }
            // Radio probe presence comes from `DevPresenti.SensoriTemperatura`, cast to `uint` for
            // the 32-bit test.
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                if (general.IsBitSet32((uint)_Tag_Ram.DevPresenti.SensoriTemperatura, i))
                {
                    strNome = _Tag_Ram.Descrizioni.sondatermica[i].descrizione;
                    // The label depends on the radio sensor type: 0 selects string 113, 1 selects
                    // string 114.
                    switch (_Tag_Ram.SensoreTemperaturaViaRadio[i].tipo)
                    {
                        case 0:
                            strAntiliancio = StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 113, true);
                            break;
                        case 1:
                            strAntiliancio = StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 114, true);
                            break;
                    }
                    // Radio probe outputs sit after the keyboard block. If
                    // `MAX_NUM_TASTIERE_EVENTI` were 16, probe 0 would read `out_termostato[16]`.
                    strEstate1 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[0]);
                    strEstate2 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[1]);
                    strEstate3 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[2]);
                    strEstate4 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].estate[3]);
                    strInverno1 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[0]);
                    strInverno2 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[1]);
                    strInverno3 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[2]);
                    strInverno4 = DecodificaUscita(_Tag_Ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + i].inverno[3]);
                    // Hysteresis uses the same offset index as the outputs.
                    strIsteresi = _Tag_Ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + i].ToString();
                    // The first character is inverted: '2' when flag bit 5 is clear.
                    stringa = (!general.IsBitSet(_Tag_Ram.sondetemperatura[i].flags, 5)) ? "2" : "1"; //Avvisa se in Protezione
                    // The second character is '2' when flag bit 6 is set. Flags 0x40 give "22",
                    // flags 0x20 give "11", and flags 0x00 give "21".
                    stringa = stringa + ((general.IsBitSet(_Tag_Ram.sondetemperatura[i].flags, 6)) ? "2" : "1"); //Blocco Protezione
                    // The row number continues after the keyboard range. With an offset of 16,
                    // probe 0 is shown as "17".
                    ds.Tables[0].Rows.Add(new object[] { (general.MAX_NUM_TASTIERE_EVENTI + i + 1).ToString(), strNome, strAntiliancio, strEstate1, strEstate2, strEstate3, strEstate4, strInverno1, strInverno2, strInverno3, strInverno4, strIsteresi, stringa });
                }
        }

        /// <summary>
        /// Funzione per riempire un dataset con la descrizione delle stazioni di alimentazione.
        /// </summary>
        /// <param name="ds">Dataset da riempire.</param>
        private void RiempiDatasetStazAlim(ref DataSet ds)
        {
            // A power station row holds only the 1-based slot number and the name.
            string strNome;

            // Cleared first so repeated fills replace the previous rows.
            ds.Tables[0].Rows.Clear();

            // Presence comes from a 16-bit mask, tested with `IsBitSet16`.
            for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                if (myLib.general.IsBitSet16(_Tag_Ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                {
                    strNome = _Tag_Ram.Descrizioni.stazione[i].descrizione;
                    // Numbers are 1-based slot indices, so gaps appear where stations are absent.
                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), strNome});
                }
        }
        #endregion
    }
}
