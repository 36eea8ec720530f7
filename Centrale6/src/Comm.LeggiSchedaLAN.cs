/*
 * Loads a control unit's network-board settings into the shared RAM image `_ram` and writes camera
 * and map settings back out as XML. `LeggiSchedaLAN` and `LeggiSchedaLAN_MAPS_SLAN` pick a
 * transport from `_DatiSeriale.TipoComm`: a direct FTP session through `Comm_FTP`, or the cloud
 * FTP service through `myLib.MyCloud_FTP`. Each path copies fixed remote files into
 * `DatiGlobali.path_data_lan`. For each copied file it calls the matching `Carica*` loader, and
 * for each missing one it calls the matching `Pulisci*` reset, so earlier values do not linger.
 * `PRIMELAN` is fetched first, and the main read stops with false when it cannot be obtained.
 * `CaricaFileKNX` parses `knx.conf` with regular expressions, while `CreaFileOnvif` and
 * `CreaFileMAPS` build `DataSet` tables from `_ram` and save them with `WriteXml`.
 */
using System;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.Data;
using Centrale6;
using System.Text.RegularExpressions;
using Personal;
using System.IO.Ports;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Parses knx.conf into _ram.SmartLan.KNX. Any exception makes it return false, and fields
        /// set before the failure keep their new values. A key with no match is skipped, and its
        /// field keeps its current value.
        /// </summary>
        private bool CaricaFileKNX(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali)
        {
            // The parse runs on the whole file text at once. Each single-value key takes only its
            // first match anywhere in the text, while the two kinds of mapping rule are collected
            // with `Regex.Matches` over every occurrence.
            try
            {
                string Rg1 = "enabled=([a-zA-Z]+)";
                string Rg2 = "gw_ip=(\\d+).(\\d+).(\\d+).(\\d+)";
                string Rg3 = "gw_port=([0-9]+)";
                // Three number groups, so `gw_knx=1.1.250` is stored as `1.1.250`.
                string Rg4 = "gw_knx=(\\d+).(\\d+).(\\d+)";
                string Rg5 = "code=([0-9]+)";
                string Rg8 = "polling=([0-9]+)";
                string Rg9 = "hb=([0-9]+)";
                // A rule of the form `a|b|c=x/y/z`, optionally followed by a tail `/[n.m,p,q]-f`,
                // where p and q may be -1. Leading '#' characters belong to the match, so
                // commented-out rules can be recognised and skipped below.
                string Rg6 = "#*(\\d+)\\|(\\d+)\\|(\\d+)=(\\d+)\\/(\\d+)\\/(\\d+)(\\/\\[(\\d+).(\\d+),(\\d+|-1),(\\d+|-1)\\]\\-\\w){0,1}";
                // A rule in the other direction, of the form `a/b/c/d=x|y|z`, for example
                // `1/2/3/4=5|6|7`; such rules are stored exactly as matched.
                string Rg7 = "#*(\\d+)\\/(\\d+)\\/(\\d+)\\/(\\d+)=((\\d+)\\|(\\d+)\\|(\\d+))+"; 

                int npreg = 0;
                string []  vet_str;
                string vet_IP="";
                string riga = "";

                StreamReader SR;
                FileStream FSR;                
                // A missing or unreadable file throws here and the method returns false. The whole
                // text is read and the reader closed before any matching starts.
                FSR = new FileStream(DatiGlobali.path_data_lan + "knx.conf", FileMode.Open, FileAccess.Read);
                SR = new StreamReader(FSR);
                string rig = SR.ReadToEnd();
                SR.Close();

                Match match;

                match = Regex.Match(rig, Rg1);
                // Only the exact lowercase word `true` sets `Enabled`; `enabled=True` or
                // `enabled=yes` store false.
                if (match.Success && match.ToString().Substring(0, 1) != "#")
                {
                    _ram.SmartLan.KNX.Enabled = ( match.ToString().Replace("enabled=", "").Trim() == "true");
                }

                match = Regex.Match(rig, Rg2);
                if (match.Success && match.ToString().Substring(0, 1) != "#")
                {
                    _ram.SmartLan.KNX.gw_ip = match.ToString().Replace("gw_ip=", "");
                }

                match = Regex.Match(rig, Rg3);
                // A digit run too large for an int makes `Convert.ToInt32` throw
                // `OverflowException`. The catch then returns false, and fields parsed above keep
                // their new values.
                if (match.Success && match.ToString().Substring(0, 1) != "#" && match.ToString().Replace("gw_port=", "").Trim()!="")
                {
                    _ram.SmartLan.KNX.gw_port = Convert.ToInt32(match.ToString().Replace("gw_port=", ""));
                }

                match = Regex.Match(rig, Rg4);
                if (match.Success && match.ToString().Substring(0, 1) != "#")
                {
                    _ram.SmartLan.KNX.gw_knx = match.ToString().Replace("gw_knx=", "");
                }

                match = Regex.Match(rig, Rg5);
                if (match.Success && match.ToString().Substring(0, 1) != "#" && match.ToString().Replace("code=", "").Trim() != "")
                {
                    _ram.SmartLan.KNX.code = Convert.ToInt32(match.ToString().Replace("code=", ""));
                }

                match = Regex.Match(rig, Rg8);
                if (match.Success && match.ToString().Substring(0, 1) != "#" && match.ToString().Replace("polling=", "").Trim() != "")
                {
                    _ram.SmartLan.KNX.polling = Convert.ToInt32(match.ToString().Replace("polling=", ""));
                }

                match = Regex.Match(rig, Rg9);
                if (match.Success && match.ToString().Substring(0, 1) != "#" && match.ToString().Replace("hb=", "").Trim() != "")
                {
                    _ram.SmartLan.KNX.hb = Convert.ToInt32(match.ToString().Replace("hb=", ""));
                }

                // Two passes run over the same match collection. The first counts the uncommented
                // rules so the three parallel arrays get exactly that size, and the second fills
                // them.
                npreg = 0;
                MatchCollection matchs = Regex.Matches(rig, Rg6);
                foreach (Match m in matchs)
                {
                    if (m.ToString().Substring(0, 1) != "#")
                        npreg += 1;
                }

                int i = 0;
                // The arrays are replaced on every successful parse, so rules from an earlier load
                // do not survive. An entry without a bracket tail leaves its `AttRip` slot null
                // and its `Sync` slot false.
                _ram.SmartLan.KNX.Centrale2KNX = new string[npreg];
                _ram.SmartLan.KNX.Centrale2KNX_AttRip = new string[npreg];
                _ram.SmartLan.KNX.Centrale2KNX_Sync = new bool[npreg];
                foreach (Match m in matchs)
                {
                    if (m.ToString().Substring(0, 1) != "#")
                    {
                        _ram.SmartLan.KNX.Centrale2KNX[i] = m.ToString();
                        // Worked case: `1|2|3=4/5/6/[7.8,9,10]-s` splits on '/' into four parts.
                        // The first three rebuild `1|2|3=4/5/6`, and the fourth, `[7.8,9,10]-s`,
                        // holds the tail. A rule with no tail splits into only three parts and is
                        // stored as matched.
                        vet_str = _ram.SmartLan.KNX.Centrale2KNX[i].Split('/');
                        if(vet_str.Length == 4)
                        {
                            vet_IP = vet_str[0] + "/" + vet_str[1] + "/" + vet_str[2];
                            riga = vet_str[3]; //  with attivo rip 
                            // Removing "-1" first keeps the dash inside -1 from being taken as the
                            // flag separator. `[7.8,-1,-1]-a` becomes `[7.8,,]-a`, which gives
                            // `AttRip` `7.8,,` and `Sync` false.
                            riga = riga.Replace("-1", "");
                            vet_str = riga.Split(']');
                            if(vet_str.Length == 2)
                            {
                                // The text between '[' and ']' becomes the `AttRip` entry, for
                                // example `7.8,9,10`.
                                vet_str = vet_str[0].Split('[');
                                if(vet_str.Length == 2)
                                {
                                    _ram.SmartLan.KNX.Centrale2KNX_AttRip[i] = vet_str[1];
                                }
                            }
                            // `Sync` is true only when the flag letter after the single '-' is
                            // exactly `s`.
                            if(riga.Split('-').Length == 2)
                            {
                                _ram.SmartLan.KNX.Centrale2KNX_Sync[i] = (riga.Split('-')[1] == "s");
                            }
                            // The stored rule loses its tail, so only the part before the fourth
                            // '/' remains.
                            _ram.SmartLan.KNX.Centrale2KNX[i] = vet_IP;
                        }

                        // `i` advances only for kept rules, which keeps `Centrale2KNX`,
                        // `Centrale2KNX_AttRip` and `Centrale2KNX_Sync` aligned by index.
                        i += 1;
                    }

                }

                npreg = 0;
                // The same count-then-fill scheme as for the first rule kind, applied to the rules
                // in the other direction.
                matchs = Regex.Matches(rig, Rg7);
                foreach (Match m in matchs)
                {
                    if (m.ToString().Substring(0, 1) != "#")
                        npreg += 1;
                }

                i = 0;
                _ram.SmartLan.KNX.KNX2Centrale = new string[npreg];
                foreach (Match m in matchs)
                {
                    if (m.ToString().Substring(0, 1) != "#")
                    {
                        _ram.SmartLan.KNX.KNX2Centrale[i] = m.ToString();
                        i += 1;
                    }

                }


                
                return true;
            }
            catch( Exception E)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Deletes the local copies that the read methods place in `path_data_lan`, including a
        /// `maps.xml` at the folder root; the map readers store theirs under `SDCard`.
        /// `File.Delete` does nothing for a file that does not exist, but it throws if the folder
        /// itself is missing.
        /// </summary>
        public void PulisciFileLocaliPrimeLan()
        {
            File.Delete(_datiglob.path_data_lan + "email.xml");
            File.Delete(_datiglob.path_data_lan + "knx.conf");
            File.Delete(_datiglob.path_data_lan + "mailx");
            File.Delete(_datiglob.path_data_lan + "maps.xml");
            File.Delete(_datiglob.path_data_lan + "msmtprc");
            File.Delete(_datiglob.path_data_lan + "onvif.xml");
            File.Delete(_datiglob.path_data_lan + "PRIMELAN");
            File.Delete(_datiglob.path_data_lan + "reset");
            File.Delete(_datiglob.path_data_lan + "apikey");
            File.Delete(_datiglob.path_data_lan + "webapp");
        }

        public bool LeggiSchedaLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar)
        {
            // Local mode reads over a direct FTP session, and cloud-attach mode reads over the
            // cloud service.
            if (_DatiSeriale.TipoComm == (int)PassDialog.DialogResultExtended.Option_Local)
                return LeggiSchedaLAN_Peer(ref _ram, DatiGlobali, ref progress_bar);
            else if(_DatiSeriale.TipoComm== (int)PassDialog.DialogResultExtended.Option_CloudAttach)
            {
                return LeggiSchedaLAN_CLOUD(ref _ram, DatiGlobali, ref progress_bar);
            }
            else
            {
                // Any other mode, such as serial, shows string 181 from `StringheGlobali` and
                // reports failure without touching `_ram`.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }            
        }

        public bool LeggiSchedaLAN_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar)
        {
            // `bRes` becomes false only when the cloud download returns nonzero or an exception is
            // thrown. The results of the individual loaders are not checked.
            bool bRes = true;
            myLib.MyCloud_FTP my_cloud = new myLib.MyCloud_FTP();
            try
            {
                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                progress_bar.Maximum = 11;
                progress_bar.Value = 0;


                progress_bar.Value += 1;
                Personal.personalSettings prs = new personalSettings();

                // The remote paths requested from the board. The code below detects each one by
                // whether its local copy exists in `path_data_lan`.
                string[] list = { "/etc/PRIMELAN" ,"/etc/remotize/email.xml" ,
                                    "/usr/bin/mailx" ,"/etc/msmtprc" ,"/etc/knx.conf" ,
                                    "/etc/onvif.xml", "/etc/remotize/apikey", "/etc/remotize/webapp"};

                // The bar is reset to a range of 0 to 6, starting at 1; the four increments below
                // bring it to 5.
                progress_bar.Minimum = 0;
                progress_bar.Maximum = 6;
                progress_bar.Value = 1;
                progress_bar.Visible = true;

                // The access token is looked up in `TokenCloud` by the cloud user name, and a zero
                // return counts as success.
                if (my_cloud.FtpDownloadFile(prs.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud,
                                                _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], list, _datiglob.path_data_lan) == 0)
                {

                    // `PRIMELAN` is required. Its full text becomes `VersioneHW`, and without it
                    // the method returns false before any other file is loaded.
                    if (File.Exists(DatiGlobali.path_data_lan + "/PRIMELAN"))
                    {                        
                        StreamReader SR;
                        SR = new StreamReader(new FileStream(DatiGlobali.path_data_lan + "PRIMELAN", FileMode.Open, FileAccess.Read));
                        _ram.SmartLan.VersioneHW = SR.ReadToEnd();
                        SR.Close();
                    }
                    else
                    {
                        progress_bar.Visible = false;
                        return false;
                    }

                    progress_bar.Value += 1;


                    // For each optional file, presence loads it into `_ram` and absence calls the
                    // matching `Pulisci` method, so settings from a previous board do not carry
                    // over.
                    if (File.Exists(DatiGlobali.path_data_lan + "/email.xml"))
                    {
                        CaricaFileEMAIL(ref _ram, DatiGlobali.path_data_lan + "email.xml");
                    }
                    else
                    {
                        PulisciInfoEmailSmartLan();
                    }

                    progress_bar.Value += 1;



                    // Mail info is loaded only when both `mailx` and `msmtprc` are present. If
                    // either is missing, `PulisciInfoEmailSmartLan_Timeout_SSL` runs instead.
                    if (File.Exists(DatiGlobali.path_data_lan + "/mailx"))
                    {
                        if (File.Exists(DatiGlobali.path_data_lan + "/msmtprc"))
                        {
                            CaricaFileINFO_MAIL(ref _ram, DatiGlobali);
                        }
                        else
                        {
                            PulisciInfoEmailSmartLan_Timeout_SSL();
                        }
                    }
                    else
                    {
                        PulisciInfoEmailSmartLan_Timeout_SSL();
                    }


                    if (File.Exists(DatiGlobali.path_data_lan + "/knx.conf"))
                    {
                        // The boolean from `CaricaFileKNX` is not used, so a `knx.conf` that fails
                        // to parse still lets this read return true, with the KNX fields only
                        // partly updated.
                        CaricaFileKNX(ref _ram, DatiGlobali);
                    }
                    else
                    {
                        PulisciInfoKNX();
                    }

                    if (File.Exists(DatiGlobali.path_data_lan + "/onvif.xml"))
                    {
                        CaricaFileONVIF(ref _ram, DatiGlobali.path_data_lan + "onvif.xml");
                    }
                    else
                    {
                        PulisciInfoOnvif();
                    }

                    progress_bar.Value += 1;

                    if (File.Exists(DatiGlobali.path_data_lan + "/apikey"))
                    {
                        CaricaFileApiKey(ref _ram, DatiGlobali.path_data_lan + "apikey");
                    }
                    else
                    {
                        PulisciInfoApikey();
                    }

                    if (File.Exists(DatiGlobali.path_data_lan + "/webapp"))
                    {
                        CaricaFileWebApp(ref _ram, DatiGlobali.path_data_lan + "webapp");
                    }
                    else
                    {
                        PulisciInfoWebApp();
                    }
                    

                    progress_bar.Value += 1;

                }
                else
                {
                    bRes = false;
                }
            }
            catch
            {
                bRes = false;
            }
            // The bar is hidden on every exit except the missing-`PRIMELAN` return, which hides it
            // itself before returning.
            progress_bar.Visible = false;
            return bRes;
        }

        public bool LeggiSchedaLAN_Peer(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar)
        {
            bool bRes = true;
            // One FTP session serves every file fetched below. It is closed on the `PRIMELAN`
            // failure path and again at the end, on both outcomes.
            Comm_FTP Clt = new Comm_FTP(_datiglob, _MyMain);

            // `ApriConnessione` returning 0 means connected; any other value skips all transfers
            // and returns false.
            if (Clt.ApriConnessione() == 0)
            {
                // The range 0 to 4 matches the four increments below, so the bar ends full.
                progress_bar.Minimum = 0;
                progress_bar.Maximum = 4;
                progress_bar.Value = 0;
                progress_bar.Visible = true;

                // A zero return from `getfile` means the remote file was copied. Unlike the cloud
                // path, each file's presence is judged by the fetch result, not by `File.Exists`.
                if (Clt.getfile("/etc/PRIMELAN", DatiGlobali.path_data_lan + "/PRIMELAN") == 0)
                {
                    StreamReader SR;

                    SR = new StreamReader(new FileStream(DatiGlobali.path_data_lan + "PRIMELAN", FileMode.Open, FileAccess.Read));
                    _ram.SmartLan.VersioneHW = SR.ReadToEnd();
                    SR.Close();
                }
                else
                {
                    Clt.ChiudiConnessione();
                    progress_bar.Visible = false;
                    // Without `PRIMELAN` nothing else is fetched and `_ram` keeps all its other
                    // values.
                    return false;
                }

                progress_bar.Value += 1;


                if (Clt.getfile("/etc/remotize/email.xml", DatiGlobali.path_data_lan + "/email.xml") == 0)
                {
                    CaricaFileEMAIL(ref _ram, DatiGlobali.path_data_lan + "email.xml");
                }
                else
                {
                    PulisciInfoEmailSmartLan();
                }

                progress_bar.Value += 1;



                if (Clt.getfile("/usr/bin/mailx", DatiGlobali.path_data_lan + "\\mailx") == 0)
                {
                    // `msmtprc` is fetched only after `mailx` succeeded, and both are needed
                    // before `CaricaFileINFO_MAIL` runs.
                    if (Clt.getfile("/etc/msmtprc", DatiGlobali.path_data_lan + "/msmtprc") == 0)
                    {
                        CaricaFileINFO_MAIL(ref _ram, DatiGlobali);
                    }
                    else
                    {
                        PulisciInfoEmailSmartLan_Timeout_SSL();
                    }
                }
                else
                {
                    PulisciInfoEmailSmartLan_Timeout_SSL();
                }


                progress_bar.Value += 1;



                // As in the cloud path, a KNX parse failure does not change the result of this
                // read.
                if (Clt.getfile("/etc/knx.conf", DatiGlobali.path_data_lan + "/knx.conf") == 0)
                {
                    CaricaFileKNX(ref _ram, DatiGlobali);
                }
                else
                {
                    PulisciInfoKNX();
                }

                if(Clt.getfile("/etc/onvif.xml", DatiGlobali.path_data_lan + "/onvif.xml") == 0)
                {
                    CaricaFileONVIF(ref _ram, DatiGlobali.path_data_lan + "onvif.xml");
                }
                else
                {
                    PulisciInfoOnvif();
                }

                if (Clt.getfile("/etc/remotize/apikey", DatiGlobali.path_data_lan + "/apikey") == 0)
                {
                    CaricaFileApiKey(ref _ram, DatiGlobali.path_data_lan + "apikey");
                }
                else
                {
                    PulisciInfoApikey();
                }

                if (Clt.getfile("/etc/remotize/webapp", DatiGlobali.path_data_lan + "/webapp") == 0)
                {
                    CaricaFileWebApp(ref _ram, DatiGlobali.path_data_lan + "webapp");
                }
                else
                {
                    PulisciInfoWebApp();
                }


                progress_bar.Value += 1;

                progress_bar.Visible = false;
            }
            else
            {
                bRes = false;
            }
            Clt.ChiudiConnessione();
            return bRes;
        }
        /// <summary>
        /// Returns true only for a line that contains none of the KNX key words and no '#'. The
        /// test matches substrings anywhere in the line, so `1|2|3=4/5/6` gives true, while
        /// `hb=30`, `#1|2|3=4/5/6` and any line with `code` inside a longer word give false.
        /// </summary>
        public bool isRegola(string Riga)
        {
            bool Indicatore = true;
            if (Riga.Contains("enabled") || Riga.Contains("gw_ip") || Riga.Contains("gw_port") || Riga.Contains("gw_knx") || Riga.Contains("code") || Riga.Contains("polling") || Riga.Contains("hb") || Riga.Contains("#"))
            {
                Indicatore = false;
            }
            return Indicatore;
        }

        public bool LeggiSchedaLAN_MAPS_SLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, IxraVex.frmMain MyMainForm)
        {
            // The same mode dispatch as `LeggiSchedaLAN`, here for the map definitions and their
            // images.
            if (_DatiSeriale.TipoComm == (int)PassDialog.DialogResultExtended.Option_Local)
                return LeggiSchedaLAN_MAPS_SLAN_PEER(ref _ram, DatiGlobali, ref progress_bar, MyMainForm);
            else if (_DatiSeriale.TipoComm == (int)PassDialog.DialogResultExtended.Option_CloudAttach)
            {
                return LeggiSchedaLAN_MAPS_SLAN_CLOUD(ref _ram, DatiGlobali, ref progress_bar, MyMainForm);
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
        }

        public bool LeggiSchedaLAN_MAPS_SLAN_PEER(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, IxraVex.frmMain MyMainForm)
        {
            string xx;


            string[] IPSplit = _DatiSeriale.IPAddress.Split(':');

            xx = IPSplit[0].Trim();

            if (IPSplit.Length > 1) //Aggiunta Porta TCP Personalizzata
            {
                Convert.ToInt32(IPSplit[1].Trim());
            }


            Comm_FTP Clt = new Comm_FTP(_datiglob, _MyMain);
            Clt.ApriConnessione();
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 3;
            progress_bar.Value = 0;
            // `Application.DoEvents` processes pending window messages so the progress bar
            // repaints between the blocking transfers.
            Application.DoEvents();

            if (_DatiSeriale.TipoComm == (int)PassDialog.DialogResultExtended.Option_Serial)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }

            progress_bar.Value += 1;
            Application.DoEvents();

            // Both folders must exist before `maps.xml` is written into the `SDCard` subfolder and
            // the map files are fetched.
            if (!Directory.Exists(DatiGlobali.path_data_lan))
            {
                Directory.CreateDirectory(DatiGlobali.path_data_lan);
            }

            if (!Directory.Exists(DatiGlobali.path_data_lan + "SDCard"))
            {
                Directory.CreateDirectory(DatiGlobali.path_data_lan + "SDCard");
            }



            // A nonzero result means the fetch failed, so the map data in `_ram` is cleared; on
            // success the copied file is loaded.
            if (Clt.getfile("/etc/remotize/maps.xml", DatiGlobali.path_data_lan + "SDCard\\maps.xml") != 0)
            {
                PulisciInfoMaps();
            }
            else
            {
                CaricaFileMAPS(ref _ram, DatiGlobali.path_data_lan + "SDCard\\maps.xml");
            }

            progress_bar.Value += 1;
            Application.DoEvents();


            // Scarico Mappe
            if (general.VerifyConnSDCard_PEER(Clt))
            {
                general.DownLoadAllMap_SLAN(_datiglob, ref _ram, xx, "root", _DatiSeriale.PasswordTCP.Trim(), MyMainForm);
                general.DownLoadAllMapObject_SLAN(_datiglob, ref _ram, xx, "root", _DatiSeriale.PasswordTCP.Trim(), MyMainForm);
            }

            progress_bar.Value += 1;
            Application.DoEvents();


            Clt.ChiudiConnessione();
            progress_bar.Visible = false;
            // Once the mode check passes, the method returns true regardless of the outcome of the
            // individual steps.
            return true;
        }

        public bool LeggiSchedaLAN_MAPS_SLAN_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali,
                ref ToolStripProgressBar progress_bar, IxraVex.frmMain MyMainForm)
        {
            // `bRes` turns false only on an exception. A nonzero `FtpDownloadFile` result skips
            // the map steps and leaves the result true.
            bool bRes = true;
            myLib.MyCloud_FTP my_cloud = new myLib.MyCloud_FTP();
            try
            {

                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                progress_bar.Maximum = 3;
                progress_bar.Value = 0;
                progress_bar.Value += 1;

                Personal.personalSettings prs = new personalSettings();

                Application.DoEvents();

                if (!Directory.Exists(DatiGlobali.path_data_lan))
                {
                    Directory.CreateDirectory(DatiGlobali.path_data_lan);
                }

                if (!Directory.Exists(DatiGlobali.path_data_lan + "SDCard"))
                {
                    Directory.CreateDirectory(DatiGlobali.path_data_lan + "SDCard");
                }
                string[] list2 = { "/etc/remotize/maps.xml" };

                // The destination is the `SDCard` subfolder, which is where the existence check
                // below looks for `maps.xml`.
                if (my_cloud.FtpDownloadFile(prs.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud,
                                                _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], list2, _datiglob.path_data_lan + "\\SDCard") == 0)
                {
                    if (!File.Exists(DatiGlobali.path_data_lan + "SDCard\\maps.xml"))
                    {
                        PulisciInfoMaps();
                    }
                    else
                    {
                        CaricaFileMAPS(ref _ram, DatiGlobali.path_data_lan + "SDCard\\maps.xml");
                    }


                    progress_bar.Value += 1;
                    Application.DoEvents();


                    // Scarico Mappe
                    if (general.VerifyConnSDCard_Cloud(prs.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud,
                                                _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data) == 0)
                    {
                        general.DownLoadAllMap_SLAN(_datiglob, ref _ram, "", "root", "", MyMainForm);
                        general.DownLoadAllMapObject_SLAN(_datiglob, ref _ram, "", "root", "", MyMainForm);
                    }

                    progress_bar.Value += 1;
                    Application.DoEvents();
                }
            }
            catch
            {
                bRes = false;
            }
            progress_bar.Visible = false;
            return bRes;
        }



        /// <summary>
        /// Serialises `_ram.TelecamereOnvif` as a `DataSet` named `onvif` with one `camera` table
        /// of 19 string columns. Each array entry becomes one row, and null text fields are written
        /// as empty strings. The file is written only when there is at least one row; otherwise
        /// `FileNameInfo` is deleted, so an empty camera list leaves no file. Any exception returns
        /// false.
        /// </summary>
        private bool CreaFileOnvif(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            try
            {
                //Create Dataset
                DataSet Ds = new DataSet("onvif");

                Ds.Tables.Add("camera");

                DataColumn id = new DataColumn("id", System.Type.GetType("System.String"));
                DataColumn ip = new DataColumn("ip", System.Type.GetType("System.String"));
                DataColumn port = new DataColumn("port", System.Type.GetType("System.String"));
                DataColumn user = new DataColumn("user", System.Type.GetType("System.String"));
                DataColumn pass = new DataColumn("pass", System.Type.GetType("System.String"));
                DataColumn ssl = new DataColumn("ssl", System.Type.GetType("System.String"));
                DataColumn freq = new DataColumn("freq", System.Type.GetType("System.String"));
                DataColumn pre = new DataColumn("pre", System.Type.GetType("System.String"));
                DataColumn post = new DataColumn("post", System.Type.GetType("System.String"));
                DataColumn name = new DataColumn("name", System.Type.GetType("System.String"));
                DataColumn profile_token = new DataColumn("profile_token", System.Type.GetType("System.String"));
                DataColumn profile = new DataColumn("profile", System.Type.GetType("System.String"));
                DataColumn snapshot_uri = new DataColumn("snapshot_uri", System.Type.GetType("System.String"));
                DataColumn snapshot_uri_nousername = new DataColumn("snapshot_uri_nousername", System.Type.GetType("System.String"));
                DataColumn stream_uri = new DataColumn("stream_uri", System.Type.GetType("System.String"));
                DataColumn stream_uri_nousername = new DataColumn("stream_uri_nousername", System.Type.GetType("System.String"));
                DataColumn profililetti = new DataColumn("profililetti", System.Type.GetType("System.String"));
                DataColumn ptz = new DataColumn("ptz", System.Type.GetType("System.String"));
                DataColumn preset = new DataColumn("preset", System.Type.GetType("System.String"));


                //Add Columns to Datatable
                Ds.Tables["camera"].Columns.Add(id);
                Ds.Tables["camera"].Columns.Add(ip);
                Ds.Tables["camera"].Columns.Add(port);
                Ds.Tables["camera"].Columns.Add(user);
                Ds.Tables["camera"].Columns.Add(pass);
                Ds.Tables["camera"].Columns.Add(ssl);
                Ds.Tables["camera"].Columns.Add(freq);
                Ds.Tables["camera"].Columns.Add(pre);
                Ds.Tables["camera"].Columns.Add(post);
                Ds.Tables["camera"].Columns.Add(name);
                Ds.Tables["camera"].Columns.Add(profile_token);
                Ds.Tables["camera"].Columns.Add(profile);
                Ds.Tables["camera"].Columns.Add(snapshot_uri);
                Ds.Tables["camera"].Columns.Add(snapshot_uri_nousername);
                Ds.Tables["camera"].Columns.Add(stream_uri);
                Ds.Tables["camera"].Columns.Add(stream_uri_nousername);
                Ds.Tables["camera"].Columns.Add(profililetti);
                Ds.Tables["camera"].Columns.Add(ptz);
                Ds.Tables["camera"].Columns.Add(preset);

                if (_ram.TelecamereOnvif != null)
                {
                    for (int j = 0; j < _ram.TelecamereOnvif.Length; j++)
                    {
                        // Positions 0 to 18 must follow the order in which the columns were added
                        // above, because `Rows.Add` assigns the values by position.
                        object[] dRow = new object[19];
                        dRow[0] = "";
                        if ((object)_ram.TelecamereOnvif[j] != null)
                        {
                            dRow[0] = _ram.TelecamereOnvif[j].id;
                        }

                        dRow[1] = "";
                        if (_ram.TelecamereOnvif[j].ip != null)
                        {
                            dRow[1] = _ram.TelecamereOnvif[j].ip;
                        }

                        dRow[2] = "";
                        if ((object)_ram.TelecamereOnvif[j] != null)
                        {
                            dRow[2] = _ram.TelecamereOnvif[j].porta.ToString();
                        }

                        dRow[3] = "";
                        if (_ram.TelecamereOnvif[j].username != null)
                        {
                            dRow[3] = _ram.TelecamereOnvif[j].username;
                        }

                        dRow[4] = "";
                        if (_ram.TelecamereOnvif[j].password != null)
                        {
                            dRow[4] = _ram.TelecamereOnvif[j].password;
                        }

                        dRow[5] = "";
                        if ((object)_ram.TelecamereOnvif[j] != null)
                        {
                            // The SSL flag is stored as `1` or `0`, not as `True` or `False`.
                            dRow[5] = _ram.TelecamereOnvif[j].isSSL ? "1" : "0";
                        }

                        dRow[6] = "";
                        if ((object)_ram.TelecamereOnvif[j] != null)
                        {
                            dRow[6] = _ram.TelecamereOnvif[j].freq.ToString(); ;
                        }

                        dRow[7] = "";
                        if ((object)_ram.TelecamereOnvif[j] != null)
                        {
                            dRow[7] = _ram.TelecamereOnvif[j].pre.ToString();
                        }

                        dRow[8] = "";
                        if ((object)_ram.TelecamereOnvif[j] != null)
                        {
                            dRow[8] = _ram.TelecamereOnvif[j].post.ToString(); ;
                        }

                        dRow[9] = "";
                        if (_ram.TelecamereOnvif[j].descrizione != null)
                        {
                            dRow[9] = _ram.TelecamereOnvif[j].descrizione;
                        }

                        dRow[10] = "";
                        if (_ram.TelecamereOnvif[j].profile_token != null)
                        {
                            dRow[10] = _ram.TelecamereOnvif[j].profile_token;
                        }

                        dRow[11] = "";
                        if (_ram.TelecamereOnvif[j].profile_name != null)
                        {
                            dRow[11] = _ram.TelecamereOnvif[j].profile_name;
                        }

                        // Columns 12 and 14 get the URI as returned by `AggiungiCredenzialiURL`
                        // with the camera's user name and password. Columns 13 and 15 keep the
                        // unmodified URI.
                        dRow[12] = AggiungiCredenzialiURL(_ram.TelecamereOnvif[j].snapshot_uri, _ram.TelecamereOnvif[j].username, _ram.TelecamereOnvif[j].password);

                        dRow[13] = "";
                        if (_ram.TelecamereOnvif[j].snapshot_uri != null)
                        {
                            dRow[13] = _ram.TelecamereOnvif[j].snapshot_uri;
                        }

                        dRow[14] = AggiungiCredenzialiURL(_ram.TelecamereOnvif[j].stream_uri, _ram.TelecamereOnvif[j].username, _ram.TelecamereOnvif[j].password);

                        dRow[15] = "";
                        if (_ram.TelecamereOnvif[j].stream_uri != null)
                        {
                            dRow[15] = _ram.TelecamereOnvif[j].stream_uri;
                        }

                        dRow[16] = "";
                        if (_ram.TelecamereOnvif[j].sProfiliLetti != null)
                        {
                            dRow[16] = _ram.TelecamereOnvif[j].sProfiliLetti;
                        }

                        dRow[17] = "";
                        if (_ram.TelecamereOnvif[j].ptz != null)
                        {
                            dRow[17] = _ram.TelecamereOnvif[j].ptz;
                        }


                        dRow[18] = "";
                        // A separator is appended after every preset and the last one is then cut
                        // off. Presets `P1` and `P2` with separator S give `P1SP2S`, trimmed to
                        // `P1SP2`.
                        string lista_preset = "";
                        if (_ram.TelecamereOnvif[j].ListaPreset != null)
                        {
                            for (int k = 0; k < _ram.TelecamereOnvif[j].ListaPreset.Length; k++)
                            {
                                lista_preset = lista_preset + _ram.TelecamereOnvif[j].ListaPreset[k] + Separatore2;                                
                            }
                        }
                        if (lista_preset.Length > Separatore2.Length)
                        {   //Rimuove ultimi caratteri qualora ci fossero parecchie configurazioni preset
                            lista_preset = lista_preset.Substring(0, lista_preset.Length - Separatore2.Length);
                        }
                        dRow[18] = lista_preset;

                        Ds.Tables["camera"].Rows.Add(dRow);

                    }
                }

                // With no cameras the old file is removed rather than written out empty.
                if (Ds.Tables["camera"].Rows.Count > 0)
                {
                    Ds.WriteXml(FileNameInfo);
                }
                else
                {
                    File.Delete(FileNameInfo);
                }


                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes `_ram.Map` and `_ram.MapObject` into a two-table `DataSet`, `map` and
        /// `mapobject`. Unlike `CreaFileOnvif`, it writes the file even when both tables are empty.
        /// An exception, including one from a null `Map` or `MapObject` array, makes it return
        /// false.
        /// </summary>
        private bool CreaFileMAPS(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            try
            {
                //Create Dataset
                DataSet Ds = new DataSet();

                Ds.Tables.Add("map");

                DataColumn id = new DataColumn("id", System.Type.GetType("System.String"));
                DataColumn img = new DataColumn("img", System.Type.GetType("System.String"));


                //Add Columns to Datatable
                Ds.Tables["map"].Columns.Add(id);
                Ds.Tables["map"].Columns.Add(img);


                Ds.Tables.Add("mapobject");

                DataColumn id2 = new DataColumn("id", System.Type.GetType("System.String"));
                DataColumn mapid = new DataColumn("mapid", System.Type.GetType("System.String"));
                DataColumn type = new DataColumn("type", System.Type.GetType("System.String"));
                DataColumn img2 = new DataColumn("img", System.Type.GetType("System.String"));
                DataColumn pos = new DataColumn("pos", System.Type.GetType("System.String"));
                DataColumn size = new DataColumn("size", System.Type.GetType("System.String"));
                DataColumn link = new DataColumn("link", System.Type.GetType("System.String"));
                DataColumn panel = new DataColumn("panel", System.Type.GetType("System.String"));
                DataColumn agent = new DataColumn("agent", System.Type.GetType("System.String"));

                //Add Columns to Datatable
                Ds.Tables["mapobject"].Columns.Add(id2);
                Ds.Tables["mapobject"].Columns.Add(mapid);
                Ds.Tables["mapobject"].Columns.Add(type);
                Ds.Tables["mapobject"].Columns.Add(img2);
                Ds.Tables["mapobject"].Columns.Add(pos);
                Ds.Tables["mapobject"].Columns.Add(size);
                Ds.Tables["mapobject"].Columns.Add(link);
                Ds.Tables["mapobject"].Columns.Add(panel);
                Ds.Tables["mapobject"].Columns.Add(agent);


                for (int j = 0; j < _ram.Map.Length; j++)
                {
                    // Only entries marked `Presente` become rows; the others are left out.
                    if (_ram.Map[j].Presente)
                    {
                        object[] dRow = new object[2];
                        dRow[0] = _ram.Map[j].IDMap;
                        // Image paths on the card are rewritten to the web path, so
                        // `/mnt/card/maps/a.png` becomes `/img/maps/custom/a.png`.
                        dRow[1] = _ram.Map[j].Img.Replace("/mnt/card/maps/", "/img/maps/custom/");

                        Ds.Tables["map"].Rows.Add(dRow);

                    }
                }



                for (int j = 0; j < _ram.MapObject.Length; j++)
                {
                    if (_ram.MapObject[j].Presente)
                    {
                        object[] dRow = new object[9];
                        // The object id is the array index `j`, so gaps remain where entries are
                        // absent. Objects at indexes 0 and 2 give ids `0` and `2`.
                        dRow[0] = j.ToString();
                        dRow[1] = _ram.MapObject[j].IDMap;
                        dRow[2] = _ram.MapObject[j].Type;
                        dRow[3] = _ram.MapObject[j].Img.Replace("/mnt/card/maps/", "/img/maps/custom/");
                        // Position and size are stored as comma-joined pairs. `PosX` 10 and `PosY`
                        // 20 give `10,20`.
                        dRow[4] = _ram.MapObject[j].PosX.ToString() + "," + _ram.MapObject[j].PosY.ToString();
                        dRow[5] = _ram.MapObject[j].SizeW.ToString() + "," + _ram.MapObject[j].SizeH.ToString();
                        // A blank `sLink` falls back to `Link`, and a non-blank one is used as is.
                        // A null `sLink` leaves element 6 null.
                        if (_ram.MapObject[j].sLink != null)
                        {
                            if (_ram.MapObject[j].sLink.Trim() == "")
                                dRow[6] = _ram.MapObject[j].Link;
                            else
                                dRow[6] = _ram.MapObject[j].sLink;
                        }
                        dRow[7] = _ram.MapObject[j].Panel;
                        dRow[8] = _ram.MapObject[j].Agent;


                        Ds.Tables["mapobject"].Rows.Add(dRow);

                    }
                }

                // The file is written unconditionally, even with both tables empty.
                Ds.WriteXml(FileNameInfo);


                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
