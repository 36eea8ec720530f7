/*
 * Writes a converted programming into the Firebird database named by _NomeData, in three variants:
 * SaveProgrammazioneTiny_20, _30 and _31. Each variant takes a free code for _ClienteDST, opens
 * one FbConnection and creates the client record through SaveCliente_Conversione. It then runs a
 * fixed sequence of Database Save* calls, each receiving the same type value, new client id,
 * connection and _RamGlobaleDEST. progressBar2 is shown during the sequence and advances one step
 * per line of calls, then hidden before the connection is closed. The variants differ only in
 * their version-specific Save calls and their step counts.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using FirebirdSql.Data.FirebirdClient;


namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Runs the full save sequence for the _20 variant. It uses the _10_20 forms of the Evento,
        /// Expander, Dispositivi, Viaradio, SireneViaRadio and UsciteDimming savers and has no
        /// Tapparelle or SondeTermiche step. Nothing is returned; the result is the rows written
        /// through cn.
        /// </summary>
        private void SaveProgrammazioneTiny_20()
        {
            // A new Database is built on each call of this method and is used only for the Save*
            // calls below.
            Database dbb = new Database(null, _DatiGlobali.StringheGlobali);
            // Created unopened. ApriChiudiConnessione receives it by ref and may open or replace
            // it, so the Save* calls must use cn only after that call.
            FbConnection cn = new FbConnection();

            // The free code is looked up and stored in _ClienteDST before the connection is
            // opened, so _ClienteDST.Codice changes even when the open fails and nothing else is
            // saved.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // When this returns false, the whole block is skipped: no client record, no Save*
            // calls, and progressBar2 keeps whatever state it had.
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // -1 is only the starting value. SaveCliente_Conversione receives mNewCliId by
                // ref, and every later call reads whatever value it holds after that call.
                Int64 mNewCliId = -1;
                // Int64 is a value type, so mCliType takes a copy of -1 here. It stays -1 even
                // after SaveCliente_Conversione writes a new value into mNewCliId, so every Save*
                // call gets -1 as its first argument.
                Int64 mCliType = mNewCliId;

                // 56 matches the number of Value++ steps below, one per line from
                // SaveCliente_Conversione to SaveUsciteDimming_10_20. ProgressBar.Value throws
                // ArgumentOutOfRangeException for a value above Maximum, so adding a step without
                // raising this number makes the last increment throw.
                this.progressBar2.Maximum = 56;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                // Refresh repaints at once. The sequence runs without returning to the message
                // loop, so without it the bar would not visibly move until the end.
                progressBar2.Refresh();

                // Must run first. It creates the client record and is the only call that takes
                // mNewCliId by ref, so it alone can set the id every following Save* call uses to
                // tie its rows to that client.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref mNewCliId, _NomeData, ref cn); this.progressBar2.Value++; this.progressBar2.Refresh();
                // From here on, each Save* call takes the same four leading arguments: the type
                // value, the new client id, the open connection and _RamGlobaleDEST as the data to
                // write.
                dbb.SaveAree(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTelefono(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveModiInserimento also receives _ClienteSRC. Only this call and SaveChiavi get
                // that extra argument.
                dbb.SaveModiInserimento(mCliType, mNewCliId, cn, _RamGlobaleDEST, _ClienteSRC); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMacro(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Three calls share one progress step here, so the number of Save calls is larger
                // than Maximum. Count lines with Value++, not calls, when changing Maximum.
                dbb.SaveChiavi(mCliType, mNewCliId, cn, _RamGlobaleDEST, _ClienteSRC); dbb.Savekey(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SavekeyInfo(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveCodici and SavePin likewise share a single step.
                dbb.SaveCodici(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SavePin(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCodiciTasti(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Version-specific call: the _20 path uses SaveEvento_10_20, while the _30 and _31
                // paths call SaveEvento_30.
                dbb.SaveEvento_10_20(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveTastiere_10_31 is the same call in all three variants.
                dbb.SaveTastiere_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMaps(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMapObject(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMapObjectStati(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveFunzTastiere(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveIcona(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveProxi(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveExpander_10_20 here; the other two variants call SaveExpander_30.
                dbb.SaveExpander_10_20(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveTimerWOD_10_30 is shared with the _30 variant, while _31 calls
                // SaveTimerWOD_31.
                dbb.SaveTimerWOD_10_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTimerEXCEPTION(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTerminali_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveUscite(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveZone(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMessaggi(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMessaggiBuff(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveDescrizioni(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveDispositivi_10_20 here; _30 and _31 call SaveDispositivi_30.
                dbb.SaveDispositivi_10_20(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLan(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanAddressBook(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanMaps(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanMapObject(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartMail(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartKNX(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanOnvif(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveCentrale and the calls around it are the same in all three variants. Only
                // the calls with version suffixes that differ between the methods change.
                dbb.SaveCentrale(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveWlsPgmData(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveViaradio_10_20 here; the later variants use SaveViaradio_30.
                dbb.SaveViaradio_10_20(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePatternSirena(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Two calls in one step: the shared SavePrgSirena_10_31 and the _10_20 form of
                // SaveSireneViaRadio.
                dbb.SavePrgSirena_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SaveSireneViaRadio_10_20(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgChiaviRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgExtraRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgSensoriRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgAssociazioniTerminali(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveOutAddr(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveNumTelNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMacroNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmsNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAltriparNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCreditCheckNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveVolumeNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveevprogcontatore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveevprogtempor(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveeventoprogrammabile(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSirenaLed(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveGPRS(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveContactIDTerminali(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Step 56, which brings Value exactly to Maximum. The _20 path ends here, without
                // the SaveTapparelle_10_31 step that the other variants add.
                dbb.SaveUsciteDimming_10_20(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // The bar is hidden before the connection is closed. The other variants reset
                // Maximum and Value at their start, so they reuse it cleanly.
                this.progressBar2.Visible = false;
                // Closes the single connection shared by every Save* call in this run.
                cn.Close();
            }
        }
        /// <summary>
        /// Same flow as SaveProgrammazioneTiny_20, but with the _30 savers for Evento, Expander,
        /// Dispositivi, Viaradio, SireneViaRadio and UsciteDimming. An extra SaveTapparelle_10_31
        /// step at the end raises the step count from 56 to 57.
        /// </summary>
        private void SaveProgrammazioneTiny_30()
        {
            Database dbb = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection cn = new FbConnection();

            // As in the _20 path, the free code is stored before the open, so it is assigned even
            // when the connection fails.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // A false result skips every save and leaves the progress bar untouched.
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                Int64 mNewCliId = -1;
                // mCliType copies -1 before the ref call below, so the type argument passed to
                // every Save* call stays -1.
                Int64 mCliType = mNewCliId;

                // 57 is the 56 steps of the _20 sequence plus the SaveTapparelle_10_31 step. Each
                // line from SaveCliente_Conversione to SaveTapparelle_10_31 adds exactly one.
                this.progressBar2.Maximum = 57;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                progressBar2.Refresh();

                // Creates the client record and fills mNewCliId through ref. Every later call
                // depends on that id, so this call cannot move further down the list.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref mNewCliId, _NomeData, ref cn); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAree(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTelefono(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveModiInserimento(mCliType, mNewCliId, cn, _RamGlobaleDEST, _ClienteSRC); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMacro(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // As in _20, SaveChiavi, Savekey and SavekeyInfo count as one step, and SaveChiavi
                // again receives _ClienteSRC.
                dbb.SaveChiavi(mCliType, mNewCliId, cn, _RamGlobaleDEST, _ClienteSRC); dbb.Savekey(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SavekeyInfo(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCodici(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SavePin(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCodiciTasti(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveEvento_30 replaces SaveEvento_10_20; this is one of the calls that set this
                // variant apart.
                dbb.SaveEvento_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTastiere_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMaps(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMapObject(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMapObjectStati(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveFunzTastiere(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveIcona(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveProxi(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveExpander_30 replaces the _10_20 form used by the _20 path.
                dbb.SaveExpander_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // This variant still uses SaveTimerWOD_10_30; only the _31 path switches to
                // SaveTimerWOD_31.
                dbb.SaveTimerWOD_10_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTimerEXCEPTION(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTerminali_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveUscite(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveZone(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMessaggi(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMessaggiBuff(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveDescrizioni(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveDispositivi_30, shared with the _31 variant.
                dbb.SaveDispositivi_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLan(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanAddressBook(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanMaps(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanMapObject(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartMail(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartKNX(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanOnvif(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCentrale(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveWlsPgmData(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveViaradio_30, shared with the _31 variant.
                dbb.SaveViaradio_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePatternSirena(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // The shared SavePrgSirena_10_31 runs with the _30 form of SaveSireneViaRadio,
                // both in one progress step.
                dbb.SavePrgSirena_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SaveSireneViaRadio_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgChiaviRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgExtraRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgSensoriRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgAssociazioniTerminali(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveOutAddr(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveNumTelNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMacroNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmsNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAltriparNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCreditCheckNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveVolumeNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveevprogcontatore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveevprogtempor(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveeventoprogrammabile(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSirenaLed(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveGPRS(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveContactIDTerminali(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // The _30 form of the UsciteDimming saver, also used by _31.
                dbb.SaveUsciteDimming_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Step 57, present in _30 and _31 but not in _20. After it, Value equals Maximum.
                dbb.SaveTapparelle_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Hidden once the last step is done, before the connection is closed.
                this.progressBar2.Visible = false;
                // Closes the connection opened above and shared by every call in this run.
                cn.Close();
            }
        }
        /// <summary>
        /// Differs from SaveProgrammazioneTiny_30 in two places: SaveTimerWOD_31 replaces
        /// SaveTimerWOD_10_30, and SaveSondeTermiche_10_31 is added after SaveTapparelle_10_31.
        /// Both final calls share one progress step, so the count stays at 57.
        /// </summary>
        private void SaveProgrammazioneTiny_31()
        {
            Database dbb = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection cn = new FbConnection();

            // Assigned before the connection is opened, as in the other variants.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // A false result skips every save, including the client record.
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                Int64 mNewCliId = -1;
                // Copied from -1 before SaveCliente_Conversione can change mNewCliId, so every
                // Save* call receives -1 as the type.
                Int64 mCliType = mNewCliId;

                // Still 57, although 58 lines do Save work. The SaveTapparelle_10_31 line has no
                // Value++ and shares the last step with SaveSondeTermiche_10_31. Worked count: 56
                // steps as in _20, plus one for the combined pair, gives 57.
                this.progressBar2.Maximum = 57;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                progressBar2.Refresh();

                // Must stay first: it sets mNewCliId through ref, and all later calls pass that id
                // on.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref mNewCliId, _NomeData, ref cn); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAree(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTelefono(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveModiInserimento(mCliType, mNewCliId, cn, _RamGlobaleDEST, _ClienteSRC); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMacro(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveChiavi, Savekey and SavekeyInfo share one step, with _ClienteSRC passed only
                // to SaveChiavi here.
                dbb.SaveChiavi(mCliType, mNewCliId, cn, _RamGlobaleDEST, _ClienteSRC); dbb.Savekey(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SavekeyInfo(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCodici(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SavePin(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCodiciTasti(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveEvento_30, shared with the _30 variant.
                dbb.SaveEvento_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTastiere_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMaps(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMapObject(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAlienMapObjectStati(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveFunzTastiere(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveIcona(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveProxi(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveExpander_30, shared with the _30 variant.
                dbb.SaveExpander_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveTimerWOD_31 is the only saver on this path that neither other variant calls,
                // apart from SaveSondeTermiche_10_31 at the end.
                dbb.SaveTimerWOD_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTimerEXCEPTION(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveTerminali_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveUscite(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveZone(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMessaggi(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMessaggiBuff(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveDescrizioni(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveDispositivi_30, as in the _30 variant.
                dbb.SaveDispositivi_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLan(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanAddressBook(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanMaps(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanMapObject(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartMail(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartKNX(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmartLanOnvif(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCentrale(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveWlsPgmData(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SaveViaradio_30, as in the _30 variant.
                dbb.SaveViaradio_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePatternSirena(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // SavePrgSirena_10_31 and SaveSireneViaRadio_30 share a single step.
                dbb.SavePrgSirena_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); dbb.SaveSireneViaRadio_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgChiaviRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgExtraRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgSensoriRicevitore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SavePrgAssociazioniTerminali(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveOutAddr(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveNumTelNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveMacroNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSmsNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveAltriparNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveCreditCheckNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveVolumeNexus(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveevprogcontatore(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveevprogtempor(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.Saveeventoprogrammabile(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveSirenaLed(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveGPRS(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                dbb.SaveContactIDTerminali(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Step 56, the same UsciteDimming saver as the _30 path.
                dbb.SaveUsciteDimming_30(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // No Value++ on this line. Adding one here would make this step 57 and the next
                // step 58, which is above Maximum and throws.
                dbb.SaveTapparelle_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST);
                // Final step: Value reaches 57, equal to Maximum, after both SaveTapparelle_10_31
                // and SaveSondeTermiche_10_31 have run.
                dbb.SaveSondeTermiche_10_31(mCliType, mNewCliId, cn, _RamGlobaleDEST); this.progressBar2.Value++; this.progressBar2.Refresh();
                // Hidden after the last step and before the connection is closed.
                this.progressBar2.Visible = false;
                // Closes the one connection used by every Save* call in this variant.
                cn.Close();
            }
        }
    }
}
