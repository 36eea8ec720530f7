/*
 * Saves the destination programming held in _RamGlobaleDEST into the Firebird database named by
 * _NomeData, picking a save routine from the first three characters of _FirmwareDEST. Each routine
 * opens one FbConnection and first writes the destination client through SaveCliente_Conversione
 * to get its ID. It then passes that ID, a source ID left at -1, the open connection and
 * _RamGlobaleDEST to a fixed sequence of Database.Save calls, advancing progressBar2 after each
 * group. The 5.0 routine repeats the 4.0 sequence and adds one group at the end. The remaining
 * handlers close the form, refill the model combo while keeping its selection, and dispose the
 * designer components.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        #region save FB
        /// <summary>
        /// Writes the whole destination programming for firmware 4.0 in one pass over a single
        /// connection. Every Save call gets the same four arguments: source ID, destination ID,
        /// Cn_Edit and _RamGlobaleDEST. SaveModiInserimento and SaveChiavi also get _ClienteSRC.
        /// When the connection cannot be opened, nothing is written and the bar is never shown.
        /// </summary>
        private void SaveProgrammazioneTiny_40()
        {
            // A single Database instance, built with a null first argument and the shared
            // StringheGlobali, serves every Save call in this method.
            Database m_Database = new Database(null, _DatiGlobali.StringheGlobali);

            FirebirdSql.Data.FirebirdClient.FbConnection Cn_Edit;
            // The connection starts empty and becomes usable only through ApriChiudiConnessione
            // below. It is also passed by ref to SaveCliente_Conversione, so that call may replace
            // the instance the later Save calls use.
            Cn_Edit = new FirebirdSql.Data.FirebirdClient.FbConnection();

            // This runs before the connection check, so _ClienteDST.Codice is changed in memory
            // even when the open fails and nothing is saved.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            // The whole save runs only when this call returns true. On false the method ends here,
            // leaving the bar hidden and no data written.
            if (myLib.general.ApriChiudiConnessione(ref Cn_Edit, "SYSDBA", "masterkey", _NomeData, true))
            {
                long _IDSorgente;
                long _IDDestinazione;

                // Maximum must match the number of Value++ steps below. There are 58, so the bar
                // is full exactly when the final group ending with SaveNebbiogeni is done. Adding
                // or removing a step means changing this number as well.
                progressBar2.Maximum = 58;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();

                // m_IDCliente enters SaveCliente_Conversione as -1. The destination ID is whatever
                // that call writes back through ref.
                long m_IDCliente = -1;

                // The copy is taken before the call, so _IDSorgente stays -1 for every Save below,
                // and only _IDDestinazione gets the written-back value. Example: if the call
                // leaves 42 in m_IDCliente, every Save receives (-1, 42).
                _IDSorgente = m_IDCliente;
                // The client row is written first because every later Save takes _IDDestinazione,
                // which exists only after this call.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref m_IDCliente, _NomeData, ref Cn_Edit);
                _IDDestinazione = m_IDCliente;

                // This first step covers the client record. Each later group adds one step, and
                // Refresh repaints the bar at once, since this long synchronous sequence gives the
                // form no other chance to redraw between steps.
                progressBar2.Value++;
                progressBar2.Refresh();

                // aree
                m_Database.SaveAree(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // telefono
                m_Database.SaveTelefono(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Inser/Disin
                m_Database.SaveModiInserimento(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST, _ClienteSRC);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Macro
                m_Database.SaveMacro(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // chiavi
                m_Database.SaveChiavi(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST, _ClienteSRC);
                // Savekey and SavekeyInfo share one step with SaveChiavi, so these three writes
                // move the bar only once. Every place where several calls sit between two
                // increments is counted the same way.
                m_Database.Savekey(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);  /* Gestione-Accessi-Gest. Chiavi Monoblocco */
                m_Database.SavekeyInfo(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);  /* Gestione-Accessi-Gest. Chiavi Monoblocco */

                progressBar2.Value++;
                progressBar2.Refresh();

                // codici
                m_Database.SaveCodici(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                // SavePin shares its step with SaveCodici.
                m_Database.SavePin(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST); /* Gestione Accessi - Pin locali */

                progressBar2.Value++;
                progressBar2.Refresh();

                // codici tastiere
                m_Database.SaveCodiciTasti(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // eventi
                m_Database.SaveEvento_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                // From here on the writers carry mixed suffixes (_30, _31, _40). None above 40 is
                // called here, and the 5.0 routine calls exactly the same ones.
                progressBar2.Value++;
                progressBar2.Refresh();

                // tastiere
                m_Database.SaveTastiere_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Grafici
                m_Database.SaveAlienMaps(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Grafici Oggetti
                m_Database.SaveAlienMapObject(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Grafici Stato Oggetti
                m_Database.SaveAlienMapObjectStati(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Funzioni tastiere
                m_Database.SaveFunzTastiere(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Icone
                m_Database.SaveIcona(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Proxi
                m_Database.SaveProxi(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // espansioni
                m_Database.SaveExpander_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveTimerWOD_31 and SaveTimerEXCEPTION each take a step of their own.
                m_Database.SaveTimerWOD_31(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveTimerEXCEPTION(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Dispositivi
                m_Database.SaveTerminali_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveUscite(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveZone and SavePulseSettings share one step.
                m_Database.SaveZone(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                m_Database.SavePulseSettings(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Descrizione Messaggi
                m_Database.SaveMessaggi(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Buffer Messaggi
                m_Database.SaveMessaggiBuff(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Descrizioni
                m_Database.SaveDescrizioni(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Dispositivi
                m_Database.SaveDispositivi_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan
                m_Database.SaveSmartLan(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Address Book
                m_Database.SaveSmartLanAddressBook(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Maps
                m_Database.SaveSmartLanMaps(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Maps Objects
                m_Database.SaveSmartLanMapObject(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Mail
                m_Database.SaveSmartMail(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan KNX
                m_Database.SaveSmartKNX(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Onvif
                m_Database.SaveSmartLanOnvif(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan HttpOut
                m_Database.SaveSmartLanHttpOut(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Configurazione centrale
                m_Database.SaveCentrale(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // WLS Programmazione sorgente
                m_Database.SaveWlsPgmData(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveViaradio_30 and SavePatternSirena each take their own step. The siren
                // writers that follow share the next one.
                m_Database.SaveViaradio_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePatternSirena(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SavePrgSirena_40 and SaveSireneViaRadio_30 are written together and advance the
                // bar once.
                m_Database.SavePrgSirena_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveSireneViaRadio_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The four SavePrg writers, from SavePrgChiaviRicevitore through
                // SavePrgAssociazioniTerminali, advance the bar once each.
                m_Database.SavePrgChiaviRicevitore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgExtraRicevitore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgSensoriRicevitore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgAssociazioniTerminali(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // indirizzi del modem
                m_Database.SaveOutAddr(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The six Nexus writers, from SaveNumTelNexus through SaveVolumeNexus, each take
                // one step, in the same order in both routines.
                m_Database.SaveNumTelNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveMacroNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveSmsNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveAltriparNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveCreditCheckNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveVolumeNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Saveevprogcontatore, Saveevprogtempor and Saveeventoprogrammabile are called
                // with exactly these names and advance the bar once each.
                m_Database.Saveevprogcontatore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.Saveevprogtempor(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.Saveeventoprogrammabile(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // sirene led
                m_Database.SaveSirenaLed(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // gprs
                m_Database.SaveGPRS(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveContactIDTerminali and SaveUsciteDimming_30 each take their own step.
                m_Database.SaveContactIDTerminali(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveUsciteDimming_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The seven calls from here through SaveNebbiogeni share the final step, which
                // brings Value to 58, equal to Maximum.
                m_Database.SaveTapparelle_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveSondeTermiche_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                // SaveCias, SaveCiasAree, SaveCiasDispositiviArea and SaveEventLim run in this
                // order in both routines.
                m_Database.SaveCias(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveCiasAree(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveCiasDispositiviArea(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveEventLim(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                m_Database.SaveNebbiogeni(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Nothing in this method catches exceptions. If any Save throws, control leaves
                // before this line and before Close, so the bar stays visible and the connection
                // is not closed here.
                progressBar2.Visible = false;

                // The connection is closed on the same path that opened it, after the last write.
                Cn_Edit.Close();

            }		// fine connessione al DB

        }

        /// <summary>
        /// Runs the same sequence as SaveProgrammazioneTiny_40, step for step. After SaveNebbiogeni
        /// it adds one group: SaveZoneAnd, SaveVideoTrigger and six SaveNVR writers. To keep the
        /// two routines matching, a change to the shared part must be made in both.
        /// </summary>
        private void SaveProgrammazioneTiny_50()
        {
            // A single Database instance serves every Save call, as in the 4.0 routine.
            Database m_Database = new Database(null, _DatiGlobali.StringheGlobali);

            FirebirdSql.Data.FirebirdClient.FbConnection Cn_Edit;
            Cn_Edit = new FirebirdSql.Data.FirebirdClient.FbConnection();

            // The free code is assigned before the connection is checked, so _ClienteDST.Codice
            // changes even when nothing is written.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            // Everything below runs only when the connection opens.
            if (myLib.general.ApriChiudiConnessione(ref Cn_Edit, "SYSDBA", "masterkey", _NomeData, true))
            {
                long _IDSorgente;
                long _IDDestinazione;

                // The 58 steps shared with the 4.0 routine plus one for the extra group at the end
                // give 59.
                progressBar2.Maximum = 59;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();

                long m_IDCliente = -1;

                // _IDSorgente is fixed at -1 before the client save. _IDDestinazione then takes
                // the ID the ref call writes back, as in the 4.0 routine.
                _IDSorgente = m_IDCliente;
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref m_IDCliente, _NomeData, ref Cn_Edit);
                _IDDestinazione = m_IDCliente;

                progressBar2.Value++;
                progressBar2.Refresh();

                // aree
                m_Database.SaveAree(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // telefono
                m_Database.SaveTelefono(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Inser/Disin
                m_Database.SaveModiInserimento(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST, _ClienteSRC);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Macro
                m_Database.SaveMacro(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // chiavi
                m_Database.SaveChiavi(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST, _ClienteSRC);
                // Savekey and SavekeyInfo share a step with SaveChiavi here too.
                m_Database.Savekey(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);  /* Gestione-Accessi-Gest. Chiavi Monoblocco */
                m_Database.SavekeyInfo(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);  /* Gestione-Accessi-Gest. Chiavi Monoblocco */

                progressBar2.Value++;
                progressBar2.Refresh();

                // codici
                m_Database.SaveCodici(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SavePin(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST); /* Gestione Accessi - Pin locali */

                progressBar2.Value++;
                progressBar2.Refresh();

                // codici tastiere
                m_Database.SaveCodiciTasti(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // eventi
                m_Database.SaveEvento_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // tastiere
                m_Database.SaveTastiere_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Grafici
                m_Database.SaveAlienMaps(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Grafici Oggetti
                m_Database.SaveAlienMapObject(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Grafici Stato Oggetti
                m_Database.SaveAlienMapObjectStati(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Funzioni tastiere
                m_Database.SaveFunzTastiere(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Icone
                m_Database.SaveIcona(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Proxi
                m_Database.SaveProxi(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // espansioni
                m_Database.SaveExpander_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveTimerWOD_31(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveTimerEXCEPTION(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Dispositivi
                m_Database.SaveTerminali_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveUscite(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveZone(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                m_Database.SavePulseSettings(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Descrizione Messaggi
                m_Database.SaveMessaggi(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Buffer Messaggi
                m_Database.SaveMessaggiBuff(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Descrizioni
                m_Database.SaveDescrizioni(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Dispositivi
                m_Database.SaveDispositivi_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan
                m_Database.SaveSmartLan(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Address Book
                m_Database.SaveSmartLanAddressBook(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Maps
                m_Database.SaveSmartLanMaps(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Maps Objects
                m_Database.SaveSmartLanMapObject(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Mail
                m_Database.SaveSmartMail(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan KNX
                m_Database.SaveSmartKNX(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan Onvif
                m_Database.SaveSmartLanOnvif(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Smartlan HttpOut
                m_Database.SaveSmartLanHttpOut(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Configurazione centrale
                m_Database.SaveCentrale(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // WLS Programmazione sorgente
                m_Database.SaveWlsPgmData(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveViaradio_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePatternSirena(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The two siren writers share one step, matching the 4.0 routine.
                m_Database.SavePrgSirena_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveSireneViaRadio_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgChiaviRicevitore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgExtraRicevitore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgSensoriRicevitore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SavePrgAssociazioniTerminali(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // indirizzi del modem
                m_Database.SaveOutAddr(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The Nexus writers follow with one step each, in the same order as in the 4.0
                // routine.
                m_Database.SaveNumTelNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveMacroNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveSmsNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveAltriparNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveCreditCheckNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveVolumeNexus(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.Saveevprogcontatore(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.Saveevprogtempor(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.Saveeventoprogrammabile(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // sirene led
                m_Database.SaveSirenaLed(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // gprs
                m_Database.SaveGPRS(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveContactIDTerminali(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                m_Database.SaveUsciteDimming_30(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The seven calls through SaveNebbiogeni share one step, which brings Value to 58
                // of 59.
                m_Database.SaveTapparelle_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveSondeTermiche_40(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                m_Database.SaveCias(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveCiasAree(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveCiasDispositiviArea(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveEventLim(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                m_Database.SaveNebbiogeni(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // This group exists only in the 5.0 routine. Its eight calls run in this order and
                // together take the last step, at the increment after SaveNVRCfgIPCS, which brings
                // Value from 58 to 59.
                m_Database.SaveZoneAnd(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveVideoTrigger(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveNVRCollegatiProg(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveNVRProgSingleEvent(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveNVRProg(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveNVRCfgInbridge(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveNVRCfgNVR(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);
                m_Database.SaveNVRCfgIPCS(_IDSorgente, _IDDestinazione, Cn_Edit, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The bar is hidden only after every write has returned normally.
                progressBar2.Visible = false;

                // The connection is closed after the extra group, on the same path that opened it.
                Cn_Edit.Close();

            }		// fine connessione al DB

        }


        #endregion

        /// <summary>
        /// Dispatches to the save routine for the destination firmware. It then reinitialises
        /// general with the selected type and firmware when one is set.
        /// </summary>
        private byte EseguiSalvataggioSoluzione()
        {
            // Only the first three characters decide the routine, so "4.02" and "4.0" both go to
            // the 4.0 writer. A _FirmwareDEST shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
            switch (_FirmwareDEST.Substring(0, 3))
            {
                // Prefixes 1.0 and 2.0 share the 2.0 writer.
                case ("1.0"):
                case ("2.0"):
                    SaveProgrammazioneTiny_20();
                    break;
                case ("3.0"):
                    SaveProgrammazioneTiny_30();
                    break;
                case ("3.1"):
                    SaveProgrammazioneTiny_31();
                    break;
                case ("4.0"):
                    SaveProgrammazioneTiny_40();
                    break;
                case ("5.0"):
                    SaveProgrammazioneTiny_50();
                    break;
                // Any other prefix, for example "6.0", saves nothing. Execution still moves on to
                // the reinitialisation below without error.
                default:
                    break;
            }

            // This runs after every branch, including the default one. It is skipped only when
            // FirmwareCentraleSelezionata is the empty string.
            if (FirmwareCentraleSelezionata != "")
            {
                // general is reinitialised only after the database writes have returned, using
                // TipoCentraleSelezionata and FirmwareCentraleSelezionata as they stand now.
                general.InizializzaVariabili(TipoCentraleSelezionata, FirmwareCentraleSelezionata);
            }

            // Always returns 0, so callers cannot tell from the result which branch ran or whether
            // anything was written.
            return 0;
        }

        /// <summary>
        /// Closes the form. Close raises the usual FormClosing and FormClosed events, so handlers
        /// on them still run.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form the same way btnFine does. (Char)Keys.Escape is character 27, the
        /// value KeyPress reports for that key.
        /// </summary>
        private void frmConversioneGuidataVersione_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Escape)
            {
                Close();
            }
        }

        private void cmbModelli_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refills cmbModelli when the rbVDest choice changes, trying to keep the model that was
        /// selected before the refill.
        /// </summary>
        private void rbVDest_Changed(object sender, EventArgs e)
        {
            // The current value is read before CaricaComboModelli replaces the list.
            // Convert.ToInt32 turns a null Value into 0, so an empty selection is carried over as
            // 0.
            int Selezione = Convert.ToInt32(cmbModelli.Value);
            CaricaComboModelli();
            // After restoring the old value, a Value that reads back null is treated as the old
            // model being absent from the refilled list. The first entry is then selected instead.
            cmbModelli.Value = Selezione;
            if (cmbModelli.Value == null)
                cmbModelli.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes the designer components container only on the Dispose() path, where disposing
        /// is true and components exists. On the finalizer path it is left alone. The Form base
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
