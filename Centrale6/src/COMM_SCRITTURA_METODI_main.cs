/*
 * Sends the programming held in _ram to the connected device as one fixed sequence of section
 * writes, and returns 0 on success or 1 on any failure. It first reads the firmware revision and
 * may run a voice-message language check. Only after those pass is programming mode switched on
 * and the Scrivi... writers called one after another. Most writers report progress on
 * toolStripProgressBar1, while toolStripProgressBar2 and lblInfoProgresso advance once per group
 * of related sections. Optional blocks depend on Nexus presence, VerificaBloccoPrimeLanPrimeX, two
 * feature flags and bit 59 of the panel options. Every exit except the language-mismatch one
 * clears the status text and calls ChiudiConnessione.
 */
using System;
using myLib;
using System.Threading;
using System.Windows.Forms;
using Personal;


namespace Centrale6
{
    public partial class Comm
    {
        #region Salita parametri
        /// <summary>
        /// Returns 0 only when every checked step succeeded and 1 otherwise. There is no retry, so
        /// the first writer that returns false ends the whole upload and no later section is sent.
        /// _Mainform supplies the status label, both progress bars and the active tab handed to the
        /// firmware read.
        /// </summary>
        public byte ScritturaGenerale_50(frmMain _Mainform)
        {
            personalSettings perSetting = new personalSettings();
            // Records whether "ON" has been sent. The catch block sends "OFF" only when this is
            // true, and the normal end clears it right after its own "OFF".
            bool programmazione_attiva = false;

            try
            {
                //legge anche il tipo di centrale
                if (!LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
                {
                    // A failure here happens before programming mode is switched on, so the only
                    // cleanup is clearing the label and closing the connection.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                //verifico se cmd presente messaggio
                bool LinguaMessaggi = false; ;
                // UpdateDatabase is built on _datiglob only to read the setting that says whether
                // the voice-message language must be checked. CaricaCheckLinguaMessaggi stores
                // that setting into LinguaMessaggi through the ref argument.
                IxraVex.UpdateDatabase upDB;
                upDB = new IxraVex.UpdateDatabase(_datiglob);
                upDB.CaricaCheckLinguaMessaggi(ref LinguaMessaggi);
                if (LinguaMessaggi)
                {
                    string checkLingua = "";
                    // When VerificaCoerenzaLinguaMessaggiVocali returns 1, the upload is abandoned
                    // and the message-writing form opens with checkLingua as the call filled it.
                    // Any other return value lets the upload go on.
                    if (VerificaCoerenzaLinguaMessaggiVocali(ref checkLingua) == 1)
                    {
                        frmScriviMessaggi soundCheckForm = new frmScriviMessaggi(ref _ram, _datiglob, _cliente, _Mainform, 0, checkLingua);
                        // ShowDialog blocks until the form is closed, and then the method returns
                        // 1. No section has been written at this point and programming mode is
                        // still off. This exit does not clear the label or call ChiudiConnessione.
                        soundCheckForm.ShowDialog();
                        return 1;
                    }
                }
                
                // The panel is switched into programming mode only after the firmware and language
                // checks pass. Every section write below runs while it is on, and it is switched
                // off again just before a successful return, or in the catch block.
                Programmazione_ON_OFF("ON");
                // The flag is set only after the "ON" call returns. If that call throws, the flag
                // stays false and the catch block sends no "OFF".
                programmazione_attiva = true;

                // Each group starts by setting the status text from CercaStringa and calling
                // toolStrip1.Refresh, so the label repaints at once even though the writes that
                // follow run synchronously on the UI thread. Groups that use table 30053 step the
                // third argument from 100 up to 114, and 115 labels the Nexus stage further down.
                _Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 100, true);
                _Mainform.toolStrip1.Refresh();
                // Writers that take ref _Mainform.toolStripProgressBar1 drive the per-section bar
                // themselves. This method sets that bar's range only inside the Nexus block.
                if (!ScriviParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia i dati dei parametri centrale
                {
                    // Every failure branch follows this shape: clear the label, repaint, close the
                    // connection and return 1. The sections already sent stay sent, and nothing
                    // after the failing writer runs.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // ScriviInfoTelefono receives _ram by value and no progress-bar argument, unlike
                // the writers on either side of it.
                if (!ScriviInfoTelefono(_ram))	//invia i dati informazioni telefono
                {
                    _Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia i dati dei parametri telefono
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviParametriTastiera(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia  i dati dei parametri tastiera
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviParametriLettore(ref _ram, ref _Mainform.toolStripProgressBar1))		//invia i dati dei parametri lettore.
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))		//invia i dati del messaggio associato ai tasti
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				// toolStripProgressBar2 counts finished groups. Twenty-two increments always run,
				// and the two blocks gated by option bit 59 can add two more. This method never
				// sets bar2's Minimum or Maximum, so the caller must size it. A Value++ past
				// Maximum throws and ends in the catch block. DoEvents then lets the form process
				// pending messages so the bars and label repaint.
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 101, true);
				_Mainform.toolStrip1.Refresh();
				// From here most writers take 65535 as their second argument, and every such call
				// passes the same value.
				if (!ScriviPartizioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle partzioni
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniAree(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni delle aree
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 102, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviModiInserimento(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle modalita 
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniModins(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))		//invia le descrizioni delle modalita 
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 103, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviMacro(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle macro
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 104, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i codici
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))		//invia le descrizioni dei codici
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				// Enabled flags for user codes are sent only when general.AUTH_GALVARIO is set.
				// Otherwise this step is skipped and the group still counts as done.
				if (general.AUTH_GALVARIO)
				{
					if (!ScriviUserCodeEnabled(ref _ram))
					{
						_Mainform.lblInfoProgresso.Text = "";					
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 105, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le chiavi
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))		//invia le descrizioni delle chiavi
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				// Enabled flags for keys depend on _datiglob.inetSettings.galvario1, not on the
				// flag used for codes above.
				if (_datiglob.inetSettings.galvario1)
				{
					if (!ScriviUserKeyEnabled(ref _ram))
					{
						_Mainform.lblInfoProgresso.Text = "";					
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 106, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviTimer(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati dei timer
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniTimers(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))		//invia le descrizioni dei timer
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 107, true);
                _Mainform.toolStrip1.Refresh();
                if (!ScriviEventi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati degli eventi
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviEventiProgrammabili(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati eventi programmabili
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviContatori(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia i dati dei contatori
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia i dati dei temporizzatori
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // The descriptions of the programmable events are sent only after the counters and
                // timers, not straight after ScriviEventiProgrammabili.
                if (!ScriviDescrizioniEvProg(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni degli eventi programmabili
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
				if (!ScriviScenariUsciteDimming(ref _ram, ref _Mainform.toolStripProgressBar1))  //invio scenari e uscite dimming
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
				}
				// ScriviEventLim receives _ram by value. Its false result ends the upload in the
				// same way as the by-ref writers.
				if (!ScriviEventLim(_ram, ref _Mainform.toolStripProgressBar1))
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 108, true);
				_Mainform.toolStrip1.Refresh();
                if (!ScriviTelefono(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati dei numeri di telefono
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviDescrizioniNumtel(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni dei numeri di telefono duali
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                
                                        
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 109, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia i dati dei terminali
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				// In this group bar2 is advanced twice. The first increment comes right after the
				// terminals are sent, and the second comes after the terminal programming and the
				// radio-expander inputs.
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				if (!ScriviPrgGenericTerm(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le programmazioni dei terminali
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				// ScriviRadioExpander is given no progress bar, so bar1 is not passed in for this
				// step.
				if (!ScriviRadioExpander(ref _ram, 65535))	//invia gli ingressi dei radio espansori
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 110, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviIcone(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle icone personalizzabili
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();

				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 111, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle tastiere
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviConfigurazioneTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle tastiere
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni delle tastiere
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviVettoreIsteresi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle isteresi sui joy sticks
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
                // ScriviWLSDevice_TASTIERE sits between the hysteresis and calibration writes. The
                // other ScriviWLSDevice_ calls likewise sit inside their own groups: Sirene,
                // Tapparelle, SondeTermiche and Nebbiogeni.
                if (!ScriviWLSDevice_TASTIERE(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviVettoreTarature(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle tarature sui ricevitori
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 112, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati dei proxi
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviConfigurazioneProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati dei proxi
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				if (!ScriviDescrizioniProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni dei proxi
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 113, true);
				_Mainform.toolStrip1.Refresh();
				if (!ScriviConfigurazioneExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle espansioni
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

				if (!ScriviDescrizioniExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni degli expander
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

                if (!ScriviVettoreOpzioniEspansioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dai "extra settings" degli expander
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                
                _Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 114, true);
                _Mainform.toolStrip1.Refresh();
                if (!ScriviConfigurazioneSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle sirene
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

				if (!ScriviDescrizioniSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni delle sirene
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
                
                // ScriviPrgSirena_VR and ScriviPrgSirena_VR_DS100 both take _ram by value with the
                // same 65535 argument. Each of them must succeed before the remaining siren
                // writers run.
                if (!ScriviPrgSirena_VR(_ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le sirene per il virtual reader
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviPrgSirena_VR_DS100(_ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le sirene per il virtual reader
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviWLSDevice_Sirene(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviLedSirena(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia altri parametri sirene
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviPatternSirene(_ram, ref _Mainform.toolStripProgressBar1))	//invia matrice tipo ritardo x sirene
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();

				// From here the groups look up their labels in other tables (30083, 30129, 30190,
				// 30087). Each group still closes with its own bar2 increment.
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 101, true);
				_Mainform.toolStrip1.Refresh();

				// The Tapparelle group writes in four steps: the data, then the configured flags
				// through ScriviTapparelleConfigurate with _ram by value, then the descriptions,
				// then the matching ScriviWLSDevice_ call.
				if (!ScriviTapparelle(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle tapparelle
				{
					_Mainform.lblInfoProgresso.Text = "";
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}	
				if (!ScriviTapparelleConfigurate(_ram))	//invia la configurazione delle tapparelle
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

				if (!ScriviDescrizioniTapparelle(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le descrizioni delle tapparelle
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

				if (!ScriviWLSDevice_Tapparelle(ref _ram))
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();

				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 103, true);
				_Mainform.toolStrip1.Refresh();
				// This group has no separate data writer. It starts with the configured flags,
				// then sends the descriptions and the ScriviWLSDevice_SondeTermiche data.
				if (!ScriviSensoriTemperaturaConfigurati(_ram))	//invia la configurazione del sensore di temperatura
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}

				if (!ScriviDescrizioniSensoriTemperatura(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia la descrizione del sensore di temperatura
				{
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
                
                if (!ScriviWLSDevice_SondeTermiche(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 102, true);
                _Mainform.toolStrip1.Refresh();
                if (!ScriviConfigurazioneStazioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia la configurazione della stazione meteo
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviDescrizioniStazioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia la descrizione della stazione meteo
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 169, true);
                _Mainform.toolStrip1.Refresh();

                // ScriviNebbiogeni follows the same four-step pattern as the Tapparelle group:
                // data, then ScriviNebbiogeniConfigurati with _ram by value, then descriptions,
                // then ScriviWLSDevice_Nebbiogeni.
                if (!ScriviNebbiogeni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia la configurazione del nebbiogeno
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviNebbiogeniConfigurati(_ram))	//invio se nebbiogeni configurati
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviDescrizioniNebbiogeni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia la descrizione delle funzioni dei nebbiogeni
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!ScriviWLSDevice_Nebbiogeni(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30087, _datiglob.StringheGlobali, 100, true);
				_Mainform.toolStrip1.Refresh();
                // ScriviUsciteSuTermostati forms a group of one writer with its own label and its
                // own bar2 step.
                if (!ScriviUsciteSuTermostati(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia le programmazioni del termostato
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
				
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();
				
				// FindRadioInterface must succeed before any receiver is written. After it
				// succeeds, _ram.Radiointerfaces is read below as a bitmask.
				if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
				{
					// On failure, message 9454 is shown and every byte of Radiointerfaces is set
					// to 0. No bits from before the failed call are left in _ram, and the upload
					// then ends with 1.
					MessageBox.Show(myLib.StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0, true), "");
					for (byte itemp = 0; itemp < _ram.Radiointerfaces.Length; itemp++)
					{
						_ram.Radiointerfaces[itemp] = 0;
					}
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				// Each set bit selects one receiver, with index bit + 8 * byt. For example,
				// Radiointerfaces = {0x05, 0x01} sets bits 0 and 2 of byte 0 and bit 0 of byte 1,
				// so receivers 0, 2 and 8 are written. Indexes that reach general.MAX_NUM_PROXI
				// are skipped without any message.
				for (int byt = 0; byt < _ram.Radiointerfaces.Length; byt++)
				{
					for (byte bit = 0; bit < 8; bit++)
					{
						if (myLib.general.IsBitSet(_ram.Radiointerfaces[byt], bit))
						{
							if (bit + 8 * byt < general.MAX_NUM_PROXI)	//controllo di non superare il numero massimo consentito dai ricevitori radio
							{
								// Nothing returned by ScriviRicevitore_DEVICES is checked here. A
								// receiver write that does not succeed neither stops the loop nor
								// ends the upload, though an exception still reaches the catch
								// block.
								ScriviRicevitore_DEVICES(_ram, Convert.ToByte(bit + 8 * byt));	//invia i dati dei ricevitori DEVICES	
							}
						}
					}
				}
                // ScriviBossRicevitori runs once, after the loop has gone over every receiver bit.
                // Its failure ends the upload in the usual way.
                if (!ScriviBossRicevitori(_ram))													//invia Boss dei ricevitori
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 115, true);
				_Mainform.toolStrip1.Refresh();
				
				// Sleep blocks the UI thread for 2000 ms with no DoEvents, so the window does not
				// repaint during the pause. The pause always comes before the Nexus presence read.
				System.Threading.Thread.Sleep(2000);
								
				// LeggiPresenzaNexus receives _ram by ref, and the test below reads
				// _ram.DevPresenti.Nexus after this call. A failed read also hides bar1 before the
				// usual cleanup.
				if (!LeggiPresenzaNexus(ref _ram))	//presenza Nexus
				{
					_Mainform.toolStripProgressBar1.Visible = false;					
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				
				// The Nexus block runs only when DevPresenti.Nexus is exactly 1 and
				// isNexusScomparso returns false. Otherwise all six Nexus writes are skipped and
				// the upload continues without error.
				if ((_ram.DevPresenti.Nexus == 1) && (!this.isNexusScomparso()))
				{
					// Bar1 is reused here as a step counter with range 0 to 5. It gets one
					// increment after each of the first five writes, so it reaches 5 before
					// ScriviParametri_Opzioni_Nexus, which has no increment. Each failure branch
					// and the normal end of the block hide it again.
					_Mainform.toolStripProgressBar1.Minimum = 0;
					_Mainform.toolStripProgressBar1.Maximum = 5;
					_Mainform.toolStripProgressBar1.Visible = true;
					_Mainform.toolStripProgressBar1.Value = 0;
					
					// Each of the first five Nexus writers receives 0, cast to byte, as its second
					// argument.
					if (!ScriviComandiDaSMS(ref _ram, (byte) 0))	//invio dati comandi da sms
					{
						_Mainform.toolStripProgressBar1.Visible = false;
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar1.Value++;
					Application.DoEvents();
					
					if (!ScriviComandodachiamata(ref _ram, (byte) 0))	//invio dati comandi da chiamata
					{
						_Mainform.toolStripProgressBar1.Visible = false;
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar1.Value++;
					Application.DoEvents();
					
					if (!ScriviTestoXinvioSMS(ref _ram, (byte) 0))	//invio dati del testo da inviare via sms
					{
						_Mainform.toolStripProgressBar1.Visible = false;
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar1.Value++;
					Application.DoEvents();
					
					if (!ScriviAltriParNexus(ref _ram, (byte) 0))	//invio dati altri parametri nexus
					{
						_Mainform.toolStripProgressBar1.Visible = false;
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar1.Value++;
					Application.DoEvents();
					
					if (!ScriviGprsNexus(ref _ram, (byte) 0))	//invio dati gprs opzioni nexus
					{
						_Mainform.toolStripProgressBar1.Visible = false;						
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar1.Value++;
					Application.DoEvents();
					if (!ScriviParametri_Opzioni_Nexus(ref _ram))	//invio 4 byte per interfaccia
					{
						_Mainform.toolStripProgressBar1.Visible = false;
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					
					_Mainform.toolStripProgressBar1.Visible = false;
				}
                

				// These two calls run whether or not a Nexus block ran, and nothing they return is
				// checked. They never end the upload through a result, but an exception from
				// either still reaches the catch block.
				ScriviAPNGsm4G(_ram);
				ScriviParametri_Opzioni_GSM_4G(_ram);
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30178, _datiglob.StringheGlobali, 134, true);
				_Mainform.toolStrip1.Refresh();

				// The PrimeLAN/PrimeX parameters and the HTTP-out commands are sent only when
				// VerificaBloccoPrimeLanPrimeX returns true. When it returns false, both are
				// skipped without error. This group does not advance bar2.
				if (this.VerificaBloccoPrimeLanPrimeX())
				{
					if (!ScriviParametriPrimeLANPrimeX(ref _ram, ref _Mainform.toolStripProgressBar1))	//invia altri parametri prime lan e prime x
					{
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
										
					if (!ScriviComandiHttpOut(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i comandi http out
					{
						// This failure branch sends "OFF" before closing the connection. The
						// branches for ScriviZoneAND, ScriviNVR and ScriviVideoverifica below do
						// the same.
						Programmazione_ON_OFF("OFF");
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
                }
				
				_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 116, true);
				_Mainform.toolStrip1.Refresh();
				// The ZoneAND group runs unconditionally and is counted by the last of the 22
				// unconditional bar2 increments.
				if (!ScriviZoneAND(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))	//invia i dati delle zone and
				{
					Programmazione_ON_OFF("OFF");
					_Mainform.lblInfoProgresso.Text = "";					
					_Mainform.toolStrip1.Refresh();
					ChiudiConnessione();
					return 1;
				}
				_Mainform.toolStripProgressBar2.Value++;
				Application.DoEvents();


				// IsBitSet64 tests bit 59 of the 64-bit Opzioni value. The same bit is tested
				// again before the videoverifica block, after ScriviNVR has run. When the bit is
				// clear, neither block runs and bar2 finishes two steps lower than its full count.
				if (myLib.general.IsBitSet64((_ram.Centrale.Opzioni), 59)) // opzione #59 telecamere NVR
				{
					_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30197, _datiglob.StringheGlobali, 102, true);
					_Mainform.toolStrip1.Refresh();
					if (!ScriviNVR(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))//invia i dati nvr
					{
						Programmazione_ON_OFF("OFF");
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar2.Value++;
					Application.DoEvents();
				}

				if (myLib.general.IsBitSet64((_ram.Centrale.Opzioni), 59)) // opzione #59 telecamere NVR
				{
					_Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30197, _datiglob.StringheGlobali, 104, true);
					_Mainform.toolStrip1.Refresh();
					// 0x10000 - 1 evaluates to 65535, the same value given to the other writers.
					if (!ScriviVideoverifica(ref _ram, 0x10000 - 1, ref _Mainform.toolStripProgressBar1))//invia i dati videoverifica
					{
						Programmazione_ON_OFF("OFF");
						_Mainform.lblInfoProgresso.Text = "";						
						_Mainform.toolStrip1.Refresh();
						ChiudiConnessione();
						return 1;
					}
					_Mainform.toolStripProgressBar2.Value++;
					Application.DoEvents();
				}
				
				// At the normal end, "OFF" is sent and the flag is cleared before
				// ChiudiConnessione. An exception thrown while closing therefore does not make the
				// catch block send "OFF" a second time.
				Programmazione_ON_OFF("OFF");
				programmazione_attiva = false;
				_Mainform.lblInfoProgresso.Text = "";			
				_Mainform.toolStrip1.Refresh();
				ChiudiConnessione();
				return 0;		//fine ok
			}
			catch
			{
				// Any exception in the sequence ends up here. Error message 1 is shown, programming
				// mode is switched off if it was on, the status text is cleared, the connection is
				// closed and 1 is returned.
				MessaggioErrore(1, 0);				
				// The flag is false when the exception came before the "ON" call returned, or
				// after it was cleared at the normal end. In those cases no "OFF" is sent from
				// here.
				if (programmazione_attiva)
					Programmazione_ON_OFF("OFF");
				_Mainform.lblInfoProgresso.Text = "";				
				_Mainform.toolStrip1.Refresh();
				ChiudiConnessione();				
				return 1;
			}
		}
	#endregion
	}
}
