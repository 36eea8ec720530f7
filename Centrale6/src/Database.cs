/*
 * Deletes and writes a stored programming set for one device in a Firebird database, with every
 * row keyed by a serial number. EliminaProgrammazione opens a connection for the named data source
 * and calls Eliminazione once per table, and each delete runs in its own committed transaction.
 * SaveProgrammazione opens a connection the same way and saves the customer record first through
 * myLib.general.SaveCliente, which can change the serial. It then passes both the serial on entry
 * and the serial after that save, along with the one shared connection, to a long fixed sequence
 * of per-table save methods. When the instance was built with a main form, that sequence also
 * moves the form's progress bar; built without one, the progress and authorization steps are
 * skipped.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Microsoft.VisualBasic.CompilerServices;
using Personal;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using globaldef;
using Infragistics.Win;

namespace Centrale6
{
    public partial class Database
    {
        /// <summary>
        /// Constructor for use with the main window. It keeps the form so SaveProgrammazione can
        /// drive ProgressBar0 and read login, authorization and communication settings from the
        /// form's own _DatiGlobali. This class's _DatiGlobali field is left unassigned here.
        /// </summary>
        public Database(frmMain mainform, globaldatatype.StringheGlobaliType stringhe)
        {
            _mainform = mainform;
            _stringhe = stringhe;
        }

        /// <summary>
        /// Constructor without a form. _mainform keeps its default null, so SaveProgrammazione
        /// skips every progress-bar step and the installer-code authorization check, and calls the
        /// SaveCliente overload that takes no communication settings.
        /// </summary>
        public Database(globaldatatype.StringheGlobaliType stringhe, globaldatatype DatiGlobali)
        {
            _stringhe = stringhe;
            _DatiGlobali = DatiGlobali;
        }

        /// <summary>
        /// Deletes the rows for one serial number from the customer table and each programming
        /// table listed below, in the database named by nomedata. Each table gets its own
        /// Eliminazione call with its own transaction. A failure on one table therefore shows its
        /// message, leaves the earlier deletions committed, and the method goes on with the next
        /// table. Nothing is undone across tables.
        /// </summary>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            personalSettings personalSettings = new personalSettings();
            FbConnection fbConnection = new FbConnection();
            // The empty strings and the trailing true go to ApriChiudiConnessione as given. The
            // deletes run only when it returns true, and the connection it fills by reference is
            // the one every call below reuses. On false, nothing is deleted and nothing is shown
            // here.
            if (myLib.general.ApriChiudiConnessione(ref fbConnection, "", "", nomedata, true))
            {
                //pulisco tabelle
                Eliminazione(Seriale, "CLIENTI", fbConnection);
                Eliminazione(Seriale, "LIVING_AREE", fbConnection);
                Eliminazione(Seriale, "LIVING_TIMER_WOD", fbConnection);
                Eliminazione(Seriale, "LIVING_TIMER_EXCEPTION", fbConnection);
                Eliminazione(Seriale, "LIVING_ICONA", fbConnection);
                Eliminazione(Seriale, "LIVING_MODI_INSERIMENTO", fbConnection);
                Eliminazione(Seriale, "LIVING_MACRO", fbConnection);
                Eliminazione(Seriale, "LIVING_CHIAVI", fbConnection);
                Eliminazione(Seriale, "LIVING_CODICI", fbConnection);
                Eliminazione(Seriale, "LIVING_SERV_P", fbConnection);
                Eliminazione(Seriale, "LIVING_TASTI_FG", fbConnection);
                Eliminazione(Seriale, "LIVING_EVENTO", fbConnection);
                Eliminazione(Seriale, "LIVING_TASTIERE", fbConnection);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPS", fbConnection);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPOBJECT", fbConnection);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPOBJECT_STATI", fbConnection);
                Eliminazione(Seriale, "LIVING_USCITE_DIMMER", fbConnection);  //Nexus
                Eliminazione(Seriale, "LIVING_TELECAMERE_ONVIF", fbConnection);
                Eliminazione(Seriale, "LIVING_TAST_MACRO", fbConnection);
                Eliminazione(Seriale, "LIVING_PROXI", fbConnection);
                Eliminazione(Seriale, "LIVING_EXPANDER", fbConnection);
                Eliminazione(Seriale, "LIVING_TERMINALI", fbConnection);
                Eliminazione(Seriale, "LIVING_USCITE", fbConnection);
                Eliminazione(Seriale, "LIVING_ZONE", fbConnection);
                Eliminazione(Seriale, "LIVING_LOGGER", fbConnection);
                Eliminazione(Seriale, "LIVING_VETTORE_TERMINALI", fbConnection);
                Eliminazione(Seriale, "LIVING_MESSAGGI", fbConnection);
                Eliminazione(Seriale, "LIVING_MESSAGGI_BUFF", fbConnection);
                Eliminazione(Seriale, "LIVING_DESCRIZIONI", fbConnection);
                Eliminazione(Seriale, "LIVING_DEV_PRESENTI", fbConnection);
                Eliminazione(Seriale, "LIVING_CENTRALE", fbConnection);
                Eliminazione(Seriale, "LIVING_NUMTEL", fbConnection);
                Eliminazione(Seriale, "LIVING_SMARTLAN", fbConnection);
                Eliminazione(Seriale, "LIVING_SMARTLAN_AB", fbConnection);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAIL", fbConnection);
                Eliminazione(Seriale, "LIVING_SMARTLAN_KNX", fbConnection);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPS", fbConnection);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPOBJECT", fbConnection);
                Eliminazione(Seriale, "LIVING_WLSPGMDATA", fbConnection);
                Eliminazione(Seriale, "LIVING_VIARADIO", fbConnection);
                Eliminazione(Seriale, "LIVING_PRGSIRENA", fbConnection);
                Eliminazione(Seriale, "LIVING_PATTERNSIRENA", fbConnection);
                Eliminazione(Seriale, "LIVING_SIRENE_VIA_RADIO", fbConnection);
                // Elimina la programmazione ricevitore
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", fbConnection);//Elimina la programmazione extra ricevitore, chiavi ricevitore, sensori ricevitore, associazioni terminali
                Eliminazione(Seriale, "LIVING_PRG_EXTRA_RICEVITORE", fbConnection);
                Eliminazione(Seriale, "LIVING_PRG_CHIAVI_RICEVITORE", fbConnection);
                Eliminazione(Seriale, "LIVING_PRG_SENSORI_RICEVITORE", fbConnection);
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", fbConnection);
                Eliminazione(Seriale, "LIVING_OUTADDR", fbConnection);
                Eliminazione(Seriale, "LIVING_SERV_K", fbConnection);
                Eliminazione(Seriale, "LIVING_KEY_INFO", fbConnection);
                Eliminazione(Seriale, "LIVING_CONTACTID_TERMINALI", fbConnection);
                // Eliminazione programmazione LIVING
                Eliminazione(Seriale, "LIVING_ALTRIPAR_NEXUS", fbConnection);
                Eliminazione(Seriale, "LIVING_CREDITCHECK_NEXUS", fbConnection);
                Eliminazione(Seriale, "LIVING_EV_PROG", fbConnection);
                Eliminazione(Seriale, "LIVING_EV_PROG_CONTATORE", fbConnection);
                Eliminazione(Seriale, "LIVING_EV_PROG_TEMPORIZZ", fbConnection);
                Eliminazione(Seriale, "LIVING_GPRS", fbConnection);
                Eliminazione(Seriale, "LIVING_MACRO_NEXUS", fbConnection);
                Eliminazione(Seriale, "LIVING_NUMTEL_NEXUS", fbConnection);
                Eliminazione(Seriale, "LIVING_SIRENA_ATT_LED", fbConnection);
                Eliminazione(Seriale, "LIVING_SMS_NEXUS", fbConnection);
                Eliminazione(Seriale, "LIVING_VOLUME_OPT_NEXUS", fbConnection);
                Eliminazione(Seriale, "LIVING_SENSORIVIDEO", fbConnection);
                Eliminazione(Seriale, "LIVING_SENSORIVIDEO_EVENTI", fbConnection);
                Eliminazione(Seriale, "LIVING_TAPPARELLA", fbConnection);
                Eliminazione(Seriale, "LIVING_SONDATERMICA", fbConnection);
                Eliminazione(Seriale, "LIVING_PULSESETTINGS", fbConnection);
                Eliminazione(Seriale, "LIVING_EVENT_LIM", fbConnection);
                Eliminazione(Seriale, "LIVING_NEBBIOGENO", fbConnection);
                // 5.0
                Eliminazione(Seriale, "LIVING_HTTP_OUT", fbConnection);
                Eliminazione(Seriale, "LIVING_ZONE_AND", fbConnection);
                Eliminazione(Seriale, "LIVING_VIDEO_TRIGGER", fbConnection);
                Eliminazione(Seriale, "LIVING_NVR_COLLEGATI_PROG", fbConnection);
                Eliminazione(Seriale, "LIVING_NVR_PROG_SINGLE_EVENT", fbConnection);
                Eliminazione(Seriale, "LIVING_NVR_PROG", fbConnection);
                Eliminazione(Seriale, "LIVING_NVR_CFG_INBRIDGE", fbConnection);
                Eliminazione(Seriale, "LIVING_NVR_CFG_NVR", fbConnection);
                Eliminazione(Seriale, "LIVING_NVR_CFG_IPCS", fbConnection);
                // Closed once, after the last table. Eliminazione works on the caller's open
                // connection and does not close it, so all the calls above share one connection.
                fbConnection.Close();
            }
        }

        /// <summary>
        /// Deletes every row of one table whose serial column equals seriale, in a transaction
        /// started on the caller's already open connection. The table name is concatenated into the
        /// SQL text as given, so it must name an existing table with the expected serial column;
        /// only the serial is bound as a parameter. Errors are not rethrown: the transaction is
        /// rolled back, the message is shown, and the method returns normally either way.
        /// </summary>
        public void Eliminazione(long seriale, string nometabella, FbConnection miaConn)
        {
            FbCommand sqlcom = null;
            DataSet dummy = new DataSet();
            // Starts as null so the catch block can tell whether BeginTransaction got as far as
            // creating a transaction before trying to roll it back.
            FbTransaction sqltrans = null;
            try
            {
                // The transaction is begun before the command is built, because the FbCommand
                // below is created already bound to it.
                sqltrans = miaConn.BeginTransaction();
                // LIVING_SERV_P is the one table filtered on NUMEROSERIALE; every other table name
                // passed here is filtered on NUMEROSERIE. A table that uses yet another serial
                // column name would need its own branch here.
                if (nometabella=="LIVING_SERV_P")
                    sqlcom = new FbCommand(("DELETE FROM " + nometabella) + " WHERE NUMEROSERIALE = @seriale", miaConn, sqltrans);
                else
                    sqlcom = new FbCommand(("DELETE FROM " + nometabella) + " WHERE  NUMEROSERIE = @seriale", miaConn, sqltrans);
                // Bound as BigInt to match the long serial. For example, seriale 12345 with
                // "LIVING_ZONE" runs DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale with
                // @seriale set to 12345.
                sqlcom.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                // Zero matching rows is not an error: the statement affects nothing and the empty
                // change is still committed.
                sqlcom.ExecuteNonQuery();
                // Committing per table makes this table's delete permanent as soon as the method
                // returns, whatever happens to later tables in the caller's sequence.
                sqltrans.Commit();
            }
            catch (Exception e)
            {
                // If BeginTransaction itself threw, sqltrans is still null and there is nothing to
                // roll back, so the rollback is skipped.
                if (sqltrans != null)
                {
                    sqltrans.Rollback();
                }
                // Only the exception message reaches the user; the exception is swallowed, so
                // EliminaProgrammazione carries on with its next table.
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Writes the customer record and the programming tables for one device from RamGlobale
        /// into the database named by nomedata. Seriale is passed by reference on to SaveCliente,
        /// so on return the caller's variable holds whatever serial SaveCliente left in it. Every
        /// later save receives nSeriale (the value on entry), outSeriale (the value after the
        /// customer save) and the same open connection.
        /// </summary>
        public void SaveProgrammazione(globaldatatype.DatiAnagrafici Cliente, ref long Seriale, string nomedata, Centrale6.general.Tag_RAM_Globale RamGlobale)
        {
            // Read near the end: its sensorivideo flag decides whether the two video-sensor saves
            // run.
            personalSettings personalSettings = new personalSettings();
            FbConnection fbConnection = new FbConnection();
            // Opened with the same arguments as in EliminaProgrammazione. When the call returns
            // false, nothing is saved and Seriale keeps its entry value.
            if (myLib.general.ApriChiudiConnessione(ref fbConnection, "", "", nomedata, true))
            {
                // Captured before SaveCliente can change Seriale through its ref parameter. If
                // SaveCliente sets Seriale to 812, nSeriale still holds the entry value and
                // outSeriale becomes 812.
                long nSeriale = Seriale;
                // Stored in the field so the firmware check at the end of this method can read the
                // customer passed in this call.
                _cli = Cliente;
                if (_mainform != null)
                {
                    // The increments below add up to 60 steps: one after SaveCliente, then one
                    // after each single save or small group of saves. Value therefore stays within
                    // this maximum. Adding a save with its own increment means checking this
                    // number.
                    _mainform.ProgressBar0.Maximum = 61;
                    _mainform.ProgressBar0.Value = 0;
                    _mainform.ProgressBar0.Visible = true;
                    _mainform.ProgressBar0.Refresh();

                    // Both a logged-in user and IsAuth returning true for the group's
                    // authorizations with flag 2 are needed; only then is the installer code
                    // copied onto the customer.
                    if (_mainform._DatiGlobali.islogged && myLib.general.IsAuth(_mainform._DatiGlobali.Gruppo.Autorizzazioni, ((byte)2)))
                    {
                        // Assigned before SaveCliente, so the installer code from
                        // RamGlobale.Centrale is already in Cliente when the customer record is
                        // written.
                        Cliente.CLIENTI_FLD = RamGlobale.Centrale.CodiceInstallatore;
                    }

                    // This overload also receives the main form's communication settings. Both
                    // overloads take Seriale and the connection by reference.
                    myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref fbConnection, _mainform._DatiGlobali.CommSettings);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                else
                {
                    // With no form there are no communication settings to pass, so the shorter
                    // overload is used with the same serial and connection.
                    myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref fbConnection);
                }
                // From here on Seriale is not touched again; every table save receives this copy
                // together with the entry value.
                long outSeriale = Seriale;
                // The save order below is fixed, and every call writes through the same
                // connection. An exception from any save stops all the saves that follow it.
                SaveAree(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveTelefono(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // SaveModiInserimento and SaveChiavi are the two table saves that also receive
                // Cliente, including any installer code set above.
                SaveModiInserimento(nSeriale, outSeriale, fbConnection, RamGlobale, Cliente);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveMacro(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // SaveChiavi, Savekey and SavekeyInfo share a single progress step. Several other
                // places group two saves under one step in the same way, which is why there are
                // fewer steps than save calls.
                SaveChiavi(nSeriale, outSeriale, fbConnection, RamGlobale, Cliente);
                Savekey(nSeriale, outSeriale, fbConnection, RamGlobale);
                SavekeyInfo(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveCodici(nSeriale, outSeriale, fbConnection, RamGlobale);
                SavePin(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveCodiciTasti(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveEvento(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveTastiere(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveAlienMaps(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveAlienMapObject(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveAlienMapObjectStati(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveFunzTastiere(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveIcona(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveProxi(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveExpander(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveTimerWOD(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveTimerEXCEPTION(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveTerminali(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveUscite(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // SaveZone and SavePulseSettings share this step; SaveCentrale with
                // SaveWlsPgmData, SavePrgSirena with SaveSireneViaRadio, and SaveGPRS with
                // SaveGPRS_4G are paired the same way further down.
                SaveZone(nSeriale, outSeriale, fbConnection, RamGlobale);
                SavePulseSettings(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveMessaggi(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveMessaggiBuff(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveDescrizioni(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveDispositivi(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartLan(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartLanAddressBook(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartLanMaps(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartLanMapObject(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartMail(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartKNX(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartLanOnvif(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmartLanHttpOut(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveCentrale(nSeriale, outSeriale, fbConnection, RamGlobale);
                SaveWlsPgmData(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveViaradio(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SavePatternSirena(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SavePrgSirena(nSeriale, outSeriale, fbConnection, RamGlobale);
                SaveSireneViaRadio(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SavePrgChiaviRicevitore(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SavePrgExtraRicevitore(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SavePrgSensoriRicevitore(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SavePrgAssociazioniTerminali(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveOutAddr(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveNumTelNexus(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveMacroNexus(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSmsNexus(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveAltriparNexus(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveCreditCheckNexus(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveVolumeNexus(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                Saveevprogcontatore(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                Saveevprogtempor(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                Saveeventoprogrammabile(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveSirenaLed(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveGPRS(nSeriale, outSeriale, fbConnection, RamGlobale);
                SaveGPRS_4G(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveContactIDTerminali(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // NEXUS SaveUscitaDimmer
                SaveUsciteDimming(nSeriale, outSeriale, fbConnection, RamGlobale);
                // fine NEXUS
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                SaveTapparelle(nSeriale, outSeriale, fbConnection, RamGlobale);
                SaveSondeTermiche(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // parte scritta in caso di dispositivo SENSORI VIDEO
                if (personalSettings.sensorivideo)
                    SaveSensoriVideo(nSeriale, outSeriale, fbConnection, RamGlobale);
                // This increment runs whether or not sensorivideo is set, so the step count and
                // the bar's final position do not depend on that setting.
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // Same setting checked again for the video-sensor events; SaveEventLim after it
                // runs for every device.
                if (personalSettings.sensorivideo)
                {
                    SaveEventiSensoriVideo(nSeriale, outSeriale, fbConnection, RamGlobale);
                }
                SaveEventLim(nSeriale, outSeriale, fbConnection, RamGlobale);
                if (_mainform != null)
                {
                    // Last increment of the main sequence: counting from 0, Value reaches 59 of 61
                    // here.
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                    // The bar is hidden here, before SaveNebbiogeni and the firmware-dependent
                    // saves, so those run with no visible progress.
                    _mainform.ProgressBar0.Visible = false;
                }
                // Runs regardless of firmware, unlike the block below.
                SaveNebbiogeni(nSeriale, outSeriale, fbConnection, RamGlobale);

                // Reads _cli, set at the start of this call, so the check uses the customer being
                // saved. The eight saves below run only when FirmwareMaggioreDi returns true for
                // "5.0"; otherwise those tables get no rows from this call.
                if (myLib.general.FirmwareMaggioreDi(_cli, "5.0"))
                {
                    SaveZoneAnd(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveVideoTrigger(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveNVRCollegatiProg(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveNVRProgSingleEvent(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveNVRProg(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveNVRCfgInbridge(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveNVRCfgNVR(nSeriale, outSeriale, fbConnection, RamGlobale);
                    SaveNVRCfgIPCS(nSeriale, outSeriale, fbConnection, RamGlobale);
                }

                if (_mainform != null)
                {
                    // The final increment brings Value to 60 of 61. The bar is already hidden at
                    // this point, so setting Visible to false again leaves it in the same state.
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                    _mainform.ProgressBar0.Visible = false;
                }
                // Closed here once the last save has used the shared connection; the close is
                // reached only when every save above has returned normally.
                fbConnection.Close();
            }
        }

        /// <summary>
        /// Null when the form-less constructor is used; every progress and authorization step in
        /// SaveProgrammazione checks it first.
        /// </summary>
        private frmMain _mainform;
        private globaldatatype.StringheGlobaliType _stringhe;
        private UltraProgressBar _progress_bar;
        /// <summary>
        /// Customer of the current save. It is assigned at the start of SaveProgrammazione, read by
        /// the firmware check, and keeps the last saved customer until the next call replaces it.
        /// </summary>
        private globaldatatype.DatiAnagrafici _cli;
        /// <summary>
        /// Assigned only by the form-less constructor. The save path reads login and communication
        /// settings through _mainform._DatiGlobali instead.
        /// </summary>
        private globaldatatype _DatiGlobali;
    }
}
