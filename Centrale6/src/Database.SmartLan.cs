using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Database
    {


        #region Smartlan

        /// <summary>
        /// Metodo che salva tutti i dati relativi alle configurazioni ethernet della 
        /// centrale inserendoli all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati SmartLan da inserire</param>
        public void SaveSmartLan(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            string _PassPhrase = "<PASS_PHRASE>";
            string _SaltValue = "<SALT_VALUE>";
            string _HashAlgorithm = "SHA1";
            int _PasswordIterations = 2;
            string _InitVector = "<INIT_VECTOR_16>"; // must be 16 bytes
            int _KeySize = 256;

            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

                #region "Eliminazione dei dati precedenti (per il cambio seriale)"

                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }

                #endregion


                #region "Inserimento dei dati effettivi"

                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN");

                // riempio il datagrid con i dati della RAM Globale
                DataRow myRow = dsValues.Tables["LIVING_SMARTLAN"].NewRow();
                myRow["NUMEROSERIE"] = seriale2;
                myRow["PROGRESSIVO"] = seriale2;
                myRow["MAC"] = _ram.SmartLan.Mac;
                myRow["BOOTPROTO"] = _ram.SmartLan.BootProto;
                myRow["PROTOCOLLO"] = _ram.SmartLan.Protocollo;
                myRow["MEDIA"] = _ram.SmartLan.Media;
                myRow["IP"] = _ram.SmartLan.IP;
                myRow["NETMASK"] = _ram.SmartLan.Netmask;
                myRow["BROADCAST"] = _ram.SmartLan.Broadcast;
                myRow["GATEWAY"] = _ram.SmartLan.Gateway;
                myRow["DNS"] = _ram.SmartLan.DNS;
                myRow["SERVER"] = _ram.SmartLan.Server;
                myRow["TXTFROM"] = _ram.SmartLan.From;
                myRow["PORT"] = _ram.SmartLan.Port;
                myRow["NOMEUTENTE"] = _ram.SmartLan.NomeUtente;
                myRow["PASS"] = "";
                try
                {
                    myRow["PASS_K"] = general.Encrypt(_ram.SmartLan.Password, _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                }
                catch
                {
                    myRow["PASS_K"] = "";
                }

                myRow["OBJECTEMAILMESSAGE"] = _ram.SmartLan.ObjectEmailMessage;
                myRow["MAILSENDER"] = _ram.SmartLan.MailSender;
                myRow["MAILSERVERADDRESS"] = _ram.SmartLan.MailServerAddress;
                myRow["MAILSERVERPORT"] = _ram.SmartLan.MailServerPort;
                myRow["MAILSERVERNOMEUTENTE"] = _ram.SmartLan.MailServerNomeUtente;
                myRow["MAILSERVERPASSWORD"] = "";
                try
                {
                    myRow["MAILSERVERPASSWORD_K"] = general.Encrypt(_ram.SmartLan.MailServerPassword, _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                }
                catch
                {
                    myRow["MAILSERVERPASSWORD_K"] = "";
                }

                myRow["NEW_FIELD1"] = _ram.SmartLan.DynDNSType;
                myRow["DYNDNSDOMAINNAME"] = _ram.SmartLan.DynDNSDomainName;
                myRow["DYNDNSPASSWORD"] = "";
                try
                {
                    myRow["DYNDNSPASSWORD_K"] = general.Encrypt(_ram.SmartLan.DynDNSPassword, _PassPhrase, _SaltValue, _HashAlgorithm, _PasswordIterations, _InitVector, _KeySize);
                }
                catch
                {
                    myRow["DYNDNSPASSWORD_K"] = "";
                }
                
                myRow["DYNDNSREFRESH"] = _ram.SmartLan.DynDNSRefresh;
                myRow["DYNDNSUSERNAME"] = _ram.SmartLan.DynDNSUsername;
                myRow["WEBSERVERPORT"] = _ram.SmartLan.WebServerPort;
                myRow["ENABLEDMODBUS"] = Convert.ToByte(_ram.SmartLan.EnabledModbus);
                myRow["PORTMODBUS"] = _ram.SmartLan.PortModbus;
                myRow["CODEMODBUS"] = _ram.SmartLan.CodeModbus;
                myRow["SYNC_NTP"] = Convert.ToByte(_ram.SmartLan.SyncNTP);
                myRow["SERVER_NTP"] = _ram.SmartLan.ServerNTP;
                myRow["TIME_NTP"] = _ram.SmartLan.TimeNTP;
                myRow["ABILITAZIONEUPNP"] = Convert.ToByte(_ram.SmartLan.AbilitazioneUPNP);
                myRow["TIMEOUT"] = Convert.ToInt32(_ram.SmartLan.Timeout);
                myRow["SSLPPORT"] = Convert.ToInt32(_ram.SmartLan.SSLPort);




                if (_ram.SmartLan.MailTimeout.Trim() == "")
                {
                    myRow["NEW_FIELD2"] = 60;
                }
                else
                {
                    myRow["NEW_FIELD2"] = Convert.ToInt32(_ram.SmartLan.MailTimeout);
                }

                if (_ram.SmartLan.MailTLSSSL.Trim() == "")
                {
                    myRow["NEW_FIELD3"] = 0;
                }
                else if (_ram.SmartLan.MailTLSSSL == "on")
                {
                    myRow["NEW_FIELD3"] = 1;
                }
                else
                {
                    myRow["NEW_FIELD3"] = 0;
                }


                UInt32 mail_enable = 0;

                if (_ram.SmartLan.MailSTARTTLS.Trim() == "")
                {
                    mail_enable = 0;
                }
                else if (_ram.SmartLan.MailSTARTTLS == "on")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, true);
                }
                else if (_ram.SmartLan.MailSTARTTLS == "off")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, false);
                }

                if (_ram.SmartLan.MailChkAuth.Trim() == "")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, false);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "on")       // SOLO A FINI INTERNI, NON PRESENTE P
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, true);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, true);
                }
                else if (_ram.SmartLan.MailChkAuth == "off")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, false);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "plain")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, true);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "login")
                {
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, false);
                    mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, true);
                }

                myRow["NEW_FIELD4"] = mail_enable;


                string tmp_str = "";
                mail_enable = 0;

                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, _ram.SmartLan.ApiKey.Enabled);   // solo a fini interni !!!! NON PRESENT P
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, _ram.SmartLan.ApiKey.isHttps);
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, _ram.SmartLan.ApiKey.isDisabilitatoDisarmo);  // non utilizzato
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 3, _ram.SmartLan.HTTPS);  //  solo a fini interni
                tmp_str = _ram.SmartLan.ApiKey.CodeApiKey.ToString()
                        + "#" + mail_enable.ToString()
                        + "#" + _ram.SmartLan.ApiKey.ApiKey;

                myRow["NEW_FIELD5"] = tmp_str;


                string tmp_str2 = "";
                mail_enable = 0;

                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 0, _ram.Servizi.WebAPI.Enabled);  // non utilizzato
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 1, _ram.Servizi.WebAPI.isDisabilitatoDisarmo);  // non utilizzato
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 2, _ram.Servizi.WebAPI.isMacAuth);
                mail_enable = (UInt32)myLib.general.SetBit32(mail_enable, 3, _ram.Servizi.WebAPI.isIPAuth);
                tmp_str2 = _ram.Servizi.WebAPI.CodeApiKey.ToString()
                        + "#" + mail_enable.ToString()
                        + "#" + _ram.Servizi.WebAPI.ApiKey 
                        + "#" + _ram.Servizi.WebAPI.WebServerPort;

                myRow["NEW_FIELD6"] = tmp_str2;


                dsValues.Tables["LIVING_SMARTLAN"].Rows.Add(myRow);
                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN");

                myTrans.Commit();

                #endregion

            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }


        public void LoadSmartLanMaps(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            try
            {
                // istanzio l'adattatore per prendere dal database e classe che serve per l'inserimento
                faValues = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
                faValues.SelectCommand.Parameters.Add("@seriale", seriale);

                // Popolo la memoria dal database
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPS");

                for (int i = 0; i < dsValues.Tables["LIVING_SMARTLAN_MAPS"].Rows.Count; i++)
                {
                    DataRow dtrTemp = dsValues.Tables["LIVING_SMARTLAN_MAPS"].Rows[i];

                    _ram.Map[i].Presente = myLib.general.ConvertiToInt32(dtrTemp["PRESENTE"]) == 1;
                    _ram.Map[i].IDMap = myLib.general.ConvertiToInt32(dtrTemp["IDMAP"]);
                    _ram.Map[i].Img = myLib.general.ConvertiToString(dtrTemp["IMG"]);
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE_I"]))
                    {
                        _ram.Map[i].File = (byte[])dtrTemp["FILE_I"];
                    }
                    else
                    {
                        _ram.Map[i].File = null;
                    }

                    _ram.Map[i].FileName = myLib.general.ConvertiToString(dtrTemp["FILENAME"]);
                }

                // Dump del adattatore
                faValues.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo che salva tutti i dati degli SmartLAN all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati degli SmartLAN da inserire</param>
        public void SaveSmartLanMaps(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

                #region "Eliminazione dei dati precedenti (per il cambio seriale)"

                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }

                #endregion


                #region "Inserimento dei dati effettivi"

                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPS");
                for (int i = 0; i < _ram.Map.Length; i++)
                {
                    DataRow myRow = dsValues.Tables["LIVING_SMARTLAN_MAPS"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;
                    if (_ram.Map[i].Presente)
                    {
                        myRow["PRESENTE"] = 1;
                    }
                    else
                    {
                        myRow["PRESENTE"] = 0;
                    }
                    myRow["IDMAP"] = _ram.Map[i].IDMap;
                    myRow["IMG"] = _ram.Map[i].Img;
                    myRow["FILE_I"] = _ram.Map[i].File;
                    myRow["FILENAME"] = _ram.Map[i].FileName;

                    dsValues.Tables["LIVING_SMARTLAN_MAPS"].Rows.Add(myRow);

                }


                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN_MAPS");

                myTrans.Commit();

                #endregion

            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadSmartLanMapObject(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            try
            {
                // istanzio l'adattatore per prendere dal database e classe che serve per l'inserimento
                faValues = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
                faValues.SelectCommand.Parameters.Add("@seriale", seriale);

                // Popolo la memoria dal database
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPOBJECT");

                for (int i = 0; i < dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Count; i++)
                {
                    DataRow dtrTemp = dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows[i];

                    _ram.MapObject[i].Presente = myLib.general.ConvertiToInt32(dtrTemp["PRESENTE"]) == 1;
                    _ram.MapObject[i].IDMap = myLib.general.ConvertiToInt32(dtrTemp["IDMAP"]);
                    _ram.MapObject[i].Type = myLib.general.ConvertiToString(dtrTemp["TYPE_O"]);
                    _ram.MapObject[i].Img = myLib.general.ConvertiToString(dtrTemp["IMG"]);
                    _ram.MapObject[i].PosX = myLib.general.ConvertiToInt32(dtrTemp["POSX"]);
                    _ram.MapObject[i].PosY = myLib.general.ConvertiToInt32(dtrTemp["POSY"]);
                    _ram.MapObject[i].SizeH = myLib.general.ConvertiToInt32(dtrTemp["SIZEH"]);
                    _ram.MapObject[i].SizeW = myLib.general.ConvertiToInt32(dtrTemp["SIZEW"]);
                    _ram.MapObject[i].Link = myLib.general.ConvertiToInt32(dtrTemp["LINK_O"]);
                    _ram.MapObject[i].sLink = myLib.general.ConvertiToString(dtrTemp["SFIELD1"]);
                    _ram.MapObject[i].Panel = myLib.general.ConvertiToInt32(dtrTemp["PANEL"]);
                    _ram.MapObject[i].Agent = myLib.general.ConvertiToInt32(dtrTemp["AGENT"]);
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE"]))
                    {
                        _ram.MapObject[i].File = (byte[])dtrTemp["FILE"];
                    }
                    else
                    {
                        _ram.MapObject[i].File = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE2"]))
                    {
                        _ram.MapObject[i].File2 = (byte[])dtrTemp["FILE2"];
                    }
                    else
                    {
                        _ram.MapObject[i].File2 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE3"]))
                    {
                        _ram.MapObject[i].File3 = (byte[])dtrTemp["FILE3"];
                    }
                    else
                    {
                        _ram.MapObject[i].File3 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE4"]))
                    {
                        _ram.MapObject[i].File4 = (byte[])dtrTemp["FILE4"];
                    }
                    else
                    {
                        _ram.MapObject[i].File4 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE5"]))
                    {
                        _ram.MapObject[i].File5 = (byte[])dtrTemp["FILE5"];
                    }
                    else
                    {
                        _ram.MapObject[i].File5 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE6"]))
                    {
                        _ram.MapObject[i].File6 = (byte[])dtrTemp["FILE6"];
                    }
                    else
                    {
                        _ram.MapObject[i].File6 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE7"]))
                    {
                        _ram.MapObject[i].File7 = (byte[])dtrTemp["FILE7"];
                    }
                    else
                    {
                        _ram.MapObject[i].File7 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE8"]))
                    {
                        _ram.MapObject[i].File8 = (byte[])dtrTemp["FILE8"];
                    }
                    else
                    {
                        _ram.MapObject[i].File8 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE9"]))
                    {
                        _ram.MapObject[i].File9 = (byte[])dtrTemp["FILE9"];
                    }
                    else
                    {
                        _ram.MapObject[i].File9 = null;
                    }
                    if (!System.DBNull.Value.Equals(dtrTemp["FILE10"]))
                    {
                        _ram.MapObject[i].File10 = (byte[])dtrTemp["FILE10"];
                    }
                    else
                    {
                        _ram.MapObject[i].File10 = null;
                    }
                    _ram.MapObject[i].FileName = myLib.general.ConvertiToString(dtrTemp["FILENAME"]);
                }

                // Dump del adattatore
                faValues.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo che salva tutti i dati degli SmartLAN all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati degli SmartLAN da inserire</param>
        public void SaveSmartLanMapObject(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

                #region "Eliminazione dei dati precedenti (per il cambio seriale)"

                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }

                #endregion


                #region "Inserimento dei dati effettivi"

                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN_MAPOBJECT");
                for (int i = 0; i < _ram.MapObject.Length; i++)
                {
                    DataRow myRow = dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;
                    if (_ram.MapObject[i].Presente)
                    {
                        myRow["PRESENTE"] = 1;
                    }
                    else
                    {
                        myRow["PRESENTE"] = 0;
                    }
                    myRow["IDMAP"] = _ram.MapObject[i].IDMap;
                    myRow["TYPE_O"] = _ram.MapObject[i].Type;
                    myRow["IMG"] = _ram.MapObject[i].Img;
                    myRow["POSX"] = _ram.MapObject[i].PosX;
                    myRow["POSY"] = _ram.MapObject[i].PosY;
                    myRow["SIZEH"] = _ram.MapObject[i].SizeH;
                    myRow["SIZEW"] = _ram.MapObject[i].SizeW;
                    myRow["LINK_O"] = _ram.MapObject[i].Link;
                    myRow["SFIELD1"] = _ram.MapObject[i].sLink;
                    myRow["PANEL"] = _ram.MapObject[i].Panel;
                    myRow["AGENT"] = _ram.MapObject[i].Agent;
                    myRow["FILE"] = _ram.MapObject[i].File;
                    myRow["FILE2"] = _ram.MapObject[i].File2;
                    myRow["FILE3"] = _ram.MapObject[i].File3;
                    myRow["FILE4"] = _ram.MapObject[i].File4;
                    myRow["FILE5"] = _ram.MapObject[i].File5;
                    myRow["FILE6"] = _ram.MapObject[i].File6;
                    myRow["FILE7"] = _ram.MapObject[i].File7;
                    myRow["FILE8"] = _ram.MapObject[i].File8;
                    myRow["FILE9"] = _ram.MapObject[i].File9;
                    myRow["FILE10"] = _ram.MapObject[i].File10;
                    myRow["FILENAME"] = _ram.MapObject[i].FileName;

                    dsValues.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Add(myRow);

                    // Update the database
                    faValues.Update(dsValues, "LIVING_SMARTLAN_MAPOBJECT");

                }


                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN_MAPOBJECT");

                myTrans.Commit();

                #endregion

            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadSmartLanAddressBook(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            try
            {
                // istanzio l'adattatore per prendere dal database e classe che serve per l'inserimento
                faValues = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn);
                faValues.SelectCommand.Parameters.Add("@seriale", seriale);

                // Popolo la memoria dal database
                faValues.Fill(dsValues, "LIVING_SMARTLAN_AB");

                for (int i = 0; i < dsValues.Tables["LIVING_SMARTLAN_AB"].Rows.Count; i++)
                {
                    DataRow dtrTemp = dsValues.Tables["LIVING_SMARTLAN_AB"].Rows[i];
                    Int32 progressivo = myLib.general.ConvertiToInt32(dtrTemp["NUMERODEV"]);
                    _ram.SmartLan.AddressBook[progressivo].EMail = myLib.general.ConvertiToString(dtrTemp["EMAIL"]);
                    _ram.SmartLan.AddressBook[progressivo].ID = myLib.general.ConvertiToInt32(dtrTemp["ID"]);
                    _ram.SmartLan.AddressBook[progressivo].Nome = myLib.general.ConvertiToString(dtrTemp["NOME"]);
                }

                // Dump del adattatore
                faValues.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo che salva tutti i dati degli SmartLAN all'interno del database
        /// </summary>
        /// <param name="seriale1">Parametro numero seriale cercato all'interno della tabella di destinazione, se viene 
        /// inserito maggiore o uguale a zero cerca il record in base al banco altrimenti (-1)
        /// cerca i dati in base al numero di seriale secondo</param>
        /// <param name="seriale2">Parametro numero di seriale secondo, vengono inseriti o modificati
        /// i dati indicati in base al numero di seriale indicato</param>
        /// <param name="miaConn">Parametro mia connesione database Firebird</param>
        /// <param name="_ram">Parametro memoria ram globale per poter leggere i dati degli SmartLAN da inserire</param>
        public void SaveSmartLanAddressBook(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dsValues = new DataSet();
            FbDataAdapter faValues = null;

            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

                #region "Eliminazione dei dati precedenti (per il cambio seriale)"

                if (seriale1 != -1)
                {

                    // Delete precedente di tutti gli elementi dello smartlan in quanto sotto chiave principale del numero seriale
                    FbCommand sqlDelete = new FbCommand("DELETE FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlDelete.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    sqlDelete.ExecuteNonQuery();

                }

                #endregion


                #region "Inserimento dei dati effettivi"

                FbCommand daValori = new FbCommand("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                daValori.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                faValues = new FbDataAdapter(daValori);

                new FbCommandBuilder(faValues);


                // creo il datagrid
                faValues.Fill(dsValues, "LIVING_SMARTLAN_AB");
                for (int i = 0; i < 20; i++)
                {
                    DataRow myRow = dsValues.Tables["LIVING_SMARTLAN_AB"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMERODEV"] = i;
                    myRow["PROGRESSIVO"] = i;
                    myRow["ID"] = _ram.SmartLan.AddressBook[i].ID;
                    myRow["EMAIL"] = _ram.SmartLan.AddressBook[i].EMail;
                    myRow["NOME"] = _ram.SmartLan.AddressBook[i].Nome;

                    dsValues.Tables["LIVING_SMARTLAN_AB"].Rows.Add(myRow);

                }


                // Update the database
                faValues.Update(dsValues, "LIVING_SMARTLAN_AB");

                myTrans.Commit();

                #endregion

            }
            catch (Exception ex)
            {
                // RollBack della Transazione e messagebox di errore stringa di connessione
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


    }
}
