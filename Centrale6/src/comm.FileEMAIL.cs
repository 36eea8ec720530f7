/*
 * Moves mail settings, per-event email actions and map layouts between the shared _ram structure
 * and files. The mail server settings are written as plain "key value" lines and read back from
 * the file named msmtprc using one regular expression per key. The email configuration is written
 * as XML by XmlTextWriter and read back through DataSet.ReadXml. The map loader reads map and
 * map-object rows from XML and deletes the file afterwards. Each method catches every exception
 * and returns false instead. The loaders take _ram by ref so their assignments reach the caller's
 * variable.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Data;
using System.Xml;
using System.Text.RegularExpressions;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Writes the mail server settings in _ram.SmartLan as one "key value" line per setting,
        /// for CaricaFileINFO_MAIL to parse back. Returns false if anything throws, including a
        /// failure to open FileNameInfo.
        /// </summary>
        private bool CreaFileINFO_MAIL(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            try
            {
                // FileMode.Create truncates an existing file, so every call replaces the whole
                // file rather than appending to it.
                StreamWriter InfoFile = new StreamWriter(new FileStream(FileNameInfo, FileMode.Create, FileAccess.Write));

                // The account and timeout lines are written on every call. An empty MailTimeout
                // still produces a "timeout " line, which the reader's digits-only pattern will
                // not match.
                InfoFile.Write("account default" + System.Environment.NewLine);
                InfoFile.Write("timeout " + _ram.SmartLan.MailTimeout + System.Environment.NewLine);

                // Host, from, port, user and password are written only when they are not blank
                // after trimming. The value itself is written untrimmed, so surrounding spaces
                // reach the file.
                if (_ram.SmartLan.MailServerAddress.Trim() != "")
                {
                    InfoFile.Write("host " + _ram.SmartLan.MailServerAddress + System.Environment.NewLine);
                }
                if (_ram.SmartLan.MailSender.Trim() != "")
                {
                    InfoFile.Write("from " + _ram.SmartLan.MailSender + System.Environment.NewLine);
                }
                if (_ram.SmartLan.MailServerPort.Trim() != "")
                {
                    InfoFile.Write("port " + _ram.SmartLan.MailServerPort + System.Environment.NewLine);
                }
                if (_ram.SmartLan.MailServerNomeUtente.Trim() != "")
                {
                    InfoFile.Write("user " + _ram.SmartLan.MailServerNomeUtente + System.Environment.NewLine);
                }
                if (_ram.SmartLan.MailServerPassword.Trim() != "")
                {
                    InfoFile.Write("password " + _ram.SmartLan.MailServerPassword + System.Environment.NewLine);
                }

                // The auth, tls_starttls and tls lines are always written, with the raw field
                // text. tls_starttls comes before tls, and the reader depends on that order when
                // it looks for the tls line.
                InfoFile.Write("auth " + _ram.SmartLan.MailChkAuth + System.Environment.NewLine);
                InfoFile.Write("tls_starttls " + _ram.SmartLan.MailSTARTTLS + System.Environment.NewLine);
                InfoFile.Write("tls " + _ram.SmartLan.MailTLSSSL + System.Environment.NewLine);

                // Closing the writer flushes the buffered lines to disk. If an earlier write
                // throws, this line is skipped and the method returns false.
                InfoFile.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the mail settings file at DatiGlobali.path_data_lan + "msmtprc" and overwrites the
        /// matching _ram.SmartLan fields. Each value is found with its own regular expression, so
        /// the order of lines in the file does not matter except for the tls case. A key that is
        /// not found sets its field to "". Returns false if the file cannot be opened or any step
        /// throws.
        /// </summary>
        private bool CaricaFileINFO_MAIL(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali)
        {
            try
            {
                StreamReader InfoFile = new StreamReader(new FileStream(DatiGlobali.path_data_lan + "msmtprc", FileMode.Open, FileAccess.Read));

                // The whole file is read into one string, and every pattern below searches that
                // same string.
                string letto = InfoFile.ReadToEnd();

                InfoFile.Close();

                // Each pattern matches the key, a space and the value. The value is later
                // recovered by removing the key text from the matched string and trimming it.
                string pattern = @"timeout ([0-9]+)";
                // "tls ([a-zA-Z]+)" would also match the tail of a "tls_starttls on" line, because
                // "starttls on" contains "tls on". Requiring a line break before the key makes the
                // match start at a real tls line.
                string patternSSL = System.Environment.NewLine.ToString() + "tls ([a-zA-Z]+)";
                string patternSSL1 = "tls ([a-zA-Z]+)";
                string patternCHK = @"auth ([a-zA-Z]+)";
                string patternSTARTTLS = @"tls_starttls ([a-zA-Z]+)";
                // [\x01-\xFF]+ also matches line breaks, so a match runs from the key to the end
                // of the text, or to the first character above \xFF. The loader cuts each such
                // value back to its own line further down.
                string patServerIP = @"host ([\x01-\xFF]+)";
                string patFROM = @"from ([\x01-\xFF]+)";
                string patternPort = @"port ([0-9]+)";
                string patNome = @"user ([\x01-\xFF]+)";
                string patPass = @"password ([\x01-\xFF]+)";
                Match m;
                Match mSSL;
                Match mCHK;
                Match mSTARTTLS;
                Match mServerIP;
                Match mFROM;
                Match mPORT;
                Match mNOME;
                Match mPASS;

                // An unsuccessful Match has an empty value, so a missing key leaves "" in the
                // field. For example, "timeout 30" becomes "30" once "timeout" is removed and the
                // result is trimmed.
                m = Regex.Match(letto, pattern);
                _ram.SmartLan.MailTimeout = m.ToString().Replace("timeout", "").Trim();

                // For example, the match "\r\ntls on" (on Windows line endings) becomes " on"
                // after removing "tls", and "on" after Trim.
                mSSL = Regex.Match(letto, patternSSL);
                _ram.SmartLan.MailTLSSSL = mSSL.ToString().Replace("tls", "").Trim();
                if (mSSL.ToString() == "")
                {
                    // If no tls line follows a line break, for instance when tls is the first
                    // line, the pattern without the line break is tried instead. That fallback can
                    // pick up a tls_starttls line that appears earlier in the file.
                    mSSL = Regex.Match(letto, patternSSL1);
                }
                _ram.SmartLan.MailTLSSSL = mSSL.ToString().Replace("tls", "").Trim();

                // For example, "auth on" becomes "on". An unsuccessful match leaves "".
                mCHK = Regex.Match(letto, patternCHK);
                _ram.SmartLan.MailChkAuth = mCHK.ToString().Replace("auth", "").Trim();

                // The key text tls_starttls is removed as a whole, so only the value remains.
                mSTARTTLS = Regex.Match(letto, patternSTARTTLS);
                _ram.SmartLan.MailSTARTTLS = mSTARTTLS.ToString().Replace("tls_starttls", "").Trim();

                // Trace: for "host smtp.x\r\nfrom a@b\r\n…", the match is "host smtp.x\r\nfrom
                // a@b…". Removing "host " and trimming gives "smtp.x\r\nfrom a@b…", and the next
                // step cuts this at the first line break, leaving "smtp.x".
                mServerIP = Regex.Match(letto, patServerIP);
                _ram.SmartLan.MailServerAddress = mServerIP.ToString().Replace("host ", "").Trim();
                if (_ram.SmartLan.MailServerAddress != "")
                {
                    // The value is cut at the first Environment.NewLine, so this step expects the
                    // file's line breaks to be Environment.NewLine.
                    _ram.SmartLan.MailServerAddress = _ram.SmartLan.MailServerAddress.Substring(0, _ram.SmartLan.MailServerAddress.IndexOf(System.Environment.NewLine.ToString()));
                }

                mFROM = Regex.Match(letto, patFROM);
                // The from value is extracted the same way as host: greedy match, remove the key,
                // trim, then cut at the first line break.
                _ram.SmartLan.MailSender = mFROM.ToString().Replace("from ", "").Trim();
                if (_ram.SmartLan.MailSender != "")
                {
                    _ram.SmartLan.MailSender = _ram.SmartLan.MailSender.Substring(0, _ram.SmartLan.MailSender.IndexOf(System.Environment.NewLine.ToString()));
                }

                // The port pattern accepts digits only, so a port line with any other text leaves
                // MailServerPort as "".
                mPORT = Regex.Match(letto, patternPort);
                _ram.SmartLan.MailServerPort = mPORT.ToString().Replace("port", "").Trim();

                mNOME = Regex.Match(letto, patNome);
                // The user value is extracted with the same greedy-match-then-cut technique as
                // host.
                _ram.SmartLan.MailServerNomeUtente = mNOME.ToString().Replace("user ", "").Trim();
                if (_ram.SmartLan.MailServerNomeUtente != "")
                {
                    _ram.SmartLan.MailServerNomeUtente = _ram.SmartLan.MailServerNomeUtente.Substring(0, _ram.SmartLan.MailServerNomeUtente.IndexOf(System.Environment.NewLine.ToString()));
                }

                mPASS = Regex.Match(letto, patPass);
                // The password value is extracted with the same greedy-match-then-cut technique as
                // host.
                _ram.SmartLan.MailServerPassword = mPASS.ToString().Replace("password ", "").Trim();
                if (_ram.SmartLan.MailServerPassword != "")
                {
                    _ram.SmartLan.MailServerPassword = _ram.SmartLan.MailServerPassword.Substring(0, _ram.SmartLan.MailServerPassword.IndexOf(System.Environment.NewLine.ToString()));
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes _ram.SmartLan's address book, server info and selected per-event email actions as
        /// one XML document under a conf root. CaricaFileEMAIL reads this same layout back. Returns
        /// false if creating the file or any write throws.
        /// </summary>
        private bool CreaFileEMAIL(general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                // XmlTextWriter replaces any existing file at xmlFilename and writes it as UTF-8.
                XmlTextWriter xw = new XmlTextWriter(xmlFilename, System.Text.Encoding.UTF8);
                Boolean AddressBook = false;

                xw.WriteStartDocument();
                xw.WriteStartElement("conf");
                xw.WriteAttributeString("version", "1.0");
                xw.WriteAttributeString("product_id", "0001");
                // The model attribute is written only for Modello values 0, 1 and 2. Any other
                // value produces a conf element without a model attribute.
                switch (this._cliente.Modello)
                {
                    case 0:
                        xw.WriteAttributeString("model", "5-15");
                        break;
                    case 1:
                        xw.WriteAttributeString("model", "10-50");
                        break;
                    case 2:
                        xw.WriteAttributeString("model", "10-100");
                        break;
                }
                AddressBook = false;
                // This first pass only checks whether any of the 20 address book slots holds a
                // non-blank email. It lets the addressbook element be left out entirely when every
                // slot is blank.
                for (short z = 0; z < 20; z++)
                {
                    if (_ram.SmartLan.AddressBook[z].EMail.Trim() != "")
                    {
                        AddressBook = true;
                        break;
                    }
                }
                if (AddressBook)
                {
                    // Each slot with a non-blank email becomes an address element: id and nome as
                    // attributes, the email as text. Blank slots are skipped, so ids in the file
                    // can have gaps.
                    xw.WriteStartElement("addressbook");
                    for (short z = 0; z < 20; z++)
                    {
                        if (_ram.SmartLan.AddressBook[z].EMail.Trim() != "")
                        {
                            xw.WriteStartElement("address");
                            xw.WriteAttributeString("id", _ram.SmartLan.AddressBook[z].ID.ToString());
                            xw.WriteAttributeString("nome", _ram.SmartLan.AddressBook[z].Nome.ToString());
                            xw.WriteString(_ram.SmartLan.AddressBook[z].EMail);
                            xw.WriteEndElement();
                        }
                    }
                    xw.WriteEndElement();
                }
                // The info element is always written, even when every child below is skipped
                // because its field is blank.
                xw.WriteStartElement("info");
                if (_ram.SmartLan.ObjectEmailMessage.Trim() != "")
                {
                    xw.WriteStartElement("subject");
                    xw.WriteString(_ram.SmartLan.ObjectEmailMessage);
                    xw.WriteEndElement();
                }
                if (_ram.SmartLan.MailServerAddress.Trim() != "")
                {
                    xw.WriteStartElement("server");
                    xw.WriteString(_ram.SmartLan.MailServerAddress);
                    xw.WriteEndElement();
                }
                if (_ram.SmartLan.MailServerNomeUtente.Trim() != "")
                {
                    xw.WriteStartElement("username");
                    xw.WriteString(_ram.SmartLan.MailServerNomeUtente);
                    xw.WriteEndElement();
                }
                if (_ram.SmartLan.MailServerPassword.Trim() != "")
                {
                    xw.WriteStartElement("password");
                    xw.WriteString(_ram.SmartLan.MailServerPassword);
                    xw.WriteEndElement();
                }
                if (_ram.SmartLan.MailServerPort.Trim() != "")
                {
                    xw.WriteStartElement("port");
                    xw.WriteString(_ram.SmartLan.MailServerPort);
                    xw.WriteEndElement();
                }
                if (_ram.SmartLan.MailSender.Trim() != "")
                {
                    xw.WriteStartElement("sender");
                    xw.WriteString(_ram.SmartLan.MailSender);
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();

                // For each event index, the EMailA entry is written with mode "1" and the EMailR
                // entry with mode "0". Both are email elements placed directly under conf.
                for (short z = 0; z < general.MAX_NUM_EVENTI; z++)
                {
                    // An entry is written only when it is selected and its Address is not 0. Any
                    // entry failing that test is absent from the file.
                    if (_ram.SmartLan.EMailA[z].Sel && (_ram.SmartLan.EMailA[z].Address != 0))
                    {
                        // event_id is stored zero-based as four digits. For example, ID 5 gives
                        // "0004", which the loader turns back into array index 4, whose ID it
                        // resets to 5.
                        Int32 i = _ram.SmartLan.EMailA[z].ID - 1;
                        xw.WriteStartElement("email");
                        xw.WriteAttributeString("event_id", i.ToString("0000"));
                        xw.WriteAttributeString("mode", "1");
                        xw.WriteStartElement("address");
                        xw.WriteString(_ram.SmartLan.EMailA[z].Address.ToString());
                        xw.WriteEndElement();
                        if (_ram.SmartLan.EMailA[z].Subject.Trim() != "")
                        {
                            xw.WriteStartElement("subj");
                            xw.WriteString(_ram.SmartLan.EMailA[z].Subject);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailA[z].Body.Trim() != "")
                        {
                            xw.WriteStartElement("body");
                            xw.WriteString(_ram.SmartLan.EMailA[z].Body);
                            xw.WriteEndElement();
                        }
                        // ins_log is written for every entry, as "1" or "0", unlike the optional
                        // text elements around it.
                        xw.WriteStartElement("ins_log");
                        if (_ram.SmartLan.EMailA[z].InsLog)
                        {
                            xw.WriteString("1");
                        }
                        else
                        {
                            xw.WriteString("0");
                        }
                        xw.WriteEndElement();
                        // Attachment, webcam, preset1, preset2 and store are each written only
                        // when not blank. The loader substitutes "" for whichever ones are
                        // missing.
                        if (_ram.SmartLan.EMailA[z].Attachment.Trim() != "")
                        {
                            xw.WriteStartElement("attachment");
                            xw.WriteString(_ram.SmartLan.EMailA[z].Attachment);
                            xw.WriteEndElement();
                        }

                        if (_ram.SmartLan.EMailA[z].IDWebCam.Trim() != "")
                        {
                            xw.WriteStartElement("webcam");
                            xw.WriteString(_ram.SmartLan.EMailA[z].IDWebCam);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailA[z].Preset1.Trim() != "")
                        {
                            xw.WriteStartElement("preset1");
                            xw.WriteString(_ram.SmartLan.EMailA[z].Preset1);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailA[z].Preset2.Trim() != "")
                        {
                            xw.WriteStartElement("preset2");
                            xw.WriteString(_ram.SmartLan.EMailA[z].Preset2);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailA[z].Store.Trim() != "")
                        {
                            xw.WriteStartElement("store");
                            xw.WriteString(_ram.SmartLan.EMailA[z].Store);
                            xw.WriteEndElement();
                        }

                        xw.WriteEndElement();
                    }
                    // This block mirrors the EMailA block above, using the EMailR array and mode
                    // "0".
                    if (_ram.SmartLan.EMailR[z].Sel && (_ram.SmartLan.EMailR[z].Address != 0))
                    {
                        Int32 i = _ram.SmartLan.EMailR[z].ID - 1;
                        xw.WriteStartElement("email");
                        xw.WriteAttributeString("event_id", i.ToString("0000"));
                        xw.WriteAttributeString("mode", "0");
                        xw.WriteStartElement("address");
                        xw.WriteString(_ram.SmartLan.EMailR[z].Address.ToString());
                        xw.WriteEndElement();
                        if (_ram.SmartLan.EMailR[z].Subject.Trim() != "")
                        {
                            xw.WriteStartElement("subj");
                            xw.WriteString(_ram.SmartLan.EMailR[z].Subject);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailR[z].Body.Trim() != "")
                        {
                            xw.WriteStartElement("body");
                            xw.WriteString(_ram.SmartLan.EMailR[z].Body);
                            xw.WriteEndElement();
                        }
                        xw.WriteStartElement("ins_log");
                        if (_ram.SmartLan.EMailR[z].InsLog)
                        {
                            xw.WriteString("1");
                        }
                        else
                        {
                            xw.WriteString("0");
                        }
                        xw.WriteEndElement();
                        if (_ram.SmartLan.EMailR[z].Attachment.Trim() != "")
                        {
                            xw.WriteStartElement("attachment");
                            xw.WriteString(_ram.SmartLan.EMailR[z].Attachment);
                            xw.WriteEndElement();
                        }

                        if (_ram.SmartLan.EMailR[z].IDWebCam.Trim() != "")
                        {
                            xw.WriteStartElement("webcam");
                            xw.WriteString(_ram.SmartLan.EMailR[z].IDWebCam);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailR[z].Preset1.Trim() != "")
                        {
                            xw.WriteStartElement("preset1");
                            xw.WriteString(_ram.SmartLan.EMailR[z].Preset1);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailR[z].Preset2.Trim() != "")
                        {
                            xw.WriteStartElement("preset2");
                            xw.WriteString(_ram.SmartLan.EMailR[z].Preset2);
                            xw.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailR[z].Store.Trim() != "")
                        {
                            xw.WriteStartElement("store");
                            xw.WriteString(_ram.SmartLan.EMailR[z].Store);
                            xw.WriteEndElement();
                        }
                        xw.WriteEndElement();
                    }
                }
                // Closes conf and ends the document. Flush and Close then commit the XML to disk
                // before true is returned.
                xw.WriteEndElement();
                xw.WriteEndDocument();
                xw.Flush();
                xw.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads map and map-object definitions from an XML file into _ram.Map and _ram.MapObject.
        /// The id in each row is used directly as the array index. The file is deleted whether
        /// loading succeeds or fails. Returns false if reading or any conversion throws.
        /// </summary>
        private bool CaricaFileMAPS(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                int ID;
                int IDMap;

                // PulisciInfoMaps runs before the file is read, so it runs even when the read
                // later fails.
                PulisciInfoMaps();

                DataSet Maps = new DataSet();

                // ReadXml infers one table per repeated element: map rows come from map elements
                // and mapobject rows from mapobject elements.
                Maps.ReadXml(xmlFilename);

                // A file with no map elements has no map table, so that section is skipped rather
                // than throwing.
                if (Maps.Tables["map"] != null)
                {
                    for (int i = 0; i < Maps.Tables["map"].Rows.Count; i++)
                    {
                        // The id becomes the array index with no range check. An id outside
                        // _ram.Map makes the indexer throw, which lands in the catch and deletes
                        // the file.
                        ID = Convert.ToInt32(Maps.Tables["map"].Rows[i]["id"]);
                        _ram.Map[ID].Presente = true;
                        _ram.Map[ID].IDMap = ID;
                        _ram.Map[ID].Img = Maps.Tables["map"].Rows[i]["img"].ToString().Trim();
                    }
                }


                if (Maps.Tables["mapobject"] != null)
                {
                    for (int i = 0; i < Maps.Tables["mapobject"].Rows.Count; i++)
                    {
                        ID = Convert.ToInt32(Maps.Tables["mapobject"].Rows[i]["id"]);
                        // mapid records which map the object belongs to. It is stored as given,
                        // without checking that such a map was loaded.
                        IDMap = Convert.ToInt32(Maps.Tables["mapobject"].Rows[i]["mapid"]);

                        _ram.MapObject[ID].Presente = true;
                        _ram.MapObject[ID].IDMap = IDMap;
                        _ram.MapObject[ID].Img = Maps.Tables["mapobject"].Rows[i]["img"].ToString().Trim();
                        _ram.MapObject[ID].Type = Maps.Tables["mapobject"].Rows[i]["type"].ToString();

                        // A numeric link is stored in Link with sLink cleared. Any other text sets
                        // Link to -1 and keeps the trimmed text in sLink.
                        if (general.isNumeric(Maps.Tables["mapobject"].Rows[i]["link"].ToString()) == true)
                        {
                            _ram.MapObject[ID].Link = Convert.ToInt32(Maps.Tables["mapobject"].Rows[i]["link"].ToString());
                            _ram.MapObject[ID].sLink = "";
                        }
                        else
                        {
                            _ram.MapObject[ID].Link = -1;
                            _ram.MapObject[ID].sLink = Maps.Tables["mapobject"].Rows[i]["link"].ToString().Trim();
                        }

                        // panel and agent must parse as integers; otherwise Convert.ToInt32 throws
                        // and the method returns false.
                        _ram.MapObject[ID].Panel = Convert.ToInt32(Maps.Tables["mapobject"].Rows[i]["panel"].ToString());
                        _ram.MapObject[ID].Agent = Convert.ToInt32(Maps.Tables["mapobject"].Rows[i]["agent"].ToString());

                        Char[] delimitatoreCampi = { Convert.ToChar(",") };
                        // pos holds "x,y". For example, "120,45" gives PosX 120 and PosY 45. A
                        // value without a comma leaves only one element, so reading Coordinate[1]
                        // throws.
                        string[] Coordinate = Maps.Tables["mapobject"].Rows[i]["pos"].ToString().Split(delimitatoreCampi);
                        _ram.MapObject[ID].PosX = Convert.ToInt32(Coordinate[0]);
                        _ram.MapObject[ID].PosY = Convert.ToInt32(Coordinate[1]);

                        // size uses the same "w,h" format. For example, "32,32" sets SizeW and
                        // SizeH to 32.
                        Coordinate = Maps.Tables["mapobject"].Rows[i]["size"].ToString().Split(delimitatoreCampi);
                        _ram.MapObject[ID].SizeW = Convert.ToInt32(Coordinate[0]);
                        _ram.MapObject[ID].SizeH = Convert.ToInt32(Coordinate[1]);
                    }
                }

                // The file is removed once its contents are in _ram.
                File.Delete(xmlFilename);

                return true;
            }
            catch
            {
                // The file is also removed on failure. If File.Delete itself throws here, that
                // exception leaves the method.
                File.Delete(xmlFilename);

                return false;
            }
        }

        /// <summary>
        /// Resets the per-event email entries and the address book, then fills them and the server
        /// fields from the XML that CreaFileEMAIL writes. Tables are matched by element name.
        /// Returns false if reading fails or a required value is missing or malformed; by then the
        /// reset has already happened.
        /// </summary>
        private bool CaricaFileEMAIL(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                Int32 Indice = 0;
                DataSet xmlDoc;

                // Every event slot is cleared first, so any event without an email element in the
                // file stays unselected. Each slot's ID is set to its index plus one, matching the
                // ID - 1 used when writing.
                for (int z = 0; z < general.MAX_NUM_EVENTI; z++)
                {
                    _ram.SmartLan.EMailA[z].ID = z + 1;
                    _ram.SmartLan.EMailA[z].Sel = false;
                    _ram.SmartLan.EMailA[z].Mode = 0;
                    _ram.SmartLan.EMailA[z].Address = 0;
                    _ram.SmartLan.EMailA[z].Subject = "";
                    _ram.SmartLan.EMailA[z].Body = "";
                    _ram.SmartLan.EMailA[z].InsLog = false;
                    _ram.SmartLan.EMailA[z].Attachment = "";
                    _ram.SmartLan.EMailR[z].ID = z + 1;
                    _ram.SmartLan.EMailR[z].Sel = false;
                    _ram.SmartLan.EMailR[z].Mode = 1;
                    _ram.SmartLan.EMailR[z].Address = 0;
                    _ram.SmartLan.EMailR[z].Subject = "";
                    _ram.SmartLan.EMailR[z].Body = "";
                    _ram.SmartLan.EMailR[z].InsLog = false;
                    _ram.SmartLan.EMailR[z].Attachment = "";
                    _ram.SmartLan.EMailR[z].IDWebCam = "";
                    _ram.SmartLan.EMailR[z].Preset1 = "";
                    _ram.SmartLan.EMailR[z].Preset2 = "";
                    _ram.SmartLan.EMailR[z].Store = "";
                }

                // The 20 address book slots get IDs 1–20 and empty names and emails before the
                // file is read.
                for (short z = 0; z < 20; z++)
                {
                    _ram.SmartLan.AddressBook[z].ID = z + 1;
                    _ram.SmartLan.AddressBook[z].EMail = "";
                    _ram.SmartLan.AddressBook[z].Nome = "";
                }

                xmlDoc = new DataSet();

                // ReadXml infers tables named after elements, such as info, address and email,
                // with child elements and attributes becoming columns.
                xmlDoc.ReadXml(xmlFilename);

                for (int i = 0; i < xmlDoc.Tables.Count; i++)
                {
                    if (xmlDoc.Tables[i].TableName == "info")
                    {
                        // Only the first info row is read, and fields are matched by column name.
                        // Server fields whose element is absent are not reset and keep their
                        // previous values.
                        for (int j = 0; j < xmlDoc.Tables[i].Columns.Count; j++)
                        {
                            if (xmlDoc.Tables[i].Columns[j].ColumnName == "subject")
                            {
                                _ram.SmartLan.ObjectEmailMessage = xmlDoc.Tables[i].Rows[0][j].ToString();
                            }

                            if (xmlDoc.Tables[i].Columns[j].ColumnName == "server")
                            {
                                _ram.SmartLan.MailServerAddress = xmlDoc.Tables[i].Rows[0][j].ToString();
                            }
                            if (xmlDoc.Tables[i].Columns[j].ColumnName == "username")
                            {
                                _ram.SmartLan.MailServerNomeUtente = xmlDoc.Tables[i].Rows[0][j].ToString();
                            }
                            if (xmlDoc.Tables[i].Columns[j].ColumnName == "password")
                            {
                                _ram.SmartLan.MailServerPassword = xmlDoc.Tables[i].Rows[0][j].ToString();
                            }
                            if (xmlDoc.Tables[i].Columns[j].ColumnName == "port")
                            {
                                _ram.SmartLan.MailServerPort = xmlDoc.Tables[i].Rows[0][j].ToString();
                            }
                            if (xmlDoc.Tables[i].Columns[j].ColumnName == "sender")
                            {
                                _ram.SmartLan.MailSender = xmlDoc.Tables[i].Rows[0][j].ToString();
                            }
                        }
                    }

                    // Columns are read by position: 0 as the id, 1 as the name and 2 as the email.
                    // The id is 1-based, so id "1" fills AddressBook[0]. An id of 0 or above 20
                    // throws and ends the load with false.
                    if (xmlDoc.Tables[i].TableName == "address")
                    {
                        for (short y = 0; y < xmlDoc.Tables[i].Rows.Count; y++)
                        {
                            _ram.SmartLan.AddressBook[Convert.ToUInt32(xmlDoc.Tables[i].Rows[y][0]) - 1].Nome = xmlDoc.Tables[i].Rows[y][1].ToString();
                            _ram.SmartLan.AddressBook[Convert.ToUInt32(xmlDoc.Tables[i].Rows[y][0]) - 1].EMail = xmlDoc.Tables[i].Rows[y][2].ToString();
                        }

                    }

                    if (xmlDoc.Tables[i].TableName == "email")
                    {
                        for (short y = 0; y < xmlDoc.Tables[i].Rows.Count; y++)
                        {
                            // event_id is already zero-based. For example, "0004" parses to 4 and
                            // fills slot 4, whose ID was reset to 5.
                            Indice = Convert.ToInt32(xmlDoc.Tables[i].Rows[y]["event_id"]);
                            // Only a mode of exactly "1" goes to EMailA. Every other value,
                            // including an empty one, goes to EMailR.
                            if (xmlDoc.Tables[i].Rows[y]["mode"].ToString() == "1")
                            {
                                _ram.SmartLan.EMailA[Indice].Sel = true;
                                _ram.SmartLan.EMailA[Indice].Mode = 1;

                                if (xmlDoc.Tables[i].Rows[y]["ins_log"].ToString() == "1")
                                {
                                    _ram.SmartLan.EMailA[Indice].InsLog = true;
                                }
                                else
                                {
                                    _ram.SmartLan.EMailA[Indice].InsLog = false;
                                }

                                // address and ins_log are read without a fallback, so each email
                                // element must carry them. A missing column throws and the whole
                                // load returns false.
                                _ram.SmartLan.EMailA[Indice].Address = Convert.ToInt32(xmlDoc.Tables[i].Rows[y]["address"]);
                                // When a column is absent from the table, the indexer throws and
                                // the catch stores "". When a row simply lacks the element, the
                                // cell holds DBNull, which Convert.ToString also turns into "".
                                try { _ram.SmartLan.EMailA[Indice].Subject = Convert.ToString(xmlDoc.Tables[i].Rows[y]["subj"]); }
                                catch { _ram.SmartLan.EMailA[Indice].Subject = ""; }
                                try { _ram.SmartLan.EMailA[Indice].Body = Convert.ToString(xmlDoc.Tables[i].Rows[y]["body"]); }
                                catch { _ram.SmartLan.EMailA[Indice].Body = ""; }
                                try { _ram.SmartLan.EMailA[Indice].Attachment = Convert.ToString(xmlDoc.Tables[i].Rows[y]["attachment"]); }
                                catch { _ram.SmartLan.EMailA[Indice].Attachment = ""; }

                                try { _ram.SmartLan.EMailA[Indice].IDWebCam = Convert.ToString(xmlDoc.Tables[i].Rows[y]["webcam"]); }
                                catch { _ram.SmartLan.EMailA[Indice].IDWebCam = ""; }
                                try { _ram.SmartLan.EMailA[Indice].Preset1 = Convert.ToString(xmlDoc.Tables[i].Rows[y]["preset1"]); }
                                catch { _ram.SmartLan.EMailA[Indice].Preset1 = ""; }
                                try { _ram.SmartLan.EMailA[Indice].Preset2 = Convert.ToString(xmlDoc.Tables[i].Rows[y]["preset2"]); }
                                catch { _ram.SmartLan.EMailA[Indice].Preset2 = ""; }
                                try { _ram.SmartLan.EMailA[Indice].Store = Convert.ToString(xmlDoc.Tables[i].Rows[y]["store"]); }
                                catch { _ram.SmartLan.EMailA[Indice].Store = ""; }
                            }
                            else
                            {
                                // This branch mirrors the EMailA branch above, storing into EMailR
                                // with Mode 0.
                                _ram.SmartLan.EMailR[Indice].Sel = true;
                                _ram.SmartLan.EMailR[Indice].Mode = 0;
                                if (xmlDoc.Tables[i].Rows[y]["ins_log"].ToString() == "1")
                                {
                                    _ram.SmartLan.EMailR[Indice].InsLog = true;
                                }
                                else
                                {
                                    _ram.SmartLan.EMailR[Indice].InsLog = false;
                                }
                                _ram.SmartLan.EMailR[Indice].Address = Convert.ToInt32(xmlDoc.Tables[i].Rows[y]["address"]);
                                try { _ram.SmartLan.EMailR[Indice].Subject = Convert.ToString(xmlDoc.Tables[i].Rows[y]["subj"]); }
                                catch { _ram.SmartLan.EMailR[Indice].Subject = ""; }
                                try { _ram.SmartLan.EMailR[Indice].Body = Convert.ToString(xmlDoc.Tables[i].Rows[y]["body"]); }
                                catch { _ram.SmartLan.EMailR[Indice].Body = ""; }
                                try { _ram.SmartLan.EMailR[Indice].Attachment = Convert.ToString(xmlDoc.Tables[i].Rows[y]["attachment"]); }
                                catch { _ram.SmartLan.EMailR[Indice].Attachment = ""; }

                                try { _ram.SmartLan.EMailR[Indice].IDWebCam = Convert.ToString(xmlDoc.Tables[i].Rows[y]["webcam"]); }
                                catch { _ram.SmartLan.EMailR[Indice].IDWebCam = ""; }
                                try { _ram.SmartLan.EMailR[Indice].Preset1 = Convert.ToString(xmlDoc.Tables[i].Rows[y]["preset1"]); }
                                catch { _ram.SmartLan.EMailR[Indice].Preset1 = ""; }
                                try { _ram.SmartLan.EMailR[Indice].Preset2 = Convert.ToString(xmlDoc.Tables[i].Rows[y]["preset2"]); }
                                catch { _ram.SmartLan.EMailR[Indice].Preset2 = ""; }
                                try { _ram.SmartLan.EMailR[Indice].Store = Convert.ToString(xmlDoc.Tables[i].Rows[y]["store"]); }
                                catch { _ram.SmartLan.EMailR[Indice].Store = ""; }

                            }
                        }
                    }
                }


                // Reaching this point means every table was processed without an exception
                // escaping the per-field fallbacks.
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
