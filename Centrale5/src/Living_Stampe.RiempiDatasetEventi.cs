/*
 * Fills the first table of a print DataSet from the shared _Tag_Ram configuration: one method
 * writes event settings, one writes mail settings and recipients, and one writes fog generator
 * devices. Every row is added positionally as an object array, so the value order in each method
 * must match the column order of ds.Tables[0]. The mail and fog methods clear the table first, but
 * the event method only appends, so a caller that wants a fresh event list must clear it
 * beforehand. Bit flags are printed as strings of "2" for a set bit and "1" for a clear bit. The
 * rest of the form closes on Escape, frees designer components and builds a report viewer with a
 * hidden picture box.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Centrale5
{
    public partial class Living_Stampe : Form
    {
        #region FUNZIONI

        #region FUNZIONI CREAZIONE DATASET STAMPA Eventi

        /// <summary>
        /// Appends one row per shown event of the group in _dettaglio. For zone alarm, zone
        /// exclusion and real-time zone groups it may also append a second row for the paired
        /// record MAX_NUM_ZONE positions further on. Reads _Tag_Ram, _Cliente, _DatiGlobali and
        /// _dettaglio and never clears ds.Tables[0].
        /// </summary>
        private void RiempiDatasetEventi(ref DataSet ds)
        {
            // Working values for one row, overwritten for each event and reused for the paired
            // zone row.
            string _codice_msg;
            string _attiva;
            string _disattiva;
            string _azione_on;
            string _azione_off;
            string _mess_tipo;
            string _mess_A;
            string _mess_B;
            string _opzioni;
            string _opzioni_timeout;
            string _data;
            string _EventCode_ON;
            string _EventCode_OFF;
            string _EventTypeWin;
            string _SiaScelta;
            // _MaxLBound ends up as the offset that turns the loop index into a position in
            // evento4, while _MinLBound is filled but never read here.
            short _MinLBound = 0;
            short _MaxLBound = 0;
            short _min_loop = 0, _max_loop = 0;


            // Sets the loop range for the group, where the lower bound is inclusive and the upper
            // one exclusive, so equal bounds yield no rows.
            general.DeterminaLUBound1(_dettaglio, ref _min_loop, ref _max_loop);
            // The first ref argument receives the value kept in _MaxLBound, and the argument order
            // is what makes it the offset used below, so swapping the two ref arguments would
            // shift every evento4 lookup.
            general.DeterminaLUBound(_dettaglio, ref _MaxLBound, ref _MinLBound);
            for (short i = _min_loop; i < _max_loop; i++)
            {
                // Events that fail this check add no row, and their paired zone record is skipped
                // too, because the pair test sits inside this branch.
                if (general.VerificaSeMostrareEvento(_Tag_Ram, i, _dettaglio, _Cliente, false))
                {
                    // The description is built from the group-local index i, while every evento4
                    // access below uses the absolute index i + _MaxLBound.
                    _codice_msg = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _dettaglio, i);

                    _attiva = "";
                    // Encodes bits 0 to 14 of numtel_on.num, lowest bit first, as a 15-character
                    // string. For num = 5 (bits 0 and 2) it gives "212111111111111", and bit 15 is
                    // never examined.
                    for (int j = 0; j < 15; j++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].numtel_on.num, Convert.ToByte(j)))
                        {
                            _attiva += "2";
                        }
                        else
                        {
                            _attiva += "1";
                        }
                    }

                    // Same 15-bit encoding as above, applied to the numtel_off mask.
                    _disattiva = "";
                    for (int j = 0; j < 15; j++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].numtel_off.num, Convert.ToByte(j)))
                        {
                            _disattiva += "2";
                        }
                        else
                        {
                            _disattiva += "1";
                        }
                    }

                    // Each output field is first resolved by VerificaUscita against _Tag_Ram, and
                    // only that result is turned into display text.
                    _azione_on = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound].uscita_on));
                    _azione_off = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound].uscita_off));

                    // Unlike the description, the message type lookup receives the absolute
                    // evento4 index.
                    _mess_tipo = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound].mess_tipo, i + _MaxLBound);
                    // Messages A and B are decoded with the whole opzioni word, so the same option
                    // bits encoded below can affect their text.
                    _mess_A = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound].mess_a, "A", _Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni);
                    _mess_B = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound].mess_b, "B", _Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni);

                    // Four characters from opzioni bits 5, 6, 7 and 8 in that order. For opzioni =
                    // 0x0120 (bits 5 and 8) the result is "2112".
                    _opzioni = "";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 5))
                    {
                        _opzioni += "2";
                    }
                    else
                    {
                        _opzioni += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 6))
                    {
                        _opzioni += "2";
                    }
                    else
                    {
                        _opzioni += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 7))
                    {
                        _opzioni += "2";
                    }
                    else
                    {
                        _opzioni += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 8))
                    {
                        _opzioni += "2";
                    }
                    else
                    {
                        _opzioni += "1";
                    }

                    // Five characters from opzioni bits 0 to 4, lowest first. For opzioni = 0x0003
                    // the result is "22111", and bits 5 to 8 do not take part here.
                    _opzioni_timeout = "";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 0))
                    {
                        _opzioni_timeout += "2";
                    }
                    else
                    {
                        _opzioni_timeout += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 1))
                    {
                        _opzioni_timeout += "2";
                    }
                    else
                    {
                        _opzioni_timeout += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 2))
                    {
                        _opzioni_timeout += "2";
                    }
                    else
                    {
                        _opzioni_timeout += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 3))
                    {
                        _opzioni_timeout += "2";
                    }
                    else
                    {
                        _opzioni_timeout += "1";
                    }
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound].ev_opt.opzioni, 4))
                    {
                        _opzioni_timeout += "2";
                    }
                    else
                    {
                        _opzioni_timeout += "1";
                    }

                    // Only the low nibble of ev_data.data is kept and padded to three digits, so
                    // the text is always between "000" and "015". For data = 0x1A it gives "010".
                    _data = (_Tag_Ram.evento4[i + _MaxLBound].ev_data.data & 0x000F).ToString("000");
                    // The stored event codes are rendered in decimal and then converted from base
                    // 10 to base 16 for printing.
                    _EventCode_ON = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + _MaxLBound].event_code_att.ToString(), 10, 16);
                    _EventCode_OFF = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + _MaxLBound].event_code_rip.ToString(), 10, 16);
                    // None of its arguments involves i, so this column carries the same value on
                    // every row added by one call.
                    _EventTypeWin = general.DecodificaTipoEvento_Evento(_Tag_Ram, _dettaglio, _DatiGlobali);
                    // The SIA choice text is looked up under key 100 plus the stored scelta_sia
                    // value.
                    _SiaScelta = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[i + _MaxLBound].scelta_sia, true);

                    // Adds the 15 values in column order, and this row is appended before any
                    // paired zone row, so each pair stays adjacent.
                    ds.Tables[0].Rows.Add(new object[] { _codice_msg, _attiva, _disattiva, _azione_on, _azione_off, _mess_tipo, _mess_A, _mess_B, _opzioni, _opzioni_timeout, _data, _EventCode_ON, _EventCode_OFF, _EventTypeWin, _SiaScelta });


                    // The non-short-circuit | evaluates all three comparisons, which gives the
                    // same result as || for these plain equality tests.
                    if ((_dettaglio == general.IDX_ALLARME_ZONA) | (_dettaglio == general.IDX_ESCLUSIONE_ZONA) | (_dettaglio == general.IDX_TEMPOREALE_ZONE))

                    {
                        // isDouble(i) decides whether zone i has a second record. When it is
                        // false, only the row above is printed for that zone.
                        if (isDouble(i))
                        {

                            // The paired record sits MAX_NUM_ZONE positions further on, both in
                            // the group-local index for the description and in the absolute
                            // evento4 index used below.
                            _codice_msg = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _dettaglio, i + general.MAX_NUM_ZONE);

                            // The steps from here to the row add repeat the encodings above on the
                            // paired record, so any change to a column has to be made in both
                            // places to keep the pair consistent.
                            _attiva = "";
                            for (int j = 0; j < 15; j++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].numtel_on.num, Convert.ToByte(j)))
                                {
                                    _attiva += "2";
                                }
                                else
                                {
                                    _attiva += "1";
                                }
                            }

                            _disattiva = "";
                            for (int j = 0; j < 15; j++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].numtel_off.num, Convert.ToByte(j)))
                                {
                                    _disattiva += "2";
                                }
                                else
                                {
                                    _disattiva += "1";
                                }
                            }

                            _azione_on = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].uscita_on));
                            _azione_off = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].uscita_off));

                            _mess_tipo = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].mess_tipo, i + _MaxLBound + general.MAX_NUM_ZONE);
                            _mess_A = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].mess_a, "A", _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni);
                            _mess_B = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].mess_b, "B", _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni);

                            _opzioni = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 5))
                            {
                                _opzioni += "2";
                            }
                            else
                            {
                                _opzioni += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 6))
                            {
                                _opzioni += "2";
                            }
                            else
                            {
                                _opzioni += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 7))
                            {
                                _opzioni += "2";
                            }
                            else
                            {
                                _opzioni += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 8))
                            {
                                _opzioni += "2";
                            }
                            else
                            {
                                _opzioni += "1";
                            }

                            _opzioni_timeout = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 0))
                            {
                                _opzioni_timeout += "2";
                            }
                            else
                            {
                                _opzioni_timeout += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 1))
                            {
                                _opzioni_timeout += "2";
                            }
                            else
                            {
                                _opzioni_timeout += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 2))
                            {
                                _opzioni_timeout += "2";
                            }
                            else
                            {
                                _opzioni_timeout += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 3))
                            {
                                _opzioni_timeout += "2";
                            }
                            else
                            {
                                _opzioni_timeout += "1";
                            }
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_opt.opzioni, 4))
                            {
                                _opzioni_timeout += "2";
                            }
                            else
                            {
                                _opzioni_timeout += "1";
                            }

                            // Same low-nibble, three-digit encoding as for the first record.
                            _data = (_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].ev_data.data & 0x000F).ToString("000");
                            _EventCode_ON = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);
                            _EventCode_OFF = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);
                            // Gets the same value as the first row of the pair, because the
                            // arguments are unchanged.
                            _EventTypeWin = general.DecodificaTipoEvento_Evento(_Tag_Ram, _dettaglio, _DatiGlobali);
                            _SiaScelta = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[i + _MaxLBound + general.MAX_NUM_ZONE].scelta_sia, true);

                            // The paired row is added straight after its first row.
                            ds.Tables[0].Rows.Add(new object[] { _codice_msg, _attiva, _disattiva, _azione_on, _azione_off, _mess_tipo, _mess_A, _mess_B, _opzioni, _opzioni_timeout, _data, _EventCode_ON, _EventCode_OFF, _EventTypeWin, _SiaScelta });
                        }
                    }
                }
            }
        }

        #endregion

        #region FUNZIONI CREAZIONE DATASET STAMPA SMARTGLAN

        /// <summary>
        /// Clears the table, then writes one header row holding only the mail server settings.
        /// After it comes one row per selected entry of EMailA and then of EMailR, skipping entries
        /// whose event, address, body and attachment are all blank. Each row repeats the server
        /// settings, so every row can be printed on its own.
        /// </summary>
        private void RiempiDatasetSmartLan(ref DataSet ds)
        {
            int _gruppoDellaScelta = 0;
            string _objectEmailMessage;
            string _MailSender;
            string _MailServerAddress;
            string _MailServerPort;
            // These start empty because the mapping below covers only some value combinations, and
            // any other combination leaves the column blank.
            string _MailTLS_SSL = "";
            string _MailChkAuth = "";
            string _MailTimeout;
            string _MailServerNomeUtente;
            string _MailGruppoScelta;
            string _MailCodiceEvento;
            string _MailTipoAddress;
            string _MailAddress;
            string _MailBody;
            string _MailAttachment;
            // Filled again for each recipient's group, and the first ref argument receives the
            // value kept in _max_bound.
            short _max_bound = 0;
            short _min_bound = 0;

            // Clearing first means repeated calls replace the earlier contents rather than adding
            // to them.
            ds.Tables[0].Rows.Clear();


            _objectEmailMessage = _Tag_Ram.SmartLan.ObjectEmailMessage;
            _MailSender = _Tag_Ram.SmartLan.MailSender;
            _MailServerAddress = _Tag_Ram.SmartLan.MailServerAddress;
            _MailServerPort = _Tag_Ram.SmartLan.MailServerPort;
            // Three TLS/STARTTLS combinations map to strings 155, 156 and 157 of table 9420. TLS
            // "off" with STARTTLS "on", or any other text, matches none and leaves the column
            // empty.
            if ((_Tag_Ram.SmartLan.MailTLSSSL == "off") && (_Tag_Ram.SmartLan.MailSTARTTLS == "off"))
            {
                _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
            }
            else if ((_Tag_Ram.SmartLan.MailTLSSSL == "on") && (_Tag_Ram.SmartLan.MailSTARTTLS == "on"))
            {
                _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
            }
            else if ((_Tag_Ram.SmartLan.MailTLSSSL == "on") && (_Tag_Ram.SmartLan.MailSTARTTLS == "off"))
            {
                _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
            }

            // The four recognised authentication values map to strings 151 to 154, and any other
            // value leaves the column empty.
            if (_Tag_Ram.SmartLan.MailChkAuth == "off")
            {
                _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
            {
                _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
            {
                _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
            {
                _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
            }

            _MailTimeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
            _MailServerNomeUtente = _Tag_Ram.SmartLan.MailServerNomeUtente;

            // The header row has blank recipient columns, which sets it apart from the recipient
            // rows added later.
            _MailGruppoScelta = "";
            _MailCodiceEvento = "";
            _MailTipoAddress = "";
            _MailAddress = "";
            _MailBody = "";
            _MailAttachment = "";
            ds.Tables[0].Rows.Add(new object[] { _objectEmailMessage, _MailSender, _MailServerAddress, _MailServerPort, _MailTLS_SSL, _MailChkAuth, _MailTimeout, _MailServerNomeUtente, _MailGruppoScelta, _MailCodiceEvento, _MailTipoAddress, _MailAddress, _MailBody, _MailAttachment });

            // Only entries whose Sel flag is set are considered, and their order in EMailA is kept
            // in the output.
            for (int i = 0; i < _Tag_Ram.SmartLan.EMailA.Length; i++)
            {
                if (_Tag_Ram.SmartLan.EMailA[i].Sel)
                {
                    // The server fields are read again from the same sources, so they match the
                    // header row for every entry.
                    _objectEmailMessage = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    _MailSender = _Tag_Ram.SmartLan.MailSender;
                    _MailServerAddress = _Tag_Ram.SmartLan.MailServerAddress;
                    _MailServerPort = _Tag_Ram.SmartLan.MailServerPort;
                    if ((_Tag_Ram.SmartLan.MailTLSSSL == "off") && (_Tag_Ram.SmartLan.MailSTARTTLS == "off"))
                    {
                        _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
                    }
                    else if ((_Tag_Ram.SmartLan.MailTLSSSL == "on") && (_Tag_Ram.SmartLan.MailSTARTTLS == "on"))
                    {
                        _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
                    }
                    else if ((_Tag_Ram.SmartLan.MailTLSSSL == "on") && (_Tag_Ram.SmartLan.MailSTARTTLS == "off"))
                    {
                        _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
                    }
                    if (_Tag_Ram.SmartLan.MailChkAuth == "off")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
                    }


                    _MailTimeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    _MailServerNomeUtente = _Tag_Ram.SmartLan.MailServerNomeUtente;

                    // The group comes from the entry ID and selects both the label table and the
                    // bounds used to make the ID local.
                    _gruppoDellaScelta = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID);


                    // The group right after IDX_TEST_PERIODICI takes its label from table 9469 key
                    // 0, while every other group uses table 9864 under key 100 plus the group.
                    if (_gruppoDellaScelta == general.IDX_TEST_PERIODICI + 1)
                    {
                        _MailGruppoScelta = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        _MailGruppoScelta = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID), true);
                    }

                    // Gets the group's bounds so that _max_bound can be subtracted from the ID.
                    general.DeterminaLUBound(_gruppoDellaScelta, ref _max_bound, ref _min_bound);
                    // The ID becomes a group-local index as ID - _max_bound - 1. For example, ID
                    // 14 with _max_bound 10 gives index 3.
                    _MailCodiceEvento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _gruppoDellaScelta, _Tag_Ram.SmartLan.EMailA[i].ID - _max_bound - 1);

                    // String 112 labels the address type for EMailA entries, while EMailR entries
                    // use 113.
                    _MailTipoAddress = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112, true);
                    _MailAddress = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailA[i].Address);

                    _MailBody = _Tag_Ram.SmartLan.EMailA[i].Body;
                    _MailAttachment = _Tag_Ram.SmartLan.EMailA[i].Attachment;

                    // A selected entry is printed unless all four of these fields are blank after
                    // trimming, and the server fields do not count toward this test.
                    if (!((_MailCodiceEvento.Trim() == "") && (_MailAddress.Trim() == "") && (_MailBody.Trim() == "") && (_MailAttachment.Trim() == "")))
                    {
                        // The group column is the group number padded to two digits, a dash, then
                        // its label, so group 5 prints as "05-" followed by the label.
                        ds.Tables[0].Rows.Add(new object[] { _objectEmailMessage, _MailSender, _MailServerAddress, _MailServerPort, _MailTLS_SSL, _MailChkAuth, _MailTimeout, _MailServerNomeUtente, _gruppoDellaScelta.ToString("00") + "-" + _MailGruppoScelta, _MailCodiceEvento, _MailTipoAddress, _MailAddress, _MailBody, _MailAttachment });
                    }
                }
            }

            // Same steps as the EMailA loop, except that the group label comes from table 9830 and
            // the address type from string 113.
            for (int i = 0; i < _Tag_Ram.SmartLan.EMailR.Length; i++)
            {
                if (_Tag_Ram.SmartLan.EMailR[i].Sel)
                {
                    _objectEmailMessage = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    _MailSender = _Tag_Ram.SmartLan.MailSender;
                    _MailServerAddress = _Tag_Ram.SmartLan.MailServerAddress;
                    _MailServerPort = _Tag_Ram.SmartLan.MailServerPort;
                    if ((_Tag_Ram.SmartLan.MailTLSSSL == "off") && (_Tag_Ram.SmartLan.MailSTARTTLS == "off"))
                    {
                        _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
                    }
                    else if ((_Tag_Ram.SmartLan.MailTLSSSL == "on") && (_Tag_Ram.SmartLan.MailSTARTTLS == "on"))
                    {
                        _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
                    }
                    else if ((_Tag_Ram.SmartLan.MailTLSSSL == "on") && (_Tag_Ram.SmartLan.MailSTARTTLS == "off"))
                    {
                        _MailTLS_SSL = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
                    }

                    if (_Tag_Ram.SmartLan.MailChkAuth == "off")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
                    {
                        _MailChkAuth = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
                    }

                    _MailTimeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    _MailServerNomeUtente = _Tag_Ram.SmartLan.MailServerNomeUtente;

                    _gruppoDellaScelta = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID);
                    if (_gruppoDellaScelta == general.IDX_TEST_PERIODICI + 1)
                    {
                        _MailGruppoScelta = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        // EMailR group labels use table 9830, where EMailA uses 9864.
                        _MailGruppoScelta = myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID), true);
                    }

                    general.DeterminaLUBound(_gruppoDellaScelta, ref _max_bound, ref _min_bound);
                    _MailCodiceEvento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _gruppoDellaScelta, _Tag_Ram.SmartLan.EMailR[i].ID - _max_bound - 1);

                    // String 113 marks these rows as coming from EMailR.
                    _MailTipoAddress = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113, true);
                    _MailAddress = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailR[i].Address);

                    _MailBody = _Tag_Ram.SmartLan.EMailR[i].Body;
                    _MailAttachment = _Tag_Ram.SmartLan.EMailR[i].Attachment;

                    // Entries whose four fields are all blank are dropped, as in the EMailA loop.
                    if (!((_MailCodiceEvento.Trim() == "") && (_MailAddress.Trim() == "") && (_MailBody.Trim() == "") && (_MailAttachment.Trim() == "")))
                    {
                        ds.Tables[0].Rows.Add(new object[] { _objectEmailMessage, _MailSender, _MailServerAddress, _MailServerPort, _MailTLS_SSL, _MailChkAuth, _MailTimeout, _MailServerNomeUtente, _gruppoDellaScelta.ToString("00") + "-" + _MailGruppoScelta, _MailCodiceEvento, _MailTipoAddress, _MailAddress, _MailBody, _MailAttachment });
                    }
                }
            }

        }

        #endregion

        #region FUNZIONI CREAZIONE DATASET STAMPA NEBBIOGENI

        /// <summary>
        /// Clears the table and adds one row for each fog generator slot whose bit is set in
        /// DevPresenti.Nebbiogeni. Slots run from 0 to MAX_NUM_NEBBIOGENI - 1, and their order is
        /// kept in the output.
        /// </summary>
        private void RiempiDatasetNebbiogeni(ref DataSet ds)
        {
            string _descrizione_nebbiogeno;
            string _modello;
            string _tempo_fuoco;
            string _tempo_fuoco_options;
            string _guasto_battery_voltage_low;
            string _guasto_battery_not_connected;
            string _guasto_dc_supply_not_connected;

            ds.Tables[0].Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {

                // Bit i of the presence mask decides inclusion. For a mask of 0b101, slots 0 and 2
                // are printed, as rows numbered "1" and "3".
                if (myLib.general.IsBitSet32((uint)_Tag_Ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                {
                    _descrizione_nebbiogeno = _Tag_Ram.Descrizioni.nebbiogeno[i].descrizione;
                    _modello = CodificaModelloNebbiogeno(_Tag_Ram.nebbiogeno[i]);
                    // The shoot time is followed by a space and a unit string from table 9307 key
                    // 100.
                    _tempo_fuoco = _Tag_Ram.nebbiogeno[i].fog.ShootTime.ToString() + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                    _tempo_fuoco_options = _Tag_Ram.nebbiogeno[i].fog.Options.DisableTamper.ToString();

                    // Each fault-enable flag prints "1" only when it equals 1, and any other value
                    // prints "0" through Convert.ToInt32 on the comparison result.
                    _guasto_battery_voltage_low = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 1).ToString();
                    _guasto_battery_not_connected = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 1).ToString();
                    _guasto_dc_supply_not_connected = Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 1).ToString();

                    // The first column is the 1-based slot number, while the arrays are indexed
                    // from 0.
                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), _descrizione_nebbiogeno, _modello, _tempo_fuoco, _tempo_fuoco_options, _guasto_battery_voltage_low, _guasto_battery_not_connected, _guasto_dc_supply_not_connected });

                }
            }
        }

        #endregion

        #region FUNZIONI EVENTI

        //***************************************
        //** Funzioni Diverse dello Schermo    ** 
        //***************************************

        private void FrmStampe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form, and any other key is ignored here.
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }

        #endregion

        #endregion

        #region CODICE GENERATO DA WINDOWS

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whichever branch ran above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the report viewer is docked to fill a 674×525 client area, and
        /// the picture box is created hidden and loads its images from the form's resources.
        /// Living_Stampe_Load is hooked to the Load event, so it runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Stampe));
            this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRViewer.Location = new System.Drawing.Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.SelectionFormula = "";
            this.CRViewer.ShowRefreshButton = false;
            this.CRViewer.Size = new System.Drawing.Size(674, 525);
            this.CRViewer.TabIndex = 1;
            this.CRViewer.ViewTimeSelectionFormula = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
            this.pictureBox1.DrawBorderShadow = true;
            this.pictureBox1.Image = resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(285, 226);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 72);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.Visible = false;
            // 
            // Living_Stampe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(674, 525);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CRViewer);
            this.Name = "Living_Stampe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Stampe";
            this.Load += new System.EventHandler(this.Living_Stampe_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
