/*
 * Discovers control boards on the local network by UDP broadcast and lets the user pick one,
 * returning its address and port in MyIPAddress and MyPort with DialogResult.OK. The constructor
 * picks one mode from TipoScheda and binds the matching listen socket. btnSearch_Click broadcasts
 * a hello on every IPv4 interface and starts a background receiver that appends one pipe-separated
 * string per reply to Receive. A progress worker runs for about five seconds, and its completion
 * handler parses Receive into grid rows, keeping only recognized models, then stops the workers. A
 * click on the image column, or a double-click on a row, fills the result fields and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using myLib;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using globaldef;
using IxraVex;
using Infragistics.Win;

namespace IxraVex
{
    public partial class frmDiscoverySmartLan : System.Windows.Forms.Form
    {
        //***************************************************
        //DATI GLOBALI CENTRALE
        private globaldef.globaldatatype _DatiGlobali = new globaldef.globaldatatype();
        //**************************************************
        public string MyIPAddress = "";
        /// <summary>
        /// Set together with MyIPAddress from the chosen grid row just before the form closes with
        /// DialogResult.OK; both stay empty if the form is closed any other way.
        /// </summary>
        public string MyPort = "";

        /// <summary>
        /// One listener per board type; only the one matching the constructor's mode gets bound,
        /// but both are closed when the form closes.
        /// </summary>
        UdpClient listener_PrimeLan = new UdpClient();
        UdpClient listener_OnBoardLan = new UdpClient();

        /// <summary>
        /// Listen endpoints: PrimeLan replies are collected on 7001 and on-board replies on 5001,
        /// while btnSearch_Click broadcasts the hello to 7000 and 5000.
        /// </summary>
        IPEndPoint groupEP_PrimeLan = new IPEndPoint(IPAddress.Any, 7001);
        IPEndPoint groupEP_OnBoardLan = new IPEndPoint(IPAddress.Any, 5001);

        /// <summary>
        /// Raw reply lines of the form senderIP|card name|payload, appended by the receiver thread
        /// and read by bwProgressBar_RunWorkerCompleted; cleared at the start of each search.
        /// </summary>
        public List<string> Receive = new List<string>();
        /// <summary>
        /// Mode flags set once in the constructor. At most one is true, and if TipoScheda is
        /// neither "1" nor "2" both stay false, so a search only runs the progress bar and shows an
        /// empty grid.
        /// </summary>
        public bool searchLanPrimeLan;
        public bool searchlanOnBoard;
        /// <summary>
        /// Length of a search window in milliseconds: the progress bar counts iTime / 10 = 500
        /// steps of 10 ms each, so the grid is filled roughly five seconds after Search is pressed.
        /// </summary>
        int iTime = 5000;

        /// <summary>
        /// Created lazily on a search and set back to null when the search window ends, so the next
        /// search builds a new worker and broadcasts a fresh hello.
        /// </summary>
        private System.ComponentModel.BackgroundWorker thrReceiverLanPrimeLan;
        private System.ComponentModel.BackgroundWorker thrReceiverLanOnBoard;
        private System.ComponentModel.BackgroundWorker bwProgressBar;

        public frmDiscoverySmartLan(string TipoScheda, globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            // TipoScheda "1" selects the on-board LAN search and shows lblInfo; "2" selects the
            // PrimeLan search and hides it.
            if (TipoScheda == "1")
            {
                searchlanOnBoard = true;
                lblInfo.Visible = true;
            }
            if (TipoScheda == "2")
            {
                searchLanPrimeLan = true;
                lblInfo.Visible = false;
            }
            // _DatiGlobali must be assigned, and the mode flag set, before ImpostaLingua and
            // CreaRiepilogoIndirizzi run, because both read the string table and ImpostaLingua
            // also picks the title suffix from the flag.
            _DatiGlobali = DatiGlobali;
            ImpostaLingua();
            ApplicaSkin();
            CreaRiepilogoIndirizzi();
            // se già in uso non crea errore
            try
            {
                // Binding to IPAddress.Any on the fixed port lets the socket receive replies from
                // any interface; if the port is already taken, the exception is swallowed and the
                // form still opens.
                if (searchLanPrimeLan)
                {
                    listener_PrimeLan.Client.Bind(groupEP_PrimeLan);
                }

                if (searchlanOnBoard)
                {
                    listener_OnBoardLan.Client.Bind(groupEP_OnBoardLan);
                }
            }
            catch
            {
            }

            toolStripProgressBar1.Minimum = 0;
            // Matches the 0 to 500 range that bwProgressBar_DoWork reports, so the bar is full
            // exactly when that loop ends.
            toolStripProgressBar1.Maximum = iTime / 10;
        }

        private void ImpostaLingua()
        {
            // The window title is string 101 plus the board-type name (114 for on-board, 113
            // otherwise); the same two ids fill each reply's card column in listenerTreahd.
            string Boardlan = "";
            if (searchlanOnBoard)
            {
                Boardlan = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 114, true);
            }
            else
            {
                Boardlan = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 113, true);
            }
            this.Text = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 101, true) + " " + Boardlan;
            btnSearch.ToolTipText = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 102, true);
            btnSetting.ToolTipText = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 103, true);
            lblInfo.Text = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 120, true);
        }
        //**************************************************

        //**************************************************
        private void frmDiscoverySmartLan_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //*****************
            //Testo il tasto premuto
            //*****************
            if (e.KeyChar == System.Convert.ToChar(System.Windows.Forms.Keys.Escape))
            {
                //ESC
                Close();
            }
        }

        //****************************************************************
        private void CreaRiepilogoIndirizzi()
        {
            // Defines the single band "RIGHE", whose column order must match the argument order of
            // dsIndirizzi.Rows.Add in bwProgressBar_RunWorkerCompleted. It is called once from the
            // constructor, since it adds the columns without checking whether they already exist.
            dsIndirizzi.Rows.Clear();
            dsIndirizzi.Band.Key = "RIGHE";
            // Every column is read-only, so despite CellClickAction.EditAndSelectText on the grid
            // the user can select values but not change them.
            dsIndirizzi.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_CARD").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_IPADDRESS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_PORT").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_PANEL_DESCRIPTION").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_PANEL_MODEL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_PANEL_FW").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsIndirizzi.Band.Columns.Add("_LAN_FW").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // The grid is bound to dsIndirizzi, so the layout band is found by the key "RIGHE" set
            // above; widths are in pixels.
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 30;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_CARD"].Width = 100;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_IPADDRESS"].Width = 100;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PORT"].Width = 60;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PANEL_DESCRIPTION"].Width = 150;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PANEL_MODEL"].Width = 80;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PANEL_FW"].Width = 60;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_LAN_FW"].Width = 60;

            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_CARD"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 105, true);
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_IPADDRESS"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 104, true);
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PORT"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 110, true);
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PANEL_DESCRIPTION"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 108, true);
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PANEL_MODEL"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 107, true);
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_PANEL_FW"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 106, true);
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_LAN_FW"].Header.Caption = myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 109, true);

            // The first column shows the image from imageListVarie as a centered icon with a hand
            // cursor; clicking it selects that row's board in dgIndirizzi_ClickCell.
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgIndirizzi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
        }
        //****************************************************************

        //****************************************************************
        private void toolStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            //*******************
            //GESTISCO L'ERRORE SE CLICCANDO SULLA LABEL APPARE L'ERRORE
            //GENERICO
            try
            {
                // Casting before any check means a click on a non-button item throws here, and the
                // catch leaves every checked state unchanged.
                if (((System.Windows.Forms.ToolStripButton)e.ClickedItem).Name != "btnAbout")
                {
                    //*******************
                    //Tolgo il checked a tutti i pulsanti
                    foreach (var _Item in toolStrip1.Items)
                    {
                        // Clearing every button before checking the clicked one keeps at most one
                        // button shown as pressed.
                        if (_Item is System.Windows.Forms.ToolStripButton)
                        {
                            ((System.Windows.Forms.ToolStripButton)_Item).Checked = false;
                        }
                    }

                    //*******************
                    //SE è UN PULSANTE ABILITO LO STATUS PRESSED
                    if (e.ClickedItem is System.Windows.Forms.ToolStripButton)
                    {
                        ((System.Windows.Forms.ToolStripButton)e.ClickedItem).Checked = true;
                    }
                }
            }
            catch (Exception Errore)
            {
            }
        }
        //****************************************************************

        //****************************************************************
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Replies from an earlier search are discarded, so the grid reflects only this
                // search window.
                Receive.Clear();
                toolStripProgressBar1.Visible = true;
                // The progress worker is started only when none is running; its completion sets it
                // back to null, so pressing Search again during a window does not restart the
                // five-second timer.
                if (bwProgressBar == null)
                {
                    bwProgressBar = new System.ComponentModel.BackgroundWorker();
                    bwProgressBar.WorkerReportsProgress = true;
                    bwProgressBar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProgressBar_DoWork);
                    bwProgressBar.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwProgressBar_ProgressChanged);
                    bwProgressBar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProgressBar_RunWorkerCompleted);
                    bwProgressBar.WorkerSupportsCancellation = true;
                    bwProgressBar.RunWorkerAsync();
                }

                if (searchLanPrimeLan)
                {
                    // A non-null receiver is restarted without a new hello. Normally the
                    // completion handler has nulled it, so the else branch runs: it broadcasts
                    // first and then starts the receiver. Replies that arrive in between are held
                    // by the listen socket, which was bound in the constructor.
                    if (thrReceiverLanPrimeLan != null)
                    {
                        thrReceiverLanPrimeLan.RunWorkerAsync();
                    }
                    else
                    {
                        // Broadcast to port 7000 on every IPv4 interface; Send does not read the
                        // third argument, and listener_PrimeLan collects the replies on 7001.
                        Send("hello_primelan", 7000, 7001);
                        thrReceiverLanPrimeLan = new System.ComponentModel.BackgroundWorker();
                        thrReceiverLanPrimeLan.WorkerSupportsCancellation = true;
                        thrReceiverLanPrimeLan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thrReceiverPrimeLan_DoWork);
                        thrReceiverLanPrimeLan.RunWorkerAsync();
                    }
                }
                if (searchlanOnBoard)
                {
                    if (thrReceiverLanOnBoard != null)
                    {
                        thrReceiverLanOnBoard.RunWorkerAsync();
                    }
                    else
                    {
                        // Same sequence for on-board boards: the hello goes to port 5000 and
                        // replies are read from 5001.
                        Send("hello_spring", 5000, 5001);
                        thrReceiverLanOnBoard = new System.ComponentModel.BackgroundWorker();
                        thrReceiverLanOnBoard.WorkerSupportsCancellation = true;
                        thrReceiverLanOnBoard.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thrReceiverOnBoard_DoWork);
                        thrReceiverLanOnBoard.RunWorkerAsync();
                    }
                }
            }
            catch (Exception Errore)
            {
                toolStripProgressBar1.Visible = false;
            }
        }

        public void listenerTreahd(string TipoLan, UdpClient listener, IPEndPoint groupEP)
        {
            // Reset on each start. bwProgressBar_RunWorkerCompleted sets it to true, but the loop
            // tests it only after Receive returns, so a blocked thread leaves on the next
            // datagram, or when FormClosed closes the socket and Receive throws into the empty
            // catch.
            done = false;
            try
            {
                while (!done)
                {
                    string s;
                    // Receive replaces the local groupEP with the sender's endpoint; the form's
                    // field keeps its original endpoint because only the parameter is passed by
                    // ref.
                    Byte[] receive_byte_array = listener.Receive(ref groupEP);
                    s = groupEP.Address.ToString() + "|";
                    // A TipoLan other than these two leaves the bare "IP|" line, which the parser
                    // later skips for having too few fields.
                    if (TipoLan == "ONBOARDLAN")
                    {
                        s = s + myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 114, true) + "|";
                        s = s + Encoding.ASCII.GetString(receive_byte_array, 0, receive_byte_array.Length);
                    }
                    if (TipoLan == "PRIMELAN")
                    {
                        s = s + myLib.StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 113, true) + "|";
                        s = s + Encoding.ASCII.GetString(receive_byte_array, 0, receive_byte_array.Length);
                    }

                    Receive.Add(s);
                }
            }
            catch (Exception Errore)
            {
            }
        }

        /// <summary>
        /// Receiver bodies run on BackgroundWorker threads and never read CancellationPending, so
        /// they end only as described in listenerTreahd.
        /// </summary>
        private void thrReceiverPrimeLan_DoWork(object sender, DoWorkEventArgs e)
        {
            listenerTreahd("PRIMELAN", listener_PrimeLan, groupEP_PrimeLan);
        }

        private void thrReceiverOnBoard_DoWork(object sender, DoWorkEventArgs e)
        {
            listenerTreahd("ONBOARDLAN", listener_OnBoardLan, groupEP_OnBoardLan);
        }

        /// <summary>
        /// Broadcasts msg from a single socket bound to local port portOut, sending to the
        /// broadcast address on that same port; portIn is not read.
        /// </summary>
        public void _Send(string msg, Int32 portOut, Int32 portIn)
        {
            try
            {
                // The 1024-byte buffer is replaced by the ASCII encoding on the next line, so the
                // datagram length equals msg.Length.
                Byte[] sendBytes = new Byte[1024];
                sendBytes = Encoding.ASCII.GetBytes(msg);
                // Send line
                UdpClient sock = new UdpClient(portOut, AddressFamily.InterNetwork);
                IPEndPoint ep = new IPEndPoint(IPAddress.Broadcast, portOut);
                sock.Connect(ep);
                sock.Send(sendBytes, sendBytes.Length);
                sock.Close();
            }
            catch (Exception Errore)
            {
            }
        }

        public void Send(string msg, Int32 portOut, Int32 portIn)
        {
            try
            {
                // ASCII gives one byte per character; any non-ASCII character would be encoded as
                // '?'.
                byte[] data = Encoding.ASCII.GetBytes(msg);

                foreach (NetworkInterface netInter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (netInter.OperationalStatus == OperationalStatus.Up)
                    {
                        if (netInter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        {
                            foreach (UnicastIPAddressInformation info in netInter.GetIPProperties().UnicastAddresses)
                            {
                                if (info.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    // Errors are swallowed per address, so one failing interface
                                    // does not stop the broadcast on the others.
                                    try
                                    {
                                        using (UdpClient client = new UdpClient())
                                        {
                                            client.EnableBroadcast = true;
                                            // Port 0 lets the system pick a free source port, so
                                            // this socket does not compete with the listeners
                                            // bound to 5001 or 7001.
                                            client.Client.Bind(new IPEndPoint(info.Address, 0));
                                            client.Send(data, data.Length, new IPEndPoint(IPAddress.Broadcast, portOut));
                                        }
                                    }
                                    catch (Exception Errore)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Only a failure while enumerating the interfaces reaches here. It is written to
                // the console, and btnSearch_Click still starts the receiver, but without any
                // hello having been sent.
                Console.WriteLine(e.Message);
            }
        }
        //****************************************************************

        //****************************************************************
        private void bwProgressBar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // With iTime 5000 this is 500, and the loop reports 501 values, 0 through 500
                // inclusive, each followed by a 10 ms sleep; this loop is what times the search
                // window.
                int oPercentComplete = Convert.ToInt32(iTime / 10);
                for (int i = 0; i <= oPercentComplete; i++)
                {
                    bwProgressBar.ReportProgress(i);
                    Thread.Sleep(10);
                }
            }
            catch (Exception Errore)
            {
            }
        }

        //****************************************************************
        private void bwProgressBar_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread once the progress loop ends; the grid is rebuilt from
                // scratch out of whatever replies Receive holds at this moment.
                dsIndirizzi.Rows.Clear();
                for (int i = 0; i < Receive.Count; i++)
                {
                    // RemoveEmptyEntries drops empty fields, so an empty payload field shifts the
                    // later ones left, and the reply may fall below seven fields or land in the
                    // wrong columns.
                    string[] appo = Receive[i].Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                    // Seven fields are needed: the sender IP and card name added by
                    // listenerTreahd, plus at least five from the payload, read as panel firmware,
                    // model, description, LAN firmware and port.
                    if (appo.Length < 7)
                    {
                        continue;
                    }
                    // A reply is shown only if its model field, appo[3] after trimming, is one of
                    // these values; all other replies are ignored.
                    if (appo[3].Trim() == "PX020" ||
                        appo[3].Trim() == "PX040" ||
                        appo[3].Trim() == "PR060" ||
                        appo[3].Trim() == "PR120" ||
                        appo[3].Trim() == "PR240" ||
                        appo[3].Trim() == "PR500" ||
                        appo[3].Trim() == "3.00")
                    {
                        dsIndirizzi.Rows.Add(imageListVarie.Images[0], appo[1], appo[0], appo[6], appo[4], appo[3], appo[2], appo[5]);
                    }
                }
                // Setting done and nulling the receivers means the next Search press builds new
                // workers and sends a new hello.
                done = true;
                if (searchLanPrimeLan)
                {
                    thrReceiverLanPrimeLan.CancelAsync();
                    thrReceiverLanPrimeLan = null;
                }
                if (searchlanOnBoard)
                {
                    thrReceiverLanOnBoard.CancelAsync();
                    thrReceiverLanOnBoard = null;
                }

                // The progress worker has already finished, so CancelAsync has no effect here;
                // nulling it is what lets btnSearch_Click start a new window.
                bwProgressBar.CancelAsync();
                bwProgressBar = null;
                toolStripProgressBar1.Visible = false;
                this.Cursor = Cursors.Default;
                // DoEvents lets the hidden progress bar and the refreshed grid repaint before the
                // handler returns.
                Application.DoEvents();
            }
            catch
            {
            }
        }
        //****************************************************************
        private void bwProgressBar_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Values run from 0 to 500, matching the Maximum set in the constructor.
                toolStripProgressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception Errore)
            {
            }
        }
        //****************************************************************
        private bool done;

        /// <summary>
        /// Closing the underlying sockets makes any blocked Receive in listenerTreahd throw, which
        /// ends that receiver loop; both sockets are closed even though only one was bound.
        /// </summary>
        private void frmDiscoverySmartLan_FormClosed(object sender, FormClosedEventArgs e)
        {
            listener_PrimeLan.Client.Close();
            listener_OnBoardLan.Client.Close();
        }

        /// <summary>
        /// The button is hidden in the designer, so this runs only if it is made visible; it
        /// empties the grid but not Receive.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            dsIndirizzi.Rows.Clear();
        }

        /// <summary>
        /// A single click on a row's image column picks that board: the IP and port cells are
        /// copied to the public result fields, and the form closes with OK. If a cell value is
        /// null, ToString throws, the empty catch absorbs it, and the form stays open.
        /// </summary>
        private void dgIndirizzi_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    MyIPAddress = e.Cell.Row.Cells["_IPADDRESS"].Value.ToString();
                    MyPort = e.Cell.Row.Cells["_PORT"].Value.ToString();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Repeats the selection made by dgIndirizzi_ClickCell for a double-click on the image
        /// column.
        /// </summary>
        private void dgIndirizzi_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    MyIPAddress = e.Cell.Row.Cells["_IPADDRESS"].Value.ToString();
                    MyPort = e.Cell.Row.Cells["_PORT"].Value.ToString();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Double-clicking anywhere on a row selects it as well, so the user does not have to hit
        /// the image column.
        /// </summary>
        private void dgIndirizzi_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                MyIPAddress = e.Row.Cells["_IPADDRESS"].Value.ToString();
                MyPort = e.Row.Cells["_PORT"].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Colors the toolbar and the info label from the skin values in myLib.general, replacing
        /// the fixed toolbar color set in the designer; the constructor calls it after
        /// InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color colorGenerale = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            System.Drawing.Color colorFont = System.Drawing.Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);

            toolStrip1.BackColor = colorGenerale;
            lblInfo.ForeColor = colorFont;                    
        }

    }


}
