namespace Centrale6
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
        private void RiempiDatasetEventi(ref System.Data.DataSet ds)
        {
            string Evento = "";
            string TelOn = "";
            string TelOff = "";
            string UscOn = "";
            string UscOff = "";
            string TipoMsg = "";
            string MsgA = "";
            string MsgB = "";
            string Opzioni = "";
            string Opzioni2 = "";
            string EvDuree = "";

            string EvAtt = "";
            string EvRip = "";
            string EvTipo = "";
            string EvSia = "";

            //parametri passati all'immissione evento
            short i, LBoundIN = 0, UBoundIN = 0, LBoundDTC = 0, UBoundDTC = 0;
            general.DeterminaLUBound1(_dettaglio, ref LBoundDTC, ref UBoundDTC);
            general.DeterminaLUBound(_dettaglio, ref LBoundIN, ref UBoundIN);

            for (i = LBoundDTC; i < UBoundDTC; i++)
            {
                if (general.VerificaSeMostrareEvento(_Tag_Ram, i, _dettaglio, _Cliente, false))
                {
                    Evento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _dettaglio, i); //Descrizione evento

                    TelOn = "";
                    for (int k = 0; k < 15; k++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].numtel_on.num, System.Convert.ToByte(k)))
                        {
                            TelOn += "2";
                        }
                        else
                        {
                            TelOn += "1";
                        }
                    }

                    TelOff = "";
                    for (int k = 0; k < 15; k++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].numtel_off.num, System.Convert.ToByte(k)))
                        {
                            TelOff += "2";
                        }
                        else
                        {
                            TelOff += "1";
                        }
                    }

                    UscOn = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[(i + LBoundIN)].uscita_on));

                    UscOff = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[(i + LBoundIN)].uscita_off));

                    TipoMsg = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[(i + LBoundIN)].mess_tipo, (i + LBoundIN));

                    MsgA = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[(i + LBoundIN)].mess_a, "A", _Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni);

                    MsgB = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[(i + LBoundIN)].mess_b, "B", _Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni);

                    Opzioni = "";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 5))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 6))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 7))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 8))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }

                    Opzioni2 = "";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 0))
                    {
                        Opzioni2 += "2";
                    }
                    else
                    {
                        Opzioni2 += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 1))
                    {
                        Opzioni2 += "2";
                    }
                    else
                    {
                        Opzioni2 += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 2))
                    {
                        Opzioni2 += "2";
                    }
                    else
                    {
                        Opzioni2 += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 3))
                    {
                        Opzioni2 += "2";
                    }
                    else
                    {
                        Opzioni2 += "1";
                    }

                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[(i + LBoundIN)].ev_opt.opzioni, 4))
                    {
                        Opzioni2 += "2";
                    }
                    else
                    {
                        Opzioni2 += "1";
                    }

                    EvDuree = (_Tag_Ram.evento4[(i + LBoundIN)].ev_data.data & 0x0f).ToString("000");

                    EvAtt = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[(i + LBoundIN)].event_code_att.ToString(), 10, 16);
                    EvRip = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[(i + LBoundIN)].event_code_rip.ToString(), 10, 16);
                    EvTipo = general.DecodificaTipoEvento_Evento(_Tag_Ram, _dettaglio, _DatiGlobali);

                    EvSia = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[(i + LBoundIN)].scelta_sia, true);

                    ds.Tables[0].Rows.Add(new object[] { Evento, TelOn, TelOff, UscOn, UscOff, TipoMsg, MsgA, MsgB, Opzioni, Opzioni2, EvDuree, EvAtt, EvRip, EvTipo, EvSia });
                    if ((_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA | _dettaglio == general.IDX_TEMPOREALE_ZONE) && isDouble(i))
                    {
                        Evento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _dettaglio, i + general.MAX_NUM_ZONE); //Descrizione evento
                        TelOn = "";
                        for (int k = 0; k < 15; k++)
                        {
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].numtel_on.num, System.Convert.ToByte(k)))
                            {
                                TelOn += "2";
                            }
                            else
                            {
                                TelOn += "1";
                            }
                        }

                        TelOff = "";
                        for (int k = 0; k < 15; k++)
                        {
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].numtel_off.num, System.Convert.ToByte(k)))
                            {
                                TelOff += "2";
                            }
                            else
                            {
                                TelOff += "1";
                            }
                        }

                        UscOn = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].uscita_on));

                        UscOff = DecodificaDescrizioneUscita(general.VerificaUscita(_Tag_Ram, _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].uscita_off));

                        TipoMsg = general.DecodificaDescrizioneTipoMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].mess_tipo, (i + LBoundIN + general.MAX_NUM_ZONE));

                        MsgA = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].mess_a, "A", _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni);

                        MsgB = general.DecodificaDescrizioneMessaggio(_Tag_Ram, _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].mess_b, "B", _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni);

                        Opzioni = "";
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 5))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 6))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 7))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 8))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }

                        Opzioni2 = "";
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 0))
                        {
                            Opzioni2 += "2";
                        }
                        else
                        {
                            Opzioni2 += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 1))
                        {
                            Opzioni2 += "2";
                        }
                        else
                        {
                            Opzioni2 += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 2))
                        {
                            Opzioni2 += "2";
                        }
                        else
                        {
                            Opzioni2 += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 3))
                        {
                            Opzioni2 += "2";
                        }
                        else
                        {
                            Opzioni2 += "1";
                        }

                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_opt.opzioni, 4))
                        {
                            Opzioni2 += "2";
                        }
                        else
                        {
                            Opzioni2 += "1";
                        }

                        EvDuree = (_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].ev_data.data & 0x0f).ToString("000");

                        EvAtt = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);
                        EvRip = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);
                        EvTipo = general.DecodificaTipoEvento_Evento(_Tag_Ram, _dettaglio, _DatiGlobali);

                        EvSia = myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.evento4[i + LBoundIN + general.MAX_NUM_ZONE].scelta_sia, true);

                        ds.Tables[0].Rows.Add(new object[] { Evento, TelOn, TelOff, UscOn, UscOff, TipoMsg, MsgA, MsgB, Opzioni, Opzioni2, EvDuree, EvAtt, EvRip, EvTipo, EvSia });
                    }
                }
            }
        }

        private void RiempiDatasetSmartLan(ref System.Data.DataSet ds)
        {
            int index;
            string ObjectEmail = "";
            string EmailSender = "";
            string ServerSMTPAdd = "";
            string ServerSMTPPort = "";
            string Protocollo = "";
            string Autenticazione = "";
            string Timeout = "";
            string Utenza = "";
            string GruppoEvento = "";
            string EmailEvento = "";
            string EmailMessageType = "";
            string EmailAddress = "";
            string EmailBody = "";
            string EmailAttach = "";

            //parametri passati all'immissione evento
            short LBoundIN = 0, UBoundIN = 0;

            ds.Tables[0].Rows.Clear();

            ObjectEmail = _Tag_Ram.SmartLan.ObjectEmailMessage;
            EmailSender = _Tag_Ram.SmartLan.MailSender;
            ServerSMTPAdd = _Tag_Ram.SmartLan.MailServerAddress;
            ServerSMTPPort = _Tag_Ram.SmartLan.MailServerPort;
            if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
            {
                Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
            }
            else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
            {
                Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
            }
            else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
            {
                Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
            }
            if (_Tag_Ram.SmartLan.MailChkAuth == "off")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
            }

            Timeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
            Utenza = _Tag_Ram.SmartLan.MailServerNomeUtente;

            GruppoEvento = "";
            EmailEvento = "";
            EmailMessageType = "";
            EmailAddress = "";
            EmailBody = "";
            EmailAttach = "";

            ds.Tables[0].Rows.Add(new object[] { ObjectEmail, EmailSender, ServerSMTPAdd, ServerSMTPPort, Protocollo, Autenticazione, Timeout, Utenza, GruppoEvento, EmailEvento, EmailMessageType, EmailAddress, EmailBody, EmailAttach });

            for (int a = 0; a < _Tag_Ram.SmartLan.EMailA.Length; a++)
            {
                if (_Tag_Ram.SmartLan.EMailA[a].Sel)
                {
                    ObjectEmail = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    EmailSender = _Tag_Ram.SmartLan.MailSender;
                    ServerSMTPAdd = _Tag_Ram.SmartLan.MailServerAddress;
                    ServerSMTPPort = _Tag_Ram.SmartLan.MailServerPort;
                    if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                    {
                        Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
                    }
                    if (_Tag_Ram.SmartLan.MailChkAuth == "off")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
                    }

                    Timeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    Utenza = _Tag_Ram.SmartLan.MailServerNomeUtente;

                    index = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[a].ID);
                    if (index == general.IDX_TEST_PERIODICI + 1)
                    {
                        GruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        GruppoEvento = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[a].ID), true);
                    }
                    general.DeterminaLUBound(index, ref UBoundIN, ref LBoundIN);
                    EmailEvento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, index, _Tag_Ram.SmartLan.EMailA[a].ID - UBoundIN - 1);
                    EmailMessageType = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112, true);
                    EmailAddress = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailA[a].Address);
                    EmailBody = _Tag_Ram.SmartLan.EMailA[a].Body;
                    EmailAttach = _Tag_Ram.SmartLan.EMailA[a].Attachment;
                    if (EmailEvento.Trim() != "" || EmailAddress.Trim() != "" || EmailBody.Trim() != "" || EmailAttach.Trim() != "")
                    {
                        ds.Tables[0].Rows.Add(new object[] { ObjectEmail, EmailSender, ServerSMTPAdd, ServerSMTPPort, Protocollo, Autenticazione, Timeout, Utenza, index.ToString("00") + "-" + GruppoEvento, EmailEvento, EmailMessageType, EmailAddress, EmailBody, EmailAttach });
                    }
                }
            }
            for (int a = 0; a < _Tag_Ram.SmartLan.EMailR.Length; a++)
            {
                if (_Tag_Ram.SmartLan.EMailR[a].Sel)
                {
                    ObjectEmail = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    EmailSender = _Tag_Ram.SmartLan.MailSender;
                    ServerSMTPAdd = _Tag_Ram.SmartLan.MailServerAddress;
                    ServerSMTPPort = _Tag_Ram.SmartLan.MailServerPort;
                    if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                    {
                        Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        Protocollo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
                    }
                    if (_Tag_Ram.SmartLan.MailChkAuth == "off")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
                    }

                    Timeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    Utenza = _Tag_Ram.SmartLan.MailServerNomeUtente;

                    index = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[a].ID);
                    if (index == general.IDX_TEST_PERIODICI + 1)
                    {
                        GruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        GruppoEvento = myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[a].ID), true);
                    }
                    general.DeterminaLUBound(index, ref UBoundIN, ref LBoundIN);
                    EmailEvento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, index, _Tag_Ram.SmartLan.EMailR[a].ID - UBoundIN - 1);
                    EmailMessageType = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113, true);
                    EmailAddress = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailR[a].Address);
                    EmailBody = _Tag_Ram.SmartLan.EMailR[a].Body;
                    EmailAttach = _Tag_Ram.SmartLan.EMailR[a].Attachment;
                    if (EmailEvento.Trim() != "" || EmailAddress.Trim() != "" || EmailBody.Trim() != "" || EmailAttach.Trim() != "")
                    {
                        ds.Tables[0].Rows.Add(new object[] { ObjectEmail, EmailSender, ServerSMTPAdd, ServerSMTPPort, Protocollo, Autenticazione, Timeout, Utenza, index.ToString("00") + "-" + GruppoEvento, EmailEvento, EmailMessageType, EmailAddress, EmailBody, EmailAttach });
                    }
                }
            }
        }

        private void RiempiDatasetNebbiogeni(ref System.Data.DataSet ds)
        {
            string Descrizione = "";
            string Modello = "";
            string lampTime = "";
            string DisableTamper = "";
            string BatteryVoltageLow = "";
            string BatteryFault = "";
            string LineFault = "";

            ds.Tables[0].Rows.Clear();

            //Scorre il vettore dei nebbiogeni
            for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                if (myLib.general.IsBitSet32((uint)_Tag_Ram.DevPresenti.Nebbiogeni, System.Convert.ToByte(i)))
                {
                    Descrizione = _Tag_Ram.Descrizioni.nebbiogeno[i].descrizione;
                    Modello = CodificaModelloNebbiogeno(_Tag_Ram.nebbiogeno[i]);
                    lampTime = _Tag_Ram.nebbiogeno[i].fog.ShootTime.ToString() + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                    DisableTamper = _Tag_Ram.nebbiogeno[i].fog.Options.DisableTamper.ToString();
                    BatteryVoltageLow = System.Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 1).ToString();
                    BatteryFault = System.Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 1).ToString();
                    LineFault = System.Convert.ToInt32(_Tag_Ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 1).ToString();

                    ds.Tables[0].Rows.Add(new object[] { (i + 1).ToString(), Descrizione, Modello, lampTime, DisableTamper, BatteryVoltageLow, BatteryFault, LineFault });
                }
            }
        }

        private void FrmStampe_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
            {
                this.Close();
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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

        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;
    }
}
