/*
 * Runs firmware updates for several device families and for the LAN board while keeping the form
 * responsive. Each Aggiorna_ method for a device family starts its update routine in a Task
 * created with Task.Factory.StartNew. It then polls read_progress from the UI thread to drive
 * lblDoing and a progress bar. When the task finishes, it unpacks the routine's 1000-byte result
 * buffer into T_fw_update_result pairs and turns the routine's exit code into a pass/fail flag.
 * Aggiorna_PRIMELAN instead uploads bundled files over FTP, checks the board over a socket, sends
 * a reboot and waits for reconnection, marking each phase with a picture box.
 * CodificaEsitoAggiornamento turns an exit code into a localized message, and the last two methods
 * only query the LAN board's version and configuration state.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using myLib;

namespace Centrale5 {

    partial class frmAggFirmwarePrime {

        /// <summary>
        /// Returns true when the worker's code is 0, 8 or 21, and false for any other code or for
        /// any exception. The code itself goes back through iEsito_ret, where -1 means an exception
        /// was caught here. When no exception occurs, UpdateResult is replaced by a new 500-entry
        /// array. next and bCheckVersion are passed unchanged to the worker.
        /// </summary>
        bool Aggiorna_MODULI_GSM(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            // These one-element arrays serve as output cells that read_progress fills in on each
            // poll; only index 0 is ever read.
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            // The worker writes its per-device results here, two bytes per entry. The 1000-byte
            // size fixes the result array at 500 entries, and bytes the worker leaves alone stay
            // zero.
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            // Holds the last number written into the label. Starting at -1 means the first active
            // reading with actual[0] other than -1 updates the text.
            int apply = -1;
            string SaveText = "";
            try {
                // The worker runs off the UI thread and assigns the captured iEsito. That value is
                // read only after the loop below has seen the task complete.
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_moduli_gsm(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                // The original label text is saved once, so each refresh rebuilds it as base text,
                // " - ", string 151 and the number. Without this, each refresh would append to the
                // previous suffix.
                SaveText = lblDoing.Text;
                // This loop busy-polls until the task ends. Application.DoEvents keeps the form
                // painting and responding, so event handlers can run nested inside this loop while
                // this method is still on the stack.
                while (t.IsCompleted == false) {
                    // ret becomes the bar value and szMin/szMax give its range. progress[0] == 1
                    // means a transfer is reporting progress, and actual[0] is the number shown in
                    // the label.
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        // The label is rewritten and repainted only when the number changes; for
                        // example, readings 3, 3, 4 cause two updates, not three.
                        if (apply!=actual[0]) {
                            lblDoing.Text = SaveText + " - "+ myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        // ProgressBar.Value must lie between Minimum and Maximum. A value outside
                        // that range throws ArgumentOutOfRangeException, which the catch below
                        // turns into -1 and false.
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        // The pause is taken only while progress is reported; when progress[0] is
                        // not 1 the loop just hides the bar and pumps messages.
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                // A fault in the worker is rethrown here as its AggregateException, so the catch
                // reports -1 instead of going on to parse the buffer.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                
                
                // Entry ct takes buffer[2*ct] as result and buffer[2*ct+1] as tipo_disp; for
                // example, entry 2 reads bytes 4 and 5. All 500 entries are built whether or not
                // the worker filled them.
                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct=0; ct< UpdateResult.Length; ct++) {
                    UpdateResult[ct].result=buffer[ct*2];
                    UpdateResult[ct].tipo_disp=buffer[ct * 2+1];
                }                

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito==8 || iEsito==21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                // This catch covers every failure in the method, whether it comes from the worker
                // task or from the progress controls. If the throw came before the results were
                // unpacked, UpdateResult keeps the caller's array.
                iEsito = -1;
                risp = false;
            }
            // iEsito_ret is written on every path, so the caller always sees either the worker's
            // code or -1.
            iEsito_ret = iEsito;
            return risp;
        }


        /// <summary>
        /// Follows the same flow as Aggiorna_MODULI_GSM, with aggiornamento_tastiere_alien as the
        /// worker. Progress, result parsing and the 0/8/21 success rule are identical.
        /// </summary>
        bool Aggiorna_TASTIERE_TOUCH(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_tastiere_alien(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - "+myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                // The fault rethrow and the bar reset both come before the buffer is unpacked, so
                // a faulted run never replaces UpdateResult.
                progressBar2.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Updates radio keyboards, and differs from the other device updates in four ways. Before
        /// starting, it reads the wireless keyboard table and may show a notice. It opens and
        /// closes a Comm connection around the worker call inside the task. It reports on
        /// progressBar1. It passes a fixed 0 as the worker's third argument instead of
        /// bCheckVersion.
        /// </summary>
        bool Aggiorna_TASTWIRELESS(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            Comm MyComm;
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            // These 100-byte arrays are replaced below by the ASCII bytes of strings 153 and 154,
            // so their final length equals the string length.
            byte[] _titolo = new byte[100];
            byte[] _messaggio = new byte[100];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";


            bool lPresenza_tastiere_radio = false;

            try {
                // structRam is built from the client's model and firmware, then filled by
                // LeggiWLSDevice_Tastiere. Convert.ToByte throws if the model value does not fit a
                // byte, which ends in the catch with -1.
                general.Tag_RAM_Globale structRam = new general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), _DatiGlobali, _Cliente.Firmware);
                MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                MyComm.LeggiWLSDevice_Tastiere(ref structRam);

                // The scan stops at the first entry flagged is_wireless, since one is enough to
                // show the notice; an empty table shows nothing.
                for (int ct = 0; ct < structRam.TastiereViaRadio.Length; ct++) {
                    if (structRam.TastiereViaRadio[ct].is_wireless) {
                        lPresenza_tastiere_radio = true;
                        break;
                    }
                }


                if (lPresenza_tastiere_radio) {
                    // The message box is modal, so the update does not start until the user
                    // dismisses it.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,152));
                }


                // Encoding.ASCII turns every non-ASCII character into '?', so accented letters in
                // the localized text reach the worker replaced.
                _titolo = Encoding.ASCII.GetBytes(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,153));
                _messaggio = Encoding.ASCII.GetBytes(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,154));

                var t = Task.Factory.StartNew(new Action(() => {
                                            // Opening the connection, the update call and closing
                                            // all run on the worker thread, in that order. The
                                            // inner catch keeps a worker exception from skipping
                                            // ChiudiConnessione, so only a throw from
                                            // ApriConnessione or ChiudiConnessione faults the
                                            // task.
                                            MyComm.ApriConnessione();
                                            try { iEsito = aggiornamento_tastiere_via_radio(buffer, next, 0, _messaggio, _titolo); } catch { iEsito = -1; }
                                            MyComm.ChiudiConnessione();
                                            MyComm = null;
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        // This method drives progressBar1, while every other device update in this
                        // class uses progressBar2.
                        progressBar1.Visible = true;
                        progressBar1.Minimum = szMin[0];
                        progressBar1.Maximum = szMax[0];
                        progressBar1.Value = ret;
                        progressBar1.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar1.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar1.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Uses the same polling and result handling as Aggiorna_MODULI_GSM, with
        /// aggiornamento_sirene_bus as the worker and progressBar2 as the bar.
        /// </summary>
        bool Aggiorna_SIRENE_BUS(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_sirene_bus(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Uses the same pattern as the other device updates, with aggiornamento_isolatori as the
        /// worker. A code of 8 or 21 still counts as success; CodificaEsitoAggiornamento maps those
        /// codes to strings 165 and 178.
        /// </summary>
        bool Aggiorna_ISOLATORI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_isolatori(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                // DoEvents dispatches pending messages, so any event handler on the form can run
                // nested inside this loop before the update task has finished.
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Uses the same pattern as the other device updates, with
        /// aggiornamento_sonde_di_temperatura as the worker and progressBar2 for progress.
        /// </summary>
        bool Aggiorna_SONDE_TEMPERATURA(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_sonde_di_temperatura(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                // IsFaulted is checked only after IsCompleted turns true, so a cancelled task is
                // neither rethrown nor treated as faulted, and its code is judged like any other.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Uses the same pattern as the other device updates, with aggiornamento_schede_domotiche
        /// as the worker.
        /// </summary>
        bool Aggiorna_SCHEDE_DOMOTICHE(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_schede_domotiche(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;

                // The pairing is positional, so the meaning of each entry depends only on the
                // order in which the worker wrote the byte pairs.
                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }


                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Uses the same pattern as the other device updates, with aggiornamento_staz_alim as the
        /// worker and progressBar2 for progress.
        /// </summary>
        bool Aggiorna_STAZIONI_ALIMENTAZIONE(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_staz_alim(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    // read_progress's return value is used directly as the bar value, so it must
                    // stay within the szMin..szMax range it reports alongside.
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Uses the same pattern as the other device updates, with aggiornamento_nebbiogeno as the
        /// worker. The result is true for codes 0, 8 and 21 and false otherwise.
        /// </summary>
        bool Aggiorna_NEBBIOGENI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult) {
            bool risp = true;
            int[] szMax = new int[1];
            int[] szMin = new int[1];
            int[] progress = new int[1];
            int[] actual = new int[1];
            int[] num_devices = new int[1];
            byte[] buffer = new byte[1000];
            int ret = 0;
            int iEsito = 0;
            int apply = -1;
            string SaveText = "";

            try {
                var t = Task.Factory.StartNew(new Action(() => {
                                            iEsito = aggiornamento_nebbiogeno(buffer, next, bCheckVersion);
                                            return;
                                        })
                );

                SaveText = lblDoing.Text;
                while (t.IsCompleted == false) {
                    ret = read_progress(szMin, szMax, progress, actual, num_devices);
                    if (progress[0] == 1) {
                        if (apply != actual[0]) {
                            lblDoing.Text = SaveText + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,151) + " " + actual[0].ToString();
                            lblDoing.Refresh();
                            apply = actual[0];
                        }
                        progressBar2.Visible = true;
                        progressBar2.Minimum = szMin[0];
                        progressBar2.Maximum = szMax[0];
                        progressBar2.Value = ret;
                        progressBar2.Refresh();
                        Thread.Sleep(DELAY_PROGRESS);
                    } else {
                        progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;


                UpdateResult = new T_fw_update_result[buffer.Length / 2];
                for (int ct = 0; ct < UpdateResult.Length; ct++) {
                    UpdateResult[ct].result = buffer[ct * 2];
                    UpdateResult[ct].tipo_disp = buffer[ct * 2 + 1];
                }

                //Consideriamo aggiornati anche i dipositivi già all'ultima versione => vengono ritornati i codici 21 e 8. => forzati ad essere dei "Successo"
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) {
                    risp = true;
                } else {
                    risp = false;
                }
            } catch {
                // Any exception turns the result into false, with -1 as the code returned to the
                // caller.
                iEsito = -1;
                risp = false;
            }
            iEsito_ret = iEsito;
            return risp;
        }

        /// <summary>
        /// Updates the LAN board in four phases, each shown by a picture box. The box gets
        /// imageList2.Images[0] when its phase starts and Images[1] when it ends. The method
        /// returns false with iEsito_ret set to -1 when the line is not type 2, the FTP connection
        /// fails or the user cancels. Every other return leaves iEsito_ret as the caller passed it.
        /// </summary>
        bool Aggiorna_PRIMELAN(ref int iEsito_ret) {
            String[] ip;
            String ip_address = "";
            String indirizzo = "";
            byte[] file_SLANG = null;
            byte[] file_fwupgrade3 = null;
            byte[] file_password = null;
            int porta = 0;
            Comm_FTP aFTP = new Comm_FTP(_DatiGlobali, _myMainForm);
            string versione = "";

            // Brand 1 gets the LAN_500 resource pair and every other brand gets the LAN_BRIROLIX
            // 407 pair. Clone copies the bytes into arrays owned by this method.
            switch (MyPers.Brand) {
                case 1:
                    file_SLANG = (byte[])Centrale5.Resources.LAN._500.LAN_500.SLANG_UPGRADE.Clone();
                    file_fwupgrade3 = (byte[])Centrale5.Resources.LAN._500.LAN_500.fwupgrade3.Clone();
                    break;
                default:
                    file_SLANG = (byte[])Centrale5.Resources.LAN_BRIROLIX._407.LAN_407.SLANG_UPGRADE.Clone();
                    file_fwupgrade3 = (byte[])Centrale5.Resources.LAN_BRIROLIX._407.LAN_407.fwupgrade3.Clone();
                    break;
            }

            // This single byte is the third upload, written to /tmp/SLANG_UPGRADE3_go after the
            // two firmware files.
            file_password = new byte[]{ (byte)'\x20'};


            //Inizializzo gli indicatori
            PredisponiIndicatoriFase(0);

            ///***************************************************************
            ///Se la linea non è TCPIP non ha senso proseguire
            ///*************************************************************
            if (_DatiGlobali.CommSettings[5].TipoComm != 2) {
                iEsito_ret = -1;
                Cursor = Cursors.Default;
                PredisponiIndicatoriFase(0);
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,115));
                return false;
            }


            // ApriConnessione returns 0 on success. If the FTP connection fails, or the user picks
            // Cancel, nothing is uploaded and the method returns false with iEsito_ret set to
            // -1.
            if (aFTP.ApriConnessione() == 0)
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,116), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                
                    // Phase 1 reads the board version; its picture box shows Images[0] until that
                    // read finishes.
                    grpFase1_12_PRIME.Visible = true;


                    pbFase1_12_1_1_PRIMELAN.Visible = true;
                    pbFase1_12_1_1_PRIMELAN.Image = imageList2.Images[0];
                    pbFase1_12_1_1_PRIMELAN.Refresh();

                    // If isCollegata reports false, string 117 is shown and the method returns
                    // false before any file is sent.
                    if (isCollegata() == false) {
                        Cursor = Cursors.Default;
                        PredisponiIndicatoriFase(0);
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,117));
                        return false;
                    }



                    //Leggiamo la versione scheda
                    versione = LeggiVersioneSchedaPrimeLan(aFTP);
                    // The version read from the board is appended to the phase-1 label after
                    // string 155.
                    lblFase1_12_1_1_PRIMELAN.Text += " - "+myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,155)+" " + versione;

                
                    pbFase1_12_1_1_PRIMELAN.Visible = true;
                    pbFase1_12_1_1_PRIMELAN.Image = imageList2.Images[1];
                    pbFase1_12_1_1_PRIMELAN.Refresh();
                
                    pbFase1_12_2_1_PRIMELAN.Visible = true;
                    pbFase1_12_2_1_PRIMELAN.Image = imageList2.Images[0];
                    pbFase1_12_2_1_PRIMELAN.Refresh();
                
                    // The uploads run in a fixed order: the package, then /bin/fwupgrade3, then
                    // the one-byte file. A return above 0 from sendfile_FW means failure. Each
                    // failure closes FTP, resets the indicators, shows string 118 and returns
                    // false, so later files are not sent.
                    if (aFTP.sendfile_FW(file_SLANG, "/tmp/SLANG_UPGRADE.pkg", progressBar1) > 0) {
                        Cursor = Cursors.Default;
                        aFTP.ChiudiConnessione();
                        PredisponiIndicatoriFase(0);
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,118));
                        return false;
                    }
                    if (aFTP.sendfile_FW(file_fwupgrade3, "/bin/fwupgrade3", progressBar1) > 0) {
                        Cursor = Cursors.Default;
                        aFTP.ChiudiConnessione();
                        PredisponiIndicatoriFase(0);
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,118));
                        return false;
                    }
                    if (aFTP.sendfile_FW(file_password, "/tmp/SLANG_UPGRADE3_go", progressBar1) > 0) {
                        Cursor = Cursors.Default;
                        aFTP.ChiudiConnessione();
                        PredisponiIndicatoriFase(0);
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,118));
                        return false;
                    }
                    pbFase1_12_2_1_PRIMELAN.Visible = true;
                    pbFase1_12_2_1_PRIMELAN.Image = imageList2.Images[1];
                    pbFase1_12_2_1_PRIMELAN.Refresh();
                    // FTP is closed once all three files are sent; the remaining phases use a
                    // plain socket instead.
                    aFTP.ChiudiConnessione();
                
                    pbFase1_12_3_1_PRIMELAN.Visible = true;
                    pbFase1_12_3_1_PRIMELAN.Image = imageList2.Images[0];
                    pbFase1_12_3_1_PRIMELAN.Refresh();
                    // Blocks the UI thread for 35000 ms before the check, with no message pumping,
                    // so the form does not repaint during the wait.
                    Thread.Sleep(35000);
                    /*****************************************
                    * VERIFICO AVVENUTA MODIFICA
                    * **************************************/
                    indirizzo = _DatiGlobali.CommSettings[5].IPAddress; // TCPIP:gestione
                    // IPAddress holds a host and an optional port separated by ':'. For example,
                    // "lanhost:7000" gives host "lanhost" and port 7000, while "lanhost" alone
                    // falls back to port 6004.
                    if (indirizzo != null)
                        ip = indirizzo.Split(':');
                    else
                        ip = null;
                    ip_address = ip[0];
                    if (ip.Length > 1)
                        porta = Convert.ToInt32(ip[1].Trim());
                    else
                        porta = 6004;

                    // The same socket serves both the presence check and the reboot command, and
                    // it is closed after the reconnection wait.
                    Socket connettore = ConnectSocket(ip_address, porta);
            
                    // A return of 0 marks phase 3 done. Any other value shows string 118, closes
                    // the socket and returns false.
                    if (VerificaPresenza_Done(connettore, 250, progressBar1) == 0) {
                        pbFase1_12_3_1_PRIMELAN.Visible = true;
                        pbFase1_12_3_1_PRIMELAN.Image = imageList2.Images[1];
                        pbFase1_12_3_1_PRIMELAN.Refresh();
                    } else {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,118));
                        connettore.Close();
                        connettore = null;
                        return false;
                    }
                
                    pbFase1_12_4_1_PRIMELAN.Visible = true;
                    pbFase1_12_4_1_PRIMELAN.Image = imageList2.Images[0];
                    pbFase1_12_4_1_PRIMELAN.Refresh();
                    // Phase 4 sends the reboot and waits through VerificaRiconnessione. If that
                    // wait fails, only string 119 is shown, and the method still closes the socket
                    // and returns true.
                    SocketSendReboot(connettore);
                    if (VerificaRiconnessione(90, progressBar1)) {
                        pbFase1_12_4_1_PRIMELAN.Visible = true;
                        pbFase1_12_4_1_PRIMELAN.Image = imageList2.Images[1];
                        pbFase1_12_4_1_PRIMELAN.Refresh();
                    } else {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,119));
                    }
                    connettore.Close();
                    connettore = null;
                } else {
                    aFTP.ChiudiConnessione();
                    iEsito_ret = -1;
                    return false;
                }
            } else {
                iEsito_ret = -1;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Maps an update code to a localized string from table 30055. Codes -1 to 24 select entry
        /// 157 + code: for example, code 8 gives entry 165, code 21 gives 178 and code -1 gives
        /// 156. Codes 25 and 26 both give entry 630, and any other code returns an empty string.
        /// </summary>
        string CodificaEsitoAggiornamento(int indice) {
            string Stringa = "";


            //30055    Historic strings of programming software
            //156    Firmware aggiornato
            //157    Parametro non valido per la funzione
            //158    Firmware file non presente sulla centrale
            //159    Errore lettura firmware file
            //160    Errore firmware file differente da quello atteso
            //161    Errore di comunicazione con la centrale
            //162    Errore nell’apertura del file di configurazione del software
            //163    Errore formato del file di configurazione del software
            //164    Firmware file presente ma centrale non è in boot mode
            //165    Firmware file già aggiornato
            //166    Operazione aborted dall'utente
            //167    Firmware file non accessibile in lettura
            //168    Centrale già in standby
            //169    Checksum del firmware file centrale errata
            //170    Checksum del firmware per il modulo i486 errata
            //171    Download del firmware per il modulo i486 terminata con errore
            //172    Dispositivo infissi non presente
            //173    Il dispositivo infissi non è in modalità bootloader
            //174    Il firmware deve essere riconvertito per collegarsi alla centrale
            //175    La versione del firmware installato nel dispositivo infissi è già aggiornata
            //176    Errore di aggiornamento del firmware del dispositivo infissi
            //177    È stato trasmesso il firmware di un modulo non corrispondente
            //178    Il software di programmazione non supporta il modulo da aggiornare!
            //179    Errore generico di aggiornamento
            //180    Sequenza pagine errata
            //181    Errore nell'aggiornamento dei moduli
            //630    Aggiornamento Successo
            //630    Success update
            switch (indice) {
                case -1: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,156); break;
                case 0: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,157); break;
                case 1: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,158); break;
                case 2: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,159); break;
                case 3: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,160); break;
                case 4: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,161); break;
                case 5: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,162); break;
                case 6: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,163); break;
                case 7: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,164); break;
                case 8: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,165); break;
                case 9: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,166); break;
                case 10: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,167); break;
                case 11: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,168); break;
                case 12: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,169); break;
                case 13: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,170); break;
                case 14: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,171); break;
                case 15: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,172); break;
                case 16: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,173); break;
                case 17: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,174); break;
                case 18: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,175); break;
                case 19: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,176); break;
                case 20: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,177); break;
                case 21: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,178); break;
                case 22: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,179); break;
                case 23: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,180); break;
                case 24: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,181); break;
                case 25: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,630); break;
                case 26: Stringa = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali,630); break;
            }
            return Stringa;
        }

        /// <summary>
        /// Returns false only when the line is type 2 and either the FTP connection fails or the
        /// board reports version 1.00, 1.01, 2.00 or 2.01. Any other reported version, and any
        /// other line type, gives true without a connection being attempted on other lines.
        /// </summary>
        bool VerificaPrimeLanOK() {
            Comm_FTP aFTP = new Comm_FTP(_DatiGlobali, _myMainForm);
            bool rispo = true;
            string versione = "";
            
            if (_DatiGlobali.CommSettings[5].TipoComm == 2) {
                if (aFTP.ApriConnessione() == 0) {
                    // This uses LeggiVersioneSchedaPrimeLan1 rather than the reader used by
                    // Aggiorna_PRIMELAN. The comparison is exact, so text such as "2.0" does not
                    // match the listed versions.
                    versione = LeggiVersioneSchedaPrimeLan1(aFTP);
                    if (versione == "1.00" || versione == "1.01" || versione == "2.00" || versione == "2.01") {
                        rispo = false;
                    } else {
                        rispo = true;
                    }
                    // The connection is closed only on the branch where it was opened.
                    aFTP.ChiudiConnessione();
                } else {
                    rispo = false;
                }
            }

            return rispo;
        }

        /// <summary>
        /// Returns true unless general.FirmwareMaggioreDi(_Cliente, "3.1") holds and
        /// VerificaPresenzaPrimelan returns a value other than 2. When the firmware check is false,
        /// no Comm is created and the answer stays true.
        /// </summary>
        bool isPrimeLanInConf() {
            bool Risp=true;
        if (general.FirmwareMaggioreDi(_Cliente, "3.1")) {

            Comm MyComm = null;

            
            // The Comm is built with the same arguments used in Aggiorna_TASTWIRELESS. Only a
            // result of exactly 2 counts as configured.
            MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
            Risp = (MyComm.VerificaPresenzaPrimelan() == 2);//2==conf
        }
        return Risp;
        }
    }
}
