using Infragistics.Win.UltraWinTabControl;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using myLib;
using Personal;
namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Esegue la lettura della release del firmware presente sulla centrale e verifica che sia quella corretta
        /// </summary>
        /// <param name="releaseattuale"> release del firmware che deve essere presente</param>
        /// <param name="cliente"> struttura del codice impanto</param>
        /// <returns>Restituisce true in caso di successo, altrimenti restituisce false in caso di errore</returns>
        public bool VerificaRevisione(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab)
        {
            // Compares the four-character revision read from the panel against releaseattuale,
            // switches the memory map to match and checks the panel model. Unlike the
            // LeggiRevisioneFirmware overloads, it has no try block, so a revision string that is
            // too short to slice or to parse throws to the caller.
            Personal.personalSettings _personalsett = new Personal.personalSettings();
            byte[] ram = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] pinram = new byte[6];
            string revisione = "";
            byte errore;

            // Reads MAX_STRUCT_REVISION bytes from k_revision. Any non-zero result is a link error
            // code, and MessaggioErrore reports it at the end.
            errore = read_d_d(ram, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);
            if (errore == 0)
            {
                byteToStr(ram, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);
                NumberFormatInfo n = new NumberFormatInfo();
                n.NumberDecimalSeparator = ".";
                // Parsed with an explicit "." separator so the result does not depend on the PC's
                // regional settings. For example, "3.10" gives 3.1 on both Italian and English
                // Windows.
                double value = double.Parse(revisione.Substring(0, 4), n);
                // Character 11 flags the product line. Firmware with "S" there is accepted only
                // when ISVALROTRASOFTWARE is set, and firmware without it only when the flag is
                // clear. A mismatch either way is rejected with string 140.
                if ((revisione.Substring(11, 1) == "S"))
                {//-VALROTRA SOFTWARE
                    if (!general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + revisione);
                        return false;
                    }
                }
                else
                {
                    if (general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + revisione);
                        return false;
                    }
                }

                /* Per verificare che il firmware della centrale sia la release attualmente supportata
                * Il firmware è versionato come A.B.C.D
                * Le prime 3 cifre indicano la revisione del firmware
                * L'ultima cifra il modello di centrale
                * Il software supporta un'unica release e controlla solamente A.B
                * Will check that the firmware present in the central is the current release supported
                * The firmware is version like A.B.C.D
                * the first 3 digits indicate the revision of the firmware
                * the latests the central model
                */
                if (revisione.Substring(0, 3) != releaseattuale.Substring(0, 3))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + revisione);
                    return false;
                }
                /* 
                 * Controllo la versione del firmware e compongo la mappa di memoria
                 * in base alla versione letta
                 * Will check the firmware version and initialize the memory map
                 * of the central software with the firmware value detected
                 */
                if ((value >= double.Parse(REV_10, n)) && (value <= double.Parse(REV_109, n)))
                {
                    mappaRam.InizializzaRam_1_2(cliente.Modello);
                }
                if ((value >= double.Parse(REV_20, n)) && (value <= double.Parse(REV_209, n)))
                {
                    mappaRam.InizializzaRam_1_2(_cliente.Modello);
                }
                if ((value >= double.Parse(REV_30, n)) && (value <= double.Parse(REV_309, n)))
                {
                    mappaRam.InizializzaRam_3(_cliente.Modello);
                }
                if ((value >= double.Parse(REV_31, n)) && (value <= double.Parse(REV_319, n)))
                {
                    mappaRam.InizializzaRam_31(_cliente.Modello);
                }
                if ((value >= double.Parse(REV_40, n)) && (value <= double.Parse(REV_409, n)))
                {
                    mappaRam.InizializzaRam_40(_cliente.Modello);
                }
                if ((value >= double.Parse(REV_50, n)) && (value <= double.Parse(REV_509, n)))
                {
                    mappaRam.InizializzaRam_50(_cliente.Modello);
                }

                // Convert.ToString follows the current culture and may print "3,1". The Replace
                // puts the dot back so the stored string always uses ".".
                _ram.firmware = Convert.ToString(value).Replace(',', '.');
                /* 
                 * Se la revisione del firmware è del tipo <XX> devo ottenere: XX.0
                 * Se la revisione del firmware è del tipo <XX.Y> devo ottenere: XX.Y
                 * Same if the release is like <XX> I will receive: XX.0
                 * Same if the release is like <XX.Y> I will receive: XX.Y
                 */
                if (_ram.firmware.Length == 1)
                {
                    _ram.firmware = _ram.firmware + ".";
                    _ram.firmware = _ram.firmware.PadRight(4, '0');
                }
                if (_ram.firmware.Length == 3)
                {
                    _ram.firmware = _ram.firmware.PadRight(4, '0');
                }
                // The tab title gets " - name" appended only when the customer has a name.
                // TipoCentrale and Modello index the TipiCentrale tables directly, so both must be
                // in range.
                if (cliente.Nome == "")
                {
                    ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_personalsett, _ram.firmware, cliente.TipoCentrale);
                }
                else
                {
                    ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_personalsett, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;
                }

                /*
                 * Verifico il modello di centrale sulla Cpu della centrale
                 * Controllo che il modello corrisponda a quello impostato sul software
                 * Verify the central model of the central CPU
                 * Check that the model corresponds to the one set on the software
                 */

                byte mod = 0;
                if (revisione.Substring(5, 5) == "PR060")
                {
                    mod = 0;
                }
                if (revisione.Substring(5, 5) == "PR120")
                {
                    mod = 1;
                }
                if (revisione.Substring(5, 5) == "PR240")
                {
                    mod = 2;
                }
                if (revisione.Substring(5, 5) == "PR500")
                {
                    mod = 3;
                }
                // MessaggioErrore(4) is the wrong-model message. It is also used by the other
                // methods for the same check.
                if (cliente.Modello != mod)
                {
                    MessaggioErrore(4);
                    return false;
                }
                return true;
            }

            MessaggioErrore(errore);
            return false;
        }

        /// <summary>
        /// Checks that the settings needed by the chosen link type are filled in. Type 0 needs a
        /// port number other than 0 and a TCP password. Types 1 and 2 need an IP address and a
        /// password. Type 4 needs the cloud user, password and panel ID. Any other TipoComm value
        /// passes without checks.
        /// </summary>
        public bool CanaleComunicazione()
        {
            bool ret = true;
            switch (_DatiSeriale.TipoComm)
            {
                case 0: {
                        if (PortaSeriale == 0 || _DatiSeriale.PasswordTCP.Trim() == "")
                        {
                            ret = false;
                        }
                        break;
                    }
                case 1: {
                        if (_DatiSeriale.IPAddress.Trim() == "" || _DatiSeriale.PasswordTCP.Trim() == "")
                        {
                            ret = false;
                        }
                        break;
                    }
                case 2: {
                        if (_DatiSeriale.IPAddress.Trim() == "" || _DatiSeriale.PasswordTCP.Trim() == "")
                        {
                            ret = false;
                        }
                        break;
                    }

                case 4: {
                        if (_DatiSeriale.UserNameCloud.Trim() == "" || _DatiSeriale.PasswordCloud.Trim() == "" || _DatiSeriale.IDCentraleCloud == "")
                        {
                            ret = false;
                        }
                        break;
                    }
            }
            // On failure, shows string 30094 and opens the settings screen through the menu
            // handler, passing null sender and args.
            if (ret == false)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30094, _datiglob.StringheGlobali, 0, true));
                _MyMain.tsImpostazioni_Click(null, null);
            }
            return ret;
        }

        /// <summary>
        /// Esegue la lettura della release del firmware presente sulla centrale e verifica che sia quella corretta. Legge i pin 
        /// </summary>
        /// <param name="releaseattuale"> release del fimware che deve essere presente</param>
        /// <param name="pinInstallatore"> pin installatore inserito</param>
        /// <param name="cliente"> struttura del codice impanto</param>
        /// <returns>Restituisce true in caso di successo, altrimenti restituisce false in caso di errore</returns>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, bool logger, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab)
        {
            // Full connection check with logger status. It runs the channel, lock and logger
            // checks, reads and validates the revision, switches the memory map, updates the tab
            // title, checks the model and the installer PIN, and finally loads the panel language.
            // Any exception, including a revision string too short to slice, ends in a silent
            // false.
            Personal.personalSettings _personalsett = new Personal.personalSettings();
            byte[] ram = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] pinram = new byte[6];
            string revisione = "";
            byte errore, modello = 255;
            string pincentrale = "";

            if (!CanaleComunicazione()) 
            { 
                return false; 
            }


            // A port value of 255 is treated as "no port available" in every method in this file.
            if(PortaSeriale == 255)
            {
                return false;
            }

            /*
             * Controllo se la centrale è stata bloccata
             * Check if the central is blocked
             */
            if (! VerificaBloccoCentrale()) 
            {
                return false;
            }


            /*
             * Controllo se la comunicazione su LAN è stata bloccata
             * Check if the LAN communication is blocked
             */
            if (!this.VerificaBloccoComunicazioneLAN())
            {
                return false;
            }

            // This overload checks the logger state before reading anything. The other overloads
            // call VerificaStatoCentrale only after the PIN has been accepted.
            if (!VerificaStatoCentraleLogger()) { return false; }

            try
            {
                //Comunicazione riuscita, leggo i dati
                errore = read_d_d(ram, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);
                if (errore == 0)
                {
                    byteToStr(ram, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);

                    // Replaces the first four characters with the decoded version and keeps
                    // everything from index 5 on. The later reads at index 5 (model) and 11
                    // (product flag) rely on the decoded part still being four characters long.
                    revisione = myLib.general.DecodificaVersioneFW(_personalsett, revisione.Substring(0, 4)) + " " + revisione.Substring(5);
                    if ((revisione.Substring(11, 1) == "S"))
                    {//-VALROTRA SOFTWARE
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                            return false;
                        }
                    }



                    NumberFormatInfo n = new System.Globalization.NumberFormatInfo();
                    n.NumberDecimalSeparator = ".";
                    double value = double.Parse(revisione.Substring(0, 4), n);
                    /* Per verificare che il firmware della centrale sia la release attualmente supportata
                     * Il firmware è versionato come A.B.C.D
                     * Le prime 3 cifre indicano la revisione del firmware
                     * I'ultima cifra il modello di centrale
                     * Will check that the firmware present in the central is the current release supported
                     * The firmware is version like A.B.C.D
                     * the first 3 digits indicate the revision of the firmware
                     * the latests the central model
                    */
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale = releaseattuale + ".";
                        releaseattuale = releaseattuale.PadRight(4, '0');
                    }

                    if (revisione.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                        return false;
                    }
                    /* 
                    * Controllo la versione del firmware e compongo la mappa di memoria
                    * in base alla versione letta
                    * Will check the firmware version and initialize the memory map
                    * of the central software with the firmware value detected
                    */
                    if ((value >= double.Parse(REV_10, n)) && (value <= double.Parse(REV_109, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_20, n)) && (value <= double.Parse(REV_209, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_30, n)) && (value <= double.Parse(REV_309, n)))
                    {
                        mappaRam.InizializzaRam_3(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_31, n)) && (value <= double.Parse(REV_319, n)))
                    {
                        mappaRam.InizializzaRam_31(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_40, n)) && (value <= double.Parse(REV_409, n)))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_50, n)) && (value <= double.Parse(REV_509, n)))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }

                    _ram.firmware = Convert.ToString(value).Replace(',', '.');
                    /* 
                     * Se la revisione del firmware è del tipo <XX> devo ottenere: XX.0
                     * Se la revisione del firmware è del tipo <XX.Y> devo ottenere: XX.Y
                     * Same if the release is like <XX> I will receive: XX.0
                     * Same if the release is like <XX.Y> I will receive: XX.Y
                     */
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (cliente.Nome == "")
                    {
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_personalsett, _ram.firmware, cliente.TipoCentrale);
                    }
                    else
                    {
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_personalsett, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;
                    }

                    /*
                     * Verifico il modello di centrale sulla Cpu della centrale
                     * Controllo che il modello corrisponda a quello impostato sul software
                     * Verify the central model of the central CPU
                     * Check that the model corresponds to the one set on the software
                     */
                    if (revisione.Substring(5, 5) == "PR060")
                    {
                        modello = 0;
                    }
                    if (revisione.Substring(5, 5) == "PR120")
                    {
                        modello = 1;
                    }
                    if (revisione.Substring(5, 5) == "PR240")
                    {
                        modello = 2;
                    }
                    if (revisione.Substring(5, 5) == "PR500")
                    {
                        modello = 3;
                    }
                    if (cliente.Modello != modello)
                    {
                        MessaggioErrore(4);
                        return false;
                    }

                    // The port is checked again before the second read. Only the revision and
                    // model steps have run at this point.
                    if (PortaSeriale == 255)
                    {
                        return false;
                    }



                    //Prima di tutto verifico che l'installatore sia abilitato ad accedere
                    if (IsEnableInstallatore())
                    {
                        //Verifico la password installatore in modo che coincida con il valore presente in centrale
                        errore = read_d_d(pinram, 6, mappaRam.exf_pin_codici + (6) * general.MAX_NUM_CODICI_PER_PIN, 6, 0xff, 0, PortaSeriale);
                        if (errore == 0)
                        {
                            // Bytes equal to 0xff are unused positions and are skipped. Each
                            // remaining byte is appended as its decimal value, so
                            // {1,2,3,4,0xff,0xff} gives "1234". A byte such as 12 would add two
                            // characters.
                            for (byte i = 0; i < 6; i++)
                            {
                                if (pinram[i] != 0xff)
                                {
                                    pincentrale = pincentrale + pinram[i].ToString();
                                }
                            }

                            // The comparison is an exact string match, so a PIN entered with
                            // leading zeros or spaces will not match. MessaggioErrore(5) is the
                            // wrong-PIN message.
                            if (pinInstallatore != pincentrale)
                            {
                                MessaggioErrore(5);
                                return false;
                            }
                            else
                            {
                                // The panel language is loaded only after every check has passed.
                                CaricaLinguaCentrale();
                                return true;
                            }
                        }
                        else
                        {
                            MessaggioErrore(errore);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(7);
                        return false;
                    }
                   

                }
                // Reached only when the revision read fails. errore still holds the link error
                // code at this point.
                MessaggioErrore(errore);
                return false;
            }

            catch
            {
                return false;
            }
        }







        /// <summary>
        /// Same sequence as the logger overload, but without the early logger check.
        /// VerificaStatoCentrale runs here only after the PIN matches, right before the language is
        /// loaded.
        /// </summary>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, ref UltraTabControl ActiveTab)
        {

            Personal.personalSettings _personalsett = new Personal.personalSettings();
            byte[] ram = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] pinram = new byte[6];
            string revisione = "";
            byte errore, modello = 255;
            string pincentrale = "";

            if (!CanaleComunicazione()) { return false; }

            if (PortaSeriale == 255)
            {
                return false;
            }

            /*
             * Controllo se la centrale è stata bloccata
             * Check if the central is blocked
             */
            if (!VerificaBloccoCentrale())
            {
                return false;
            }

            /*
             * Controllo se la comunicazione su LAN è stata bloccata
             * Check if the LAN communication is blocked
             */
            if (!this.VerificaBloccoComunicazioneLAN())
            {
                return false;
            }
            try
            {

                //Comunicazione riuscita, leggo i dati
                errore = read_d_d(ram, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);
                if (errore == 0)
                {
                    byteToStr(ram, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);
                    revisione = myLib.general.DecodificaVersioneFW(_personalsett, revisione.Substring(0, 4)) + " " + revisione.Substring(5);
                    NumberFormatInfo n = new NumberFormatInfo();
                    n.NumberDecimalSeparator = ".";
                    if ((revisione.Substring(11, 1) == "S"))
                    {//-VALROTRA SOFTWARE
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                            return false;
                        }
                    }
                    double value = double.Parse(revisione.Substring(0, 4), n);

                    // Here a one-character release is padded to three characters, so "3" becomes
                    // "3.0". That is exactly the length the compare below needs.
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale = releaseattuale + ".";
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    /* Per verificare che il firmware della centrale sia la release attualmente supportata
                     * Il firmware è versionato come A.B.C.D
                     * Le prime 3 cifre indicano la revisione del firmware
                     * I'ultima cifra il modello di centrale
                     * Will check that the firmware present in the central is the current release supported
                     * The firmware is version like A.B.C.D
                     * the first 3 digits indicate the revision of the firmware
                     * the latests the central model
                    */
                    if (revisione.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                        return false;
                    }
                    /* 
                        * Controllo la versione del firmware e compongo la mappa di memoria
                        * in base alla versione letta
                        * Will check the firmware version and initialize the memory map
                        * of the central software with the firmware value detected
                        */
                    if ((value >= double.Parse(REV_10, n)) && (value <= double.Parse(REV_109, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_20, n)) && (value <= double.Parse(REV_209, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_30, n)) && (value <= double.Parse(REV_309, n)))
                    {
                        mappaRam.InizializzaRam_3(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_31, n)) && (value <= double.Parse(REV_319, n)))
                    {
                        mappaRam.InizializzaRam_31(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_40, n)) && (value <= double.Parse(REV_409, n)))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_50, n)) && (value <= double.Parse(REV_509, n)))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    _ram.firmware = Convert.ToString(value).Replace(',', '.');
                    /* 
                         * Se la revisione del firmware è del tipo <XX> devo ottenere: XX.0
                         * Se la revisione del firmware è del tipo <XX.Y> devo ottenere: XX.Y
                         * Same if the release is like <XX> I will receive: XX.0
                         * Same if the release is like <XX.Y> I will receive: XX.Y
                       */
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (cliente.Nome == "")
                    {
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_personalsett, _ram.firmware, cliente.TipoCentrale);
                    }
                    else
                    {
                        ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_personalsett, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;
                    }

                    /*
                     * Verifico il modello di centrale sulla Cpu della centrale
                     * Controllo che il modello corrisponda a quello impostato sul software
                     * Verify the central model of the central CPU
                     * Check that the model corresponds to the one set on the software
                     */
                    if (revisione.Substring(5, 5) == "PR060")
                    {
                        modello = 0;
                    }
                    if (revisione.Substring(5, 5) == "PR120")
                    {
                        modello = 1;
                    }
                    if (revisione.Substring(5, 5) == "PR240")
                    {
                        modello = 2;
                    }
                    if (revisione.Substring(5, 5) == "PR500")
                    {
                        modello = 3;
                    }
                    if (cliente.Modello != modello)
                    {
                        MessaggioErrore(4);
                        return false;
                    }

                    if (PortaSeriale == 255)
                    {
                        return false;
                    }


                    // Installer access must be enabled before the PIN is read. Otherwise the
                    // method ends with message 7.
                    if (IsEnableInstallatore())
                    {
                        //Verifico la password installatore in modo che coincida con il valore presente in centrale
                        errore = read_d_d(pinram, 6, mappaRam.exf_pin_codici + (6) * general.MAX_NUM_CODICI_PER_PIN, 6, 0xff, 0, PortaSeriale);
                        if (errore == 0)
                        {
                            for (byte i = 0; i < 6; i++)
                            {
                                if (pinram[i] != 0xff)
                                {
                                    pincentrale = pincentrale + pinram[i].ToString();
                                }
                            }

                            if (pinInstallatore != pincentrale)
                            {
                                MessaggioErrore(5);
                                return false;
                            }
                            else
                            {
                                // The panel state is checked last. A PIN match alone does not load
                                // the language.
                                if (!VerificaStatoCentrale())
                                {
                                    return false;
                                }

                                CaricaLinguaCentrale();
                                return true;
                            }
                        }
                        else
                        {
                            MessaggioErrore(errore);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(7);
                        return false;
                    }

                }
                MessaggioErrore(errore);
                return false;
            }

            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Esegue la lettura della release del firmware presente sulla centrale e verifica che sia quella corretta
        /// </summary>
        /// <param name="releaseattuale"> release del fimware che deve essere presente</param>
        /// <param name="pinInstallatore"> pin installatore inserito</param>
        /// <param name="cliente"> struttura del codice impanto</param>
        /// <returns>Restituisce true in caso di successo, altrimenti restituisce false in caso di errore</returns>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            // Variant with no tab control. It runs the same checks and memory-map setup but leaves
            // the tab title unchanged.
            Personal.personalSettings _personalsett = new Personal.personalSettings();
            byte[] ram = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] pinram = new byte[6];
            string revisione = "";
            byte errore, modello = 255;
            string pincentrale = "";

            if (!CanaleComunicazione()) { return false; }

            if (PortaSeriale == 255)
            {
                return false;
            }

            /*
             * Controllo se la centrale è stata bloccata
             * Check if the central is blocked
             */
            if (!VerificaBloccoCentrale())
            {
                return false;
            }

            /*
             * Controllo se la comunicazione su LAN è stata bloccata
             * Check if the LAN communication is blocked
             */
            if (!this.VerificaBloccoComunicazioneLAN())
            {
                return false;
            }
            try
            {

                //Comunicazione riuscita, leggo i dati
                errore = read_d_d(ram, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);
                if (errore == 0)
                {
                    byteToStr(ram, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);
                    revisione = myLib.general.DecodificaVersioneFW(_personalsett, revisione.Substring(0, 4)) + " " + revisione.Substring(5);
                    NumberFormatInfo n = new NumberFormatInfo();
                    n.NumberDecimalSeparator = ".";
                    if ((revisione.Substring(11, 1) == "S"))
                    {//-VALROTRA SOFTWARE
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                            return false;
                        }
                    }
                    double value = double.Parse(revisione.Substring(0, 4), n);


                    // A release of "3" becomes "3.0", which gives the three characters needed by
                    // Substring(0, 3).
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale = releaseattuale + ".";
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    /* Per verificare che il firmware della centrale sia la release attualmente supportata
                     * Il firmware è versionato come A.B.C.D
                     * Le prime 3 cifre indicano la revisione del firmware
                     * I'ultima cifra il modello di centrale
                     * Will check that the firmware present in the central is the current release supported
                     * The firmware is version like A.B.C.D
                     * the first 3 digits indicate the revision of the firmware
                     * the latests the central model
                    */
                    if (revisione.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                        return false;
                    }
                    /* 
                        * Controllo la versione del firmware e compongo la mappa di memoria
                        * in base alla versione letta
                        * Will check the firmware version and initialize the memory map
                        * of the central software with the firmware value detected
                        */
                    if ((value >= double.Parse(REV_10, n)) && (value <= double.Parse(REV_109, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_20, n)) && (value <= double.Parse(REV_209, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_30, n)) && (value <= double.Parse(REV_309, n)))
                    {
                        mappaRam.InizializzaRam_3(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_31, n)) && (value <= double.Parse(REV_319, n)))
                    {
                        mappaRam.InizializzaRam_31(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_40, n)) && (value <= double.Parse(REV_409, n)))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_50, n)) && (value <= double.Parse(REV_509, n)))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    _ram.firmware = Convert.ToString(value).Replace(',', '.');
                    /* 
                         * Se la revisione del firmware è del tipo <XX> devo ottenere: XX.0
                         * Se la revisione del firmware è del tipo <XX.Y> devo ottenere: XX.Y
                         * Same if the release is like <XX> I will receive: XX.0
                         * Same if the release is like <XX.Y> I will receive: XX.Y
                       */
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    /*
                     * Verifico il modello di centrale sulla Cpu della centrale
                     * Controllo che il modello corrisponda a quello impostato sul software
                     * Verify the central model of the central CPU
                     * Check that the model corresponds to the one set on the software
                     */
                    if (revisione.Substring(5, 5) == "PR060")
                    {
                        modello = 0;
                    }
                    if (revisione.Substring(5, 5) == "PR120")
                    {
                        modello = 1;
                    }
                    if (revisione.Substring(5, 5) == "PR240")
                    {
                        modello = 2;
                    }
                    if (revisione.Substring(5, 5) == "PR500")
                    {
                        modello = 3;
                    }
                    if (cliente.Modello != modello)
                    {
                        MessaggioErrore(4);
                        return false;
                    }

                    if (PortaSeriale == 255)
                    {
                        return false;
                    }


                    if (IsEnableInstallatore())
                    {
                        //Verifico la password installatore in modo che coincida con il valore presente in centrale
                        errore = read_d_d(pinram, 6, mappaRam.exf_pin_codici + (6) * general.MAX_NUM_CODICI_PER_PIN, 6, 0xff, 0, PortaSeriale);
                        if (errore == 0)
                        {
                            for (byte i = 0; i < 6; i++)
                            {
                                if (pinram[i] != 0xff)
                                {
                                    pincentrale = pincentrale + pinram[i].ToString();
                                }
                            }

                            if (pinInstallatore != pincentrale)
                            {
                                MessaggioErrore(5);
                                return false;
                            }
                            else
                            {
                                if (!VerificaStatoCentrale())
                                {
                                    return false;
                                }

                                CaricaLinguaCentrale();
                                return true;
                            }
                        }
                        else
                        {
                            MessaggioErrore(errore);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(7);
                        return false;
                    }

                }
                MessaggioErrore(errore);
                return false;
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads only the model code from the revision block. mod is 255 on every failure path and
        /// also when the string matches none of the four codes. The method returns true whenever
        /// the read succeeded, even if mod stays 255.
        /// </summary>
        public bool LeggiModelloCentrale(ref byte mod)
        {
            Personal.personalSettings _personalsett = new Personal.personalSettings();
            byte[] ram = new byte[mappaRam.MAX_STRUCT_REVISION];
            string revisione = "";
            mod = 255; 

            if (PortaSeriale == 255)
            {
                return false;
            }

            try
            {

                //Comunicazione riuscita, leggo i dati
                if (read_d_d(ram, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale) == 0)
                {

                    byteToStr(ram, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);
                    // Rebuilt with the same layout as in the other methods, so the model code is
                    // taken from index 5.
                    revisione = myLib.general.DecodificaVersioneFW(_personalsett, revisione.Substring(0, 4)) + " " + revisione.Substring(5);

                    /* 
                     * Verifico il modello di centrale sulla Cpu della centrale
                     */
                    if (revisione.Substring(5, 5) == "PR060")
                    {
                        mod = 0;
                    }
                    if (revisione.Substring(5, 5) == "PR120")
                    {
                        mod = 1;
                    }
                    if (revisione.Substring(5, 5) == "PR240")
                    {
                        mod = 2;
                    }
                    if (revisione.Substring(5, 5) == "PR500")
                    {
                        mod = 3;
                    }

                    return true;
                }

                return false;
            }

            catch
            {
                return false;
            }
          
        }


        /// <summary>
        /// Esegue la lettura della release del firmware presente sulla centrale e verifica che sia quella corretta dai parametri
        /// </summary>
        /// <param name="releaseattuale"> release del fimware che deve essere presente</param>
        /// <param name="pinInstallatore"> pin installatore inserito</param>
        /// <param name="cliente"> struttura del codice impanto</param>
        /// <returns>Restituisce 0 in caso di successo, altrimenti un codice di errore</returns>
        public byte LeggiRevisioneFirmwareNoMsgCtrl(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            // Return codes: 0 means success. 1 means a channel, port, lock or link problem, or any
            // exception. 2 means a release mismatch, 3 a wrong model and 4 a wrong PIN. Message
            // boxes are still shown for codes 2 to 4 and for link errors.
            Personal.personalSettings _personalsett = new Personal.personalSettings();
            byte[] ram = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] pinram = new byte[6];
            string revisione = "";
            byte modello = 255;
            string pincentrale = "";

            // Channel, port and lock failures all return 1 without a message of their own.
            // CanaleComunicazione shows its own message.
            if (!CanaleComunicazione()) 
            {
                //NOT OK TCP
                return 1; 
            }

            if (PortaSeriale == 255)
            {
                return 1;
            }

            /*
             * Controllo se la centrale è stata bloccata
             * Check if the central is blocked
             */
            if (!VerificaBloccoCentrale())
            {
                return 1;
            }

            /*
             * Controllo se la comunicazione su LAN è stata bloccata
             * Check if the LAN communication is blocked
             */
            if (!this.VerificaBloccoComunicazioneLAN())
            {
                return 1;
            }
            
            try
            {
                if (read_d_d(ram, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale) == 0)
                {
                    byteToStr(ram, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);
                    revisione = myLib.general.DecodificaVersioneFW(_personalsett, revisione.Substring(0, 4)) + " " + revisione.Substring(5);
                    NumberFormatInfo n = new NumberFormatInfo();
                    n.NumberDecimalSeparator = ".";
                    // This variant does not check the "S" product flag. It also does not check
                    // whether installer access is enabled before comparing the PIN.
                    double value = double.Parse(revisione.Substring(0, 4), n);

                    /* Per verificare che il firmware della centrale sia la release attualmente supportata
                     * Il firmware è versionato come A.B.C.D
                     * Le prime 3 cifre indicano la revisione del firmware
                     * I'ultima cifra il modello di centrale
                     * Will check that the firmware present in the central is the current release supported
                     * The firmware is version like A.B.C.D
                     * the first 3 digits indicate the revision of the firmware
                     * the latests the central model
                    */
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale = releaseattuale + ".";
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    if (revisione.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_personalsett, revisione.Substring(0, 4), cliente.TipoCentrale) + " " + revisione.Substring(5));
                        return 2;
                    }
                    /* 
                     * Controllo la versione del firmware e compongo la mappa di memoria
                     * in base alla versione letta
                     * Will check the firmware version and initialize the memory map
                     * of the central software with the firmware value detected
                     */
                    if ((value >= double.Parse(REV_10, n)) && (value <= double.Parse(REV_109, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_20, n)) && (value <= double.Parse(REV_209, n)))
                    {
                        mappaRam.InizializzaRam_1_2(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_30, n)) && (value <= double.Parse(REV_309, n)))
                    {
                        mappaRam.InizializzaRam_3(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_31, n)) && (value <= double.Parse(REV_319, n)))
                    {
                        mappaRam.InizializzaRam_31(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_40, n)) && (value <= double.Parse(REV_409, n)))
                    {
                        mappaRam.InizializzaRam_40(_cliente.Modello);
                    }
                    if ((value >= double.Parse(REV_50, n)) && (value <= double.Parse(REV_509, n)))
                    {
                        mappaRam.InizializzaRam_50(_cliente.Modello);
                    }
                    _ram.firmware = Convert.ToString(value).Replace(',', '.');
                    /* 
                     * Se la revisione del firmware è del tipo <XX> devo ottenere: XX.0
                     * Se la revisione del firmware è del tipo <XX.Y> devo ottenere: XX.Y
                     * Same if the release is like <XX> I will receive: XX.0
                     * Same if the release is like <XX.Y> I will receive: XX.Y
                     */
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    /*
                     * Verifico il modello di centrale sulla Cpu della centrale
                     * Controllo che il modello corrisponda a quello impostato sul software
                     * Verify the central model of the central CPU
                     * Check that the model corresponds to the one set on the software
                     */
                    if (revisione.Substring(5, 5) == "PR060")
                    {
                        modello = 0;
                    }
                    if (revisione.Substring(5, 5) == "PR120")
                    {
                        modello = 1;
                    }
                    if (revisione.Substring(5, 5) == "PR240")
                    {
                        modello = 2;
                    }
                    if (revisione.Substring(5, 5) == "PR500")
                    {
                        modello = 3;
                    }
                    // modello starts at 255, so an unrecognised model string always fails this
                    // check with code 3.
                    if (cliente.Modello != modello)
                    {
                        //Modello Errato
                        MessaggioErrore(4);
                        return 3;
                    }

                    if (PortaSeriale == 255)
                    {
                        return 1;
                    }

                    //Verifico la password installatore in modo che coincida con il valore presente in centrale
                    if (read_d_d(pinram, 6, mappaRam.exf_pin_codici + (6) * general.MAX_NUM_CODICI_PER_PIN, 6, 0xff, 0, PortaSeriale) == 0)
                    {

                        for (byte i = 0; i < 6; i++)
                        {
                            if (pinram[i] != 0xff)
                            {
                                pincentrale = pincentrale + pinram[i].ToString();
                            }
                        }

                        if (pinInstallatore != pincentrale)
                        {
                            //messaggio di pin Installatore errato
                            MessaggioErrore(5);
                            return 4;
                        }

                        //carico la lingua della centrale
                        this.CaricaLinguaCentrale();

                        return 0;
                    }

                    //Messaggio di errore in fase di Connessione
                    MessaggioErrore(1);
                    return 1;
                }

                //Messaggio di errore in fase di Connessione
                MessaggioErrore(1);
                return 1;
            }

            catch
            {
                return 1;
            }
        }
    }
}
