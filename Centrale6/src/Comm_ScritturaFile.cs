/*
 * Loads and saves the configuration files of the remote LAN board and sends them to it. The
 * Carica* loaders parse camera XML, API key, web-app and Modbus files into the shared
 * general.Tag_RAM_Globale structure. The Crea* writers emit the same text formats, so each
 * writer's output can be read back by its loader. ModificaMACAddress and ModificaPortaWebServer
 * patch the local mac and boa.conf files in place. ScriviSchedaLAN first writes knx.conf and the
 * other files under path_data_lan. It then uploads them either one by one over FTP or as one zip
 * archive through the cloud service, so local generation must finish before any transfer starts.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using ListView = System.Windows.Forms.ListView;


namespace Centrale6
{
    /// <summary>
    /// Classe che descrive la comunicazione esistente tra Programma di Configurazione e Scheda remotaLAN
    /// </summary>
    public partial class Comm
    {
        /// <summary>
        /// Fills _ram.TelecamereOnvif with one entry per row of the "camera" table in the given
        /// XML. Presets come from the row's "preset" column. When that column can't be read, they
        /// are rebuilt from the e-mail alarm entries of the same camera. Returns true on success
        /// and false if reading the file or converting any field throws.
        /// </summary>
        private bool CaricaFileONVIF(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                string[] myListaPreset = null;

                // Cleared first, so a file with no "camera" table leaves the array null while the
                // method still returns true.
                _ram.TelecamereOnvif = null;

                System.Data.DataSet ds = new System.Data.DataSet();

                // ReadXml infers the tables from the file, so each element name used below becomes
                // a table or column name.
                ds.ReadXml(xmlFilename);

                //tabella camera
                if (ds.Tables["camera"] != null)
                {
                    // The array is sized to the row count, so index riga is both the row number
                    // and the camera's slot.
                    _ram.TelecamereOnvif = new general.t_telecamere_onvif[ds.Tables["camera"].Rows.Count];

                    for (int riga = 0; riga < ds.Tables["camera"].Rows.Count; riga++)
                    {
                        // Convert.ToInt32 throws on DBNull or non-numeric text; the outer catch
                        // then returns false and leaves the cameras before this row filled in.
                        int intID = Convert.ToInt32(ds.Tables["camera"].Rows[riga]["id"]);

                        _ram.TelecamereOnvif[riga].id = intID;

                        _ram.TelecamereOnvif[riga].descrizione = ds.Tables["camera"].Rows[riga]["name"].ToString();

                        // The address is trimmed here so the bracket test below looks at its real
                        // first and last characters.
                        _ram.TelecamereOnvif[riga].ip = ds.Tables["camera"].Rows[riga]["ip"].ToString().Trim();
                        _ram.TelecamereOnvif[riga].porta = Convert.ToInt32(ds.Tables["camera"].Rows[riga]["port"]);

                        _ram.TelecamereOnvif[riga].username = ds.Tables["camera"].Rows[riga]["user"].ToString();
                        _ram.TelecamereOnvif[riga].password = ds.Tables["camera"].Rows[riga]["pass"].ToString();

                        _ram.TelecamereOnvif[riga].profile_token = ds.Tables["camera"].Rows[riga]["profile_token"].ToString();
                        _ram.TelecamereOnvif[riga].profile_name = ds.Tables["camera"].Rows[riga]["profile"].ToString();

                        _ram.TelecamereOnvif[riga].freq = Convert.ToInt32(ds.Tables["camera"].Rows[riga]["freq"]);
                        _ram.TelecamereOnvif[riga].pre = Convert.ToInt32(ds.Tables["camera"].Rows[riga]["pre"]);
                        _ram.TelecamereOnvif[riga].post = Convert.ToInt32(ds.Tables["camera"].Rows[riga]["post"]);

                        _ram.TelecamereOnvif[riga].snapshot_uri = ds.Tables["camera"].Rows[riga]["snapshot_uri_nousername"].ToString();
                        _ram.TelecamereOnvif[riga].stream_uri = ds.Tables["camera"].Rows[riga]["stream_uri_nousername"].ToString();

                        // Only the exact text "1" turns SSL on; any other value, including "true",
                        // gives false.
                        _ram.TelecamereOnvif[riga].isSSL = ds.Tables["camera"].Rows[riga]["ssl"].ToString() == "1" ? true : false;

                        _ram.TelecamereOnvif[riga].ptz = ds.Tables["camera"].Rows[riga]["ptz"].ToString();

                        _ram.TelecamereOnvif[riga].sProfiliLetti = ds.Tables["camera"].Rows[riga]["profililetti"].ToString();

                        // Tipo is 1 only for addresses longer than one character that both start
                        // with "[" and end with "]". So "[x]" gives 1, while "x", "[x" or a single
                        // "[" give 0.
                        if (_ram.TelecamereOnvif[riga].ip.Length > 1)
                        {
                            //dominio [www.dominio.it]
                            if (_ram.TelecamereOnvif[riga].ip.Substring(0, 1) == "[" && _ram.TelecamereOnvif[riga].ip.Substring(_ram.TelecamereOnvif[riga].ip.Length - 1, 1) == "]")
                            {
                                //è un dominio, lo depongo nell'array dei domini webcam solo per memorizzarlo, non viene utilizzato a livello di configurazione telecamere onvif
                                _ram.TelecamereOnvif[riga].Tipo = 1;
                            }
                            else
                            {
                                _ram.TelecamereOnvif[riga].Tipo = 0;
                            }
                        }
                        else
                        {
                            _ram.TelecamereOnvif[riga].Tipo = 0;
                        }
                        //poichè la lista preselezionata delle telecamere ONVIF va dalla policy effettuata con la precedente versione, devo cercare se c'è anche questa lista in 
                        //  configurazione e infoconfigurazione

                        myListaPreset = null;
                        // Reading a column that the DataTable doesn't have throws; this try lets
                        // the older-format fallback below handle that case.
                        try
                        {
                            // Split with StringSplitOptions.None keeps empty pieces, so a trailing
                            // Separatore2 yields a final empty entry in ListaPreset.
                            myListaPreset = ds.Tables["camera"].Rows[riga]["preset"].ToString().Split(new string[] { Separatore2 }, StringSplitOptions.None);
                            if (myListaPreset != null)
                            {
                                _ram.TelecamereOnvif[riga].ListaPreset = new string[myListaPreset.Length];
                                for (int riga2 = 0; riga2 < myListaPreset.Length; riga2++)
                                {
                                    _ram.TelecamereOnvif[riga].ListaPreset[riga2] = myListaPreset[riga2].ToString();
                                }
                            }
                        }
                        catch
                        {
                        }

                        // Split never returns null, so this branch runs only when the "preset"
                        // column read above threw, typically because the column is absent.
                        if (myListaPreset == null)
                        {
                            //controllo se se c'è la lista generata precelentemente alla versione 6.33.xx, generandola runtime, e memorizzo il contenuto nella SmartLAN
                            string TempListaPreset = "";
                            // Scans the EMailA alarms for ones bound to this camera by comparing
                            // IDWebCam with the id as text.
                            for (int i = 0; i < _ram.SmartLan.EMailA.Length; i++)
                            {
                                if (_ram.SmartLan.EMailA[i].IDWebCam == _ram.TelecamereOnvif[riga].id.ToString())
                                {
                                    if (_ram.SmartLan.EMailA[i].Preset1 != "")
                                    {
                                        // Each preset becomes preset + Separatore1 + a label from
                                        // CercaStringa + ": " + preset + Separatore2. The Contains
                                        // check skips a preset already added by another alarm, so
                                        // each preset appears once.
                                        if (!TempListaPreset.Contains(_ram.SmartLan.EMailA[i].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[i].Preset1 + Separatore2))
                                        {
                                            TempListaPreset += _ram.SmartLan.EMailA[i].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[i].Preset1 + Separatore2;
                                        }
                                    }
                                    if (_ram.SmartLan.EMailA[i].Preset2 != "")
                                    {
                                        if (!TempListaPreset.Contains(_ram.SmartLan.EMailA[i].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[i].Preset2 + Separatore2))
                                        {
                                            TempListaPreset += _ram.SmartLan.EMailA[i].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[i].Preset2 + Separatore2;
                                        }
                                    }
                                }
                            }
                            // Same scan over EMailR, in the same entry format, so a preset shared
                            // by an EMailA and an EMailR alarm is still added only once.
                            for (int i = 0; i < _ram.SmartLan.EMailR.Length; i++)
                            {
                                if (_ram.SmartLan.EMailR[i].IDWebCam == _ram.TelecamereOnvif[riga].id.ToString())
                                {
                                    if (_ram.SmartLan.EMailR[i].Preset1 != "")
                                    {
                                        if (!TempListaPreset.Contains(_ram.SmartLan.EMailR[i].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[i].Preset1 + Separatore2))
                                        {
                                            TempListaPreset += _ram.SmartLan.EMailR[i].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[i].Preset1 + Separatore2;
                                        }
                                    }
                                    if (_ram.SmartLan.EMailR[i].Preset2 != "")
                                    {
                                        if (!TempListaPreset.Contains(_ram.SmartLan.EMailR[i].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[i].Preset2 + Separatore2))
                                        {
                                            TempListaPreset += _ram.SmartLan.EMailR[i].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[i].Preset2 + Separatore2;
                                        }
                                    }
                                }
                            }
                            // Because every entry ends with Separatore2, the split always ends
                            // with an empty element. Presets "1" and "2" give ["1…: 1", "2…: 2",
                            // ""], and no matching alarm gives [""].
                            myListaPreset = TempListaPreset.Split(new string[] { Separatore2 }, StringSplitOptions.None);
                            // Clone copies the array into the camera, so the slot does not share
                            // the same array object as the local variable that the next row
                            // reassigns.
                            _ram.TelecamereOnvif[riga].ListaPreset = (string[])myListaPreset.Clone();
                        }
                    }
                }

                // Reached also when there was no "camera" table, in which case TelecamereOnvif
                // stays null.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a single-line API key file whose fields are separated by single spaces. It sets
        /// _ram.SmartLan.ApiKey from a 2-field or a 4-field layout. Returns false only when the
        /// file can't be opened or read; bad field values are handled inside.
        /// </summary>
        private bool CaricaFileApiKey(ref general.Tag_RAM_Globale _ram, string sFilename)
        {
            try
            {
                FileStream MioFileLetto = new FileStream(sFilename, FileMode.Open, FileAccess.Read);
                StreamReader MioStreamReader = new StreamReader(MioFileLetto);
                // Split(' ') treats each space as a separator, so two spaces in a row produce an
                // empty field and change the count. Any count other than 2 or 4 leaves ApiKey as
                // it was.
                string[] sApiKey = MioStreamReader.ReadToEnd().Trim().Split(' ');
                MioStreamReader.Close();
                try
                {
                    // The 2-field form carries only key and code; HTTPS and the disarm flag
                    // default to true.
                    if (sApiKey.Length == 2)
                    {
                        _ram.SmartLan.ApiKey.Enabled = true;
                        _ram.SmartLan.ApiKey.ApiKey = sApiKey[0].Trim();
                        _ram.SmartLan.ApiKey.CodeApiKey = Convert.ToUInt16(sApiKey[1].Trim());
                        _ram.SmartLan.ApiKey.isHttps = true;
                        _ram.SmartLan.ApiKey.isDisabilitatoDisarmo = true;
                    }
                    else if (sApiKey.Length == 4)
                    {
                        // The 4-field form is what CreaFileApiKey writes. For example "k 12 0 1"
                        // gives key "k", code 12, isHttps false and isDisabilitatoDisarmo true.
                        _ram.SmartLan.ApiKey.Enabled = true;
                        _ram.SmartLan.ApiKey.ApiKey = sApiKey[0].Trim();
                        _ram.SmartLan.ApiKey.CodeApiKey = Convert.ToUInt16(sApiKey[1].Trim());
                        // Only "1" means true for either flag; "0" or any other text means false.
                        _ram.SmartLan.ApiKey.isHttps = Convert.ToBoolean(sApiKey[2].Trim() == "1" ? true : false);
                        _ram.SmartLan.ApiKey.isDisabilitatoDisarmo = Convert.ToBoolean(sApiKey[3].Trim() == "1" ? true : false);
                    }
                }
                catch
                {
                    // A code that isn't a number in the UInt16 range 0–65535 lands here. It
                    // disables the key and restores the same defaults as the 2-field form.
                    _ram.SmartLan.ApiKey.Enabled = false;
                    _ram.SmartLan.ApiKey.ApiKey = "";
                    _ram.SmartLan.ApiKey.CodeApiKey = 0;
                    _ram.SmartLan.ApiKey.isHttps = true;
                    _ram.SmartLan.ApiKey.isDisabilitatoDisarmo = true;
                }
                // Returns true even when the fields were rejected, because the file itself was
                // read.
                return true;
            }
            catch
            {
                // Open or read failure, e.g. a missing file; ApiKey is not touched in this case.
                return false;
            }
        }

        /// <summary>
        /// Writes the API key in the 4-field layout that CaricaFileApiKey parses, overwriting any
        /// existing file because of FileMode.Create.
        /// </summary>
        private bool CreaFileApiKey(general.Tag_RAM_Globale _ram, string sFilename)
        {
            try
            {
                System.IO.StreamWriter NomeFile2 = new System.IO.StreamWriter(new System.IO.FileStream(sFilename, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                // Booleans are written as "1"/"0", the only values the loader maps back to
                // true/false.
                NomeFile2.Write(_ram.SmartLan.ApiKey.ApiKey + " " + _ram.SmartLan.ApiKey.CodeApiKey.ToString() + " " + (_ram.SmartLan.ApiKey.isHttps ? "1" : "0") + " " + (_ram.SmartLan.ApiKey.isDisabilitatoDisarmo ? "1" : "0"));
                NomeFile2.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets _ram.SmartLan.HTTPS from a file holding one flag. Returns false only if the file
        /// can't be read, leaving HTTPS unchanged.
        /// </summary>
        private bool CaricaFileWebApp(ref general.Tag_RAM_Globale _ram, string sFilename)
        {
            try
            {
                FileStream MioFileLetto = new FileStream(sFilename, FileMode.Open, FileAccess.Read);
                StreamReader MioStreamReader = new StreamReader(MioFileLetto);
                string sWebApp = MioStreamReader.ReadToEnd().Trim();
                MioStreamReader.Close();
                try
                {
                    // After trimming, only "1" enables HTTPS; an empty file or any other text
                    // gives false.
                    _ram.SmartLan.HTTPS = (sWebApp == "1");
                }
                catch
                {
                    _ram.SmartLan.HTTPS = false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes "1" or "0" for _ram.SmartLan.HTTPS, replacing the file; this is the value
        /// CaricaFileWebApp reads back.
        /// </summary>
        private bool CreaFileWebApp(general.Tag_RAM_Globale _ram, string sFilename)
        {
            try
            {
                System.IO.StreamWriter NomeFile2 = new System.IO.StreamWriter(new System.IO.FileStream(sFilename, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                NomeFile2.Write((_ram.SmartLan.HTTPS ? "1" : "0"));
                NomeFile2.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rewrites the local "mac" file with the class's own _ram.SmartLan.Mac when the file is
        /// empty or lacks a valid MAC line. Returns true only when it rewrote the file. A missing
        /// file is not caught here, so the FileStream exception reaches the caller.
        /// </summary>
        private bool ModificaMACAddress()
        {
            bool bModificato = false;
            bool doSave = false;
            // Six colon-separated hex groups inside MAC="…". Group length is not checked, so
            // MAC="a:b:c:d:e:f" already counts as valid and is left as is.
            string sRegExp = @"MAC=""([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+)""";

            //leggo il contenuto del file _datiglob.path_data + "mac"  e vado a modificare il campo MAC
            using (var streamReader = new System.IO.StreamReader(new System.IO.FileStream(_datiglob.path_data_lan + "mac", System.IO.FileMode.Open, System.IO.FileAccess.Read)))
            {
                string sBuffer = streamReader.ReadToEnd();
                // Whitespace-only content counts as empty and triggers a rewrite.
                if (sBuffer.Trim() == "")
                {
                    doSave = true;
                }
                else if (System.Text.RegularExpressions.Regex.Match(sBuffer, sRegExp).ToString() == "")
                {
                    doSave = true;
                }
            }

            // The write happens after the reader's using block has closed the file, which is
            // needed because FileMode.Create reopens and truncates the same path.
            if (doSave)
            {
                using (System.IO.StreamWriter NomeFile = new System.IO.StreamWriter(new System.IO.FileStream(_datiglob.path_data_lan + "mac", System.IO.FileMode.Create, System.IO.FileAccess.Write)))
                {
                    NomeFile.Write("MAC=\"" + _ram.SmartLan.Mac + "\"");
                }
                bModificato = true;
            }
            // False means the existing content already matched and the file was left unchanged.
            return bModificato;
        }

        /// <summary>
        /// Sets the web server port in the local boa.conf from _ram.SmartLan.WebServerPort. An
        /// empty file is replaced with a full default configuration; otherwise only the Port value
        /// is swapped. Read and write errors are not caught here.
        /// </summary>
        private void ModificaPortaWebServer()
        {
            string sRegExp = @"Port ([0-9]+)";
            string sLineaBuffer = "";

            //leggo il contenuto del file boa.conf e vado a modificare il campo Port
            using (var streamReader = new System.IO.StreamReader(new System.IO.FileStream(_datiglob.path_data_lan + "boa.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read)))
            {            
                sLineaBuffer = streamReader.ReadToEnd();
            }
            // Writing the default back into _ram means the corrected port ("80") is also what the
            // rest of the program sees afterwards.
            if (_ram.SmartLan.WebServerPort.Trim() == "" || _ram.SmartLan.WebServerPort.Trim() == "0")
            {
                //se la porta webserver è vuota, rimetto quella di defualt
                _ram.SmartLan.WebServerPort = "80";
            }
            // An empty or whitespace-only file is replaced with a complete template whose first
            // line is the chosen port.
            if (sLineaBuffer.Trim() == "")
            {
                sLineaBuffer = "Port " + _ram.SmartLan.WebServerPort + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "User root" + System.Environment.NewLine;
                sLineaBuffer += "Group root" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "ErrorLog /dev/null" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "AccessLog /dev/null" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "ServerName smartlang" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "DocumentRoot /www" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "DirectoryIndex index.html" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "KeepAliveMax 1000" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "KeepAliveTimeout 10" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "MimeTypes /etc/mime.types" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "DefaultType text/plain" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "Redirect /mobile/ /cgi-bin/mobile.cgi" + System.Environment.NewLine;
                sLineaBuffer += "Redirect /mobile /cgi-bin/mobile.cgi" + System.Environment.NewLine;
                sLineaBuffer += "Redirect /pc/ /cgi-bin/index2.cgi" + System.Environment.NewLine;
                sLineaBuffer += "Redirect /pc /cgi-bin/index2.cgi" + System.Environment.NewLine;
                sLineaBuffer += System.Environment.NewLine;
                sLineaBuffer += "ScriptAlias /cgi-bin/ /www/cgi-bin/" + System.Environment.NewLine;
            }
            else
            {
                // Regex.Replace changes every "Port <digits>" match, not just the first. If the
                // file has no such text, it is written back unchanged.
                sLineaBuffer = System.Text.RegularExpressions.Regex.Replace(sLineaBuffer, sRegExp, "Port " + _ram.SmartLan.WebServerPort);
            }
            // Written after the reader has been disposed, since FileMode.Create truncates the same
            // file.
            using (System.IO.StreamWriter NomeFile = new System.IO.StreamWriter(new System.IO.FileStream(_datiglob.path_data_lan + "boa.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write)))
            {
                NomeFile.Write(sLineaBuffer);
            }
        }

        /// <summary>
        /// Parses modbus.conf under DatiGlobali.path_data_lan into the Modbus enabled flag, port
        /// and code. Each field is looked up with its own regex anywhere in the text. Returns false
        /// when the file can't be read or when a fallback conversion below throws.
        /// </summary>
        private bool CaricaFileMODBUS(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali)
        {
            try
            {
                string sBuffer;
                string sRegExpEnabled = @"enabled=([a-zA-Z]+)";
                string sRegExpPort = @"port=([0-9]+)";
                string sRegExpCode = @"code=([0-9]+)";
                System.Text.RegularExpressions.Match MyMatch;
                // Uses DatiGlobali.path_data_lan, not the class's _datiglob, so the caller picks
                // the folder.
                using (var streamReader = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data_lan + "modbus.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read)))
                {
                    sBuffer = streamReader.ReadToEnd();
                }
                //enabled
                MyMatch = System.Text.RegularExpressions.Regex.Match(sBuffer, sRegExpEnabled);
                try
                {
                    // With no match the string is empty and Convert.ToBoolean throws. The empty
                    // catch then keeps the previous EnabledModbus, so only "true"/"false" in any
                    // letter case change it.
                    _ram.SmartLan.EnabledModbus = Convert.ToBoolean(MyMatch.ToString().Replace("enabled=", "").Trim());
                }
                catch { }
                //port
                MyMatch = System.Text.RegularExpressions.Regex.Match(sBuffer, sRegExpPort);
                try
                {
                    // Digits must follow "port=" directly; "port= 502" fails here and goes to the
                    // fallback.
                    _ram.SmartLan.PortModbus = Convert.ToInt32(MyMatch.ToString().Replace("port=", "").Trim());
                }
                catch
                {
                    //provo a verificare se è una porta non completa per evitare problemi in salvataggio, memorizzando la porta con 
                    //  l'eventuale campo seguente

                    sRegExpPort = System.Environment.NewLine.ToString() + "port=([\\x01-\\xFF]+)";
                    // The fallback needs a newline right before "port=", so it never finds a port
                    // on the file's first line. The 0x01–0xFF class also matches line breaks, so
                    // the match runs on to later lines.
                    MyMatch = System.Text.RegularExpressions.Regex.Match(sBuffer, sRegExpPort);
                    string sPortBuffer = MyMatch.ToString().Replace("port=", "").Trim();
                    if (sPortBuffer != "")
                    {
                        // Cuts the greedy match at the first newline. For "\r\nport=
                        // 502\r\ncode=1", trimming gives "502\r\ncode=1" and this gives "502".
                        // With no newline after the value, IndexOf is -1, Substring throws and the
                        // method returns false.
                        sPortBuffer = sPortBuffer.Substring(0, sPortBuffer.IndexOf(System.Environment.NewLine.ToString()));
                    }
                    // An empty or non-numeric value throws here; this handler has no catch, so the
                    // outer one returns false.
                    _ram.SmartLan.PortModbus = Convert.ToInt32(sPortBuffer);
                }

                //code
                MyMatch = System.Text.RegularExpressions.Regex.Match(sBuffer, sRegExpCode);
                try
                {
                    // Same direct-digit rule as the port; "code= 7" falls through to the fallback.
                    _ram.SmartLan.CodeModbus = Convert.ToInt32(MyMatch.ToString().Replace("code=", "").Trim());
                }
                catch
                {
                    //provo a verificare se è una code non completo per evitare problemi in salvataggio, memorizzando il code con 
                    //  l'eventuale campo seguente

                    sRegExpCode = System.Environment.NewLine.ToString() + "code=([\\x01-\\xFF]+)";
                    // Same newline-anchored, greedy lookup as for the port, but without the cut at
                    // the next newline.
                    MyMatch = System.Text.RegularExpressions.Regex.Match(sBuffer, sRegExpCode);
                    string sPortBuffer = MyMatch.ToString().Replace("code=", "").Trim();
                    if (sPortBuffer != "")
                    {
                        // The whole rest of the file after "code=" must be one number. " 7" at the
                        // end of the file gives 7, while any following line makes the conversion
                        // throw and the method return false. An empty match leaves CodeModbus
                        // unchanged.
                        _ram.SmartLan.CodeModbus = Convert.ToInt32(sPortBuffer);
                    }
                }
                // Reached after each field was either set or left unchanged by the catches above.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the three Modbus lines, replacing the file, in the layout CaricaFileMODBUS
        /// parses.
        /// </summary>
        private bool CreaFileMODBUS(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            try
            {
                System.IO.StreamWriter NomeFile2 = new System.IO.StreamWriter(new System.IO.FileStream(FileNameInfo, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                // ToLower gives "true"/"false", which fits the loader's letters-only regex and
                // Convert.ToBoolean.
                NomeFile2.Write("enabled=" + _ram.SmartLan.EnabledModbus.ToString().ToLower() + System.Environment.NewLine);
                NomeFile2.Write("port=" + _ram.SmartLan.PortModbus.ToString() + System.Environment.NewLine);
                NomeFile2.Write("code=" + _ram.SmartLan.CodeModbus.ToString() + System.Environment.NewLine);
                NomeFile2.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Questa funzione scrive su scheda remotaLAN.
        /// </summary>
        /// <returns>
        /// True	In caso di successo
        /// False	In caso di fallimento
        /// </returns>
        public bool ScriviSchedaLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar, bool Resetta)
        {
            // Selects the transfer path from _DatiSeriale.TipoComm; values other than 2 and 4 have
            // no write path here.
            switch (_DatiSeriale.TipoComm)
            {
                // eth P2P
                case 2:
                    return ScriviSchedaLAN_Peer(ref _ram, DatiGlobali, ref progress_bar, Resetta);
                // eth Prime Cloud
                case 4:
                    return ScriviSchedaLAN_CLOUD(ref _ram, DatiGlobali, ref progress_bar, Resetta);
                // Shows a message looked up by CercaStringa in StringheGlobali and reports failure
                // without touching any file.
                default:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                    return false;
            }
        }

        /// <summary>
        /// Builds the local configuration files and sends them one at a time over a direct FTP
        /// connection. Any failed send closes the connection, hides the progress bar and returns
        /// false. If Resetta is set, the board is rebooted at the end.
        /// </summary>
        public bool ScriviSchedaLAN_Peer(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar, bool Resetta)
        {            
            Comm_FTP myCommFtp = new Comm_FTP(_datiglob, _MyMain);
            bool ftpFileMailXExist = false;
            progress_bar.Minimum = 0;
            // Maximum is 5 to match the five Value++ steps below, so a full run ends at exactly 5.
            progress_bar.Maximum = 5;
            progress_bar.Value = 0;
            progress_bar.Visible = true;            
            // The connection stays open for the mailx check and all sends, and is closed on every
            // return path below.
            myCommFtp.ApriConnessione();
            String sWork = "";

            //KNX: knx.conf
            sWork = "enabled=" + (_ram.SmartLan.KNX.Enabled ? "true" : "false") + System.Environment.NewLine +
                    "gw_ip=" + _ram.SmartLan.KNX.gw_ip + System.Environment.NewLine +
                    "gw_port=" + _ram.SmartLan.KNX.gw_port + System.Environment.NewLine +
                    "gw_knx=" + _ram.SmartLan.KNX.gw_knx + System.Environment.NewLine +
                    "code=" + _ram.SmartLan.KNX.code.ToString() + System.Environment.NewLine +
                    "polling=" + _ram.SmartLan.KNX.polling + System.Environment.NewLine +
                    "hb=" + _ram.SmartLan.KNX.hb.ToString() + System.Environment.NewLine;

            // One knx.conf line per Centrale2KNX entry: the address, an optional "/[a,b,c]"
            // attribute block, then "-s" or "-x" when a sync flag exists for that index. The
            // parallel arrays may be shorter than Centrale2KNX; missing entries just omit their
            // part.
            for (int i = 0; i < _ram.SmartLan.KNX.Centrale2KNX.Length; i++)
            {
                //attributi
                if (_ram.SmartLan.KNX.Centrale2KNX_AttRip.Length > i)
                {
                    if (_ram.SmartLan.KNX.Centrale2KNX_AttRip[i] != "")
                    {
                        string[] sSplitter = _ram.SmartLan.KNX.Centrale2KNX_AttRip[i].Split(','); ;
                        string sNuoviAttributi = "";
                        // Only a three-field attribute string gets the block; any other field
                        // count writes the bare address and drops the attributes.
                        if (sSplitter.Length == 3)
                        {
                            for (byte j = 0; j < sSplitter.Length; j++)
                            {
                                if (sSplitter[j].Trim() != "")
                                {
                                    sNuoviAttributi += sSplitter[j] + ",";
                                }
                                else
                                {
                                    //sono vuoti lo devo impostrare come -1
                                    sNuoviAttributi += "-1" + ",";
                                }
                            }
                            // Removes the trailing comma left by the loop, so the block always
                            // holds exactly three values.
                            sNuoviAttributi = sNuoviAttributi.Substring(0, sNuoviAttributi.Length - 1);

                            // For address A, attributes "2, ,4" and sync true, the line is
                            // "A/[2,-1,4]-s". The blank middle field becomes -1, and non-blank
                            // fields are kept untrimmed.
                            sWork += _ram.SmartLan.KNX.Centrale2KNX[i] + "/[" + sNuoviAttributi + "]";
                        }
                        else
                        {
                            // Attribute strings without exactly three comma-separated parts are
                            // not written at all.
                            sWork += _ram.SmartLan.KNX.Centrale2KNX[i];
                        }
                    }
                    else
                    {
                        sWork += _ram.SmartLan.KNX.Centrale2KNX[i];
                    }
                }
                else
                {
                    sWork += _ram.SmartLan.KNX.Centrale2KNX[i];
                }


                //sync
                if (_ram.SmartLan.KNX.Centrale2KNX_Sync.Length > i)
                {
                    // Without a sync entry for this index the line carries no suffix at all.
                    sWork += _ram.SmartLan.KNX.Centrale2KNX_Sync[i] ? "-s" : "-x";
                }

                sWork += System.Environment.NewLine;
            }
            
            // KNX2Centrale entries follow the outgoing ones, one per line and unchanged.
            for (int i = 0; i < _ram.SmartLan.KNX.KNX2Centrale.Length; i++)
            {
                sWork += _ram.SmartLan.KNX.KNX2Centrale[i] + System.Environment.NewLine ;
            }
            // The file is written locally first; it is sent to /etc/knx.conf further down.
            using (System.IO.StreamWriter NomeFile = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data_lan + "knx.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write)))
            {
                NomeFile.Write(sWork);
            }

            //email 
            CreaFileEMAIL(_ram, DatiGlobali.path_data_lan + "email.xml");
            // msmtprc is built, and later sent, only when getfile returns 0 for /usr/bin/mailx;
            // otherwise the mail relay settings are left untouched on the board.
            if (myCommFtp.getfile("/usr/bin/mailx", DatiGlobali.path_data_lan +  "/mailx") == 0)
            {
                //Attenzione:se non riesco a trovare il file mailx, non vado a configurare le email
                ftpFileMailXExist = true;
                CreaFileINFO_MAIL(_ram, DatiGlobali.path_data_lan + "msmtprc");

            }

            //onvif
            CreaFileOnvif(_ram, DatiGlobali.path_data_lan + "onvif.xml");

            //apikey
            if (_ram.SmartLan.ApiKey.Enabled)
            {
                // An enabled key that is blank writes nothing and sends nothing, and the remote
                // apikey file is kept.
                if (_ram.SmartLan.ApiKey.ApiKey.Trim() != "")
                {
                    CreaFileApiKey(_ram, DatiGlobali.path_data_lan + "apikey");
                }
            }
            else
            {
                // The local copy is removed so that a disabled key is never sent; the remote copy
                // is removed during the send phase.
                System.IO.File.Delete(DatiGlobali.path_data_lan + "apikey");
            }


            // Unlike the cloud path, the webapp flag file is always written here, whatever the
            // HTTPS value is.
            CreaFileWebApp(_ram, DatiGlobali.path_data_lan + "webapp");

            //Invio su Scheda remotaLAN il file EMAIL.XML
            if (myCommFtp.sendfile(DatiGlobali.path_data_lan + "email.xml", "/etc/remotize/email.xml") < 0)
            {
                // This close, hide and return-false sequence is repeated for every failed send, so
                // the FTP session never stays open after a failure.
                myCommFtp.ChiudiConnessione();
                progress_bar.Visible = false;
                return false;
            }
            // Each send step advances the bar once, even when that step was skipped.
            progress_bar.Value++;

            // Invio file Mail
            if (ftpFileMailXExist && myCommFtp.sendfile(DatiGlobali.path_data_lan + "msmtprc", "/etc/msmtprc") < 0)
            {
                myCommFtp.ChiudiConnessione();
                progress_bar.Visible = false;
                return false;
            }
            // Also counted when msmtprc was skipped because mailx was missing.
            progress_bar.Value++;

            // Invio file KNX
            if (myCommFtp.sendfile(DatiGlobali.path_data_lan + "knx.conf", "/etc/knx.conf") < 0)
            {             
                myCommFtp.ChiudiConnessione();
                progress_bar.Visible = false;
                return false;
            }
            progress_bar.Value++;

            //onvif
            if (System.IO.File.Exists(DatiGlobali.path_data_lan + "onvif.xml"))
            {
                // Whether onvif.xml is sent depends only on the file being present locally after
                // CreaFileOnvif.
                if (myCommFtp.sendfile(DatiGlobali.path_data_lan + "onvif.xml", "/etc/onvif.xml") < 0)
                {                    
                    myCommFtp.ChiudiConnessione();
                    progress_bar.Visible = false;
                    return false;
                }
            }
            else
            {
                // Without a local onvif.xml the board's copy is removed, so an old camera list
                // does not stay active.
                myCommFtp.FtpRemoveFileDir("/etc/onvif.xml");
            }


            //api
            if (_ram.SmartLan.ApiKey.Enabled)
            {
                if (_ram.SmartLan.ApiKey.ApiKey.Trim() != "")
                {
                    // Mirrors the local step: only an enabled, non-blank key is sent.
                    if (myCommFtp.sendfile(DatiGlobali.path_data_lan + "apikey", "/etc/remotize/apikey") < 0)
                    {                        
                        myCommFtp.ChiudiConnessione();
                        progress_bar.Visible = false;
                        return false;
                    }
                }
            }
            else
            {
                // A disabled key is removed from the board as well as locally.
                myCommFtp.FtpRemoveFileDir("/etc/remotize/apikey");
            }


            //webapp

            if (File.Exists(DatiGlobali.path_data_lan + "webapp"))
            {
                // A missing local webapp file is skipped silently and not removed from the board.
                if (myCommFtp.sendfile(DatiGlobali.path_data_lan + "webapp", "/etc/remotize/webapp") < 0)
                {                    
                    myCommFtp.ChiudiConnessione();
                    progress_bar.Visible = false;
                    return false;
                }
            }
            progress_bar.Value++;

            // The reboot is requested only after every file was sent; the progress step below
            // counts even when no reboot happens.
            if (Resetta)
            {

                // The reboot goes through a second Comm_FTP instance; myCommFtp is closed only
                // afterwards.
                Comm_FTP MyFTP = new Comm_FTP(_datiglob, _MyMain);
                MyFTP.Reboot();
            }
            progress_bar.Value++;
            progress_bar.Visible = false;
            // Closed last, after the optional reboot request.
            myCommFtp.ChiudiConnessione();
            return true;
        }

        /// <summary>
        /// Cloud variant of the write. It builds the same files, lists those to send in a
        /// general.File2Zip array and packs them into one zip, then uploads it through
        /// myLib.MyCloud_FTP. Files not sent are deleted remotely one by one. Returns true whenever
        /// it reaches the end, including when the mailx download did not return 0 and nothing was
        /// uploaded.
        /// </summary>
        public bool ScriviSchedaLAN_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar, bool Resetta)
        {
            myLib.MyCloud_FTP MyCloudFTP = new myLib.MyCloud_FTP();
            bool ftpFileMailXExist = false;

            //    'EMAIL: creato file EMAIL.XML su disco            

            progress_bar.Minimum = 0;
            // Value starts at 1 and three increments follow, so a full run ends at Maximum 4; a
            // skipped upload jumps straight from 1 to 2.
            progress_bar.Maximum = 4;
            progress_bar.Value = 1;
            progress_bar.Visible = true;
            String sWork = "";

            sWork = "enabled=" + (_ram.SmartLan.KNX.Enabled ? "true" : "false") + System.Environment.NewLine +
                    "gw_ip=" + _ram.SmartLan.KNX.gw_ip + System.Environment.NewLine +
                    "gw_port=" + _ram.SmartLan.KNX.gw_port + System.Environment.NewLine +
                    "gw_knx=" + _ram.SmartLan.KNX.gw_knx + System.Environment.NewLine +
                    "code=" + _ram.SmartLan.KNX.code.ToString() + System.Environment.NewLine +
                    "polling=" + _ram.SmartLan.KNX.polling + System.Environment.NewLine +
                    "hb=" + _ram.SmartLan.KNX.hb.ToString() + System.Environment.NewLine;

            // Same line layout as the peer path, except that the attribute string is copied as it
            // is: blanks are not turned into -1 and the field count is not checked.
            for (int i = 0; i < _ram.SmartLan.KNX.Centrale2KNX.Length; i++)
            {
                if (_ram.SmartLan.KNX.Centrale2KNX_AttRip.Length > i)
                {
                    if (_ram.SmartLan.KNX.Centrale2KNX_AttRip[i] != "")
                    {
                        sWork += _ram.SmartLan.KNX.Centrale2KNX[i] + "/[" + _ram.SmartLan.KNX.Centrale2KNX_AttRip[i] + "]";
                    }
                    else
                    {
                        sWork += _ram.SmartLan.KNX.Centrale2KNX[i];
                    }
                }
                else
                {
                    sWork += _ram.SmartLan.KNX.Centrale2KNX[i];
                }

                //sync
                if (_ram.SmartLan.KNX.Centrale2KNX_Sync.Length > i)
                {
                    sWork += _ram.SmartLan.KNX.Centrale2KNX_Sync[i] ? "-s" : "-x";
                }

                sWork += System.Environment.NewLine;
            }

            for (int i = 0; i < _ram.SmartLan.KNX.KNX2Centrale.Length; i++)
            {
                sWork += _ram.SmartLan.KNX.KNX2Centrale[i] + System.Environment.NewLine;
            }
            using (System.IO.StreamWriter NomeFile = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data_lan + "knx.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write)))
            {
                NomeFile.Write(sWork);
            }


            //email            
            CreaFileEMAIL(_ram, DatiGlobali.path_data_lan + "email.xml");

            string[] sFilesGetMail = new string[1];
            sFilesGetMail[0] = "/usr/bin/mailx";
            // The whole generate-and-upload phase runs only when the one-file download returns 0;
            // otherwise the method only finishes the progress bar.
            if (MyCloudFTP.FtpDownloadFile(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], sFilesGetMail, _datiglob.path_data_lan) == 0)
            {
                //Attenzione:se non riesco a trovare il file mailx, non vado a configurare le email
                if (File.Exists(DatiGlobali.path_data_lan + "/mailx"))
                {
                    // msmtprc is produced only when a local mailx file is present in path_data_lan
                    // after the download.
                    ftpFileMailXExist = true;
                    CreaFileINFO_MAIL(_ram, DatiGlobali.path_data_lan + "msmtprc");

                }

                //onvif
                CreaFileOnvif(_ram, DatiGlobali.path_data_lan + "onvif.xml");

                //apikey
                if (_ram.SmartLan.ApiKey.Enabled)
                {
                    if (_ram.SmartLan.ApiKey.ApiKey.Trim() != "")
                    {
                        CreaFileApiKey(_ram, DatiGlobali.path_data_lan + "apikey");
                    }
                }
                else
                {
                    // Deleting the local file keeps the count below in step with the fill loop,
                    // since the count checks for the file and the fill checks Enabled.
                    System.IO.File.Delete(DatiGlobali.path_data_lan + "apikey");
                }

                //webapp
                if (_ram.SmartLan.HTTPS)
                {
                    // Here the webapp file exists only while HTTPS is on; turning HTTPS off
                    // deletes it locally and, further down, on the board.
                    CreaFileWebApp(_ram, DatiGlobali.path_data_lan + "webapp");
                }
                else
                {
                    System.IO.File.Delete(DatiGlobali.path_data_lan + "webapp");
                }

                // Base count 2 covers email.xml and knx.conf, which are always sent. With mailx
                // found, onvif.xml present, the key disabled and HTTPS off, the total is 2 + 1 + 1
                // = 4.
                int iNumFile = 2;
                if (ftpFileMailXExist)
                {
                    iNumFile++;
                }

                if (System.IO.File.Exists(DatiGlobali.path_data_lan + "onvif.xml"))
                {
                    iNumFile++;
                }

                if (_ram.SmartLan.ApiKey.ApiKey.Trim() != "" && System.IO.File.Exists(DatiGlobali.path_data_lan + "apikey"))
                {
                    iNumFile++;
                }

                if (_ram.SmartLan.HTTPS && System.IO.File.Exists(DatiGlobali.path_data_lan + "webapp"))
                {
                    iNumFile++;
                }


                // Sized from the count above; each conditional fill below must match one of the
                // conditions that raised it, or the index would run past the end.
                general.File2Zip[] f2a = new general.File2Zip[iNumFile];

                // Invio file EMAIL su Cloud
                iNumFile = 0;
                // The counter is reused as the write index, so after the last fill it again equals
                // the number of entries filled.
                f2a[iNumFile].NomeFile = DatiGlobali.path_data_lan + "email.xml";
                f2a[iNumFile].RelPath = @"\etc\remotize";
                iNumFile++;

                // Invio file Mail su Cloud
                if (ftpFileMailXExist)
                {
                    f2a[iNumFile].NomeFile = DatiGlobali.path_data_lan + "msmtprc";
                    f2a[iNumFile].RelPath = @"\etc";
                    iNumFile++;
                }

                //knx
                f2a[iNumFile].NomeFile = DatiGlobali.path_data_lan + "knx.conf";
                // knx.conf is placed after msmtprc, so its slot is 1 or 2 depending on mailx.
                f2a[iNumFile].RelPath = @"/etc";
                iNumFile++;

                //onvif
                if (System.IO.File.Exists(DatiGlobali.path_data_lan + "onvif.xml"))
                {
                    f2a[iNumFile].NomeFile = DatiGlobali.path_data_lan + "onvif.xml";
                    f2a[iNumFile].RelPath = "/etc";
                    iNumFile++;
                }
                else
                {
                    // Without a local onvif.xml nothing is added to the archive; the board's copy
                    // is deleted through the cloud service instead.
                    MyCloudFTP.FtpDeleteFiles(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "/etc/onvif.xml");
                }

                //apikey
                if (_ram.SmartLan.ApiKey.Enabled)
                {
                    if (_ram.SmartLan.ApiKey.ApiKey.Trim() != "")
                    {
                        f2a[iNumFile].NomeFile = DatiGlobali.path_data_lan + "apikey";
                        f2a[iNumFile].RelPath = @"\etc\remotize";
                        iNumFile++;
                    }
                }
                else
                {
                    // A disabled key is removed from the board; an enabled but blank key is
                    // neither added nor deleted.
                    MyCloudFTP.FtpDeleteFiles(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "/etc/remotize/apikey");
                }

                //webapp
                if (_ram.SmartLan.HTTPS)
                {
                    f2a[iNumFile].NomeFile = DatiGlobali.path_data_lan + "webapp";
                    f2a[iNumFile].RelPath = @"\etc\remotize";
                    iNumFile++;
                }
                else
                {
                    // With HTTPS off, the board's webapp file is deleted so the board does not
                    // keep the old flag.
                    MyCloudFTP.FtpDeleteFiles(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "/etc/remotize/webapp");
                }

                //marzo2016: devo comprimere i file che devo andare ad inviare sul cloud, li metto tutti in un archivio

                progress_bar.Value += 1;
                // Packs every listed file with its RelPath through general.ComprimiFileSuArchivio,
                // using the MyArchive folder and MyArchive.zip under path_data_lan.
                general.ComprimiFileSuArchivio(f2a, _datiglob.path_data_lan + @"\MyArchive", _datiglob.path_data_lan + @"\MyArchive.zip");
                // Sends the single archive along with the entry count; its result is not checked,
                // so an upload failure still ends with true.
                MyCloudFTP.FtpUploadFile(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data_lan + @"\MyArchive.zip", iNumFile);

                progress_bar.Value += 1;
                if (Resetta)
                {
                    // The reset is requested through the cloud service only after the upload call
                    // returns.
                    MyCloudFTP.FtpReset(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                }
            }

            // Runs on both branches, so the bar always reaches its end before it is hidden.
            progress_bar.Value++;
            progress_bar.Visible = false;            
            // Returns true on every path, including when the download condition skipped the
            // upload.
            return true;
        }

        /// <summary>
        /// Makes sure every folder level of a map path exists on the board under /mnt/card/maps/,
        /// creating missing ones through MyCommFTP. The last path component is taken as the file
        /// name and not created. Always returns true.
        /// </summary>
        private bool ControllaGeneraDirectoryFTP_Peer(string myPath, Comm_FTP MyCommFTP)
        {
            string prefixStandard = "/mnt/card/maps/";
            string prefixNuovo = "/img/maps/custom/";
            string ParteComune = "";
            string[] pathArr = null;

            // Removes either prefix, so both forms reduce to the same relative path. For example
            // "/img/maps/custom/a/b/plan.png" becomes "a/b/plan.png".
            myPath = myPath.Replace(prefixNuovo, "").Replace(prefixStandard, "");
            pathArr = myPath.Split('/');

            ParteComune = prefixStandard;
            // Stops one short of the end so the final piece, "plan.png" in the example, is
            // skipped. The loop checks /mnt/card/maps/a, then /mnt/card/maps/a/b.
            for (byte i = 0; i < pathArr.Length - 1; i++)
            {
                // A failed check or create at one level is ignored, and the loop still goes on to
                // the deeper levels.
                try
                {
                    if (!(MyCommFTP.FtpIsDir(ParteComune + pathArr[i])))
                    {
                        MyCommFTP.FtpMakeDir(ParteComune + pathArr[i]);
                    }
                }
                catch
                {
                }
                // The parent path grows one level per pass, so each level is created before the
                // one below it.
                ParteComune = ParteComune + pathArr[i] + "/";
            }
            // The result does not show whether any directory was actually created.
            return true;
        }
    }
}
