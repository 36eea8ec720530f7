/*
 * Saves and deletes a panel's stored programming in a Firebird database, keyed by the panel
 * serial. EliminaProgrammazione opens a connection through a shared helper and calls Eliminazione
 * once per table, and each call deletes that serial's rows in its own committed transaction.
 * SaveProgrammazione opens a connection the same way and writes the client record first through
 * SaveCliente, which can change the serial by ref. It then hands the old serial, the new serial,
 * the open connection and the RAM data to one section saver after another, some of them gated by
 * firmware version or a local setting. When a main form was supplied, a 61-step progress bar
 * tracks the save, and an installer login sets the client's installer code; the connection is
 * closed before a final coherence check on the RAM data.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Centrale5.general;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Personal;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Set only by the first constructor. Every progress-bar update and the installer-code
        /// override in SaveProgrammazione are skipped while it is null.
        /// </summary>
        private frmMain _mainform;
        private globaldatatype.StringheGlobaliType _stringhe;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _progress_bar;
        /// <summary>
        /// Holds the client passed to the latest SaveProgrammazione call. The firmware-version
        /// checks in that method read this field, not the Cliente parameter, so it must be set
        /// before the first of them.
        /// </summary>
        private globaldatatype.DatiAnagrafici _cli;
        /// <summary>
        /// Set only by the second constructor. SaveProgrammazione reads login and communication
        /// settings from the main form's own _DatiGlobali, never from this field.
        /// </summary>
        private globaldatatype _DatiGlobali;

        /// <summary>
        /// Used from the main form, which provides the progress bar, login data and communication
        /// settings used while saving.
        /// </summary>
        public Database(frmMain mainform, globaldatatype.StringheGlobaliType stringhe)
        {
            // Leaves _DatiGlobali unset, so an instance built this way takes its login and
            // communication data from the form.
            this._mainform = mainform;
            this._stringhe = stringhe;
        }

        /// <summary>
        /// Without a main form, saving runs with no progress display and no installer-code
        /// override, and calls SaveCliente without communication settings.
        /// </summary>
        public Database(globaldatatype.StringheGlobaliType stringhe, globaldatatype DatiGlobali)
        {
            this._stringhe = stringhe;
            this._DatiGlobali = DatiGlobali;
        }

        /// <summary>
        /// Deletes the stored programming of one panel serial from every table, each table in its
        /// own transaction. If the connection helper reports failure, nothing is deleted and no
        /// message is shown.
        /// </summary>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            var personalset = new personalSettings();
            // Created without settings and handed by ref to the helper, so after the call the
            // variable holds whatever connection the helper prepared for nomedata.
            FbConnection miaConn = new FbConnection();
            // Every Eliminazione call below shares this one connection, and each call begins and
            // ends its own transaction on it, so the calls have to stay sequential.
            if (myLib.general.ApriChiudiConnessione(ref miaConn, string.Empty, string.Empty, nomedata, true))
            {
                // A failure on one table is rolled back and reported by Eliminazione, and the loop
                // still goes on to the next table. A partial delete can therefore remain after an
                // error.
                Eliminazione(Seriale, "CLIENTI", miaConn);
                // Each call from here on does not depend on the CLIENTI delete before it. A
                // failure there does not stop these calls, and each failing call shows its own
                // message box, so one lasting error can raise one box per remaining table.
                Eliminazione(Seriale, "LIVING_AREE", miaConn);
                Eliminazione(Seriale, "LIVING_TIMER_WOD", miaConn);
                Eliminazione(Seriale, "LIVING_TIMER_EXCEPTION", miaConn);
                Eliminazione(Seriale, "LIVING_ICONA", miaConn);
                Eliminazione(Seriale, "LIVING_MODI_INSERIMENTO", miaConn);
                Eliminazione(Seriale, "LIVING_MACRO", miaConn);
                Eliminazione(Seriale, "LIVING_CHIAVI", miaConn);
                Eliminazione(Seriale, "LIVING_CODICI", miaConn);
                // The one table whose name sends Eliminazione down its NUMEROSERIALE branch
                // instead of NUMEROSERIE.
                Eliminazione(Seriale, "LIVING_SERV_P", miaConn);
                Eliminazione(Seriale, "LIVING_TASTI_FG", miaConn);
                Eliminazione(Seriale, "LIVING_EVENTO", miaConn);
                Eliminazione(Seriale, "LIVING_TASTIERE", miaConn);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPS", miaConn);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPOBJECT", miaConn);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPOBJECT_STATI", miaConn);
                Eliminazione(Seriale, "LIVING_USCITE_DIMMER", miaConn);
                Eliminazione(Seriale, "LIVING_TELECAMERE_ONVIF", miaConn);
                Eliminazione(Seriale, "LIVING_TAST_MACRO", miaConn);
                Eliminazione(Seriale, "LIVING_PROXI", miaConn);
                Eliminazione(Seriale, "LIVING_EXPANDER", miaConn);
                Eliminazione(Seriale, "LIVING_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_USCITE", miaConn);
                Eliminazione(Seriale, "LIVING_ZONE", miaConn);
                Eliminazione(Seriale, "LIVING_LOGGER", miaConn);
                Eliminazione(Seriale, "LIVING_VETTORE_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_MESSAGGI", miaConn);
                Eliminazione(Seriale, "LIVING_MESSAGGI_BUFF", miaConn);
                Eliminazione(Seriale, "LIVING_DESCRIZIONI", miaConn);
                Eliminazione(Seriale, "LIVING_DEV_PRESENTI", miaConn);
                Eliminazione(Seriale, "LIVING_CENTRALE", miaConn);
                Eliminazione(Seriale, "LIVING_NUMTEL", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_AB", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAIL", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_KNX", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPS", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPOBJECT", miaConn);
                Eliminazione(Seriale, "LIVING_WLSPGMDATA", miaConn);
                Eliminazione(Seriale, "LIVING_VIARADIO", miaConn);
                Eliminazione(Seriale, "LIVING_PRGSIRENA", miaConn);
                Eliminazione(Seriale, "LIVING_PATTERNSIRENA", miaConn);
                Eliminazione(Seriale, "LIVING_SIRENE_VIA_RADIO", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_EXTRA_RICEVITORE", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_CHIAVI_RICEVITORE", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_SENSORI_RICEVITORE", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_OUTADDR", miaConn);
                Eliminazione(Seriale, "LIVING_SERV_K", miaConn);
                Eliminazione(Seriale, "LIVING_KEY_INFO", miaConn);
                Eliminazione(Seriale, "LIVING_CONTACTID_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_ALTRIPAR_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_CREDITCHECK_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG", miaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG_CONTATORE", miaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG_TEMPORIZZ", miaConn);
                Eliminazione(Seriale, "LIVING_GPRS", miaConn);
                Eliminazione(Seriale, "LIVING_MACRO_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_NUMTEL_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_SIRENA_ATT_LED", miaConn);
                Eliminazione(Seriale, "LIVING_SMS_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_VOLUME_OPT_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_SENSORIVIDEO", miaConn);
                Eliminazione(Seriale, "LIVING_SENSORIVIDEO_EVENTI", miaConn);
                Eliminazione(Seriale, "LIVING_TAPPARELLA", miaConn);
                Eliminazione(Seriale, "LIVING_SONDATERMICA", miaConn);
                Eliminazione(Seriale, "LIVING_PULSESETTINGS", miaConn);
                Eliminazione(Seriale, "LIVING_CIAS", miaConn);
                Eliminazione(Seriale, "LIVING_AREA_CIAS", miaConn);
                Eliminazione(Seriale, "LIVING_DISPOSITIVI_AREA_CIAS", miaConn);
                Eliminazione(Seriale, "LIVING_EVENT_LIM", miaConn);
                Eliminazione(Seriale, "LIVING_NEBBIOGENO", miaConn);
                Eliminazione(Seriale, "LIVING_HTTP_OUT", miaConn);
                Eliminazione(Seriale, "LIVING_ZONE_AND", miaConn);
                Eliminazione(Seriale, "LIVING_VIDEO_TRIGGER", miaConn);
                Eliminazione(Seriale, "LIVING_NVR_COLLEGATI_PROG", miaConn);
                Eliminazione(Seriale, "LIVING_NVR_PROG_SINGLE_EVENT", miaConn);
                Eliminazione(Seriale, "LIVING_NVR_PROG", miaConn);
                Eliminazione(Seriale, "LIVING_NVR_CFG_INBRIDGE", miaConn);
                Eliminazione(Seriale, "LIVING_NVR_CFG_NVR", miaConn);
                // A table left out of this list keeps its rows for the serial after the method
                // returns, because nothing else here deletes by serial.
                Eliminazione(Seriale, "LIVING_NVR_CFG_IPCS", miaConn);

                // The connection is closed here only on the path where it was opened. The
                // per-table commands never close it.
                miaConn.Close();
            }
        }

        /// <summary>
        /// Deletes the rows of one table whose serial column matches the given serial, inside a
        /// transaction on the caller's open connection.
        /// </summary>
        public void Eliminazione(long seriale, string nometabella, FbConnection miaConn)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbTransaction miaTransazione = null;

            // Everything, including the name check, sits inside the try. Any exception from
            // building or running the command therefore ends in the catch, and the method returns
            // normally to the caller.
            try
            {
                // The table name is concatenated into the SQL text, so it must be a plain
                // identifier: a letter or underscore, then letters, digits or underscores. A null
                // or non-matching name returns silently, with nothing deleted and no message.
                if (!Regex.IsMatch(nometabella ?? string.Empty, "^[A-Za-z_][A-Za-z0-9_]*$"))
                    return;

                // AVVIA LA TRANSAZIONE E ASSEGNA LA CONN
                miaTransazione = miaConn.BeginTransaction();

                // LIVING_SERV_P keys its rows on NUMEROSERIALE. Every other table uses
                // NUMEROSERIE, so a new table with a different column name needs its own branch
                // here.
                if (nometabella == "LIVING_SERV_P")
                {
                    // Example: with nometabella LIVING_SERV_P and seriale 1200, the command text
                    // reads DELETE FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale, and @seriale
                    // is bound to 1200 below.
                    miocomando = new FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIALE = @seriale", miaConn, miaTransazione);
                }
                else
                {
                    // Example: for LIVING_ZONE the text is DELETE FROM LIVING_ZONE WHERE
                    // NUMEROSERIE = @seriale. Passing miaTransazione ties the delete to the commit
                    // or rollback that follows.
                    miocomando = new FbCommand("DELETE FROM " + nometabella + " WHERE  NUMEROSERIE = @seriale", miaConn, miaTransazione);
                }

                // The serial is always bound as a parameter, never concatenated into the SQL.
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                // The affected-row count is ignored. A serial with no rows in this table deletes
                // nothing and still commits normally, so a missing row is not reported.
                miocomando.ExecuteNonQuery();

                // COMPLETA LA TRANSAZIONE
                miaTransazione.Commit();
            }
            catch (Exception ex)
            {
                // BeginTransaction may itself throw, leaving the transaction null, so rollback
                // only happens when one was started.
                if (miaTransazione != null)
                {
                    // Rollback undoes only this table's delete. Tables handled by earlier calls
                    // were already committed and stay deleted.
                    miaTransazione.Rollback();
                }

                // Errors are shown to the user and swallowed, so callers cannot tell whether the
                // delete succeeded.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Salva la programmazione su database
        /// </summary>
        public void SaveProgrammazione(globaldatatype.DatiAnagrafici Cliente, ref long Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale)
        {
            // Read here because the video-sensor setting decides, further down, whether the video
            // sensor sections are saved.
            var personalset = new personalSettings();
            // Created empty and passed by ref, first to the connection helper and then to
            // SaveCliente, so either call may leave a different connection object in the variable.
            // Every saver and the final Close use the value the variable holds at that time.
            FbConnection miaConn = new FbConnection();
            // Everything below, including the coherence check at the end, runs only if the
            // connection opened. Otherwise the call returns silently.
            if (myLib.general.ApriChiudiConnessione(ref miaConn, string.Empty, string.Empty, nomedata, true))
            {
                // Taken before SaveCliente, which may change Seriale through ref. Every section
                // saver gets both values, the serial the data was held under and the one it is
                // saved under.
                long serialOld = Seriale;
                // Stored before SaveCliente runs. Each FirmwareMaggioreDi check below reads _cli,
                // so the firmware gating follows the client passed to this call and not a client
                // from an earlier call.
                _cli = Cliente;

                // Every _mainform != null block in this method touches only the progress bar or,
                // here, the client's installer code. With the second constructor they are all
                // skipped, and the same sections are still saved.
                if (_mainform != null)
                {
                    // 61 is the number of progress steps below. Each step usually covers one
                    // section, and some steps cover several saves or a skipped, firmware-gated
                    // group.
                    _mainform.ProgressBar0.Maximum = 61;
                    // Value starts at 0, and exactly 61 increments follow in this method, so the
                    // bar ends at Maximum. Adding or removing a progress block means changing 61
                    // to match.
                    _mainform.ProgressBar0.Value = 0;
                    _mainform.ProgressBar0.Visible = true;
                    // Refresh repaints the bar at once. The repeated Refresh calls after each step
                    // rely on this to show progress while this method is still running.
                    _mainform.ProgressBar0.Refresh();

                    // When an installer is logged in, the client record takes that panel's
                    // installer code before it is written.
                    if (_mainform._DatiGlobali.islogged && myLib.general.IsAuth(_mainform._DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(Enums.LoginlevelEnum.INSTALLER)))
                        Cliente.CLIENTI_FLD = RamGlobale.Centrale.CodiceInstallatore;
                }

                // Left unassigned here. Both branches below assign it right after SaveCliente,
                // which meets C# definite assignment before the first saver reads it.
                long serialNew;
                // salva record per la prima tabella (in questo caso tabella CLIENTI)
                if (_mainform != null)
                {
                    // The client must be saved first, because it is what sets serialNew for all
                    // the section tables.
                    myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref miaConn, _mainform._DatiGlobali.CommSettings);

                    // Example: if Seriale came in as 1200 and SaveCliente wrote back 1350,
                    // serialOld stays 1200 and serialNew becomes 1350 for every saver below. If
                    // SaveCliente leaves the serial unchanged, both values are 1200.
                    serialNew = Seriale;
                    // Step 1 of 61 counts the client record itself.
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                else
                {
                    // The same call without the communication-settings argument, since there is no
                    // form to read them from. Cliente has had no installer-code override on this
                    // path.
                    myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref miaConn);
                    serialNew = Seriale;
                }

                // salva nelle singole tabelle
                SaveAree(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    // Step 2. The bar moves by one after each section or group, and only when a
                    // form is present.
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveTelefono(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SaveModiInserimento and SaveChiavi are the only savers in this method that also
                // receive Cliente.
                SaveModiInserimento(serialOld, serialNew, miaConn, RamGlobale, Cliente);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SaveMacro is step 5. The keys group after it is step 6, and user codes together
                // with keypad PINs are step 7.
                SaveMacro(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Keys, key data and key info are grouped under a single progress step.
                SaveChiavi(serialOld, serialNew, miaConn, RamGlobale, Cliente);
                Savekey(serialOld, serialNew, miaConn, RamGlobale);
                SavekeyInfo(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveCodici(serialOld, serialNew, miaConn, RamGlobale); // salvataggio dei codici utenti
                SavePin(serialOld, serialNew, miaConn, RamGlobale); // salvataggio dei pin tastiere
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveCodiciTasti(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveEvento(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveTastiere(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // The three alien map savers run in order: maps, then objects, then object states,
                // as steps 11 to 13.
                SaveAlienMaps(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveAlienMapObject(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveAlienMapObjectStati(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveFunzTastiere(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveIcona(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveProxi(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveExpander(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SaveTimerWOD and SaveTimerEXCEPTION are steps 18 and 19, one each.
                SaveTimerWOD(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveTimerEXCEPTION(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveTerminali(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveUscite(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SaveZone is step 22. The pulse-settings save that follows it is not counted, so
                // SaveMessaggi is step 23 whatever the firmware.
                SaveZone(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Pulse settings exist only on firmware above 4.0, and this save gets no progress
                // step of its own.
                if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
                    SavePulseSettings(serialOld, serialNew, miaConn, RamGlobale);

                SaveMessaggi(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveMessaggiBuff(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveDescrizioni(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveDispositivi(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SmartLan and its address book, maps, map objects, mail, KNX, ONVIF and HTTP-out
                // sections follow as separate steps, 27 through 34.
                SaveSmartLan(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartLanAddressBook(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartLanMaps(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartLanMapObject(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartMail(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartKNX(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartLanOnvif(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmartLanHttpOut(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // The panel record and wireless programming data share one progress step.
                SaveCentrale(serialOld, serialNew, miaConn, RamGlobale);
                SaveWlsPgmData(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveViaradio(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SavePatternSirena(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SavePrgSirena and SaveSireneViaRadio share step 38.
                SavePrgSirena(serialOld, serialNew, miaConn, RamGlobale);
                SaveSireneViaRadio(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // SavePrgChiaviRicevitore, SavePrgExtraRicevitore, SavePrgSensoriRicevitore and
                // SavePrgAssociazioniTerminali are steps 39 to 42, one each.
                SavePrgChiaviRicevitore(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SavePrgExtraRicevitore(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SavePrgSensoriRicevitore(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SavePrgAssociazioniTerminali(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveOutAddr(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // The six Nexus-named savers that start here are steps 44 to 49, one each.
                SaveNumTelNexus(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveMacroNexus(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSmsNexus(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveAltriparNexus(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveCreditCheckNexus(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveVolumeNexus(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Saveevprogcontatore and Saveevprogtempor run before Saveeventoprogrammabile, as
                // steps 50, 51 and 52.
                Saveevprogcontatore(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                Saveevprogtempor(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                Saveeventoprogrammabile(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveSirenaLed(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveGPRS(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                SaveContactIDTerminali(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Step 56. SaveUsciteDimming is the last section here that runs for every firmware
                // version and setting.
                SaveUsciteDimming(serialOld, serialNew, miaConn, RamGlobale);
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Shutters and thermal probes are saved only for firmware above 3.0. The step
                // after them advances either way, so the bar stays in step when they are skipped.
                if (myLib.general.FirmwareMaggioreDi(_cli, "3.0"))
                {
                    // Both calls hang on the one firmware check, so they are saved or skipped
                    // together.
                    SaveTapparelle(serialOld, serialNew, miaConn, RamGlobale);
                    SaveSondeTermiche(serialOld, serialNew, miaConn, RamGlobale);
                }

                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Video sensors and their events depend on a local setting, not on firmware. Each
                // of them still advances the bar when skipped.
                if (personalset.sensorivideo)
                    SaveSensoriVideo(serialOld, serialNew, miaConn, RamGlobale);

                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                if (personalset.sensorivideo)
                    SaveEventiSensoriVideo(serialOld, serialNew, miaConn, RamGlobale);

                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // CIAS sections and event limits require firmware above 4.0.
                if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
                {
                    // These four calls share one firmware check and are saved or skipped together.
                    // All four fall under one progress step, 60.
                    SaveCias(serialOld, serialNew, miaConn, RamGlobale);
                    SaveCiasAree(serialOld, serialNew, miaConn, RamGlobale);
                    SaveCiasDispositiviArea(serialOld, serialNew, miaConn, RamGlobale);
                    SaveEventLim(serialOld, serialNew, miaConn, RamGlobale);
                }

                // After this increment the bar reads 60 of 61 and is hidden. The fog-generator
                // save and the firmware-5.0 sections below therefore run with no visible progress.
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                    _mainform.ProgressBar0.Visible = false;
                }

                // Fog generators require firmware above 4.0.
                if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
                    SaveNebbiogeni(serialOld, serialNew, miaConn, RamGlobale);

                // Input AND, video trigger and NVR sections exist only for firmware above 5.0.
                if (myLib.general.FirmwareMaggioreDi(_cli, "5.0"))
                {
                    // Runs SaveZoneAnd first, then SaveVideoTrigger, then the six NVR savers, all
                    // under a single firmware check.
                    SaveZoneAnd(serialOld, serialNew, miaConn, RamGlobale);
                    SaveVideoTrigger(serialOld, serialNew, miaConn, RamGlobale);
                    SaveNVRCollegatiProg(serialOld, serialNew, miaConn, RamGlobale);
                    SaveNVRProgSingleEvent(serialOld, serialNew, miaConn, RamGlobale);
                    SaveNVRProg(serialOld, serialNew, miaConn, RamGlobale);
                    SaveNVRCfgInbridge(serialOld, serialNew, miaConn, RamGlobale);
                    SaveNVRCfgNVR(serialOld, serialNew, miaConn, RamGlobale);
                    SaveNVRCfgIPCS(serialOld, serialNew, miaConn, RamGlobale);
                }

                // Step 61. Value reaches Maximum here, and the bar is hidden again even though
                // step 60 already hid it.
                if (_mainform != null)
                {
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                    _mainform.ProgressBar0.Visible = false;
                }

                // The database work ends here, and the coherence check below works on the RAM data
                // that was passed in.
                miaConn.Close();

                // RamGlobale reached this method by value, so if the check replaces the whole
                // RamGlobale through ref, the replacement stays inside this method and does not
                // reach the caller.
                VerificaCoerenzaDati(ref RamGlobale);
            }
        }
    }
}
