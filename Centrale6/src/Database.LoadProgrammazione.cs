/*
 * Copies a panel's stored programming from a Firebird database into the RAM image passed by
 * reference. The serial number in the NUMEROSERIE column of the given row selects what is read.
 * Both public methods open one connection and may stamp CodiceInstallatore. They then call a long,
 * fixed sequence of per-section loaders that share that connection and the same RamGlobale, with
 * some sections gated on the sensorivideo setting or on the firmware check against _cli. After the
 * connection closes, VerificaCoerenzaDati clears Nebbiogeni presence bits that the loaded
 * Terminali entries do not match. LoadProgrammazione also drives _mainform's progress bar and
 * refreshes its device labels; LoadProgrammazione_No_Progress loads without touching the form.
 */
namespace Centrale6
{
    public partial class Database
    {
        /// <summary>
        /// Performs the same load as LoadProgrammazione but never touches _mainform, and it does
        /// not call general.AggiornaLabelDispositivi at the end.
        /// </summary>
        public void LoadProgrammazione_No_Progress(
        ref globaldef.globaldatatype.DatiAnagrafici Cliente,
        globaldef.globaldatatype DatiGlobali,
        string nomedata,
        ref general.Tag_RAM_Globale RamGlobale,
        System.Data.DataRow dr)
        {
            // Only the sensorivideo flag of these settings is read, to decide whether the two
            // video-sensor loaders run.
            Personal.personalSettings pers_set = new Personal.personalSettings();

            //Connessione
            FirebirdSql.Data.FirebirdClient.FbConnection firebird_data = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection is opened against the database named by nomedata. When
            // ApriChiudiConnessione returns false the whole body is skipped, so RamGlobale stays
            // as the caller passed it and no consistency check runs.
            if (myLib.general.ApriChiudiConnessione(ref firebird_data, "", "", nomedata, true))
            {
                // _cli must be assigned before the FirmwareMaggioreDi check further down, which
                // reads the client from this field rather than from the Cliente parameter.
                _cli = Cliente;
                // CodiceInstallatore is overwritten only when the session is logged in, the group
                // holds authorisation 2, and CLIENTI_FLD is neither empty nor null; otherwise the
                // image keeps the code it already held. This variant reads the login state from
                // _DatiGlobali, while LoadProgrammazione reads _mainform._DatiGlobali; both take
                // the authorisations from the DatiGlobali parameter.
                if (_DatiGlobali.islogged && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2) && ((Cliente.CLIENTI_FLD) != "") && ((Cliente.CLIENTI_FLD) != null))
                {
                    RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;
                }

                // Every loader receives the serial number, re-read from dr["NUMEROSERIE"] and
                // converted on each call, along with the same open connection and the same
                // RamGlobale by reference. Keep this sequence aligned with LoadProgrammazione,
                // which calls the same loaders in the same order.
                LoadAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                // LoadModiInserimento and LoadChiavi are the only loaders here that also receive
                // the Cliente record.
                LoadModiInserimento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale, Cliente);
                LoadTelefono(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadChiavi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale, Cliente);
                LoadKey(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadKeyInfo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadCodici(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPin(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadEvento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadAlienMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadAlienMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadFunzTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadIcona(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadProxi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadExpander(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadTimerWOD(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadUscite(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPulseSettings(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadDescrizioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                // LoadDispositivi and LoadCentrale come from Load_default rather than from this
                // class, and each call builds its own new Load_default instance.
                new Load_default().LoadDispositivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                new Load_default().LoadCentrale(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLan(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLanMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLanMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartMail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartKNX(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLanOnvif(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLanHttpOut(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadWlsPgmData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadViaradio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPatternSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPrgSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSireneViaRadio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                Loadevprogcontatore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                Loadevprogtempor(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                Loadeventoprogrammabile(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadMacroNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadNumTelNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                // The four Nexus loaders from here on also live on Load_default, again with a
                // fresh instance per call.
                new Load_default().LoadSmsNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                new Load_default().LoadAltriparNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                new Load_default().LoadCreditCheckNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                new Load_default().LoadVolumeNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSirenaLed(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadGPRS_4G(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadUsciteDimming(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                // Here Tapparelle and SondeTermiche load unconditionally, whereas
                // LoadProgrammazione loads them only when FirmwareMaggioreDi(_cli, "3.0") returns
                // true.
                LoadTapparelle(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSondeTermiche(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                // Both video-sensor sections are read only when sensorivideo is on; otherwise this
                // method leaves their part of RamGlobale as it was before the call.
                if (pers_set.sensorivideo)
                {
                    LoadSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadEventiSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                }

                // VerificaCoerenzaDati later tests the Nebbiogeni presence bits in
                // RamGlobale.DevPresenti against the Terminali entries, so both must be loaded
                // before it runs.
                LoadEventLim(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadNebbiogeni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);

                //NVR
                if (myLib.general.FirmwareMaggioreDi(_cli, "5.0"))
                {
                    // The eight sections from LoadZoneAnd to LoadNVRCfgIPCS are read only when
                    // FirmwareMaggioreDi(_cli, "5.0") returns true; for other firmware they are
                    // not loaded at all.
                    LoadZoneAnd(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadVideoTrigger(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCollegatiProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRProgSingleEvent(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCfgInbridge(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCfgNVR(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCfgIPCS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                }
                // The connection is closed only after the last loader returns, since all of them
                // read through it. The check that follows works purely on the in-memory image.
                firebird_data.Close();

                // Runs last because it compares the presence bits with terminal data, and both
                // must already be in RamGlobale.
                VerificaCoerenzaDati(ref RamGlobale);
            }
        }
        /// <summary>
        /// Runs the full load while advancing _mainform.ProgressBar0 one step per section or group
        /// of sections. It then hides the bar, checks consistency and refreshes the main form's
        /// device labels. Because it sets form control properties directly, it has to be called on
        /// the thread that owns _mainform.
        /// </summary>
        public void LoadProgrammazione(
                              ref globaldef.globaldatatype.DatiAnagrafici Cliente,
                              globaldef.globaldatatype DatiGlobali,
                              string nomedata,
                              ref general.Tag_RAM_Globale RamGlobale,
                              System.Data.DataRow dr)
        {
            // Only the sensorivideo flag is read, to gate the two video-sensor steps further down.
            Personal.personalSettings pers_set = new Personal.personalSettings();

            //Connessione
            FirebirdSql.Data.FirebirdClient.FbConnection firebird_data = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // If the connection cannot be opened nothing else happens: the progress bar is never
            // shown, RamGlobale is untouched and the labels are not refreshed.
            if (myLib.general.ApriChiudiConnessione(ref firebird_data, "", "", nomedata, true))
            {
                // Set first because both firmware checks below, against "3.0" and "5.0", read
                // _cli.
                _cli = Cliente;
                // Each completed step adds one to Value. The increments in this method total 58,
                // which stays within the Maximum of 61. A new step must keep the total at or below
                // Maximum, or Maximum must be raised, because a ProgressBar rejects a Value above
                // Maximum.
                _mainform.ProgressBar0.Maximum = 61;
                _mainform.ProgressBar0.Value = 0;
                // Refresh forces an immediate repaint, because the loaders run synchronously on
                // this thread and the bar would otherwise wait for the next paint message.
                _mainform.ProgressBar0.Visible = true;
                _mainform.ProgressBar0.Refresh();
                // Minimum is assigned after Value was reset; both are 0, so this order raises no
                // range error.
                _mainform.ProgressBar0.Minimum = 0;
                // Same CodiceInstallatore rule as in the other method, but the login state comes
                // from _mainform._DatiGlobali.
                if (_mainform._DatiGlobali.islogged && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2) && ((Cliente.CLIENTI_FLD) != "")
                    && ((Cliente.CLIENTI_FLD) != null))
                {
                    RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;
                }
                // Same loaders in the same order as LoadProgrammazione_No_Progress, each given the
                // serial number from dr, the shared connection and RamGlobale by reference.
                LoadAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                // The increment follows its loader, so the bar counts completed sections; after
                // LoadAree, Value is 1 of 61.
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadModiInserimento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale, Cliente);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadTelefono(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // LoadChiavi, LoadKey and LoadKeyInfo share a single increment, so Value counts
                // steps, not loaders; LoadCodici with LoadPin and LoadEvento with LoadTastiere are
                // grouped the same way.
                LoadChiavi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale, Cliente);
                LoadKey(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadKeyInfo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadCodici(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPin(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadEvento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadAlienMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadAlienMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadFunzTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadIcona(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadProxi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadExpander(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadTimerWOD(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadUscite(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadPulseSettings(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadDescrizioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // A fresh Load_default instance is created for this call, as for every
                // Load_default loader below.
                new Load_default().LoadDispositivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // LoadCentrale has no increment of its own; the step after LoadSmartLan counts
                // both.
                new Load_default().LoadCentrale(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSmartLan(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartLanMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartLanMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartMail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartKNX(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartLanOnvif(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSmartLanHttpOut(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadWlsPgmData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadViaradio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadPatternSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadPrgSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadSireneViaRadio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                Loadevprogcontatore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                Loadevprogtempor(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                Loadeventoprogrammabile(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadMacroNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadNumTelNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                new Load_default().LoadSmsNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                new Load_default().LoadAltriparNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                new Load_default().LoadCreditCheckNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                new Load_default().LoadVolumeNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadSirenaLed(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadGPRS_4G(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadUsciteDimming(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // Tapparelle and SondeTermiche are read only when FirmwareMaggioreDi(_cli, "3.0")
                // returns true. The increment after the block runs either way, so the step count
                // is the same for every firmware.
                if (myLib.general.FirmwareMaggioreDi(_cli, "3.0"))
                {
                    LoadTapparelle(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadSondeTermiche(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // Each video-sensor loader has its own if and its own increment outside it, so the
                // bar still advances two steps when sensorivideo is off.
                if (pers_set.sensorivideo)
                {
                    LoadSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                if (pers_set.sensorivideo)
                {
                    LoadEventiSensoriVideo(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                }
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                LoadEventLim(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                LoadNebbiogeni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                //NVR
                if (myLib.general.FirmwareMaggioreDi(_cli, "5.0"))
                {
                    // Same "5.0" firmware gate as in the other method; there are no increments
                    // inside, and the whole block is counted by the single step after it.
                    LoadZoneAnd(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadVideoTrigger(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCollegatiProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRProgSingleEvent(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRProg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCfgInbridge(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCfgNVR(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                    LoadNVRCfgIPCS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), firebird_data, ref RamGlobale);
                }
                // This final step covers LoadEventLim, LoadNebbiogeni and the NVR block together,
                // bringing Value to 58.
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // The bar is hidden once the last step is counted. Its Value is left where it
                // ended and is reset to 0 at the start of the next call.
                _mainform.ProgressBar0.Visible = false;
                // Close is reached only after every loader, including the gated ones, has
                // returned.
                firebird_data.Close();

                // Runs on the loaded image after the database is closed. It runs before the labels
                // are refreshed, so the label update receives the checked presence bits.
                VerificaCoerenzaDati(ref RamGlobale);

                // Only this variant updates the main form's device labels, passing the checked
                // RamGlobale together with DatiGlobali and Cliente.
                general.AggiornaLabelDispositivi(RamGlobale, _mainform, DatiGlobali, Cliente);
            }
        }



        /// <summary>
        /// Goes through each Nebbiogeni presence bit in RamGlobale.DevPresenti and calls SetBit16
        /// with false for a bit whose matching Terminali entry is not of tipo_term 1. Bits that are
        /// already clear are skipped, and this method never sets a bit.
        /// </summary>
        private void VerificaCoerenzaDati(ref general.Tag_RAM_Globale RamGlobale)
        {
            // i is a byte, so MAX_NUM_NEBBIOGENI must stay at or below 255. At 256 or more, i
            // would wrap from 255 back to 0 and the loop would never end.
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                // Presence bit i is matched with Terminali[975 + i]: bit 0 is checked against
                // entry 975 and bit 3 against entry 978, so Terminali must hold at least 975 +
                // MAX_NUM_NEBBIOGENI entries. Because && stops early, a terminal is read only when
                // its bit is set. If bit 2 is set and Terminali[977].tipo_term is 0, bit 2 is
                // turned off; with tipo_term 1 it stays.
                if (myLib.general.IsBitSet16(RamGlobale.DevPresenti.Nebbiogeni, i) && RamGlobale.Terminali[975 + i].tipo_term != 1)
                {
                    // Called with false to turn off bit i for a device marked present whose
                    // terminal type does not match.
                    myLib.general.SetBit16(RamGlobale.DevPresenti.Nebbiogeni, i, false);
                }
            }
        }
    }
}
