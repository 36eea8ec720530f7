/*
 * Builds the printable rows for this form's reports from the in-memory panel image _Tag_Ram, with
 * one fill method each for keys, phone numbers, events, icons, macros and fog generators, each
 * writing into table 0 of the DataSet passed by reference. Bit flags become strings of '1' (bit
 * clear) and '2' (bit set) in a fixed bit order. Numeric codes become text through the private
 * helpers below or through CercaStringa lookups in _DatiGlobali.StringheGlobali, usually at index
 * 100 plus the code. Every fill method except the events one clears the table before adding rows,
 * and each object array must follow the column order of its table. The helpers keep no state of
 * their own; they only read _Tag_Ram and _DatiGlobali, so both must be loaded before any fill
 * method runs.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinMaskedEdit;


using System.IO.Compression;

namespace Centrale6
{
    public partial class Living_Stampe_ALL : Form
    {
        /// <summary>
        /// Global settings whose StringheGlobali table is the source of every CercaStringa lookup
        /// in this file; it must be set before any fill or decode method is called.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;  //Dati globali file .INI

        /// <summary>
        /// Riempie il dataset delle chiavi con i valori da stampare
        /// </summary>
        private void RiempiDatasetChiavi(ref DataSet ds)
        {

            String C1 = "";
            String C2 = "";
            String C3 = "";
            String C4 = "";
            String C5 = "";
            String C6 = "";
            String C7 = "";
            String C8 = "";
            String C9 = "";
            String C10 = "";
            String C11 = "";
            String C12 = "";

            // Old rows are dropped first, so repeated calls rebuild the table rather than append
            // to it.
            ds.Tables[0].Rows.Clear();

            // Produces exactly one row per key slot, MAX_NUM_CHIAVI rows in all, whether or not
            // the key is in use.
            for (int j1 = 0; j1 < general.MAX_NUM_CHIAVI; j1++)
            {
                C1 = _Tag_Ram.Descrizioni.chiavi[j1].descrizione;

                //******** Partizioni
                C2 = "";
                // The bound is inclusive, so bits 0 through MAX_NUM_PARTIZIONI are read and the
                // string gets MAX_NUM_PARTIZIONI+1 characters, one per partition bit of the key's
                // aree mask.
                for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Chiavi[j1].aree, Convert.ToByte(j)))
                    {
                        C2 = C2 + "2";
                    }
                    else
                    {
                        C2 = C2 + "1";
                    }
                }
                // Fills the string out to 30 characters with '0' so the printed grid has a fixed
                // width; '0' marks positions with no partition, unlike '1' (not assigned) and '2'
                // (assigned). A string already 30 or more long is left unchanged.
                C2 = C2.PadRight(30, '0');

                //******* Opzioni
                C3 = "";
                // Options are emitted in the bit order 0, 1, 7, 3, 2, not in ascending order, so
                // the five characters must match the report columns in that sequence; for example
                // byte_opzioni 0x0081 gives "22111".
                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[j1].opzioni.byte_opzioni, 0x00))
                {
                    C3 = C3 + "2";
                }
                else
                {
                    C3 = C3 + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[j1].opzioni.byte_opzioni, 0x01))
                {
                    C3 = C3 + "2";
                }
                else
                {
                    C3 = C3 + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[j1].opzioni.byte_opzioni, 0x07))
                {
                    C3 = C3 + "2";
                }
                else
                {
                    C3 = C3 + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[j1].opzioni.byte_opzioni, 0x03))
                {
                    C3 = C3 + "2";
                }
                else
                {
                    C3 = C3 + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[j1].opzioni.byte_opzioni, 0x02))
                {
                    C3 = C3 + "2";
                }
                else
                {
                    C3 = C3 + "1";
                }

                //******** Timer
                C4 = CodificaTimer(_Tag_Ram.Chiavi[j1].timer);

                //****** Macro-tastiere
                C5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave.tipo);
                // Each of the four macro slots on the key gives two columns: the macro description
                // from its tipo, then the parameter description, which also depends on tipo.
                C6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave.tipo, _Tag_Ram.Chiavi[j1].macro_chiave.parametro);
                C7 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave1.tipo);
                C8 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave1.tipo, _Tag_Ram.Chiavi[j1].macro_chiave1.parametro);
                C9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave2.tipo);
                C10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave2.tipo, _Tag_Ram.Chiavi[j1].macro_chiave2.parametro);
                C11 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave3.tipo);
                C12 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[j1].macro_chiave3.tipo, _Tag_Ram.Chiavi[j1].macro_chiave3.parametro);

                // The twelve values must match the column order of the keys table.
                ds.Tables[0].Rows.Add(new object[] { C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12 });
            }

        }

        /// <summary>
        /// Riempie il dataset dei telefoni con i valori da stampare
        /// </summary>
        /// <param name="ds"></param>
        private void RiempiDatasetTelefoni(ref DataSet ds)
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

            // pulisce il dataset
            ds.Tables[0].Rows.Clear();

            // One row per phone slot; the numero, descrizione, tipo and codice_cliente fields are
            // indexed by j, while the option flags, ring, sensitivity, repeat, attempt, delay and
            // volume values come from the central record, so they repeat on every row.
            for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
            {

                //OPZIONI
                s1 = "";
                // s1 ends up with 19 characters from the 64-bit central options, read in the bit
                // order 0, 1, 3, 4, 5, 6, 2, 16, 17, 14, 8, 9, 29, 30, 42, 45, 43, 31, 40; the
                // report column for each flag depends on that position.
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x00))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x01))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x03))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x04))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x05))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x06))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }


                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x02))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                // The index is written in hex: 0x10 is bit 16 and 0x11 is bit 17.
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x10))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x11))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x0E))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }


                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x08))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x09))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                // 0x1D and 0x1E are bits 29 and 30 of the options word.
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x1D))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x1E))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                // 0x2A and 0x2D are bits 42 and 45; only a 64-bit test can reach bits above 31.
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x2A))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x2D))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }


                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x2B))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x1F))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0x28))
                {
                    s1 = s1 + "2";
                }
                else
                {
                    s1 = s1 + "1";
                }

                //SQUILLI
                s2 = _Tag_Ram.Centrale.TelSquilli.ToString();

                //SENSIBILITA'
                s3 = _Tag_Ram.Centrale.SensSquilli.ToString();

                //RIPETIZIONI SQUILLI
                s4 = _Tag_Ram.Centrale.TelRipetizione.ToString();

                //TENTATIVI
                s5 = _Tag_Ram.Centrale.TelTentativi.ToString();

                //DESCRIZIONE
                s6 = _Tag_Ram.Descrizioni.telefono[j].descrizione;

                //NUMERO di TELEFONO
                s7 = _Tag_Ram.NumeriTel[j].numero;

                //TIPO NUMERO
                s8 = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.NumeriTel[j].data.tipo, true);

                //CODICE CLIENTE
                s9 = _Tag_Ram.NumeriTel[j].data.codice_cliente;

                //RITARDO IMPOSTO DA TELEFONO
                s10 = (_Tag_Ram.Centrale.ritardo_tel_OFF & 0x7F).ToString();
                // Bit 7 of ritardo_tel_OFF picks the unit text and the low 7 bits hold the number.
                // For example 0x85 prints "5" followed by the string at index 101, and 0x05 prints
                // "5" followed by the string at index 100.
                if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ritardo_tel_OFF, 7))
                {
                    s10 = s10 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    s10 = s10 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                }

                //VOLUME
                s11 = _Tag_Ram.Centrale.VolumeTelefono.ToString();

                //VOLUME ASCOLTO AMBIENTALE
                s12 = _Tag_Ram.Centrale.VolumeINTelefono.ToString();


                // The twelve values must follow the column order of the phone table.
                ds.Tables[0].Rows.Add(new object[] { s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12 });

            }
        }

        /// <summary>
        /// This method adds rows without clearing table 0 first, so it appends to whatever the
        /// table already holds. Each event group x yields rows only for the events that
        /// VerificaSeMostrareEvento accepts, and zone events flagged as double add a second row for
        /// their paired record.
        /// </summary>
        private void RiempiDatasetEventi(ref DataSet ds)
        {
            string C1 = "";
            string C2 = "";
            string C3 = "";
            string C4 = "";
            string C5 = "";
            string C6 = "";
            string C7 = "";
            string C8 = "";
            string C9 = "";
            string C10 = "";
            string C11 = "";
            string C12 = "";
            string C13 = "";
            string C14 = "";
            string C15 = "";

            // FromTmp and ToTmp bound the event index within the group. ToPTmp is the base added
            // to that index to find the event4 record, and FromPTmp is filled but not read here.
            short FromTmp = 0, ToTmp = 0, FromPTmp = 0, ToPTmp = 0;

            // Walks the group indexes from IDX_ALLARME_ZONA up to IDX_MISCELANNEA_VIDEO inclusive.
            for(int x = general.IDX_ALLARME_ZONA; x <= general.IDX_MISCELANNEA_VIDEO; x++)
            {
                // Groups strictly between IDX_TEST_PERIODICI and IDX_MISCELANNEA are skipped, so
                // no rows are produced for them.
                if(x <= general.IDX_TEST_PERIODICI || x >= general.IDX_MISCELANNEA)
                {
                    // Both bound calls fill their ref arguments. The ranges they return must keep
                    // i2 + ToPTmp, and later i2 + ToPTmp + MAX_NUM_ZONE, inside evento4.
                    general.DeterminaLUBound1(x, ref FromTmp, ref ToTmp);
                    general.DeterminaLUBound(x, ref FromPTmp, ref ToPTmp);
                    // The upper bound is exclusive, so ToTmp itself is never visited.
                    for (short i2 = FromTmp; i2 < ToTmp; i2++)
                    {
                        // Events that this filter rejects for the current customer and panel
                        // produce no row.
                        if (general.VerificaSeMostrareEvento(_Tag_Ram, i2, x, _Cliente, false))
                        {
                            // The description is built from the group x and the local index i2,
                            // while every other column reads the record at i2 + ToPTmp.
                            C1 = general.CodificaDescrizioneEventi(_Tag_Ram,_Cliente,_DatiGlobali,x,i2);
                            C2 = "";
                            // Reads bits 0 to 14 of the on-phone mask, giving 15 characters. For
                            // example num 0x0005 gives "212" followed by twelve '1'.
                            for (int i1 = 0; i1 < 15; i1++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].numtel_on.num, Convert.ToByte(i1)))
                                {
                                    C2 = C2 + "2";
                                }
                                else
                                {
                                    C2 = C2 + "1";
                                }
                            }

                            C3 = "";
                            for (int i1 = 0; i1 < 15; i1++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].numtel_off.num, Convert.ToByte(i1)))
                                {
                                    C3 = C3 + "2";
                                }
                                else
                                {
                                    C3 = C3 + "1";
                                }
                            }

                            // VerificaUscita first maps the raw output code to an output number,
                            // which DecodificaDescrizioneUscita then turns into its name.
                            C4 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp].uscita_on));

                            C5 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp].uscita_off));
                            // The absolute record index i2 + ToPTmp is passed, not i2, so the
                            // helper sees the same slot whose fields are being printed.
                            C6 = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp].mess_tipo, i2 + ToPTmp);

                            // Messages A and B share the event's option word, so the helper can
                            // render each message in light of those options.
                            C7 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp].mess_a, "A", _Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni);

                            C8 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp].mess_b, "B", _Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni);

                            // C9 holds option bits 5, 6, 7 and 8 in that order, and C10 below
                            // holds bits 0 to 4; together they cover bits 0 to 8 of opzioni.
                            C9 = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x05))
                            {
                                C9 = C9 + "2";
                            }
                            else
                            {
                                C9 = C9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x06))
                            {
                                C9 = C9 + "2";
                            }
                            else
                            {
                                C9 = C9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x07))
                            {
                                C9 = C9 + "2";
                            }
                            else
                            {
                                C9 = C9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x08))
                            {
                                C9 = C9 + "2";
                            }
                            else
                            {
                                C9 = C9 + "1";
                            }

                            // For example opzioni 0x0013 gives C10 "22112" (bits 0, 1 and 4 set).
                            C10 = "";

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x00))
                            {
                                C10 = C10 + "2";
                            }
                            else
                            {
                                C10 = C10 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x01))
                            {
                                C10 = C10 + "2";
                            }
                            else
                            {
                                C10 = C10 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x02))
                            {
                                C10 = C10 + "2";
                            }
                            else
                            {
                                C10 = C10 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x03))
                            {
                                C10 = C10 + "2";
                            }
                            else
                            {
                                C10 = C10 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp].ev_opt.opzioni, 0x04))
                            {
                                C10 = C10 + "2";
                            }
                            else
                            {
                                C10 = C10 + "1";
                            }

                            // Keeps only the low 4 bits and pads them to three digits; for example
                            // data 0x3A gives 10, printed as "010".
                            C11 = (_Tag_Ram.evento4[i2 + ToPTmp].ev_data.data & 0x0F).ToString("000");

                            // The decimal text of the event code is converted from base 10 to base
                            // 16, so code 255 is printed in hexadecimal.
                            C12 = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i2 + ToPTmp].event_code_att.ToString(), 10, 16);

                            C13 = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i2 + ToPTmp].event_code_rip.ToString(), 10, 16);
                            
                            // The event type text depends only on the group x, so it is the same
                            // for every row of that group.
                            C14 = general.DecodificaTipoEvento_Evento(_Tag_Ram,x,_DatiGlobali);
                            
                            // The SIA choice selects the string at 100 plus its value; for example
                            // scelta_sia 2 reads index 102.
                            C15 = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[i2 + ToPTmp].scelta_sia, true);

                            // The fifteen values must match the column order of the events table.
                            ds.Tables[0].Rows.Add(new object[] { C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12, C13, C14, C15 });

                            // Only zone-alarm, zone-exclusion and zone-real-time groups can have a
                            // paired record, and only when isDouble accepts zone i2. The
                            // non-short-circuit | operators give the same result as || here.
                            if ((x == general.IDX_ALLARME_ZONA | x == general.IDX_ESCLUSIONE_ZONA | x == general.IDX_TEMPOREALE_ZONE) && general.isDouble(_Tag_Ram, i2))
                            {
                                // The paired event is described as zone i2 + MAX_NUM_ZONE, and its
                                // data sits MAX_NUM_ZONE slots after the primary record; every
                                // field below uses that same offset.
                                C1 = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, x, (i2 + general.MAX_NUM_ZONE));
                                C2 = "";
                                for (int i1 = 0; i1 < 15; i1++)
                                {
                                    // Same 15-bit on-phone rendering as the primary row, read from
                                    // the paired record.
                                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].numtel_on.num, Convert.ToByte(i1)))
                                    {
                                        C2 = C2 + "2";
                                    }
                                    else
                                    {
                                        C2 = C2 + "1";
                                    }
                                }

                                C3 = "";
                                for (int i1 = 0; i1 < 15; i1++)
                                {
                                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].numtel_off.num, Convert.ToByte(i1)))
                                    {
                                        C3 = C3 + "2";
                                    }
                                    else
                                    {
                                        C3 = C3 + "1";
                                    }
                                }

                                C4 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].uscita_on));

                                C5 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].uscita_off));
                                C6 = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].mess_tipo, i2 + ToPTmp + general.MAX_NUM_ZONE);

                                C7 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].mess_a, "A", _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni);

                                C8 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].mess_b, "B", _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni);

                                C9 = "";
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x05))
                                {
                                    C9 = C9 + "2";
                                }
                                else
                                {
                                    C9 = C9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x06))
                                {
                                    C9 = C9 + "2";
                                }
                                else
                                {
                                    C9 = C9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x07))
                                {
                                    C9 = C9 + "2";
                                }
                                else
                                {
                                    C9 = C9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x08))
                                {
                                    C9 = C9 + "2";
                                }
                                else
                                {
                                    C9 = C9 + "1";
                                }

                                C10 = "";

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x00))
                                {
                                    C10 = C10 + "2";
                                }
                                else
                                {
                                    C10 = C10 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x01))
                                {
                                    C10 = C10 + "2";
                                }
                                else
                                {
                                    C10 = C10 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x02))
                                {
                                    C10 = C10 + "2";
                                }
                                else
                                {
                                    C10 = C10 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x03))
                                {
                                    C10 = C10 + "2";
                                }
                                else
                                {
                                    C10 = C10 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_opt.opzioni, 0x04))
                                {
                                    C10 = C10 + "2";
                                }
                                else
                                {
                                    C10 = C10 + "1";
                                }

                                C11 = (_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000");

                                C12 = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);

                                C13 = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);

                                C14 = general.DecodificaTipoEvento_Evento(_Tag_Ram, x, _DatiGlobali);

                                C15 = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[i2 + ToPTmp + general.MAX_NUM_ZONE].scelta_sia, true);

                                ds.Tables[0].Rows.Add(new object[] { C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12, C13, C14, C15 });
                            }

                        }
                    }

                }
            }

            

        }


    
        /// <summary>
        /// Riempie il dataset delle icone con i valori da stampare
        /// </summary>
        /// <param name="ds"></param>
        private void RiempiDatasetIcone(ref DataSet ds)
        {

            string s1 = "";
            string s2 = "";

            // pulisce il dataset
            ds.Tables[0].Rows.Clear();

            // One row per icon slot, MAX_NUM_ICONE in all.
            for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                s1 = _Tag_Ram.Icona[i].descrizione;
                s2 = "";
                // The grid is flattened row by row, so the string has MAX_NUM_RIGHE ×
                // MAX_NUM_COLONNE characters and the cell at (rig, col) sits at index rig ×
                // MAX_NUM_COLONNE + col.
                for (byte rig = 0; rig < general.MAX_NUM_RIGHE; rig++)
                {
                    for (byte col = 0; col < general.MAX_NUM_COLONNE; col++)
                    {
                        if (verificaCella(rig, col, _Tag_Ram.Icona[i]))
                        {
                            s2 = s2 + "g";    // Griglia in nero
                        }
                        else
                        {
                            s2 = s2 + "c";    // Casella in bianco
                        }
                    }
                }

                // Each row holds the icon description and its flattened cell pattern.
                ds.Tables[0].Rows.Add(new object[] { s1, s2 });
            }


        }

        /// <summary>
        /// Riempie il dataset delle macro con i valori da stampare
        /// </summary>
        /// <param name="ds"></param>
        private void RiempiDatasetMacro(ref DataSet ds)
        {

            string s1 = "";
            string s2 = "";

            // pulisce il dataset
            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                s1 = _Tag_Ram.Descrizioni.macro[i].descrizione;
                s2 = "";
                for (byte rig = 0; rig < general.MAX_NUM_RIGHE; rig++)
                {
                    for (byte col = 0; col < general.MAX_NUM_COLONNE; col++)
                    {
                        // The macro's icona field selects which icon bitmap is drawn, so it must
                        // be a valid index into Icona.
                        if (verificaCella(rig, col, _Tag_Ram.Icona[_Tag_Ram.Macro[i].icona]))
                        {
                            s2 = s2 + "g";    // Griglia in nero
                        }
                        else
                        {
                            s2 = s2 + "c";    // Casella in bianco
                        }
                    }
                }

                ds.Tables[0].Rows.Add(new object[] { s1, s2 });
            }

        }

        /// <summary>
        /// Riempie il dataset dei nebbiogeni con i valori da stampare
        /// </summary>
        /// <param name="ds"></param>
        private void RiempiDatasetNebbiogeni(ref DataSet ds)
        {

            string s0 = "";
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            string s7 = "";

            // pulisce il dataset
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i += 1)
            {

                // Only fog generators whose bit i is set in the DevPresenti.Nebbiogeni mask get a
                // row, so table rows and slot numbers need not line up.
                if (myLib.general.IsBitSet32((uint)_Tag_Ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                {
                    s1 = _Tag_Ram.Descrizioni.nebbiogeno[i].descrizione;
                    // Slot numbers are printed starting from 1, so slot 0 appears as "1".
                    s0 = (i + 1).ToString();
                    s2 = CodificaModelloNebbiogeno(_Tag_Ram.nebbiogeno[i]);
                    // The shoot time is followed by the same unit string, index 100 of table 9307,
                    // used for the phone delay.
                    s3 = _Tag_Ram.nebbiogeno[i].fog.ShootTime.ToString() + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                    s4 = _Tag_Ram.nebbiogeno[i].fog.Options.DisableTamper.ToString();
                    // Converting the comparison result to Int32 prints each fault-enable flag as
                    // "1" when its field equals 1 and as "0" otherwise.
                    s5 = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 1).ToString();
                    s6 = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 1).ToString();
                    s7 = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 1).ToString();

                    // The eight values must match the column order of the fog-generator table,
                    // with the slot number first.
                    ds.Tables[0].Rows.Add(new object[] { s0, s1, s2, s3, s4, s5, s6, s7 });
                }

            }

        }


        /// <summary>
        /// Maps an output number to text: 0 gives "--", MAX_NUM_ZONE+1 to MAX_NUM_ZONE+5 give fixed
        /// outputs 0 to 4, and any other value gives logical output Uscita-1.
        /// </summary>
        private string DecodificaUscita(int Uscita)
        {

            string s1 = "";

            // Zero means no output assigned.
            if (Uscita == 0)
            {
                s1 = "--";
            }
            else if (Uscita == (int)(general.MAX_NUM_ZONE + 1))
            {
                s1 = _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
            }
            else if (Uscita == (int)(general.MAX_NUM_ZONE + 2))
            {
                s1 = _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
            }
            else if (Uscita == (int)(general.MAX_NUM_ZONE + 3))
            {
                s1 = _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
            }
            else if (Uscita == (int)(general.MAX_NUM_ZONE + 4))
            {
                s1 = _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
            }
            else if (Uscita == (int)(general.MAX_NUM_ZONE + 5))
            {
                s1 = _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
            }
            else
            {
                // For example Uscita 7, if it is not one of the fixed-output codes, reads
                // logici[6]. Values below 0 or beyond the logici array fall outside the valid
                // range and are not caught here.
                s1 = _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
            }

            return s1;

        }


        /// <summary>
        /// Only bits 0 to 2 of Opt matter. Bits 0 and 1 both set give string 9183, bit 0 set with
        /// bit 1 clear gives 9182, bit 0 clear with bit 2 set gives 9184, and bits 0 and 2 both
        /// clear give an empty string.
        /// </summary>
        private string CodificaDescrizioneOpzioniMacroTastiere(byte Opt)
        {

            // Tested first, so an Opt with none of the three bits set returns an empty string at
            // once.
            if (!myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return "";
            }

            // Bit 0 alone matches here; bit 0 with bit 2 but without bit 1 reaches the same lookup
            // further down.
            if (myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return myLib.StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true);  // "I"
            }

            if (!myLib.general.IsBitSet(Opt, 0x00) & myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return "";
            }

            // Bits 0 and 1 set with bit 2 clear; all three set reaches the same lookup further
            // down.
            if (myLib.general.IsBitSet(Opt, 0x00) & myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return myLib.StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true);  // "I-H"
            }

            // Bit 2 alone; bits 1 and 2 set without bit 0 also give string 9184 further down.
            if (!myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & myLib.general.IsBitSet(Opt, 0x02))
            {
                return myLib.StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true);  // "T";
            }

            if (myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & myLib.general.IsBitSet(Opt, 0x02))
            {
                return myLib.StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true);  // "I";
            }

            if (!myLib.general.IsBitSet(Opt, 0x00) & myLib.general.IsBitSet(Opt, 0x01) & myLib.general.IsBitSet(Opt, 0x02))
            {
                return myLib.StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true);  // "T"
            }

            if (myLib.general.IsBitSet(Opt, 0x00) & myLib.general.IsBitSet(Opt, 0x01) & myLib.general.IsBitSet(Opt, 0x02))
            {
                return myLib.StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true); // "I-H"
            }

            if (!myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return "";
            }

            if (!myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return "";
            }

            if (!myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return "";
            }

            if (!myLib.general.IsBitSet(Opt, 0x00) & !myLib.general.IsBitSet(Opt, 0x01) & !myLib.general.IsBitSet(Opt, 0x02))
            {
                return "";
            }
            else
            {
                // Any remaining combination falls through to an empty string.
                return "";
            }

        }

        /// <summary>
        /// Restituisce la descrizione del valore della macro-tastiera corrente
        /// </summary>
        /// <param name="TipoMacro"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        private string CodificaDescrizioneParametriMacroTastiere(ushort TipoMacro, ushort Parametro)
        {

            // Any exception, such as an index past the end of modins or logici, is turned into "-"
            // so a bad parameter cannot stop the print.
            try
            {

                // Only macro types 1, 5 and 6 have a printable parameter; every other type prints
                // "-".
                switch (TipoMacro)
                {

                    // For type 1 the parameter is used directly as an index into modins.
                    case 1:
                        return _Tag_Ram.Descrizioni.modins[Parametro].descrizione;

                    case 5:
                    case 6:

                        // For types 5 and 6 the fixed outputs start at MAX_NUM_ZONE, one position
                        // lower than in DecodificaUscita, and Parametro is used as a zero-based
                        // logici index. If MAX_NUM_ZONE+2 does not fit in a byte, Convert.ToByte
                        // throws and the catch returns "-".
                        if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE))
                        {
                            return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                        }
                        else if (Parametro == Convert.ToByte((general.MAX_NUM_ZONE + 1)))
                        {
                            return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                        }
                        else if (Parametro == Convert.ToByte((general.MAX_NUM_ZONE + 2)))
                        {
                            return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                        }
                        else
                        {
                            // For example Parametro 3, when it is not a fixed-output code, reads
                            // logici[3] with surrounding spaces trimmed.
                            return _Tag_Ram.Descrizioni.logici[Parametro].descrizione.Trim();
                        }

                    default:
                        return "-";

                }  // SWITCH TIPOMACRO

            }  // TRY

            catch
            {
                // Keeps the same "-" placeholder used for unknown macro types.
                return "-";
            }

        }

        /// <summary>
        /// Restituisce la descrizione del tipo della macro-tastiera corrente
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        private string CodificaDescrizioneMacroTastiere(ushort tipo)
        {

            // 0, 0xFF and 0xFFFF all mean no macro and print "-". Any other tipo is one-based, so
            // tipo 1 reads macro[0]; this method has no try, so tipo must not exceed the length of
            // the macro array.
            if ((tipo > 0) && (tipo != 0xFF) && (tipo != 0xFFFF))
                return _Tag_Ram.Descrizioni.macro[tipo - 1].descrizione;
            else
                return "-";

        }

        /// <summary>
        /// Decodes a value given as text for the named object; an Oggetto other than "TIMER" or
        /// "PARTIZIONI" returns an empty string.
        /// </summary>
        private string Decodifica(string Oggetto, string Valore)
        {

            string s2 = "";
            switch (Oggetto)
            {
                case "TIMER":
                    // Timer "0" means no timer and prints empty.
                    if (Valore == "0")
                    {
                        s2 = "";
                    }
                    else
                    {
                        // Valore is parsed as a signed byte and used one-based, so "3" reads
                        // timers[2]. Text that is not a number from -128 to 127 makes
                        // Convert.ToSByte throw.
                        s2 = _Tag_Ram.Descrizioni.timers[Convert.ToSByte(Valore) - 1].descrizione;
                    }
                    break;
                case "PARTIZIONI":
                    // The partition value selects the string at 100 plus its number; for example
                    // "1" reads index 101.
                    s2 = myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + Convert.ToInt32(Valore), true);  //SI e NO
                    break;
            }
            return s2;

        }

        //******************************************************************************
        // Decodifica del byte della TAPPARELLA INERZIALE di una zona
        // Restituisce 0 se la TAPPARELLA INERZIALE è disabilitata (di default)
        //             1 se la TAPPARELLA INERZIALE è abilitata per default
        //             2 se la TAPPARELLA INERZIALE è abilitata solo alle zone
        //******************************************************************************
        private byte TapparellaInerziale(byte appo)
        {
            // Bit 7 is tested first and wins over bit 6. For example 0xC0 returns 1, 0x40 returns
            // 2 and 0x00 returns 0.
            if (myLib.general.IsBitSet(appo, 0x07))
            {  // Solo la zona
                return 1;
            }
            else if (myLib.general.IsBitSet(appo, 0x06)) // Il bit 6 indica che la tapparella inerziale
            {  // è abilitata per tutte le zone
                return 2;    //abilitato a tutte le zone
            }
            else
            {
                return 0;  //default
            }

        }

        //******************************************************************************
        // Decodifica del TIPO della zona
        //******************************************************************************
        private string CodificaTipoZona(byte MyTipoZona)
        {

            // The zone type selects the string at 100 plus its value; for example type 4 reads
            // index 104.
            return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona, true);

        }

        //******************************************************************************
        // Decodifica del BILANCIAMENTO della zona
        //******************************************************************************
        private string CodificaBilanciamentoZona(byte MyBilanciamentoZona)
        {

            // Same offset rule as the zone type: the balancing code b reads index 100 + b of its
            // own table.
            return myLib.StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + MyBilanciamentoZona, true);

        }

        //******************************************************************************
        // Decodifica del PARAMETRO TAPPARELLA INERZIALE della zona
        //******************************************************************************
        private string CodificaTapparellaInerzialeZona(byte MyTappIn)
        {

            // The value from TapparellaInerziale, 0 to 2, maps to indexes 100 to 102 of this
            // table.
            return myLib.StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + MyTappIn, true);

        }




        //******************************************************************************
        // Decodifica del TIPO RADIO
        //******************************************************************************
        private string CodificaDescrizioneTipoRadio(byte TipoRadio)
        {
            // Radio types 2 to 5 map to string indexes 101 to 104, one below 100 plus the type.
            // Type 0 prints the literal "0", and type 1 or any other value prints an empty string.
            switch (TipoRadio)
            {

                // Returned without any lookup, so this text is the same in every language.
                case 0:
                    return "0";

                // For example TipoRadio 2 reads index 101 and TipoRadio 5 reads index 104.
                case 2:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100 + 1, true); // DESCRIZIONI LIVELLI DISPOSITIVI

                case 3:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100 + 2, true);

                case 4:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100 + 3, true);

                case 5:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100 + 4, true);

                default:
                    return "";

            }  // SWITCH

        } // FUNCTION


        private string CodificaDescrizioneTipoAmpolla(byte TipoAmpolla)
        {
            // Bulb types 0 to 2 map directly to indexes 100 to 102.
            switch (TipoAmpolla)
            {

                case 0:
                    return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100 + 0, true); // DESCRIZIONI TIPO AMPOLLA

                case 1:
                    return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100 + 1, true);

                case 2:
                    return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100 + 2, true);  // DESCRIZIONI TIPO AMPOLLA

                // Types outside 0 to 2 have no description and print empty.
                default:
                    return "";

            }  // SWITCH

        } // FUNCTION


        //******************************************************************************
        // Decodifica la descrizione dell'USCITA selezionata
        //******************************************************************************
        private string DecodificaDescrizioneUscita(ushort Uscita)
        {
            // Any exception, such as an index outside the descriptions array, makes the method
            // return an empty string instead of failing the print.
            try
            {
                // The fixed-output checks come before the siren range, so a code that matches
                // MAX_NUM_ZONE+1 to +5 is always printed as a fixed output.
                if (Uscita == 0)
                {
                    return "-";
                }
                else if (Uscita == Convert.ToUInt16((general.MAX_NUM_ZONE + 1)))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                }
                else if (Uscita == Convert.ToUInt16((general.MAX_NUM_ZONE + 2)))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                }
                else if (Uscita == Convert.ToUInt16((general.MAX_NUM_ZONE + 3)))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                }
                else if (Uscita == Convert.ToUInt16((general.MAX_NUM_ZONE + 4)))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
                }
                else if (Uscita == Convert.ToUInt16((general.MAX_NUM_ZONE + 5)))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
                }
                else if (Uscita >= general.MAX_NUM_TERMINALI_FISICI + 5)  //uscite fisiche tastiere e tastiere touch
                {
                    // The siren index is Uscita minus MAX_NUM_TERMINALI_FISICI minus 6, so
                    // MAX_NUM_TERMINALI_FISICI+6 reads sirene[0] and each higher code reads the
                    // next entry.
                    return _Tag_Ram.Descrizioni.sirene[Uscita - general.MAX_NUM_TERMINALI_FISICI - 5 - 1].descrizione;
                }
                else
                {
                    // The remaining codes are one-based logical outputs: Uscita 1 reads logici[0],
                    // with surrounding spaces trimmed.
                    return _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
                }
            }
            catch
            {
                // An empty string is printed in place of the output name.
                return "";
            }
        }


    }  // CLASSE
} // NAMESPACE
