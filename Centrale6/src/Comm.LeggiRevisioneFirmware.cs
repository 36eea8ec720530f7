/*
 * Reads the panel's firmware revision record over the open channel and decides whether this
 * terminal may work with that panel. The LeggiRevisioneFirmware variants pass a series of gates in
 * order: channel and port, block checks, revision read, the "S" build flag, the release match, the
 * model match and the installer PIN. Along the way they share state through PortaSeriale, mappaRam
 * and _ram.firmware. The revision range chooses which RAM map mappaRam sets up, and the normalised
 * revision string is stored in _ram.firmware. The NoMsg, NoMsgCtrl and Monitor variants differ in
 * which messages they show and whether they return a byte code instead of a bool. The last three
 * methods read a status block, either directly or through the cloud command, and test single bits
 * to report whether LAN/GPRS access is allowed or the panel is in service.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using System.Net.Sockets;
using Infragistics.Win.UltraWinTabControl;
using System.Globalization;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Personal;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Esegue la lettura dalla centrale della struttura StrRevFirm
        /// e se la revisione rientra con quella del terminale viene visualizzata
        /// nella tab di interfacciamento.
        /// </summary>
        /// <param name="releaseattuale">Valore della revisione firmware del terminale.</param>
        /// <param name="cliente">Struttura della terminale</param>
        /// <param name="pinInstallatore">pin installatore</param>
        /// <returns>True lettura andata a buon fine. False lettura fallita.</returns>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, bool logger, ref UltraTabControl ActiveTab)
        {
            // MyPers is only handed to the helpers that decode and re-encode the version text for
            // display and comparison.
            Personal.personalSettings MyPers = new Personal.personalSettings();
            // The buffer is sized with the same MAX_STRUCT_REVISION that is passed as the length
            // to read_d_d and byteToStr, so all three agree on the size of the revision record.
            Byte[] Revisione = new byte[mappaRam.MAX_STRUCT_REVISION];
            Byte[] codInstallatore = new Byte[6];
            string release = "";
            Byte result;
            String sPinInstallatore = "";
            // Modello starts at 255, so a model code other than PX020 or PX040 leaves it at 255
            // and fails the later match against cliente.Modello unless that is also 255.
            Byte Modello = 255;

            // The gates run in this order, and each one returns false at once: channel available,
            // serial port opened, panel not blocked, LAN access not blocked, logger state
            // accepted.
            if (!CanaleComunicazione())   
                return false;

            if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                return false;

            // controllo se la centrale è bloccata
            if (!VerificaBloccoCentrale())
            {
                return false;
            }

            // controllo se la comunicazione via lan è bloccata
            if (!VerificaBloccoComunicazioneLAN())
            {
                return false;
            }
            // Only this overload checks VerificaStatoCentraleLogger, and it does so before any
            // read. The other bool overloads call VerificaStatoCentrale only after the PIN has
            // matched.
            if (!VerificaStatoCentraleLogger())
            {
                return false;
            }

            try
            {
                // Reads the whole revision record from address k_revision. A result of 0 means
                // success. Any other value is passed unchanged to MessaggioErrore in the else
                // branch below.
                result = read_d_d(Revisione, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale);
                if (result == 0)
                {
                    // byteToStr turns the raw bytes into text. The next line keeps the four
                    // version characters decoded, drops the character at index 4 in favour of a
                    // space, and keeps the rest from index 5. The offsets used below refer to this
                    // rebuilt string: version at 0–3, model code at 5–9 and flag at 11.
                    byteToStr(Revisione, (byte)mappaRam.MAX_STRUCT_REVISION, ref release);
                    release = myLib.general.DecodificaVersioneFW(MyPers, release.Substring(0, 4)) + " " + release.Substring(5);
                    // Build and panel must agree on the "S" flag. A flagged panel is accepted only
                    // when ISVALROTRASOFTWARE is set, and an unflagged one only when it is not.
                    if (release.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            // The refusal message joins global string 140, the version re-encoded
                            // for the panel type and the tail of the release from index 5. The
                            // same text is shown by each flag and release refusal in these
                            // methods.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                            return false;
                        }
                    }
                    else if (general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                        return false;
                    }
                    // A fixed "." decimal separator makes the parse independent of the current
                    // culture. For example, "5.03" parses as 5.03 even on a system whose culture
                    // uses a comma.
                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";

                    // If the first four characters are not a number, double.Parse throws. The
                    // outer catch then returns false without any message.
                    double REV_VALUE = double.Parse(release.Substring(0, 4), provider);
                    // A one-character terminal release is widened before the comparison. In this
                    // overload "5" becomes "5." and then "5.00". Only its first three characters,
                    // "5.0", take part in the match.
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        releaseattuale = releaseattuale.PadRight(4, '0');
                    }
                    // Only the major digit, the separator and the first decimal digit are
                    // compared. Panel "5.03" with terminal "5.0" passes, while panel "5.13" is
                    // refused. A terminal release of length 0 or 2 makes Substring throw, which
                    // the outer catch turns into false.
                    if (release.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                        return false;
                    }
                    // Both bounds are inclusive, and the two ranges are tested independently. A
                    // revision outside both ranges leaves the RAM map as it was. The model used
                    // for the setup is taken from the _cliente field, not from the cliente
                    // parameter.
                    if (REV_VALUE >= double.Parse(REV_40, provider) && REV_VALUE <= double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if (REV_VALUE >= double.Parse(REV_50, provider) && REV_VALUE <= double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    // Convert.ToString follows the current culture, so any comma is replaced with
                    // a dot. The padding then gives the form d.dd in the traced cases: 5.0 prints
                    // as "5" and becomes "5.00", 5.1 prints as "5.1" and becomes "5.10", and 5.03
                    // stays "5.03".
                    _ram.firmware = Convert.ToString(REV_VALUE).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    // The model code sits in characters 5–9 of the rebuilt release. PX020 maps to
                    // model 0 and PX040 maps to model 1.
                    if (release.Substring(5, 5) == "PX020")
                        Modello = (byte)0;
                    if (release.Substring(5, 5) == "PX040")
                        Modello = (byte)1;

                    //Prelevo gli strumenti di lettura per la tabcontrol
                    if (cliente.Nome == "")
                    {
                        // The tab title is looked up in TipiCentrale by cliente.TipoCentrale and
                        // cliente.Modello. An index out of range throws and ends in the outer
                        // catch. The title is written before the model and PIN checks, so it stays
                        // on the tab even when those checks fail.
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(MyPers, _ram.firmware, cliente.TipoCentrale);
                    }
                    else
                    {
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(MyPers, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;
                    }

                    // A panel model that differs from the one stored for the customer is refused
                    // with error 4.
                    if (cliente.Modello != Modello)
                    {
                        MessaggioErrore(4, 0);
                        return false;
                    }

                    // The port is checked again before the second read, because the PIN read uses
                    // the same PortaSeriale.
                    if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                        return false;

                    // When the installer is not enabled, the code skips this block and falls
                    // through to error 7 below.
                    if (IsEnableInstallatore())
                    {
                        // Reads six bytes starting MAX_NUM_CODICI_PER_PIN six-byte entries past
                        // exf_pin_codici. For instance, a count of 10 would give an offset of 60.
                        // The read comes after the RAM map setup above, so the address is taken
                        // from mappaRam as it stands after that setup.
                        result = read_d_d(codInstallatore, 6, mappaRam.exf_pin_codici + (6 * general.MAX_NUM_CODICI_PER_PIN), 6, 255, 0, PortaSeriale);
                        if (result == 0)
                        {
                            //Compongo il pin quindi lo verifico con quello inserito
                            for (byte i = 0; i < 6; i++)
                            {
                                // A byte of 255 is skipped, and every other byte adds its decimal
                                // text. Bytes {1,2,3,4,255,255} give "1234". Bytes {0,1,2,3,4,255}
                                // give "01234".
                                if (codInstallatore[i] != 255)
                                {
                                    sPinInstallatore = sPinInstallatore + codInstallatore[i].ToString();
                                }
                            }
                            // The comparison is an exact, case-sensitive string match with the PIN
                            // the user entered. Any difference in length or digits gives error 5.
                            if (pinInstallatore != sPinInstallatore)
                            {
                                MessaggioErrore(5, 0);
                                return false;
                            }
                            // The panel language is loaded only after every check has passed, just
                            // before returning true.
                            CaricaLinguaCentrale();

                            //in caso di succcesso lettura dalla centrale la driver->close è gestita in GestisciMenu
                            return true;
                        }
                        else
                        {
                            // The read_d_d status code itself is passed to MessaggioErrore, so the
                            // message shown depends on the communication failure.
                            MessaggioErrore(result, 0);
                            return false;
                        }
                    }

                    // serve di default abilitare l'installatore.
                    MessaggioErrore(7, 0);
                    // This line is reached only when IsEnableInstallatore returned false.
                    return false;
                }
                else
                {
                    MessaggioErrore(result, 0);
                    return false;
                }
            }
            catch
            {
                // Any exception from parsing, substrings, table lookups or the reads ends here as
                // false, with no message.
                return false;
            }
        }

        /// <summary>
        /// Esegue la lettura dalla centrale della struttura StrRevFirm
        /// e se la revisione rientra con quella del terminale viene visualizzata
        /// nella tab di interfacciamento.
        /// </summary>
        /// <param name="releaseattuale">Valore della revisione firmware del terminale.</param>
        /// <param name="cliente">Struttura della terminale</param>
        /// <param name="pinInstallatore">pin installatore</param>
        /// <returns>True lettura andata a buon fine. False lettura fallita.</returns>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, ref UltraTabControl ActiveTab)
        {
            // This overload follows the same sequence as the logger one but has no logger-state
            // gate. It also adds a VerificaStatoCentrale check after the PIN has matched.
            Personal.personalSettings MyPers = new Personal.personalSettings();
            Byte[] Revisione = new byte[mappaRam.MAX_STRUCT_REVISION];
            Byte[] codInstallatore = new Byte[6];
            string release = "";
            String sPinInstallatore = "";
            Byte Modello = 255;

            // The gates run in this order: channel, port, panel block and LAN block. Each returns
            // false at once.
            if (!CanaleComunicazione())
                return false;

            if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                return false;

            // controllo se la centrale è bloccata
            if (!VerificaBloccoCentrale())
            {
                return false;
            }

            // controllo se la comunicazione via lan è bloccata
            if (!VerificaBloccoComunicazioneLAN())
            {
                return false;
            }


            try
            {
                // The same revision-record read is used. A nonzero status goes to MessaggioErrore
                // in the final else branch.
                Byte result = read_d_d(Revisione, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale);
                if (result == 0)
                {
                    byteToStr(Revisione, (byte)mappaRam.MAX_STRUCT_REVISION, ref release);
                    release = myLib.general.DecodificaVersioneFW(MyPers, release.Substring(0, 4)) + " " + release.Substring(5);

                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";

                    // The same flag rule applies. A panel built with "S" is accepted only when
                    // ISVALROTRASOFTWARE is set, and a panel built without it only when the flag
                    // is clear.
                    if (release.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                            return false;
                        }
                    }
                    else if (general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                        return false;
                    }

                    double REV_VALUE = double.Parse(release.Substring(0, 4), provider);
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        // Here the padding stops at three characters: "5" becomes "5.0", which is
                        // exactly the length the comparison below reads.
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }

                    if (release.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                        return false;
                    }

                    // The inclusive revision ranges select the RAM map. The model comes from the
                    // _cliente field.
                    if (REV_VALUE >= double.Parse(REV_40, provider) && REV_VALUE <= double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    
                    if (REV_VALUE >= double.Parse(REV_50, provider) && REV_VALUE <= double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    // The revision is normalised to d.dd in the same way as above. For example,
                    // 5.1 becomes "5.10".
                    _ram.firmware = Convert.ToString(REV_VALUE).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    //Prelevo gli strumenti di lettura per la tabcontrol
                    if (cliente.Nome == "")
                    {
                        // As above, the tab title is set before the model check and stays there
                        // even if a later check fails.
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(MyPers, _ram.firmware, cliente.TipoCentrale);
                    }
                    else
                    {
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(MyPers, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;
                    }
                    if (release.Substring(5, 5) == "PX020")
                        Modello = (byte)0;
                    if (release.Substring(5, 5) == "PX040")
                        Modello = (byte)1;
                    // Error 4 is shown when the panel model (0, 1 or 255) differs from
                    // cliente.Modello.
                    if (cliente.Modello != Modello)
                    {
                        MessaggioErrore(4, 0);
                        return false;
                    }
                    if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                        return false;
                    if (IsEnableInstallatore())
                    {
                        // The PIN is read from the same six-byte slot after the PIN code table.
                        result = read_d_d(codInstallatore, 6, mappaRam.exf_pin_codici + (6 * general.MAX_NUM_CODICI_PER_PIN), 6, 255, 0, PortaSeriale);
                        if (result == 0)
                        {
                            //Compongo il pin quindi lo verifico con quello inserito
                            for (byte i = 0; i < 6; i++)
                            {
                                if (codInstallatore[i] != 255)
                                {
                                    sPinInstallatore = sPinInstallatore + codInstallatore[i].ToString();
                                }
                            }
                            // An entered PIN that does not equal the composed string gives error
                            // 5.
                            if (pinInstallatore != sPinInstallatore)
                            {
                                MessaggioErrore(5, 0);
                                return false;
                            }

                            // The panel state is checked only after the PIN has matched. On
                            // failure the method returns false without loading the language.
                            if (!VerificaStatoCentrale())
                            {
                                return false;
                            }
                            CaricaLinguaCentrale();

                            //in caso di succcesso lettura dalla centrale la driver->close è gestita in GestisciMenu
                            return true;
                        }
                        else
                        {
                            MessaggioErrore(result, 0);
                            return false;
                        }
                    }
                    // serve di default abilitare l'installatore.
                    MessaggioErrore(7, 0);
                    // This line is reached when the installer is not enabled.
                    return false;
                }
                else
                {
                    MessaggioErrore(result, 0);
                    return false;
                }
            }
            catch
            {
                // Any exception along the way gives false, with no message.
                return false;
            }
        }


        /// <summary>
        /// Reads only the revision record and maps its model code into mod. It runs no channel or
        /// block checks, only the port check. It returns true whenever the read succeeds, even if
        /// the code is not recognised and mod stays 255.
        /// </summary>
        public bool LeggiModelloCentrale(ref Byte mod)
        {
            Personal.personalSettings MyPers = new Personal.personalSettings();
            Byte[] Revisione = new byte[mappaRam.MAX_STRUCT_REVISION];
            string release = "";
            // mod is reset before any check, so every false return leaves it at 255.
            mod = 255;

            if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                return false;

            try
            {
                // A failed read returns false without a message, unlike the LeggiRevisioneFirmware
                // overloads.
                Byte result = read_d_d(Revisione, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale);
                if (result == 0)
                {
                    byteToStr(Revisione, (byte)mappaRam.MAX_STRUCT_REVISION, ref release);
                    // The release is rebuilt the same way as in the other methods, so that the
                    // model code lands at characters 5–9.
                    release = myLib.general.DecodificaVersioneFW(MyPers, release.Substring(0, 4)) + " " + release.Substring(5);

                    if (release.Substring(5, 5) == "PX020")
                        mod = (byte)0;
                    if (release.Substring(5, 5) == "PX040")
                        mod = (byte)1;
                    
                    // True here only means the read succeeded. The caller has to test mod for 255
                    // to detect an unknown model.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // An exception from byteToStr, the decode or Substring gives false, with mod still
                // at 255.
                return false;
            }
        }
        /// <summary>
        /// Esegue la lettura dalla centrale della struttura StrRevFirm
        /// e se la revisione rientra con quella del terminale viene visualizzata
        /// nella tab di interfacciamento.
        /// </summary>
        /// <param name="releaseattuale">Valore della revisione firmware del terminale.</param>
        /// <param name="cliente">Struttura della terminale</param>
        /// <param name="pinInstallatore">pin installatore</param>
        /// <returns>True lettura andata a buon fine. False lettura fallita.</returns>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            // This overload has the same checks as the tab overload without the logger but updates
            // no tab title. It checks the flag, the release, the model, the installer PIN and then
            // the panel state.
            Personal.personalSettings MyPers = new Personal.personalSettings();
            Byte[] Revisione = new byte[mappaRam.MAX_STRUCT_REVISION];
            Byte[] codInstallatore = new Byte[6];
            string release = "";
            String sPinInstallatore = "";
            Byte Modello = 255;

            // The gates run in this order: channel, port, panel block and LAN block. Each returns
            // false at once.
            if (!CanaleComunicazione())
                return false;

            if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                return false;

            // controllo se la centrale è bloccata
            if (!VerificaBloccoCentrale())
            {
                return false;
            }

            // controllo se la comunicazione via lan è bloccata
            if (!VerificaBloccoComunicazioneLAN())
            {
                return false;
            }

            try
            {
                // A nonzero status from this read goes to MessaggioErrore in the final else
                // branch.
                Byte result = read_d_d(Revisione, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale);
                if (result == 0)
                {
                    byteToStr(Revisione, (byte)mappaRam.MAX_STRUCT_REVISION, ref release);
                    release = myLib.general.DecodificaVersioneFW(MyPers, release.Substring(0, 4)) + " " + release.Substring(5);
                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";

                    // A flag at index 11 that does not match ISVALROTRASOFTWARE ends the method
                    // with the refusal message.
                    if (release.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                            return false;
                        }
                    }
                    else if (general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                        return false;
                    }

                    double REV_VALUE = double.Parse(release.Substring(0, 4), provider);
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        // A one-character release such as "7" becomes "7.0" for the
                        // three-character comparison.
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }

                    // Major and first decimal digit must match. Panel "7.02" against terminal
                    // "7.0" passes.
                    if (release.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, release.Substring(0, 4), cliente.TipoCentrale) + " " + release.Substring(5));
                        return false;
                    }

                    // The revision range selects the RAM map. A value outside both ranges leaves
                    // the map unchanged.
                    if (REV_VALUE >= double.Parse(REV_40, provider) && REV_VALUE <= double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if (REV_VALUE >= double.Parse(REV_50, provider) && REV_VALUE <= double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    // _ram.firmware ends up as d.dd in the traced cases. 7.0 prints as "7" and
                    // becomes "7.00".
                    _ram.firmware = Convert.ToString(REV_VALUE).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    // PX020 maps to 0 and PX040 to 1. Any other code keeps 255.
                    if (release.Substring(5, 5) == "PX020")
                        Modello = (byte)0;
                    if (release.Substring(5, 5) == "PX040")
                        Modello = (byte)1;

                    if (cliente.Modello != Modello)
                    {
                        MessaggioErrore(4, 0);
                        return false;
                    }

                    // The port is checked again before the PIN read.
                    if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                        return false;

                    if (IsEnableInstallatore())
                    {
                        // This reads the same installer PIN slot as the other variants.
                        result = read_d_d(codInstallatore, 6, mappaRam.exf_pin_codici + (6 * general.MAX_NUM_CODICI_PER_PIN), 6, 255, 0, PortaSeriale);
                        if (result == 0)
                        {
                            //Compongo il pin quindi lo verifico con quello inserito
                            for (byte i = 0; i < 6; i++)
                            {
                                // A 255 byte marks an unused digit and adds nothing to the PIN
                                // text.
                                if (codInstallatore[i] != 255)
                                {
                                    sPinInstallatore = sPinInstallatore + codInstallatore[i].ToString();
                                }
                            }
                            if (pinInstallatore != sPinInstallatore)
                            {
                                MessaggioErrore(5, 0);
                                return false;
                            }
                            // The panel state is checked after the PIN, and its failure returns
                            // false before the language is loaded.
                            if (!VerificaStatoCentrale())
                            {
                                return false;
                            }
                            CaricaLinguaCentrale();
                            return true;
                        }
                        else
                        {
                            MessaggioErrore(result, 0);
                            return false;
                        }
                    }
                    // serve di default abilitare l'installatore.
                    MessaggioErrore(7, 0);
                    // Error 7 is shown when the installer is not enabled on the panel.
                    return false;
                }
                else
                {
                    MessaggioErrore(result, 0);
                    return false;
                }
            }
            catch
            {
                // Any exception gives false, with no message.
                return false;
            }
        }


        /// <summary>
        /// Returns a byte code instead of a bool: 0 success, 1 channel, port, block, read or
        /// exception failure, 2 release mismatch, 3 model mismatch, 4 PIN mismatch. Codes 2, 3 and
        /// 4 and read failures still show a message. It has no "S" flag check, no installer-enabled
        /// check and no panel-state check.
        /// </summary>
        public Byte LeggiRevisioneFirmwareNoMsgCtrl(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            Personal.personalSettings MyPers = new Personal.personalSettings();

            Byte[] Revel = new byte[mappaRam.MAX_STRUCT_REVISION];
            Byte[] codInstallatore = new Byte[6];
            string rel = "";
            String sPinInstallatore = "";
            Byte Modello = 255;

            // Each gate failure returns code 1. The block checks are the variants that show their
            // own messages.
            if (!CanaleComunicazione())
                return 1;

            if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                return 1;

            // controllo se la centrale è bloccata
            if (!VerificaBloccoCentrale())
            {
                return 1;
            }

            // controllo se la comunicazione via lan è bloccata
            if (!VerificaBloccoComunicazioneLAN())
            {
                return 1;
            }

            try
            {
                // A failed read here shows error 1 whatever the status code was, and returns 1.
                Byte result = read_d_d(Revel, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale);
                if (result == 0)
                {
                    byteToStr(Revel, (byte)mappaRam.MAX_STRUCT_REVISION, ref rel);
                    rel = myLib.general.DecodificaVersioneFW(MyPers, rel.Substring(0, 4)) + " " + rel.Substring(5);

                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";

                    // A non-numeric version throws, and the outer catch turns that into code 1.
                    double REV_VALUE = double.Parse(rel.Substring(0, 4), provider);
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        // "5" becomes "5.0" before the three-character comparison.
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    // A mismatch shows the refusal message and returns 2.
                    if (rel.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, rel.Substring(0, 4), cliente.TipoCentrale) + " " + rel.Substring(5));
                        return 2;
                    }
                    if (REV_VALUE >= double.Parse(REV_40, provider) && REV_VALUE <= double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if (REV_VALUE >= double.Parse(REV_50, provider) && REV_VALUE <= double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    // _ram.firmware is normalised to d.dd as in the other variants.
                    _ram.firmware = Convert.ToString(REV_VALUE).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    if (rel.Substring(5, 5) == "PX020")
                        Modello = (byte)0;
                    if (rel.Substring(5, 5) == "PX040")
                        Modello = (byte)1;

                    // A model mismatch shows error 4 but returns 3.
                    if (cliente.Modello != Modello)
                    {
                        MessaggioErrore(4, 0);
                        return 3;
                    }

                    if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                        return 1;

                    // The PIN is read without first asking IsEnableInstallatore, so a panel whose
                    // installer is not enabled still reaches the PIN comparison.
                    result = read_d_d(codInstallatore, 6, mappaRam.exf_pin_codici + (6 * general.MAX_NUM_CODICI_PER_PIN), 6, 255, 0, PortaSeriale);
                    if (result == 0)
                    {
                        //Compongo il pin quindi lo verifico con quello inserito
                        for (byte i = 0; i < 6; i++)
                        {
                            if (codInstallatore[i] != 255)
                            {
                                sPinInstallatore = sPinInstallatore + codInstallatore[i].ToString();
                            }
                        }
                        // A PIN mismatch shows error 5 and returns 4.
                        if (pinInstallatore != sPinInstallatore)
                        {
                            MessaggioErrore(5, 0);
                            return 4;
                        }
                        CaricaLinguaCentrale();

                        //in caso di succcesso lettura dalla centrale la driver->close è gestita in GestisciMenu
                        return 0;
                    }
                    else
                    {
                        // A failed PIN read shows error 1 and returns code 1, not the read status.
                        MessaggioErrore(1, 0);
                        return 1;
                    }
                }
                else
                {
                    MessaggioErrore(1, 0);
                    return 1;
                }
            }
            catch
            {
                // Any exception gives code 1, with no message.
                return 1;
            }
        }

        /// <summary>
        /// Bool variant that runs every step, gates included, inside one try. It uses the block
        /// checks that show no message, falls back to revision 0 when the version cannot be parsed,
        /// and skips the flag, installer-enabled, port-recheck and panel-state steps. Release,
        /// model and PIN mismatches still show messages.
        /// </summary>
        public bool LeggiRevisioneFirmwareNoMsg(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            Personal.personalSettings MyPers = new Personal.personalSettings();

            Byte[] Revel = new byte[mappaRam.MAX_STRUCT_REVISION];
            Byte[] codInstallatore = new Byte[6];
            string rel = "";
            String sPinInstallatore = "";
            Byte Modello = 255;
            try{
                if (!CanaleComunicazione())
                    return false;

                if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                    return false;

                // controllo se la centrale è bloccata
                if (!VerificaBloccoCentrale_NoMsg())
                {
                    return false;
                }

                // controllo se la comunicazione via lan è bloccata
                if (!VerificaBloccoComunicazioneLAN_NoMsg())
                {
                    return false;
                }
                // The read status is not kept. A failure shows error 1 in the else branch.
                if (read_d_d(Revel, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale) == 0)
                {
                    byteToStr(Revel, (byte)mappaRam.MAX_STRUCT_REVISION, ref rel);
                    rel = myLib.general.DecodificaVersioneFW(MyPers, rel.Substring(0, 4)) + " " + rel.Substring(5);

                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";
                    double REV_VALUE = 0;
                    try
                    {
                        // An unparsable version does not abort here: REV_VALUE becomes 0 and
                        // _ram.firmware later becomes "0.00". Whether 0 falls in a RAM map range
                        // depends on REV_40 and REV_50.
                        REV_VALUE = double.Parse(rel.Substring(0, 4), provider);
                    }
                    catch
                    {
                        REV_VALUE = 0;
                    }
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    // The comparison uses the text, not REV_VALUE, so it still applies when the
                    // parse fell back to 0. A mismatch shows the refusal message.
                    if (rel.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0) + " " + myLib.general.CodificaVersioneFW(MyPers, rel.Substring(0, 4), cliente.TipoCentrale) + " " + rel.Substring(5));
                        return false;
                    }
                    if (REV_VALUE >= double.Parse(REV_40, provider) && REV_VALUE <= double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if (REV_VALUE >= double.Parse(REV_50, provider) && REV_VALUE <= double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    // The value read from the panel is stored in _ram.firmware and padded here.
                    _ram.firmware = Convert.ToString(REV_VALUE).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    if (rel.Substring(5, 5) == "PX020")
                        Modello = (byte)0;
                    if (rel.Substring(5, 5) == "PX040")
                        Modello = (byte)1;

                    // A model mismatch shows error 4.
                    if (cliente.Modello != Modello)
                    {
                        MessaggioErrore(4, 0);
                        return false;
                    }

                    // There is no installer-enabled gate and no second port check before the PIN
                    // read.
                    if (read_d_d(codInstallatore, 6, mappaRam.exf_pin_codici + (6 * general.MAX_NUM_CODICI_PER_PIN), 6, 255, 0, PortaSeriale) == 0)
                    {
                        //Compongo il pin quindi lo verifico con quello inserito
                        for (byte i = 0; i < 6; i++)
                        {
                            if (codInstallatore[i] != 255)
                            {
                                sPinInstallatore = sPinInstallatore + codInstallatore[i].ToString();
                            }
                        }
                        // A PIN mismatch shows error 5 and returns false.
                        if (pinInstallatore != sPinInstallatore)
                        {
                            MessaggioErrore(5, 0);
                            return false;
                        }
                        CaricaLinguaCentrale();

                        //in caso di succcesso lettura dalla centrale la driver->close è gestita in GestisciMenu
                        return true;
                    }
                    else
                    {
                        // A failed PIN read shows error 1.
                        MessaggioErrore(1, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(1, 0);
                    return false;
                }
            }
            catch
            {
                // Any exception, including one from the gates, gives false.
                return false;
            }
        }

        /// <summary>
        /// Silent byte-code variant with the same codes as NoMsgCtrl: 0 success, 1 communication or
        /// read failure or exception, 2 release mismatch, 3 model mismatch, 4 PIN mismatch. Only
        /// the PIN mismatch shows a message. Like NoMsg, it uses the _NoMsg block checks and falls
        /// back to 0 on a parse failure.
        /// </summary>
        public byte LeggiRevisioneFirmwareMonitor( string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            Personal.personalSettings MyPers = new Personal.personalSettings();

            Byte[] Revel = new byte[mappaRam.MAX_STRUCT_REVISION];
            Byte[] codInstallatore = new Byte[6];
            string rel = "";
            String sPinInstallatore = "";
            Byte Modello = 255;
            try
            {
                // Every gate failure returns 1. The checks run inside the try, so exceptions from
                // them also give 1.
                if (!CanaleComunicazione())
                    return 1;

                if (PortaSeriale == 255) //non si è riusciti ad aprire la porta seriale
                    return 1;

                // controllo se la centrale è bloccata
                if (!VerificaBloccoCentrale_NoMsg())
                {
                    return 1;
                }

                // controllo se la comunicazione via lan è bloccata
                if (!VerificaBloccoComunicazioneLAN_NoMsg())
                {
                    return 1;
                }
                if (read_d_d(Revel, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, (Byte)(mappaRam.MAX_STRUCT_REVISION), 0, 0, PortaSeriale) == 0)
                {
                    byteToStr(Revel, (byte)mappaRam.MAX_STRUCT_REVISION, ref rel);
                    rel = myLib.general.DecodificaVersioneFW(MyPers, rel.Substring(0, 4)) + " " + rel.Substring(5);

                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";
                    double REV_VALUE = 0;
                    try
                    {
                        // An unparsable version leaves REV_VALUE at 0 instead of failing.
                        // _ram.firmware then becomes "0.00".
                        REV_VALUE = double.Parse(rel.Substring(0, 4), provider);
                    }
                    catch
                    {
                        REV_VALUE = 0;
                    }
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        // "5" becomes "5.0", so the comparison below reads exactly three
                        // characters.
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    // Returns 2 silently.
                    if (rel.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        return 2;
                    }
                    if (REV_VALUE >= double.Parse(REV_40, provider) && REV_VALUE <= double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if (REV_VALUE >= double.Parse(REV_50, provider) && REV_VALUE <= double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    // _ram.firmware is normalised to d.dd as in the other variants.
                    _ram.firmware = Convert.ToString(REV_VALUE).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    if (rel.Substring(5, 5) == "PX020")
                        Modello = (byte)0;
                    if (rel.Substring(5, 5) == "PX040")
                        Modello = (byte)1;

                    // A model mismatch returns 3 with no message.
                    if (cliente.Modello != Modello)
                    {
                        return 3;
                    }
                    
                    // The PIN is read without an installer-enabled gate. A failed read returns 1
                    // silently.
                    if (read_d_d(codInstallatore, 6, mappaRam.exf_pin_codici + (6 * general.MAX_NUM_CODICI_PER_PIN), 6, 255, 0, PortaSeriale) == 0)
                    {
                        //Compongo il pin quindi lo verifico con quello inserito
                        for (byte i = 0; i < 6; i++)
                        {
                            if (codInstallatore[i] != 255)
                            {
                                sPinInstallatore = sPinInstallatore + codInstallatore[i].ToString();
                            }
                        }
                        // This is the only message this variant shows. Error 5 is displayed, and
                        // the method returns 4.
                        if (pinInstallatore != sPinInstallatore)
                        {
                            MessaggioErrore(5, 0);
                            return 4;
                        }
                        // The language is loaded only on the success path, just before 0 is
                        // returned.
                        CaricaLinguaCentrale();

                        //in caso di succcesso lettura dalla centrale la driver->close è gestita in GestisciMenu
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch
            {
                // Any exception gives code 1.
                return 1;
            }
        }

        /// <summary>
        /// Metodo che verifica se da centrale remota è abilitata la connessione GPRS.
        /// </summary>
        /// <returns>True connessione abilitata. False connessione bloccata.</returns>
        public bool IsEnableTeleassistenza()
        {
            bool bST = true;
            byte[] Stato = null;
            // The status is read only when the link is not serial or server_status_sl_gprs reports
            // 3. For every other case the method returns true without asking the panel.
            if (_DatiSeriale.TipoComm != (byte)general.tipoComunicazione.SERIALE || server_status_sl_gprs() == 3)
            {
                Stato = new Byte[54];
                // The permission is bit 2 of status byte 8, as tested by IsBitSet. When
                // read_status fails, bST keeps its initial true.
                if (read_status(Stato, 3) == 0)
                    bST = myLib.general.IsBitSet(Stato[8], 2);
            }
            else
                bST = true;

            return bST;
        }

        /// <summary>
        /// Returns true when LAN communication is allowed. It opens the connection, then reads the
        /// 54-byte status either through the cloud command, for the PRIME link, or through
        /// read_status. It shows message 30076 when the panel blocks access.
        /// </summary>
        public bool VerificaBloccoComunicazioneLAN()
        {
            bool bST = true;
            Byte[] data = new Byte[1];
            Byte[] Stato = null;
            int dataSize = 0;

            // ApriConnessione returning 0 means the connection is open. Any other value shows
            // error 1 and returns false.
            if (ApriConnessione() == 0)
            {

                if (_DatiSeriale.TipoComm == (byte)general.tipoComunicazione.PRIME)
                {
                    dataSize = 54;
                    Stato = new Byte[dataSize];
                    // The PRIME link sends cloud command 13 with the panel's cloud ID, handle,
                    // client ID and the token stored for the current user name. The reply fills
                    // Stato.
                    if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, dataSize, data, ref Stato, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // Byte 8 bit 2 is the same permission bit used by IsEnableTeleassistenza.
                        // A failed command leaves bST at true.
                        bST = myLib.general.IsBitSet(Stato[8], 2);
                    }
                }
                else
                {
                    Stato = new Byte[54];
                    // For the other links the same 54-byte block is read with read_status. A
                    // failure again leaves bST at true.
                    if (read_status(Stato, 3) == 0)
                        bST = myLib.general.IsBitSet(Stato[8], 2);
                }

                // A serial link always passes, whatever the status bit says.
                bST |= _DatiSeriale.TipoComm == (byte)general.tipoComunicazione.SERIALE;
                if (!bST)
                {
                    // Global string 30076 is shown only when a non-serial link reports the bit
                    // clear.
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30076, _datiglob.StringheGlobali, (int)globaldef.globaldatatype.stringhe.Messaggio, true));
                }
            }
            else
            {
                // The connection could not be opened, so error 1 is shown and the method returns
                // false.
                MessaggioErrore(1, 0);
                bST = false;
            }
            return bST;
        }

        /// <summary>
        /// Returns whether the panel reports itself in service. It uses bit 3 of status byte 6,
        /// read the same way as in VerificaBloccoComunicazioneLAN. It shows no message and has no
        /// serial override.
        /// </summary>
        public bool VerificaCentraleInServizio()
        {
            bool bST = true;
            Byte[] data = new Byte[1];
            Byte[] Stato = null;
            int dataSize = 0;

            if (ApriConnessione() == 0)
            {

                if (_DatiSeriale.TipoComm == (byte)general.tipoComunicazione.PRIME)
                {
                    dataSize = 54;
                    Stato = new Byte[dataSize];
                    if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, dataSize, data, ref Stato, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // Bit 3 of byte 6, as tested by IsBitSet, decides the result. If the cloud
                        // command fails, the initial true is kept.
                        bST = myLib.general.IsBitSet(Stato[6], 3);
                    }
                }
                else
                {
                    Stato = new Byte[54];
                    // A failed read_status also leaves the result at true.
                    if (read_status(Stato, 3) == 0)
                        bST = myLib.general.IsBitSet(Stato[6], 3);
                }
            }
            else
            {
                // Failing to open the connection is the only case that returns false without
                // reading the status bit.
                bST = false;
            }
            return bST;
        }

       
    }
}
