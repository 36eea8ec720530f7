/*
 * Reads the stored programming of one control panel from a Firebird database into the shared
 * RamGlobale structure, either silently or while driving a progress bar on the main form. Both
 * public methods open a connection from the nomedata path and take the panel number from the
 * NUMEROSERIE column of the given DataRow. They pass that number, the open connection and
 * RamGlobale by reference to a long, fixed sequence of loaders, most of them members of this
 * partial class and a few on fresh Load_default instances. Firmware-dependent groups run only when
 * FirmwareMaggioreDi accepts the client stored in _cli, so _cli must be assigned before them. The
 * silent variant ends with VerificaCoerenzaDati, the visible one with
 * general.AggiornaLabelDispositivi.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using globaldef;
using System.IO;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Carica sulla ram Globale i dati della centrale nel database
        /// </summary>
        /// <param name="Cliente">Dati del cliente correntemente collegato</param>
        /// <param name="DatiGlobali">Dati caricati dal file di configurazione di Centrale</param>
        /// <param name="nomedata"> Path di databse condiviso su cui scrivere</param>
        /// <param name="RamGlobale">Tag appoggio con array dinamici platform oriented con ram locale dei dati da spedire in centrale</param>
        /// <param name="dr">Datarow con dentro un numeroseire che identifica l'id della centrale da leggere sul database</param>
		public void LoadProgrammazione_No_Progress(ref globaldatatype.DatiAnagrafici Cliente, globaldatatype DatiGlobali, String nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr)
		{
			// A fresh personalSettings instance is read here only for its sensorivideo flag, which
			// decides further down whether the video-sensor loaders run at all.
			Personal.personalSettings _Personal = new Personal.personalSettings();
			// The connection starts as a bare object; ApriChiudiConnessione receives it by ref
			// together with nomedata, and every loader below uses whatever connection that call
			// leaves in cn.
			FbConnection cn = new FbConnection();

			// Loading happens only when the open call returns true; on false the method returns
			// without touching RamGlobale and, being void, without any signal to the caller that
			// nothing was loaded.
			if (myLib.general.ApriChiudiConnessione(ref cn, "", "", nomedata, true))
			{

				// _cli must be assigned before the FirmwareMaggioreDi checks below, because they
				// read this field and not the Cliente parameter; moving this line later would gate
				// the firmware groups on whatever client was stored by an earlier call.
				_cli = Cliente;
				//metto dentro la ram di modem il codice installatore in base a quello che c'è sul programma
				if (_DatiGlobali.islogged && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0x02) && Cliente.CLIENTI_FLD != "" && Cliente.CLIENTI_FLD != null)
				{
					// The installer code is overwritten only when the login flag in _DatiGlobali
					// is set, IsAuth accepts flag 0x02 against the group authorizations and
					// CLIENTI_FLD holds text; a null or empty CLIENTI_FLD leaves the code already
					// in RamGlobale unchanged.
					RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;
				}

				// Every loader gets the same panel id, re-read from dr["NUMEROSERIE"] and
				// converted by ConvertiToInt32 on each call; the row must have that column, since
				// the DataRow indexer throws for an unknown column name. Each loader writes its
				// part into RamGlobale by reference, so the sequence builds one combined image.
				LoadAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				// LoadModiInserimento and LoadChiavi are the only loaders in this sequence that
				// also receive the Cliente record.
				LoadModiInserimento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale, Cliente);
				LoadTelefono(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadChiavi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale, Cliente);
				LoadKey(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadKeyInfo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadCodici(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPin(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadEvento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadAlienMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadAlienMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadFunzTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadIcona(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadProxi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadExpander(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadTimerWOD(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadUscite(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

				// PulseSettings is loaded only for a client that FirmwareMaggioreDi accepts
				// against "4.0"; otherwise this method does not read it at all.
				if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
				{
					LoadPulseSettings(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				}

				LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadDescrizioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				// LoadDispositivi, LoadCentrale and, further down, the four Nexus loaders are
				// called on a new Load_default instance each time rather than on this Database,
				// yet they share the same connection and RamGlobale.
				new Load_default().LoadDispositivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				new Load_default().LoadCentrale(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartLan(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartLanMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartLanMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartMail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartKNX(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartLanOnvif(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSmartLanHttpOut(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadWlsPgmData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadViaradio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPatternSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPrgSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSireneViaRadio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				Loadevprogcontatore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				Loadevprogtempor(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				Loadeventoprogrammabile(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadMacroNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadNumTelNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				new Load_default().LoadSmsNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				new Load_default().LoadAltriparNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				new Load_default().LoadCreditCheckNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				new Load_default().LoadVolumeNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadSirenaLed(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				LoadUsciteDimming(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

				// The firmware gates are separate checks, not an else chain: a client for which
				// all three checks return true gets every group. For instance, with
				// FirmwareMaggioreDi true for "3.0" and "4.0" but false for "5.0", tapparelle,
				// thermal probes, the Cias sets, EventLim and Nebbiogeni are loaded, while
				// ZoneAnd, video triggers and the NVR loaders are skipped.
				if (myLib.general.FirmwareMaggioreDi(_cli, "3.0"))
				{
					LoadTapparelle(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadSondeTermiche(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				}

				if (_Personal.sensorivideo)
				{
					// Both video-sensor tables depend only on the local sensorivideo setting,
					// independent of the client firmware.
					LoadSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadEventiSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				}

				if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
				{
					// Cias, CiasAree and CiasDispositiviArea run in this order inside one gate
					// together with EventLim and Nebbiogeni; the progress variant gives Nebbiogeni
					// a separate gate with the same version string.
					LoadCias(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadCiasAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadCiasDispositiviArea(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadEventLim(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNebbiogeni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				}

				if (myLib.general.FirmwareMaggioreDi(_cli, "5.0"))
				{
					// The 5.0 group loads ZoneAnd, video triggers and the NVR tables in the fixed
					// order shown, each with the same id and connection.
					LoadZoneAnd(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadVideoTrigger(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNVRCollegatiProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNVRProgSingleEvent(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNVRProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNVRCfgInbridge(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNVRCfgNVR(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
					LoadNVRCfgIPCS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

				}

				// The connection is closed only after every loader has returned, since they all
				// share cn.
				cn.Close();

				// The coherence check runs last and receives only RamGlobale, so it sees the fully
				// loaded structure including the firmware-gated parts; this silent variant does
				// not refresh the device labels on the main form.
				VerificaCoerenzaDati(ref RamGlobale);
			}
		}

		/// <summary>
		/// Importa i dati da database su una variabile temporanea
		/// </summary>
		/// <param name="Cliente">Dati del cliente correntemente collegato</param>
		/// <param name="DatiGlobali">Dati caricati dal file di configurazione di Centrale</param>
		/// <param name="nomedata"> Path di databse condiviso su cui scriver</param>
		/// <param name="RamGlobale">Tag appoggio con array dinamici platform oriented con ram locale dei dati da spedire in centrale</param>
		/// <param name="dr">Datarow con dentro un numeroseire che identifica l'id della centrale da leggere sul database</param>
		public void LoadProgrammazione(ref globaldatatype.DatiAnagrafici Cliente, globaldatatype DatiGlobali, String nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr)
        {
            // Same setup as the silent loader: personal settings supply sensorivideo, and cn is
            // handed to ApriChiudiConnessione with nomedata.
            Personal.personalSettings _Personal = new Personal.personalSettings();
            FbConnection cn = new FbConnection();

            // On a failed open nothing below runs, so the progress bar is never shown and
            // RamGlobale stays as passed in.
            if (myLib.general.ApriChiudiConnessione(ref cn, "", "", nomedata, true))
            {
                // Assigned before any FirmwareMaggioreDi call below, which reads _cli rather than
                // the parameter.
                _cli = Cliente;
                //imposto la progress bar
                _mainform.ProgressBar0.Maximum = 61;
                //resetto il progress bar
                _mainform.ProgressBar0.Value = 0;
                // Maximum is fixed at 61 and Value is reset to 0 before the bar is shown, so a
                // previous run does not leave it near the end. Every increment below is
                // unconditional, and a WinForms ProgressBar throws ArgumentOutOfRangeException
                // when Value is set above Maximum, so adding a step means raising Maximum as well.
                _mainform.ProgressBar0.Visible = true;
                _mainform.ProgressBar0.Refresh();
                // Minimum is set after Value; with Value already 0, setting Minimum to 0 leaves
                // the bar where it is.
                _mainform.ProgressBar0.Minimum = 0;


                //metto dentro la ram di modem il codice installatore in base a quello che c'è sul programma
                if (_mainform._DatiGlobali.islogged && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0x02) && Cliente.CLIENTI_FLD != "" && Cliente.CLIENTI_FLD != null)
                {
                    // Unlike the silent variant, the login flag here is read from
                    // _mainform._DatiGlobali, while the authorization check still uses the
                    // DatiGlobali parameter.
                    RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;
                }

                // Same panel id source as in the silent loader: the NUMEROSERIE column, converted
                // again for each call.
                LoadAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                // Refresh forces the bar to repaint immediately instead of waiting for the message
                // loop, so the user sees each step while the loaders are still running.
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadModiInserimento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale, Cliente);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();
                LoadTelefono(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Chiavi, Key and KeyInfo share a single progress step, so the bar advances once
                // for these three loaders.
                LoadChiavi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale, Cliente);
                LoadKey(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                LoadKeyInfo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Codici and Pin share one step; the explicit Value + 1 below has the same effect
                // as Value++.
                LoadCodici(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                LoadPin(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Evento and Tastiere also share one step.
                LoadEvento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                LoadTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();


                LoadAlienMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadAlienMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadFunzTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadIcona(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadProxi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadExpander(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadTimerWOD(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadUscite(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // PulseSettings has no progress step of its own, so the bar's count does not
                // depend on this firmware check.
                if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
                {
                    LoadPulseSettings(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }


                LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadDescrizioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                new Load_default().LoadDispositivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // LoadCentrale has no step of its own; the increment after LoadSmartLan covers
                // both calls.
                new Load_default().LoadCentrale(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                LoadSmartLan(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartMail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartKNX(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanOnvif(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanHttpOut(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadWlsPgmData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadViaradio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadPatternSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();
                // PrgSirena and SireneViaRadio share the step below, while PatternSirena had its
                // own step just above.
                LoadPrgSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                LoadSireneViaRadio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                Loadevprogcontatore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                Loadevprogtempor(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                Loadeventoprogrammabile(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadMacroNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadNumTelNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                new Load_default().LoadSmsNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                new Load_default().LoadAltriparNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                new Load_default().LoadCreditCheckNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                new Load_default().LoadVolumeNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSirenaLed(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadUsciteDimming(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // From here on the increments sit outside the if blocks, so the bar advances by
                // the same amount whether or not a firmware or sensorivideo gate skips its
                // loaders; the final Value is therefore the same for every client.
                if (myLib.general.FirmwareMaggioreDi(_cli, "3.0"))
                {
                    LoadTapparelle(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadSondeTermiche(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();
                // The two video-sensor loaders are gated separately here, each followed by its own
                // step, unlike the single block in the silent variant; the call order is the same.
                if (_Personal.sensorivideo)
                {
                    LoadSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                if (_Personal.sensorivideo)
                {
                    LoadEventiSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // In this variant the 4.0 group holds only the Cias sets and EventLim; all four
                // share the step that follows.
                if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
                {
                    LoadCias(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadCiasAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadCiasDispositiviArea(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadEventLim(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }

                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Nebbiogeni has its own 4.0 check after the Cias step, so it shares the final
                // step with the 5.0 group.
                if (myLib.general.FirmwareMaggioreDi(_cli, "4.0"))
                {
                    LoadNebbiogeni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }

                // The 5.0 loaders match the silent variant one for one and in the same order.
                if (myLib.general.FirmwareMaggioreDi(_cli, "5.0"))
                {
                    LoadZoneAnd(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadVideoTrigger(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadNVRCollegatiProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadNVRProgSingleEvent(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadNVRProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadNVRCfgInbridge(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadNVRCfgNVR(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                    LoadNVRCfgIPCS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // The bar is hidden before the connection is closed, and this happens only on this
                // path, after every loader has returned.
                _mainform.ProgressBar0.Visible = false;
                cn.Close();

                // With the connection closed, the device labels on the main form are refreshed
                // from the loaded RamGlobale together with DatiGlobali and Cliente; this variant
                // does not call VerificaCoerenzaDati.
                general.AggiornaLabelDispositivi(RamGlobale, _mainform, DatiGlobali, Cliente);

            }
        }
    }
}
