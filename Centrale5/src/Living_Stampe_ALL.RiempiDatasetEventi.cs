/*
 * Turns the panel configuration held in _Tag_Ram into printable DataSet rows for keys, telephones,
 * events, icons, macros and fog devices, with helpers that turn numeric codes into text. Each fill
 * method reads _Tag_Ram, plus _DatiGlobali and _Cliente where needed, and adds rows to
 * ds.Tables[0], so those fields must be set before any fill runs. The order of each row's object
 * array must match that table's columns. Flag sets become strings of '2' (bit set) and '1' (bit
 * clear), and icon bitmaps become row-major strings of 'g' and 'c'. Most text comes from
 * CercaStringa with a group number and an index of 100 plus the code, or from the
 * _Tag_Ram.Descrizioni arrays.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using DorraLia;
using myLib;
using onvif.services;
using Personal;

namespace Centrale5
{
    /// <summary>
    /// Summary description for Living_Stampe_ALL.
    /// </summary>
    public partial class Living_Stampe_ALL : System.Windows.Forms.Form
    {
        /// <summary>
        /// Global data whose StringheGlobali table every CercaStringa lookup in this class reads;
        /// it is also passed to the general helpers that build event descriptions and event type
        /// text.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Customer data passed only to the event fill, where it decides which events are listed
        /// and how they are described.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Configuration image that every fill method and decoder reads; nothing here writes to it,
        /// so the printed output is a snapshot of its state when the fill runs.
        /// </summary>
        private general.Tag_RAM_Globale _Tag_Ram;

        /// <summary>
        /// Adds one row per key slot, MAX_NUM_CHIAVI rows of 12 columns: description, area string,
        /// option string, timer, then four macro pairs of type description and parameter
        /// description. Every slot is listed, configured or not.
        /// </summary>
        private void RiempiDatasetChiavi(ref System.Data.DataSet ds)
        {
            string app;
            string app1;
            string app2;
            string app3;
            string app4;
            string app5;
            string app6;
            string app7;
            string app8;
            string app9;
            string app10;
            string app11;

            // Clearing first means refilling the same DataSet replaces the keys instead of
            // appending a second copy.
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                app = _Tag_Ram.Descrizioni.chiavi[i].descrizione;

                app1 = "";
                // The bound is inclusive, so MAX_NUM_PARTIZIONI + 1 characters are produced, one
                // per bit of aree from bit 0 upward; for example aree = 5 (bits 0 and 2) starts
                // "212" and the rest are '1'.
                for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Chiavi[i].aree, Convert.ToByte(j)))
                    {
                        app1 = app1 + "2";
                    }
                    else
                    {
                        app1 = app1 + "1";
                    }
                }
                // Right-padding with '0' gives a fixed width of 30: if the loop made 9 characters,
                // 21 '0's follow. A string already longer than 30 is left as it is, since PadRight
                // never truncates.
                app1 = app1.PadRight(30, '0');

                // Five option characters in the fixed order of bits 0, 1, 7, 3, 2, so the column
                // position, not the bit number, decides the meaning; byte_opzioni = 0x81 gives
                // "21211".
                app2 = "";
                if (myLib.general.IsBitSet16((UInt16)_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 0))
                {
                    app2 = app2 + "2";
                }
                else
                {
                    app2 = app2 + "1";
                }

                if (myLib.general.IsBitSet16((UInt16)_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 1))
                {
                    app2 = app2 + "2";
                }
                else
                {
                    app2 = app2 + "1";
                }

                if (myLib.general.IsBitSet16((UInt16)_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 7))
                {
                    app2 = app2 + "2";
                }
                else
                {
                    app2 = app2 + "1";
                }

                if (myLib.general.IsBitSet16((UInt16)_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 3))
                {
                    app2 = app2 + "2";
                }
                else
                {
                    app2 = app2 + "1";
                }

                if (myLib.general.IsBitSet16((UInt16)_Tag_Ram.Chiavi[i].opzioni.byte_opzioni, 2))
                {
                    app2 = app2 + "2";
                }
                else
                {
                    app2 = app2 + "1";
                }

                app3 = CodificaTimer(_Tag_Ram.Chiavi[i].timer);
                // Each of the four macro slots yields a pair: the macro's name from its type ("-"
                // for 0, 255 or 65535) and a parameter text that is "-" unless the type is 1, 5 or
                // 6.
                app4 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave.tipo);
                app5 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave.tipo, _Tag_Ram.Chiavi[i].macro_chiave.parametro);
                app6 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave1.tipo);
                app7 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave1.tipo, _Tag_Ram.Chiavi[i].macro_chiave1.parametro);
                app8 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave2.tipo);
                app9 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave2.tipo, _Tag_Ram.Chiavi[i].macro_chiave2.parametro);
                app10 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave3.tipo);
                app11 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[i].macro_chiave3.tipo, _Tag_Ram.Chiavi[i].macro_chiave3.parametro);

                // Twelve values in table column order; passing more values than the table has
                // columns makes Rows.Add throw.
                ds.Tables[0].Rows.Add(new object[] { app, app1, app2, app3, app4, app5, app6, app7, app8, app9, app10, app11 });
            }
        }

        /// <summary>
        /// Adds one row per telephone slot, MAX_NUM_TELEFONO rows of 12 columns. The option string,
        /// ring counts, repetitions, attempts, off-delay and both volumes come from panel-wide
        /// Centrale fields, so they are identical in every row. Only the description, number, type
        /// and customer code vary per slot.
        /// </summary>
        private void RiempiDatasetTelefoni(ref System.Data.DataSet ds)
        {
            string app;
            string app1;
            string app2;
            string app3;
            string app4;
            string app5;
            string app6;
            string app7;
            string app8;
            string app9;
            string app10;
            string app11;

            // Clearing first keeps a second fill from duplicating the telephone rows.
            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // Builds 19 characters from the 64-bit Centrale.Opzioni in the fixed bit order 0,
                // 1, 3, 4, 5, 6, 2, 16, 17, 14, 8, 9, 29, 30, 42, 45, 43, 31, 40; the 64-bit test
                // is what lets bits 40 to 45 be read.
                app = "";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 1))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 3))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 4))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 5))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 6))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 2))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 16))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 17))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 14))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 8))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 9))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 29))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 30))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 42))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 45))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 43))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 31))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 40))
                {
                    app = app + "2";
                }
                else
                {
                    app = app + "1";
                }


                // Ring count, ring sensitivity, repetition and attempts are converted with
                // Convert.ToString, so they print as plain decimal numbers.
                app1 = Convert.ToString(_Tag_Ram.Centrale.TelSquilli);

                app2 = Convert.ToString(_Tag_Ram.Centrale.SensSquilli);

                app3 = Convert.ToString(_Tag_Ram.Centrale.TelRipetizione);

                app4 = Convert.ToString(_Tag_Ram.Centrale.TelTentativi);

                // Description and number are indexed by the slot i, unlike the shared Centrale
                // values around them.
                app5 = _Tag_Ram.Descrizioni.telefono[i].descrizione;

                app6 = _Tag_Ram.NumeriTel[i].numero;

                // The number type becomes text from string group 9036 at index 100 plus the type;
                // type 2 reads entry 102.
                app7 = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.NumeriTel[i].data.tipo, true);

                app8 = _Tag_Ram.NumeriTel[i].data.codice_cliente;

                // Only the low 7 bits are the delay value (0 to 127); bit 7 picks the unit word
                // from group 9307, index 101 when set and 100 when clear. For example 0x85 prints
                // "5" followed by entry 101.
                app9 = Convert.ToString(_Tag_Ram.Centrale.ritardo_tel_OFF & 0x7F);

                if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ritardo_tel_OFF, 7))
                {
                    app9 = app9 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    app9 = app9 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                }

                // Outgoing and incoming volumes are the last two columns, again shared by every
                // row.
                app10 = Convert.ToString(_Tag_Ram.Centrale.VolumeTelefono);

                app11 = Convert.ToString(_Tag_Ram.Centrale.VolumeINTelefono);

                ds.Tables[0].Rows.Add(new object[] { app, app1, app2, app3, app4, app5, app6, app7, app8, app9, app10, app11 });
            }
        }

        /// <summary>
        /// Walks event categories from IDX_ALLARME_ZONA to IDX_MISCELANNEA_VIDEO, skipping any
        /// category strictly between IDX_TEST_PERIODICI and IDX_MISCELANNEA. For each category,
        /// DeterminaLUBound1 gives the index range [ju, ku) and DeterminaLUBound gives lu, the
        /// category's offset into evento4. Each listed event adds a 15-column row. Unlike the other
        /// fills, this method does not clear the table, so the caller decides whether it starts
        /// empty.
        /// </summary>
        private void RiempiDatasetEventi(ref System.Data.DataSet ds)
        {
            string app;
            string app1;
            string app2;
            string app3;
            string app4;
            string app5;
            string app6;
            string app7;
            string app8;
            string app9;
            string app10;
            string app11;
            string app12;
            string app13;
            string app14;

            // Reused as the bit counter by every 15-bit telephone loop below.
            short i;

            // Initialised because they are passed by ref; the bound helpers overwrite them for
            // each category. mu is filled but not read here.
            short ju = 0;
            short ku = 0;
            short lu = 0;
            short mu = 0;

            bool MostrareEvento;

            for (int tipo = general.IDX_ALLARME_ZONA; tipo <= general.IDX_MISCELANNEA_VIDEO; tipo++)
            {
                // Categories between the periodic tests and the miscellaneous group produce no
                // rows at all.
                if ((tipo <= general.IDX_TEST_PERIODICI) || (tipo >= general.IDX_MISCELANNEA))
                {
                    general.DeterminaLUBound1(tipo, ref ju, ref ku);
                    general.DeterminaLUBound(tipo, ref lu, ref mu);

                    // ku is exclusive, so a category with ju == ku contributes nothing.
                    for (short j = ju; j < ku; j++)
                    {
                        // When this returns false, both the event and any double row tied to it
                        // are skipped.
                        MostrareEvento = general.VerificaSeMostrareEvento(_Tag_Ram, j, tipo, _Cliente, false);
                        if (MostrareEvento)
                        {
                            // The description uses the in-category index j, while every
                            // configuration field below reads the absolute record j + lu; with lu
                            // = 40 and j = 3 the data comes from evento4[43].
                            app = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, tipo, j);

                            app1 = "";
                            // Bits 0 to 14 of numtel_on.num give 15 characters, one per telephone,
                            // '2' where the number is called on activation; bit 15 is not shown.
                            for (i = 0; i < 15; i++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].numtel_on.num, Convert.ToByte(i)))
                                {
                                    app1 = app1 + "2";
                                }
                                else
                                {
                                    app1 = app1 + "1";
                                }
                            }

                            app2 = "";
                            // Same 15-character layout for the numbers called on restore.
                            for (i = 0; i < 15; i++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].numtel_off.num, Convert.ToByte(i)))
                                {
                                    app2 = app2 + "2";
                                }
                                else
                                {
                                    app2 = app2 + "1";
                                }
                            }

                            // VerificaUscita first maps the stored output code, and
                            // DecodificaDescrizioneUscita then names it, giving "-" for 0 and ""
                            // if the lookup throws.
                            app3 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[j + lu].uscita_on));
                            app4 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[j + lu].uscita_off));

                            // The message type decoder receives the absolute record index, not j.
                            app5 = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[j + lu].mess_tipo, j + lu);

                            // Messages A and B share one decoder; the letter and the event's
                            // option word are passed so it can tell the two slots apart.
                            app6 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[j + lu].mess_a, "A", _Tag_Ram.evento4[j + lu].ev_opt.opzioni);

                            app7 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[j + lu].mess_b, "B", _Tag_Ram.evento4[j + lu].ev_opt.opzioni);

                            // Four characters for option bits 5, 6, 7 and 8 in ascending order.
                            app8 = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 5))
                            {
                                app8 = app8 + "2";
                            }
                            else
                            {
                                app8 = app8 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 6))
                            {
                                app8 = app8 + "2";
                            }
                            else
                            {
                                app8 = app8 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 7))
                            {
                                app8 = app8 + "2";
                            }
                            else
                            {
                                app8 = app8 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 8))
                            {
                                app8 = app8 + "2";
                            }
                            else
                            {
                                app8 = app8 + "1";
                            }

                            // Five characters for option bits 0 to 4; together with the previous
                            // column, bits 0 to 8 of opzioni are covered.
                            app9 = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 0))
                            {
                                app9 = app9 + "2";
                            }
                            else
                            {
                                app9 = app9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 1))
                            {
                                app9 = app9 + "2";
                            }
                            else
                            {
                                app9 = app9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 2))
                            {
                                app9 = app9 + "2";
                            }
                            else
                            {
                                app9 = app9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 3))
                            {
                                app9 = app9 + "2";
                            }
                            else
                            {
                                app9 = app9 + "1";
                            }

                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu].ev_opt.opzioni, 4))
                            {
                                app9 = app9 + "2";
                            }
                            else
                            {
                                app9 = app9 + "1";
                            }

                            // Only the low nibble of ev_data.data is kept (0 to 15) and
                            // zero-padded to three digits; 0x2B prints "011".
                            app10 = (_Tag_Ram.evento4[j + lu].ev_data.data & 0x0F).ToString("000");

                            // Activation and restore codes are passed as decimal text with source
                            // base 10 and target base 16 for display.
                            app11 = myLib.general.ConvertAny2Any(Convert.ToString(_Tag_Ram.evento4[j + lu].event_code_att), 10, 16);

                            app12 = myLib.general.ConvertAny2Any(Convert.ToString(_Tag_Ram.evento4[j + lu].event_code_rip), 10, 16);

                            // Depends only on tipo, so every row of one category carries the same
                            // type text.
                            app13 = general.DecodificaTipoEvento_Evento(_Tag_Ram, tipo, _DatiGlobali);

                            // The SIA choice becomes text from group 9501 at index 100 plus
                            // scelta_sia.
                            app14 = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[j + lu].scelta_sia, true);

                            // Fifteen values in column order; the double row below must keep the
                            // same layout.
                            ds.Tables[0].Rows.Add(new object[] { app, app1, app2, app3, app4, app5, app6, app7, app8, app9, app10, app11, app12, app13, app14 });

                            // Eventi doppi asincroni, NON prevedo eventi doppi sincroni
                            if ((tipo == general.IDX_ALLARME_ZONA | tipo == general.IDX_ESCLUSIONE_ZONA | tipo == general.IDX_TEMPOREALE_ZONE) && (general.isDouble(_Tag_Ram, j)))
                            {
                                // Only for zone alarm, zone exclusion and real-time zone
                                // categories, and only when isDouble holds for j: a second row is
                                // built from the record MAX_NUM_ZONE further on, evento4[j + lu +
                                // MAX_NUM_ZONE]. Its description uses j + MAX_NUM_ZONE. The &&
                                // means isDouble is called only for those three categories.
                                app = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, tipo, j + general.MAX_NUM_ZONE);

                                // From here the columns repeat the primary row's layout exactly,
                                // reading the shifted record.
                                app1 = "";
                                for (i = 0; i < 15; i++)
                                {
                                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].numtel_on.num, Convert.ToByte(i)))
                                    {
                                        app1 = app1 + "2";
                                    }
                                    else
                                    {
                                        app1 = app1 + "1";
                                    }
                                }

                                app2 = "";
                                for (i = 0; i < 15; i++)
                                {
                                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].numtel_off.num, Convert.ToByte(i)))
                                    {
                                        app2 = app2 + "2";
                                    }
                                    else
                                    {
                                        app2 = app2 + "1";
                                    }
                                }

                                app3 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].uscita_on));
                                app4 = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].uscita_off));

                                // The message type decoder again receives the shifted absolute
                                // index so it reads the double's own data.
                                app5 = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].mess_tipo, j + lu + general.MAX_NUM_ZONE);

                                app6 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].mess_a, "A", _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni);

                                app7 = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].mess_b, "B", _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni);

                                app8 = "";
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 5))
                                {
                                    app8 = app8 + "2";
                                }
                                else
                                {
                                    app8 = app8 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 6))
                                {
                                    app8 = app8 + "2";
                                }
                                else
                                {
                                    app8 = app8 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 7))
                                {
                                    app8 = app8 + "2";
                                }
                                else
                                {
                                    app8 = app8 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 8))
                                {
                                    app8 = app8 + "2";
                                }
                                else
                                {
                                    app8 = app8 + "1";
                                }

                                app9 = "";
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 0))
                                {
                                    app9 = app9 + "2";
                                }
                                else
                                {
                                    app9 = app9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 1))
                                {
                                    app9 = app9 + "2";
                                }
                                else
                                {
                                    app9 = app9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 2))
                                {
                                    app9 = app9 + "2";
                                }
                                else
                                {
                                    app9 = app9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 3))
                                {
                                    app9 = app9 + "2";
                                }
                                else
                                {
                                    app9 = app9 + "1";
                                }

                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_opt.opzioni, 4))
                                {
                                    app9 = app9 + "2";
                                }
                                else
                                {
                                    app9 = app9 + "1";
                                }

                                // Same low-nibble, three-digit formatting as the primary row.
                                app10 = (_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000");

                                app11 = myLib.general.ConvertAny2Any(Convert.ToString(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].event_code_att), 10, 16);

                                app12 = myLib.general.ConvertAny2Any(Convert.ToString(_Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].event_code_rip), 10, 16);

                                app13 = general.DecodificaTipoEvento_Evento(_Tag_Ram, tipo, _DatiGlobali);

                                app14 = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[j + lu + general.MAX_NUM_ZONE].scelta_sia, true);

                                // Added right after its primary row, so each double prints
                                // directly below the zone event it belongs to.
                                ds.Tables[0].Rows.Add(new object[] { app, app1, app2, app3, app4, app5, app6, app7, app8, app9, app10, app11, app12, app13, app14 });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row per icon: its description and a MAX_NUM_RIGHE × MAX_NUM_COLONNE string in
        /// row-major order, 'g' where verificaCella reports the cell set and 'c' otherwise. Cell
        /// (j, k) is character j × MAX_NUM_COLONNE + k, so with 8 columns cell (1, 2) is character
        /// 10.
        /// </summary>
        private void RiempiDatasetIcone(ref System.Data.DataSet ds)
        {
            string app;
            string app1;

            // Clearing first keeps repeated fills from stacking icon rows.
            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                app = _Tag_Ram.Icona[i].descrizione;

                app1 = "";
                for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                {
                    for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
                    {
                        if (verificaCella(j, k, _Tag_Ram.Icona[i]))
                        {
                            app1 = app1 + "g";
                        }
                        else
                        {
                            app1 = app1 + "c";
                        }
                    }
                }

                ds.Tables[0].Rows.Add(new object[] { app, app1 });
            }
        }

        /// <summary>
        /// Same grid layout as the icon fill, but the bitmap is the icon that Macro[i].icona points
        /// to, and the description comes from Descrizioni.macro. Two macros sharing an icon print
        /// the same grid.
        /// </summary>
        private void RiempiDatasetMacro(ref System.Data.DataSet ds)
        {
            string app;
            string app1;

            // Clearing first keeps repeated fills from stacking macro rows.
            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                app = _Tag_Ram.Descrizioni.macro[i].descrizione;

                app1 = "";
                for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                {
                    for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
                    {
                        if (verificaCella(j, k, _Tag_Ram.Icona[_Tag_Ram.Macro[i].icona]))
                        {
                            app1 = app1 + "g";
                        }
                        else
                        {
                            app1 = app1 + "c";
                        }
                    }
                }

                ds.Tables[0].Rows.Add(new object[] { app, app1 });
            }
        }

        /// <summary>
        /// Adds a row only for fog devices whose bit i is set in DevPresenti.Nebbiogeni. The first
        /// column is the 1-based device number, so absent devices show up as gaps in the numbering.
        /// </summary>
        private void RiempiDatasetNebbiogeni(ref System.Data.DataSet ds)
        {
            string app;
            string app1;
            string app2;
            string app3;
            string app4;
            string app5;
            string app6;

            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                // The presence mask is tested as a 32-bit value, so bit i decides whether device i
                // is listed.
                if (myLib.general.IsBitSet32((UInt32)_Tag_Ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                {
                    app = _Tag_Ram.Descrizioni.nebbiogeno[i].descrizione;

                    // Every field in this branch is read only for devices the mask marks as
                    // present.
                    app1 = CodificaModelloNebbiogeno(_Tag_Ram.nebbiogeno[i]);

                    // Shoot time is followed by the unit word from group 9307 entry 100, the same
                    // entry the telephone off-delay uses when its bit 7 is clear.
                    app2 = _Tag_Ram.nebbiogeno[i].fog.ShootTime.ToString() + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

                    // Printed with ToString, so the text is whatever that options field gives.
                    app3 = _Tag_Ram.nebbiogeno[i].fog.Options.DisableTamper.ToString();

                    // The three fault-enable columns print "1" when the field equals exactly 1 and
                    // "0" for any other value, through Convert.ToInt32 on the comparison.
                    app4 = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 1).ToString();

                    app5 = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 1).ToString();

                    app6 = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 1).ToString();

                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), app, app1, app2, app3, app4, app5, app6 });
                }
            }
        }

        /// <summary>
        /// Maps an output code to text: 0 gives "--", MAX_NUM_ZONE + 1 to + 5 give fixed outputs 0
        /// to 4, and anything else indexes logici 1-based and trimmed. For example MAX_NUM_ZONE + 3
        /// gives uscitefisse[2]. There is no catch here, so an out-of-range code throws to the
        /// caller.
        /// </summary>
        private string DecodificaUscita(int Uscita)
        {
            string appUscite;

            if (Uscita == 0)
            {
                appUscite = "--";
            }
            else if (Uscita == general.MAX_NUM_ZONE + 1)
            {
                appUscite = _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 2)
            {
                appUscite = _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 3)
            {
                appUscite = _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 4)
            {
                appUscite = _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
            }
            else if (Uscita == general.MAX_NUM_ZONE + 5)
            {
                appUscite = _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
            }
            else
            {
                appUscite = _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
            }

            return appUscite;
        }

        /// <summary>
        /// Reads only bits 0 to 2 of Opt, and all eight combinations are listed. With bit 0 set,
        /// the result is group 9182 entry 0 when bit 1 is clear and 9183 entry 0 when bit 1 is set.
        /// With bit 0 clear, it is 9184 entry 0 when bit 2 is set and "" otherwise.
        /// </summary>
        private string CodificaDescrizioneOpzioniMacroTastiere(byte Opt)
        {
            // Solo BASE 
            if (!myLib.general.IsBitSet(Opt, 0)
            && !myLib.general.IsBitSet(Opt, 1)
            && !myLib.general.IsBitSet(Opt, 2))
            {
                return "";
            }
            // Solo LEGGENDA  
            else if (myLib.general.IsBitSet(Opt, 0)
            && !myLib.general.IsBitSet(Opt, 1)
            && !myLib.general.IsBitSet(Opt, 2))
            {
                return myLib.StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true);
            }
            // Lampeggio NO
            else if (!myLib.general.IsBitSet(Opt, 0)
            && myLib.general.IsBitSet(Opt, 1)
            && !myLib.general.IsBitSet(Opt, 2))
            {
                return "";
            }
            // Lampeggio SI
            else if (myLib.general.IsBitSet(Opt, 0)
            && myLib.general.IsBitSet(Opt, 1)
            && !myLib.general.IsBitSet(Opt, 2))
            {
                return myLib.StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true);
            }
            // IMG 
            else if (!myLib.general.IsBitSet(Opt, 0)
            && !myLib.general.IsBitSet(Opt, 1)
            && myLib.general.IsBitSet(Opt, 2))
            {
                return myLib.StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true);
            }
            // IMG+LEGGENDA 
            else if (myLib.general.IsBitSet(Opt, 0)
            && !myLib.general.IsBitSet(Opt, 1)
            && myLib.general.IsBitSet(Opt, 2))
            {
                return myLib.StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true);
            }
            // IMG+LAMP 
            else if (!myLib.general.IsBitSet(Opt, 0)
            && myLib.general.IsBitSet(Opt, 1)
            && myLib.general.IsBitSet(Opt, 2))
            {
                return myLib.StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true);
            }
            // IMG+LEGGENDA+LAMP 
            else if (myLib.general.IsBitSet(Opt, 0)
            && myLib.general.IsBitSet(Opt, 1)
            && myLib.general.IsBitSet(Opt, 2))
            {
                return myLib.StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns "-" unless the type has a rule. Type 1 indexes modins by the parameter. Types 5
        /// and 6 map MAX_NUM_ZONE, + 1 and + 2 to fixed outputs 0 to 2 and index logici 0-based
        /// otherwise, whereas the output decoders start the fixed outputs at MAX_NUM_ZONE + 1. Any
        /// exception, such as an out-of-range index, yields "-".
        /// </summary>
        private string CodificaDescrizioneParametriMacroTastiere(ushort TipoMacro, ushort Parametro)
        {
            string rit;

            rit = "-";

            try
            {
                switch (TipoMacro)
                {
                    case 1: // MODALITA' INSERIMENTO 
                        rit = _Tag_Ram.Descrizioni.modins[Parametro].descrizione;
                        break;

                    case 5:
                    case 6:
                        if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE))
                        {
                            rit = _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                        }
                        else if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE + 1))
                        {
                            rit = _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                        }
                        else if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE + 2))
                        {
                            rit = _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                        }
                        else
                        {
                            rit = _Tag_Ram.Descrizioni.logici[Parametro].descrizione.Trim();
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                rit = "-";
            }

            return rit;
        }

        /// <summary>
        /// 0, 255 and 65535 all mean no macro and print "-"; any other type indexes
        /// Descrizioni.macro 1-based, so type 3 reads macro[2]. There is no catch, so a type past
        /// the array end throws to the caller.
        /// </summary>
        private string CodificaDescrizioneMacroTastiere(ushort tipo)
        {
            if (tipo == 0 || tipo == 255 || tipo == 65535)
            {
                return "-";
            }
            else
            {
                return _Tag_Ram.Descrizioni.macro[tipo - 1].descrizione;
            }
        }

        /// <summary>
        /// Decodes by object name and returns "" for names other than TIMER and PARTIZIONI. For
        /// TIMER, "0" gives "" and any other value is parsed with Convert.ToSByte, so it must be
        /// text for -128 to 127, and used as a 1-based timer index. For PARTIZIONI, the value is
        /// looked up in group 9038 at 100 plus the value.
        /// </summary>
        private string Decodifica(string Oggetto, string Valore)
        {
            string rit;

            rit = "";

            switch (Oggetto)
            {
                case "TIMER":
                    if (Valore != "0")
                    {
                        rit = _Tag_Ram.Descrizioni.timers[Convert.ToSByte(Valore) - 1].descrizione;
                    }
                    else
                    {
                        rit = "";
                    }
                    break;

                case "PARTIZIONI":
                    rit = myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + Convert.ToInt32(Valore), true);
                    break;
            }
            return rit;
        }

        /// <summary>
        /// Returns 1 when the inertial bit is set, and that bit wins even if the vertical bit is
        /// also set; returns 2 for vertical only and 0 when neither is set.
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {
            if (myLib.general.IsBitSet(appo, general.TAPP_INERZIALE))
            {
                return Convert.ToByte(1);
            }
            else if (myLib.general.IsBitSet(appo, general.TAPP_VERTICALE))
            {
                return Convert.ToByte(2);
            }
            else
            {
                return Convert.ToByte(0);
            }
        }

        /// <summary>
        /// The three zone helpers share one pattern: a fixed string group and index 100 plus the
        /// code, so code 0 reads entry 100.
        /// </summary>
        private string CodificaTipoZona(byte MyTipoZona)
        {
            return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona, true);
        }

        private string CodificaBilanciamentoZona(byte MyBilanciamentoZona)
        {
            return myLib.StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + MyBilanciamentoZona, true);
        }

        private string CodificaTapparellaInerzialeZona(byte MyTappIn)
        {
            return myLib.StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + MyTappIn, true);
        }

        /// <summary>
        /// Code 0 returns the literal "0" rather than a lookup. Codes 2 to 5 read group 9425 at 101
        /// to 104, which is the code plus 99. Code 1 and any other value give "".
        /// </summary>
        private string CodificaDescrizioneTipoRadio(byte TipoRadio)
        {
            switch (TipoRadio)
            {
                case 0:
                    return "0";

                case 2:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101, true);

                case 3:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102, true);

                case 4:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103, true);

                case 5:
                    return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104, true);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Codes 0 to 2 read group 9428 at entries 100 to 102; any other code gives "".
        /// </summary>
        private string CodificaDescrizioneTipoAmpolla(byte TipoAmpolla)
        {
            switch (TipoAmpolla)
            {
                case 0:
                    return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100, true);

                case 1:
                    return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101, true);

                case 2:
                    return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102, true);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Like DecodificaUscita, but 0 gives "-", and codes from MAX_NUM_TERMINALI_FISICI + 5 up
        /// name sirens. The fixed-output tests run first, so they win if the ranges overlap. With T
        /// = MAX_NUM_TERMINALI_FISICI, code T + 6 reads sirene[0]. Other codes index logici 1-based
        /// and trimmed, and any exception yields "".
        /// </summary>
        private string DecodificaDescrizioneUscita(UInt16 Uscita)
        {
            try
            {
                if (Uscita == 0)
                {
                    return "-";
                }
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 1))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                }
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 2))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                }
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 3))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                }
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 4))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
                }
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 5))
                {
                    return _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
                }
                else if (Uscita >= general.MAX_NUM_TERMINALI_FISICI + 5)
                {
                    return _Tag_Ram.Descrizioni.sirene[Uscita - general.MAX_NUM_TERMINALI_FISICI - 5 - 1].descrizione;
                }
                else
                {
                    return _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
                }
            }
            catch (Exception err)
            {
                return "";
            }
        }
    }
}
