/*
 * Loads a stored programming from a Firebird database into the in-memory structure
 * _RamGlobaleSOURCE, in three variants of one routine that differ in a few loader calls and in
 * their progress total. Each variant opens its own connection through
 * general.ApriChiudiConnessione. Only when that returns true does it run a fixed sequence of
 * loaders, mostly on a Database instance and partly on fresh Load_default instances, all keyed by
 * _NumeroSerie and all writing into _RamGlobaleSOURCE by reference. progressBar2 follows the
 * sequence: it is reset and shown before the first loader, advanced by one after each step (some
 * steps group several loaders), and hidden before the connection is closed. The variants read
 * shared form fields (_NomeData, _NumeroSerie, _ClienteSRC, _DatiGlobali, _RamGlobaleSOURCE), so
 * these must be set before any of them is called.
 */
using System.Windows.Forms;

using myLib;

using globaldef;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {

        /// <summary>
        /// Loads the programming with the _30 set of loaders: 60 loader calls reported as 56
        /// progress steps. If the connection helper returns false, the method ends with no loads,
        /// no progress shown and no Close call. Any exception from a loader propagates out before
        /// progressBar2 is hidden and before _conn.Close runs, so the bar stays visible and the
        /// close is skipped.
        /// </summary>
        void LoadProgrammazioneTiny_30()
        {
            // _db serves every loader in this method except the five that run on new Load_default
            // instances: LoadCentrale and the four Nexus loaders near the end.
            Database _db;
            // One connection is shared by all loaders in this method, so every load reads through
            // the same Firebird session.
            FirebirdSql.Data.FirebirdClient.FbConnection _conn;
            // The cast gives the null argument the type frmMain, so overload resolution treats it
            // as a frmMain argument. The global strings from _DatiGlobali are the other input to
            // the constructor.
            _db = new Database((frmMain)null,this._DatiGlobali.StringheGlobali );
            // The FbConnection starts unopened. It is passed by ref below, so the helper can
            // assign a different instance, and whatever it leaves in _conn is what every loader
            // receives.
            _conn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // This runs with the literal SYSDBA credentials, the database named by _NomeData, and
            // the flag true. The whole load sequence depends on this call returning true.
            if (general.ApriChiudiConnessione(ref _conn, "SYSDBA", "<FIREBIRD_PASSWORD>", this._NomeData, true))
            {
                // Maximum bounds Value. This method makes 56 increments, so Value ends at 56
                // against 57. ProgressBar throws ArgumentOutOfRangeException when Value is set
                // above Maximum, so any new step with its own increment needs Maximum at least
                // equal to the new step count.
                this.progressBar2.Maximum = 57;
                // A previous run leaves Value at 56 with the bar hidden, so this reset is needed
                // before counting starts again.
                this.progressBar2.Value = 0;
                // The bar is shown here because the end of the sequence hides it again. It is
                // visible only while loaders are running.
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                // Value is set to 0 before Minimum is assigned. That assignment succeeds only
                // while Minimum is not already above 0, because ProgressBar rejects a Value below
                // Minimum.
                this.progressBar2.Minimum = 0;
                // First step. Every loader gets _NumeroSerie, the open _conn and _RamGlobaleSOURCE
                // by ref. Because they run in this fixed order on the same target, a later loader
                // sees whatever earlier ones left in it.
                _db.LoadAree(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                // Nothing in this method returns to the message loop between loaders, so each
                // Refresh forces an immediate repaint. Without it the bar would not show progress
                // while the sequence runs.
                this.progressBar2.Refresh();

                // Besides LoadChiavi, LoadModiInserimento is the only loader that also gets
                // _ClienteSRC. All other loaders take just the serial, the connection and the
                // target.
                _db.LoadModiInserimento(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTelefono(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMacro(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadChiavi, LoadKey and LoadKeyInfo share one increment. This grouping, along
                // with the pairs below, is why 60 loader calls make only 56 progress steps.
                _db.LoadChiavi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE, this._ClienteSRC);
                _db.LoadKey(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadKeyInfo(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadCodici and LoadPin form a single progress step.
                _db.LoadCodici(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadPin(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadCodiciTasti(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadEvento_30 is the event loader in all three variants. Other suffixed loaders
                // are what tell the variants apart.
                _db.LoadEvento_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadTastiere_10_31 is also used by LoadProgrammazioneTiny_31.
                // LoadProgrammazioneTiny_40 calls LoadTastiere_40 at this position.
                _db.LoadTastiere_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMaps(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMapObject(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMapObjectStati(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadFunzTastiere(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadIcona(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadProxi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadExpander_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTimerEXCEPTION(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // Together with the final step, this is where the _30 and _31 variants differ.
                // LoadProgrammazioneTiny_31 calls LoadTimerWOD_31 here.
                _db.LoadTimerWOD_10_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadTerminali_10_31 is also used by LoadProgrammazioneTiny_31. The _40 variant
                // calls LoadTerminali_40 here.
                _db.LoadTerminali_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadUscite(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadZone(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMessaggi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMessaggiBuff(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadDescrizioni(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadDispositivi_30 is shared with the _31 variant. LoadProgrammazioneTiny_40
                // calls LoadDispositivi_40 instead.
                _db.LoadDispositivi_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadCentrale runs on a new Load_default rather than _db. That instance is used
                // for this one call and is then unreferenced, while it still receives the same
                // connection and target as the other loaders.
                new Load_default().LoadCentrale(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLan(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanAddressBook(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanMaps(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanMapObject(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartMail(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartKNX(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadSmartKNX and LoadSmartLanOnvif each count as a separate step, even though no
                // blank line divides them.
                _db.LoadSmartLanOnvif(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadWlsPgmData(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadViaradio_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPatternSirena(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadPrgSirena_10_31 and LoadSireneViaRadio_30 share one increment. The _40
                // variant keeps this pairing but swaps in LoadPrgSirena_40.
                _db.LoadPrgSirena_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadSireneViaRadio_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgAssociazioniTerminali(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgChiaviRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgExtraRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgSensoriRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadOutAddr(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.Loadevprogcontatore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();




                // The evprog loaders (contatore, tempor, eventoprogrammabile) run as three
                // separate steps, in the same order in every variant.
                _db.Loadevprogtempor(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.Loadeventoprogrammabile(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMacroNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadNumTelNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // Four Nexus loaders in a row each run on a fresh Load_default instance.
                // LoadMacroNexus and LoadNumTelNexus just above run on _db.
                new Load_default().LoadSmsNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadAltriparNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadCreditCheckNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadVolumeNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSirenaLed(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadGPRS(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadGPRS and LoadContactIDTerminali each count as a separate step, even though
                // no blank line divides them.
                _db.LoadContactIDTerminali(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadUsciteDimming_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // Final step of this variant and the 56th increment, leaving Value one below
                // Maximum.
                _db.LoadTapparelle_30_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // The bar is hidden before Close, so it disappears only when every loader has
                // returned normally.
                this.progressBar2.Visible = false;



                // Close is reached only on the success path when no loader throws. _conn is the
                // instance the helper left in place.
                _conn.Close();
            }

        }

        /// <summary>
        /// Same order and step count as LoadProgrammazioneTiny_30 (56 increments, Maximum 57), with
        /// two differences. LoadTimerWOD_31 takes the place of LoadTimerWOD_10_30, and
        /// LoadSondeTermiche_10_31 joins the last step, for 61 loader calls. The failure behavior
        /// is the same: a false return from the helper skips everything, and an exception skips
        /// hiding the bar and closing the connection.
        /// </summary>
        void LoadProgrammazioneTiny_31()
        {
            Database _db;
            FirebirdSql.Data.FirebirdClient.FbConnection _conn;
            _db = new Database((frmMain)null, this._DatiGlobali.StringheGlobali);
            _conn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection is opened the same way as in the other variants. A false result
            // leaves progressBar2 untouched.
            if (general.ApriChiudiConnessione(ref _conn, "SYSDBA", "<FIREBIRD_PASSWORD>", this._NomeData, true))
            {
                // The extra LoadSondeTermiche_10_31 call adds no increment, so 57 remains enough
                // here.
                this.progressBar2.Maximum = 57;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                this.progressBar2.Minimum = 0;
                _db.LoadAree(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadModiInserimento(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTelefono(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMacro(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _db.LoadChiavi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE, this._ClienteSRC);
                _db.LoadKey(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadKeyInfo(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadCodici(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadPin(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadCodiciTasti(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadEvento_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTastiere_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMaps(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMapObject(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMapObjectStati(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadFunzTastiere(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadIcona(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadProxi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadExpander_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTimerEXCEPTION(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // This is the one loader in the middle of the sequence that distinguishes this
                // variant from LoadProgrammazioneTiny_30.
                _db.LoadTimerWOD_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTerminali_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadUscite(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadZone(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMessaggi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMessaggiBuff(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadDescrizioni(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadDispositivi_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadCentrale(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLan(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanAddressBook(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanMaps(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanMapObject(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartMail(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartKNX(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _db.LoadSmartLanOnvif(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadWlsPgmData(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadViaradio_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPatternSirena(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgSirena_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadSireneViaRadio_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgAssociazioniTerminali(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgChiaviRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgExtraRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgSensoriRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadOutAddr(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.Loadevprogcontatore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();




                _db.Loadevprogtempor(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.Loadeventoprogrammabile(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMacroNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadNumTelNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadSmsNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadAltriparNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadCreditCheckNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadVolumeNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSirenaLed(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadGPRS(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _db.LoadContactIDTerminali(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadUsciteDimming_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // Two loaders under one increment. LoadSondeTermiche_10_31 is absent from the _30
                // variant, and the _40 variant calls LoadSondeTermiche_40 instead.
                _db.LoadTapparelle_30_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadSondeTermiche_10_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // As in the other variants, the bar is hidden only after the last loader has
                // returned.
                this.progressBar2.Visible = false;

                // The connection closes only on the normal path, after all 61 loader calls.
                _conn.Close();
            }

        }


        /// <summary>
        /// Loads the programming with the _40 set of loaders: 68 loader calls reported as 57
        /// progress steps against a Maximum of 58. Compared with LoadProgrammazioneTiny_31, it
        /// swaps in _40 loaders for tastiere, terminali, dispositivi, sirena, tapparelle and sonde
        /// termiche. It adds LoadPulseSettings, LoadSmartLanHttpOut and five loaders in the final
        /// step. The connection, progress and failure handling match the other two variants.
        /// </summary>
        void LoadProgrammazioneTiny_40()
        {
            
            Database _db;
            FirebirdSql.Data.FirebirdClient.FbConnection _conn;
            _db = new Database((frmMain)null, this._DatiGlobali.StringheGlobali);
            _conn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The same helper call and flag as the other variants. Nothing below runs unless it
            // returns true.
            if (general.ApriChiudiConnessione(ref _conn, "SYSDBA", "<FIREBIRD_PASSWORD>", this._NomeData, true))
            {
                // One more than the other variants, because LoadSmartLanHttpOut adds a step of its
                // own. The 57 increments leave Value at 57 against 58.
                this.progressBar2.Maximum = 58;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                this.progressBar2.Minimum = 0;
                _db.LoadAree(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadModiInserimento(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTelefono(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMacro(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _db.LoadChiavi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE, this._ClienteSRC);
                _db.LoadKey(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadKeyInfo(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadCodici(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadPin(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadCodiciTasti(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadEvento_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // The keyboard loader here is LoadTastiere_40, in place of LoadTastiere_10_31.
                _db.LoadTastiere_40(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMaps(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMapObject(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadAlienMapObjectStati(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();


                _db.LoadFunzTastiere(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadIcona(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadProxi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadExpander_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTimerEXCEPTION(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadTimerWOD_31(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // The terminal loader here is LoadTerminali_40, in place of LoadTerminali_10_31.
                _db.LoadTerminali_40(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadUscite(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadZone and LoadPulseSettings share one increment. LoadPulseSettings appears
                // only in this variant.
                _db.LoadZone(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadPulseSettings(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMessaggi(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMessaggiBuff(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadDescrizioni(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // The device loader here is LoadDispositivi_40, in place of LoadDispositivi_30.
                _db.LoadDispositivi_40(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadCentrale(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLan(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanAddressBook(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanMaps(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartLanMapObject(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartMail(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSmartKNX(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _db.LoadSmartLanOnvif(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadSmartLanHttpOut appears only in this variant and is the step that raises the
                // total to 57.
                _db.LoadSmartLanHttpOut(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadWlsPgmData(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadViaradio_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPatternSirena(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                // LoadPrgSirena_40 is paired with the same LoadSireneViaRadio_30 used by the other
                // variants, under one increment.
                _db.LoadPrgSirena_40(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadSireneViaRadio_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgAssociazioniTerminali(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgChiaviRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgExtraRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadPrgSensoriRicevitore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadOutAddr(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.Loadevprogcontatore(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();




                _db.Loadevprogtempor(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.Loadeventoprogrammabile(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadMacroNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadNumTelNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadSmsNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadAltriparNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadCreditCheckNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                new Load_default().LoadVolumeNexus(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadSirenaLed(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadGPRS(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _db.LoadContactIDTerminali(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();

                _db.LoadUsciteDimming_30(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The last seven loaders (tapparelle, sonde termiche, the three Cias loaders,
                // LoadEventLim and LoadNebbiogeni) share the single increment below. A slow load
                // in this group is not reflected in the bar until all seven have finished.
                _db.LoadTapparelle_40(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadSondeTermiche_40(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadCias(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadCiasAree(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadCiasDispositiviArea(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadEventLim(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                _db.LoadNebbiogeni(this._NumeroSerie, _conn, ref _RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Hidden right after the 57th increment, so the bar never shows the completed
                // value before it disappears.
                this.progressBar2.Visible = false;

                // The connection closes after all 68 loader calls, and only if none of them threw.
                _conn.Close();
            }

        }

    }
}
