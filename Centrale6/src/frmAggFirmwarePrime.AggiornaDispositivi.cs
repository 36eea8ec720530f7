/*
 * Runs firmware updates for one family of peripherals at a time and keeps the form responsive
 * while they run. Every Aggiorna_ method here starts its own updater routine on a task, then loops
 * on the UI thread until the task completes: it polls read_progress, shows the current module
 * number in lblDoing and the progress range in a progress bar, and calls Application.DoEvents.
 * Afterwards the 1000-byte buffer filled by the updater becomes 500 result/type pairs in the ref
 * UpdateResult array. The updater's code goes back through iEsito_ret, with 0, 8 and 21 counted as
 * success and any exception turned into -1. Aggiorna_TASTWIRELESS reads the keypad list first, may
 * warn the user, opens and closes its own connection inside the task, and uses progressBar1
 * instead of progressBar2.
 */
using static Centrale6.general;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Timer = System.Timers.Timer;

namespace Centrale6
{
    public partial class frmAggFirmwarePrime : Form
    {
        /// <summary>
        /// Updates the devices handled by aggiornamento_lettori_da_frutto. Returns true only when
        /// the updater's code is 0, 8 or 21, and iEsito_ret always receives the final code, which
        /// is -1 after any exception. UpdateResult is replaced only when the task finishes without
        /// faulting, so after an exception the caller's array is left as it was.
        /// </summary>
        private bool Aggiorna_LETTORE_FRUTTO(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            // These one-element arrays act as output slots that read_progress writes on every
            // poll.
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            // The updater writes two bytes per device here: byte 2i is the result and byte 2i+1
            // the device type. Because the buffer is 1000 bytes, UpdateResult always has 500
            // entries, whatever the updater writes.
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            // Starts at -1 so that the first poll reporting Running == 1 rewrites the label,
            // unless the module number is itself -1.
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The updater runs on a thread-pool task while this method stays on the UI thread.
                // iEsito is captured by the lambda and is read only after the task has completed.
                // vectRet is shared with the task and is only unpacked once the loop below has
                // ended.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_lettori_da_frutto(vectRet, next, bCheckVersion); });
                // The label text is captured once, so each module change appends its suffix to the
                // same base instead of stacking suffixes. Moving from module 1 to module 2
                // replaces the text ending in 1 with the base plus the text ending in 2.
                _lblDoing = lblDoing.Text;
                // This is a busy-wait loop: the method returns only after the task completes.
                // DoEvents keeps the form painting and handling input meanwhile, so user actions
                // can re-enter the form during the update.
                while (t.IsCompleted == false)
                {
                    // read_progress returns the current position and fills the minimum, maximum,
                    // running flag and current module. The bar is updated only when the running
                    // flag is exactly 1.
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        // The label is rewritten only when the module number changes, which avoids
                        // a string lookup and repaint on every poll.
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            // The appended text is the string CercaStringa returns for keys 30055
                            // and 151, followed by a space and the module number.
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        // Minimum is set before Maximum and Value last. read_progress must return
                        // a position between the two bounds, because ProgressBar.Value throws
                        // outside that range and the catch below then reports -1.
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        // The DELAY_PROGRESS pause applies only while the updater reports running.
                        // When it does not, the loop repeats with only DoEvents between polls.
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        // The bar is hidden on any poll where Running is not 1.
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // A fault inside the updater surfaces here as an AggregateException, which the
                // catch below turns into code -1.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                // For example, 1000 bytes divided by 2 gives 500 entries, and entry 3 takes its
                // result from byte 6 and its device type from byte 7. Entries the updater did not
                // fill keep the zero bytes of the freshly allocated buffer.
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // Codes 0, 8 and 21 count as success. Any other value, including negatives, makes
                // the method return false while the code is still passed back.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                // Any exception, whether from the task, read_progress or the UI updates, is
                // reduced to code -1 with no detail kept.
                iEsito = -1;
                ret = false;
            }
            // This runs on both the success path and the catch path, so the caller always sees the
            // last code even when ret is false.
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates the devices handled by aggiornamento_lettori_da_parete, with the same polling,
        /// unpacking and success codes as Aggiorna_LETTORE_FRUTTO. The return value is true only
        /// for codes 0, 8 or 21.
        /// </summary>
        private bool Aggiorna_LETTORE_PARETE(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // next and bCheckVersion are passed through unchanged. The routine fills vectRet
                // and returns the code that decides ret.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_lettori_da_parete(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    // Polling happens on the UI thread, so lblDoing and progressBar2 are touched
                    // only from here and never from the task.
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // The fault is rethrown before UpdateResult is built, so a failed update never
                // replaces the caller's array.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                // The buffer splits into 500 pairs; for example, entry 0 uses bytes 0 and 1 and
                // entry 499 uses bytes 998 and 999.
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates expansion devices through aggiornamento_espansioni. It returns true for codes 0,
        /// 8 or 21, and false with code -1 when anything throws.
        /// </summary>
        private bool Aggiorna_ESPANSIONI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The task starts before the label base is read; both reads and the later label
                // writes stay on the UI thread.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_espansioni(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    // When the running flag is anything other than 1, the bar is hidden and the
                    // label keeps its last module suffix.
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                // The pair layout is the same as for the other updaters: the result byte first,
                // then the device-type byte.
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // iEsito holds the value the task assigned, because the loop above waits until
                // IsCompleted is true.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates radio receivers through aggiornamento_ricevitori_radio, using the same
        /// task-plus-polling pattern and the same success codes 0, 8 and 21.
        /// </summary>
        private bool Aggiorna_RICEVITORI_RADIO(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // bCheckVersion is read once when the lambda runs; changes to it during the update
                // do not affect this call.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_ricevitori_radio(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            // The module number shown comes from ModuloCorrente as reported at
                            // this poll, so modules that finish between two polls are never shown.
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // IsFaulted is checked only after completion. Task.Exception wraps the original
                // error, but the catch discards it either way.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // A code of 8 or 21 returns true exactly like 0, so a caller that needs to tell
                // them apart must read iEsito_ret.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates simple keypads through aggiornamento_tastiere_semplici. Progress, result
        /// unpacking and the return rule match the other bus updaters here.
        /// </summary>
        private bool Aggiorna_TASTIERE_SEMPLICI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The updater writes into vectRet from the task thread, and the UI thread reads it
                // only after the loop ends.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_tastiere_semplici(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        // The range is reapplied on every running poll, so a module with different
                        // bounds resizes the bar without extra handling.
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                // The array size never depends on iEsito; even a failing code yields 500 entries
                // decoded from whatever bytes the updater left.
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates GSM modules through aggiornamento_moduli_gsm. It returns true for codes 0, 8 or
        /// 21 and reports -1 on any exception.
        /// </summary>
        private bool Aggiorna_MODULI_GSM(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // next is forwarded unchanged to the updater, and this method never uses it for
                // anything else.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_moduli_gsm(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    // DoEvents runs on every pass, whether or not the updater reports running, so
                    // the form stays responsive for the whole update.
                    System.Windows.Forms.Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // Success is decided only from the updater's return code and not from the
                // per-device result bytes in UpdateResult.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates touch keypads by calling aggiornamento_tastiere_alien. Apart from the updater
        /// routine, it matches the other progressBar2 updaters.
        /// </summary>
        private bool Aggiorna_TASTIERE_TOUCH(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The routine receives the shared vectRet buffer, the next byte and bCheckVersion
                // in the same order as the other updaters.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_tastiere_alien(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // Anything thrown here, including the rethrown task fault, skips building
                // UpdateResult and sets the code to -1.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // This mapping of codes to true or false is identical in every updater in this
                // form.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates radio keypads through aggiornamento_tastiere_via_radio. It builds its own Comm
        /// object, reads the keypad table before starting, and passes a literal 0 plus ASCII title
        /// and message buffers instead of bCheckVersion. Progress is shown on progressBar1; the
        /// success codes and the -1 on exception match the other methods.
        /// </summary>
        private bool Aggiorna_TASTWIRELESS(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            Comm MyComm;
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            // These 100-byte buffers are replaced by the GetBytes arrays below, so their final
            // length equals the encoded string length.
            byte[] titolo = new byte[100];
            byte[] messaggio = new byte[100];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";
            
            bool controlloModuliWireless = false;

            try
            {
                // This scratch RAM image is built from the client's model and firmware and filled
                // by LeggiWLSDevice_Tastiere. Convert.ToByte throws if Modello does not fit in a
                // byte, and that ends in the catch with -1.
                general.Tag_RAM_Globale ramTastiere = new Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), _DatiGlobali, _Cliente.Firmware);
                // The Comm is created on the UI thread here and later used from the task thread
                // for the update itself.
                MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _myMainForm);
                // The keypad list is read before the update task exists, so this exchange runs on
                // the UI thread and blocks the form until it returns.
                MyComm.LeggiWLSDevice_Tastiere(ref ramTastiere);

                // The scan stops at the first keypad flagged is_wireless, because one is enough to
                // trigger the warning.
                for (int i = 0; i < ramTastiere.TastiereViaRadio.Length; i++)
                {
                    if (ramTastiere.TastiereViaRadio[i].is_wireless)
                    {
                        controlloModuliWireless = true;
                        break;
                    }
                }

                if (controlloModuliWireless)
                {
                    // A modal warning is shown before the update starts. The update then proceeds
                    // whatever the user clicks, because the dialog result is not read.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 152, true));
                }

                // ASCII encoding turns any non-ASCII character in the looked-up strings into '?',
                // so only 7-bit text reaches the updater.
                titolo = System.Text.Encoding.ASCII.GetBytes(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 153, true));
                messaggio = System.Text.Encoding.ASCII.GetBytes(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 154, true));

                // The connection is opened, used and closed on the same task thread, so the whole
                // exchange with the panel stays in one place. If the updater throws, the code
                // becomes -1 and ChiudiConnessione still runs.
                var t = Task.Factory.StartNew(() =>
                {
                    // An exception from ApriConnessione is outside the inner try, so it faults the
                    // task and reaches the outer catch through t.Exception as -1.
                    MyComm.ApriConnessione();
                    try { iEsito = aggiornamento_tastiere_via_radio(vectRet, next, 0, messaggio, titolo); } catch { iEsito = -1; }
                    MyComm.ChiudiConnessione();
                    // Setting the captured local to null drops the closure's reference to the Comm
                    // once the connection is closed.
                    MyComm = null;
                });

                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            // The label suffix uses the same string key and module number as the
                            // bus updaters, but it is driven by this task's progress.
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        // This method drives progressBar1, whereas the other updaters in this form
                        // use progressBar2.
                        this.progressBar1.Visible = true;
                        this.progressBar1.Minimum = Index_mini[0];
                        this.progressBar1.Maximum = Index_maxi[0];
                        this.progressBar1.Value = iIndex_progress;
                        this.progressBar1.Refresh();

                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar1.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // Updater failures are already mapped to -1 inside the task, so this line rethrows
                // only faults from opening or closing the connection.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar1.Visible = false;
                // The 1000-byte buffer becomes 500 result/type pairs, exactly as in the other
                // updaters.
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // If the inner catch set -1, this line yields false, and the -1 is then passed to
                // the caller.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates bus sirens through aggiornamento_sirene_bus, with the same progress loop,
        /// 500-entry result array and success codes 0, 8 and 21.
        /// </summary>
        private bool Aggiorna_SIRENE_BUS(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The updater gets bCheckVersion, unlike the radio keypad path, which passes 0 in
                // that position.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_sirene_bus(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();
                        // The sleep sits inside the running branch, so polling slows only while a
                        // module is reported as in progress.
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // Any code outside 0, 8 and 21 returns false, but UpdateResult is still filled
                // from the buffer.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates isolators through aggiornamento_isolatori. It returns true only for codes 0, 8
        /// or 21, and iEsito_ret is -1 after any exception.
        /// </summary>
        private bool Aggiorna_ISOLATORI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The task is created with Task.Factory.StartNew's default options, so it runs on
                // the thread pool while the UI thread polls.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_isolatori(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // Only after this check is the task disposed and progressBar2 hidden; a fault
                // skips both steps.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // The caller receives this boolean together with the raw code in iEsito_ret.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates temperature probes through aggiornamento_sonde_di_temperatura, sharing the
        /// polling loop and unpacking steps of the other bus updaters.
        /// </summary>
        private bool Aggiorna_SONDE_TEMPERATURA(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The code returned by the updater is stored in the captured iEsito and checked
                // only after the loop.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_sonde_di_temperatura(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // Task faults become -1, the same code used for UI-side exceptions, so the caller
                // cannot tell the two apart.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // As in the other methods, 0, 8 and 21 are the only codes that return true.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates home-automation boards through aggiornamento_schede_domotiche. Progress display,
        /// the 500-entry UpdateResult and the success codes follow the pattern of the other
        /// updaters.
        /// </summary>
        private bool Aggiorna_SCHEDE_DOMOTICHE(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // vectRet is allocated fresh for this call, so bytes left by an earlier update
                // never show up in this result.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_schede_domotiche(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // The return value depends only on iEsito; per-device results are left in
                // UpdateResult for the caller to inspect.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates power-supply stations through aggiornamento_staz_alim, returning true for codes
        /// 0, 8 or 21 and reporting -1 when anything throws.
        /// </summary>
        private bool Aggiorna_STAZIONI_ALIMENTAZIONE(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The label base is read right after the task starts, before the first poll can
                // append a module suffix.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_staz_alim(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                // For example, entry 10 reads its result from byte 20 and its device type from
                // byte 21.
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

        /// <summary>
        /// Updates fog generators through aggiornamento_nebbiogeno. It is the last of the
        /// progressBar2 updaters and follows the same polling and unpacking flow.
        /// </summary>
        private bool Aggiorna_NEBBIOGENI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool ret = true;
            int[] Index_mini = new int[1];
            int[] Index_maxi = new int[1];
            int[] Running = new int[1];
            int[] ModuloCorrente = new int[1];
            int[] ProgressoTotale = new int[1];
            byte[] vectRet = new byte[1000];
            int iIndex_progress = 0;
            int iEsito = 0;
            int moduloPrecedente = -1;
            string _lblDoing = "";

            try
            {
                // The updater receives next and bCheckVersion and fills the shared vectRet buffer
                // from the task thread.
                var t = Task.Factory.StartNew(() => { iEsito = aggiornamento_nebbiogeno(vectRet, next, bCheckVersion); });
                _lblDoing = lblDoing.Text;
                while (t.IsCompleted == false)
                {
                    iIndex_progress = read_progress(Index_mini, Index_maxi, Running, ModuloCorrente, ProgressoTotale);
                    if (Running[0] == 1)
                    {
                        if (moduloPrecedente != ModuloCorrente[0])
                        {
                            lblDoing.Text = _lblDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + ModuloCorrente[0];
                            lblDoing.Refresh();
                            moduloPrecedente = ModuloCorrente[0];
                        }
                        this.progressBar2.Visible = true;
                        this.progressBar2.Minimum = Index_mini[0];
                        this.progressBar2.Maximum = Index_maxi[0];
                        this.progressBar2.Value = iIndex_progress;
                        this.progressBar2.Refresh();
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        this.progressBar2.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // This check comes after the loop, so the progress bar may stay visible until the
                // fault is rethrown into the catch.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;
                GC.Collect();
                progressBar2.Visible = false;
                UpdateResult = new T_fw_update_result[vectRet.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = vectRet[i * 2];
                    UpdateResult[i].tipo_disp = vectRet[i * 2 + 1];
                }
                // Codes 0, 8 and 21 return true; any other code, or -1 from the catch, returns
                // false.
                if (iEsito == 0 || iEsito == 8 || iEsito == 21) ret = true; else ret = false;
            }
            catch
            {
                iEsito = -1;
                ret = false;
            }
            iEsito_ret = iEsito;
            return ret;
        }

    }
}
