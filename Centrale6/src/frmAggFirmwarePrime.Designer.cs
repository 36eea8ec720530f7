namespace Centrale6
{
    partial class frmAggFirmwarePrime
    {
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void pbOp_Info_MouseEnter(object sender, System.EventArgs e)
        {
            var pb = (System.Windows.Forms.PictureBox)sender;
            string testo="";
            int Count = 0;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo info;

            //Creiamo istanza
            info = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();

            testo="";
            switch (pb.Tag.ToString())
            {
                case "0":
                    Count = 1;
                    break;
                case "1": // LETTORI PARETE
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_LETTORI_PARETE) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                        if (UpdateResult_LETTORIFRUTTO[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_LETTORIFRUTTO[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.proxi[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_LETTORIFRUTTO[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "2": // TASTIERE VIA RADIO BIANCHE TNB514
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_TASTIERE_VIA_RADIO) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                        if (UpdateResult_LETTORIPARETE[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_LETTORIPARETE[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.proxi[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_LETTORIPARETE[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "3": // TASTIERE VIA RADIO NERE TNB516
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_TASTIERE_VIA_RADIO_NERE) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    if (UpdateResult_TASTIEREVIARADIO[0].result == globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_SUPPORTED)
                    {
                        testo += CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIEREVIARADIO[0].result) + System.Environment.NewLine;
                        break;
                    }
                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        if (UpdateResult_TASTIEREVIARADIO[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_TASTIEREVIARADIO[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.tastiere[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIEREVIARADIO[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "4": // ESPANSIONI IN


                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_MODULI_ESPANSIONI) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        if (UpdateResult_ESPANSIONI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_ESPANSIONI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.expander[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_ESPANSIONI[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "5": //RICEVITORI VIA RADIO
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_MODULI_RICEVITORI_RADIO) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_PROXI_RICEVITORE; i++)
                        if (UpdateResult_RICEVITORIVIARADIO[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_RICEVITORIVIARADIO[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.proxi[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_RICEVITORIVIARADIO[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "6": // TASTIERE SEMPLICI

                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_TASTIERE_SEMPLICI) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        if (UpdateResult_TASTIERESEMPLICI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_TASTIERESEMPLICI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.tastiere[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIERESEMPLICI[i].result) + System.Environment.NewLine;
                            Count++;
                        }

                    break;
                case "7": // MODULI GSM
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_MODULI_GSM) + System.Environment.NewLine + System.Environment.NewLine;
                    testo += myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_MODULI_GSM2) + " " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_MODULIGSM[0].result);
                    Count = 1;
                    break;
                case "8": // TASTIERE TOUCH
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_TASTIERE_TOUCH) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        if (UpdateResult_TASTIERETOUCH[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_TASTIERETOUCH[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.tastiere[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIERETOUCH[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "9": // SIRENE
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_SIRENE_BUS) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                        if (UpdateResult_SIRENEBUS[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_SIRENEBUS[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.sirene[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_SIRENEBUS[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "10": // SONDE TERMICHE
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_SONDE_TERMICHE) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                        if (UpdateResult_SONDETEMPERATURA[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_SONDETEMPERATURA[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.sondatermica[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_SONDETEMPERATURA[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "11": // SCHEDE DOMOTICHE
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_SCHEDE_DOMOTICHE) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        if (UpdateResult_SCHEDEDOMOTICHE[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_SCHEDEDOMOTICHE[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.tapparelle[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_SCHEDEDOMOTICHE[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "12": // STAZIONI
                    testo = myLib.StringheFunct.CercaStringa(30181, _DatiGlobali.StringheGlobali, globaldef.StringheAlimentatori.UPDATE_FIRMWARE_1) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                        if (UpdateResult_STAZIONIALIMENTAZIONE[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_STAZIONIALIMENTAZIONE[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.stazione[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_STAZIONIALIMENTAZIONE[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "13": // ISOLATORI 
                    testo = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_ISOLATORE) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < 16; i++)
                        if (UpdateResult_ISOLATORI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_ISOLATORI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_ISOLATORE_2) + i.ToString() + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_ISOLATORI[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                case "14": // PRIMELAN
                    testo = myLib.StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, globaldef.StringheLettori_PrimeLan.FIRMWARE_PRIMELAN_ESITO_UPDATE_1) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    if (UpdateResult_PRIMELAN[0].result == globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_SUPPORTED_PRIMELAN)
                    {
                        testo += CodificaRisultatoAnaliticoAggiornamento(UpdateResult_PRIMELAN[0].result) + System.Environment.NewLine;
                    }
                    break;
                case "15": // NEBBIO
                    testo = myLib.StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, globaldef.StringheLettori_PrimeLan.FIRMWARE_PRIMELAN_ESITO_UPDATE_2) + System.Environment.NewLine + System.Environment.NewLine;
                    Count = 0;
                    for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                        if (UpdateResult_NEBBIOGENI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_BOARD_NOT_PRESENT && UpdateResult_NEBBIOGENI[i].result != globaldef.TAGS_AGGIORNAMENTO_FIRMWARE.TAG_FW_UPDATE_NOT_REQUIRED)
                        {
                            testo += _ram.Descrizioni.nebbiogeno[i].descrizione + ": " + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_NEBBIOGENI[i].result) + System.Environment.NewLine;
                            Count++;
                        }
                    break;
                default: break;
            }

            if (Count == 0)
                testo += myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, globaldef.StringheSistema.UPDATE_FIRMWARE_NO_UPDATE_REQUIRED);

            //Imposta il testo del tooltip
            info.ToolTipText = testo;

            ultraToolTipManager1.SetUltraToolTip(pb, info);
        }
    }
}
