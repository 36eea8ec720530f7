/*
 * Runs the firmware update screens of this form: a LAN board update sent over FTP and finished
 * over a socket, and a set of device-class updates that run on a background task while the UI
 * thread polls their progress. The LAN path needs a package to be picked first, because
 * lstPkgPrimeLan_Click copies the item's Name into lblPkgName_Primelan_Code and
 * btnGO_PrimeLan_Click reads that label to choose the embedded firmware bytes. The board's address
 * and link type come from _DatiGlobali.CommSettings[5], shared by the connectivity checks, the
 * version reader and the upload handler. Each Aggiorna_* method starts one update routine, then
 * loops on read_progress to drive lblDoing and progressBar2 until the task ends.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Sockets;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.ServiceModel;

namespace Centrale5
{ 
    public partial class frmAggFirmwarePrime : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hides both icons of every LAN phase pair and repaints each one at once, so the start
        /// state shows even while the caller later blocks the UI thread with Sleep or long network
        /// calls. Any mode other than 0 skips the reset and only pumps messages.
        /// </summary>
        private void PredisponiIndicatoriFase(byte mode=0)
        {
        
            if (mode == 0)
            {
                pbOp0_0.Visible = false;
                pbOp0_1.Visible = false;

                pbOp1_0.Visible = false;
                pbOp1_1.Visible = false;

                pbOp2_0.Visible = false;
                pbOp2_1.Visible = false;

                pbOp3_0.Visible = false;
                pbOp3_1.Visible = false;

                pbOp2_0.Visible = false;
                pbOp2_1.Visible = false;

                pbOp3_0.Visible = false;
                pbOp3_1.Visible = false;

                pbOp0_0.Refresh();
                pbOp0_1.Refresh();

                pbOp1_0.Refresh();
                pbOp1_1.Refresh();

                pbOp2_0.Refresh();
                pbOp2_1.Refresh();

                pbOp3_0.Refresh();
                pbOp3_1.Refresh();

                pbOp2_0.Refresh();
                pbOp2_1.Refresh();

                pbOp3_0.Refresh();
                pbOp3_1.Refresh();

            }
            // Runs on every call, whatever the mode, so the repaints above and any queued input
            // are handled before the caller goes on with blocking work.
            Application.DoEvents();
        }


        private string VerificaIndirizzoIP(string IP)
        {
            string sRet = "";

            try
            {
                string[] vect = IP.Split('.');
                if (vect.Length == 4)
                {
                    for (byte i = 0; i < vect.Length; i++)
                    {
                        sRet += (Convert.ToByte(vect[i]).ToString() + ".");
                    }
                    // Removes the dot appended after the last part.
                    sRet = sRet.Substring(0, sRet.Length - 1);
                }
                else
                {
                    sRet = IP;
                }
            }
            catch
            {
                sRet = IP;
            }
            return sRet;
        }

        /// <summary>
        /// Returns true only when an ICMP echo gets a Success reply within 2000 ms. Any exception
        /// from the ping, such as a null or unresolvable host, gives false.
        /// </summary>
        private bool TestPING(string _IPAddress)
        {
            bool bRet = false;
            string[] vectTemp = VerificaIndirizzoIP(_IPAddress).Split(':');
            try
            {
           
                System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();

                System.Net.NetworkInformation.PingReply reply;
                if (vectTemp.Length == 2)
                {
                    reply = myPing.Send(vectTemp[0], 2000);
                }
                else
                {
                    reply = myPing.Send(VerificaIndirizzoIP(_IPAddress), 2000);
                }

                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    bRet = true;
                }
                // Waits one second after any ping that returns a reply, whether it succeeded or
                // not, so each successful check costs at least a second of blocked UI.
                System.Threading.Thread.Sleep(1000);

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Builds a Comm for the current client and reports whether TestLettura_Fast succeeds. A
        /// failure in the constructor or in the read gives false rather than an exception.
        /// </summary>
        private bool TestCommSmartLiving()
        {
            bool bRet = false;
            Comm MyComm;
            try
            {
                MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, _myMainForm);

                if (MyComm.TestLettura_Fast())
                {
                    bRet = true;
                }

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }


        /// <summary>
        /// Needs two checks to pass: the address in CommSettings[5] must answer a ping, and the
        /// protocol read test must then succeed. The read test is skipped when the ping fails, so
        /// an unreachable host returns without waiting for a Comm timeout.
        /// </summary>
        private bool isCollegata()
        {
            bool bRetVal = false;
            bool bDummy = false;
       
            try
            {
                // Message pumping between the blocking steps keeps the form repainting during the
                // ping wait and the one-second sleep.
                Application.DoEvents();
                bDummy = TestPING(_DatiGlobali.CommSettings[5].IPAddress);
                Application.DoEvents();

                if (bDummy)
                {
                    bDummy = TestCommSmartLiving();
                }
                Application.DoEvents();

                bRetVal = (bDummy);

            }
            catch
            {
                bRetVal = false;
            }
            return (bRetVal);
        }


        // verifica presenza stringa primelan nel file di output letto in sl_version
        private string LeggiVersioneSchedaPrimeLan(Comm_FTP MyCommFTP)
        {
            // Returns "--" when the FTP download of /tmp/sl_version fails; getfile must return 0
            // for the file to be parsed. Otherwise it strips the listed HTML tags and splits on
            // "PrimeLAN". With exactly one marker, it returns "PrimeLAN " plus the trimmed text
            // after it, so "<h2>PrimeLAN 4.03</h2>" gives "PrimeLAN 4.03". With no marker or
            // several, it returns the whole stripped text.
            string[] vect = null;
            string sRet = "--";
            string sDummy = "";
            string sValore = "PrimeLAN";

            // The remote file is copied to path_data_fw + "sl_version", which overwrites the local
            // copy from an earlier run before it is read.
            if (MyCommFTP.getfile("/tmp/sl_version", _DatiGlobali.path_data_fw + "sl_version") == 0)
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(_DatiGlobali.path_data_fw + "sl_version", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                sDummy = sr.ReadToEnd();
                sr.Close();

                // Only these exact lower-case tags are removed. Other markup, or tags with
                // attributes, stay in the returned text.
                sDummy = sDummy.Replace("<html>", "").Replace("<body>", "").Replace("<h2>", "").Replace("<br>", "").Replace("</html>", "").Replace("</body>", "").Replace("</h2>", "");

                vect = sDummy.Split(new string[] { sValore }, StringSplitOptions.None);

                if (vect.Length == 2)
                {
                    sDummy = sValore + " " + vect[1].Trim();
                }

                sRet = sDummy;
            }
            return (sRet);
        }

        /// <summary>
        /// Uses the same download and tag stripping as LeggiVersioneSchedaPrimeLan, but keeps only
        /// four characters starting at index 3 of the text after the marker. For example, "v. 4.03
        /// build" gives "4.03".
        /// </summary>
        private string LeggiVersioneSchedaPrimeLan1(Comm_FTP MyCommFTP)
        {
            string[] vect = null;
            string sRet = "--";
            string sDummy = "";
            string sValore = "PrimeLAN";

            if (MyCommFTP.getfile("/tmp/sl_version", _DatiGlobali.path_data_fw + "sl_version") == 0)
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(_DatiGlobali.path_data_fw + "sl_version", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                sDummy = sr.ReadToEnd();
                sr.Close();

                sDummy = sDummy.Replace("<html>", "").Replace("<body>", "").Replace("<h2>", "").Replace("<br>", "").Replace("</html>", "").Replace("</body>", "").Replace("</h2>", "");

                vect = sDummy.Split(new string[] { sValore }, StringSplitOptions.None);


                // If the marker is missing or appears more than once, the whole stripped text is
                // returned and no substring is taken.
                if (vect.Length == 2)
                {
                    try
                    {
                        // When the trimmed remainder is shorter than seven characters, Substring
                        // throws ArgumentOutOfRangeException and "1.00" is used in its place.
                        sDummy = (vect[1].Trim()).Substring(3, 4);
                    }
                    catch
                    {
                        sDummy = "1.00"; ;
                    }
                }

                sRet = sDummy;
            }
            return (sRet);
        }




        /// <summary>
        /// Runs the whole LAN board update on the UI thread in four phases, each shown by a running
        /// icon (pbOpN_0) and a done icon (pbOpN_1). Phase 0 checks the link and reads the
        /// installed version. Phase 1 uploads the package, the upgrade program and a one-byte
        /// trigger file by FTP. Phase 2 waits 35 s and then waits on a socket for completion. Phase
        /// 3 sends a reboot and waits for the board to come back.
        /// </summary>
        private void btnGO_PrimeLan_Click(object sender, EventArgs e)
        { 
            string sIPAddress = "";
            string sDumIPAddress = "";
            string[] vect=null;
            byte[]  byFirmwarePkg = null;
            byte[]  byFirmwareExe = null;
            byte[] byEOP=null;
            Comm_FTP myFTP;
            myFTP = new Comm_FTP(_DatiGlobali, _myMainForm);
            // The version code is the Name of the selected list item. It stays empty until an item
            // is clicked, and an empty code skips the whole update at the check below.
            string sDummyLanVersion = lblPkgName_Primelan_Code.Text;
            int iPorta = 0;
            string sVersLanPanel = "";

            // The pair of arrays is chosen by brand and version code. Brand 1 has entries from
            // 1.00 to 4.03, brand 2 only 4.03, and any other pair leaves both arrays null. Clone
            // gives this handler its own copy of each embedded byte array.
            if (MyPers.Brand == 1)
            {
                switch (sDummyLanVersion)
                {
                    case "1.00":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._100   .LAN_100.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._100    .LAN_100.fwupgrade3   .Clone();
                        break;
                    case "1.01":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._101   .LAN_101.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._101    .LAN_101.fwupgrade3   .Clone();
                        break;
                    case "2.00":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._200   .LAN_200.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._200    .LAN_200.fwupgrade3   .Clone();
                        break;
                    case "2.01":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._201   .LAN_201.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._201    .LAN_201.fwupgrade3   .Clone();
                        break;
                    case "3.00":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._300   .LAN_300.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._300    .LAN_300.fwupgrade3   .Clone();
                        break;
                    case "3.10":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._310   .LAN_310.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._310    .LAN_310.fwupgrade3   .Clone();
                        break;
                    case "4.00":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._400   .LAN_400.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._400    .LAN_400.fwupgrade3   .Clone();
                        break;

                    case "4.03":
                        byFirmwarePkg  = (byte[])Centrale5.Resources.LAN._403.LAN_403.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN._403.LAN_403.fwupgrade3   .Clone();
                        break;

                    default:
                        break;
                }
            }
            else if (MyPers.Brand == 2)
            {
                switch (sDummyLanVersion)
                {
                    case "4.03":
                        byFirmwarePkg = (byte[])Centrale5.Resources.LAN_BRIROLIX._403.LAN_403.SLANG_UPGRADE.Clone();
                        byFirmwareExe = (byte[])Centrale5.Resources.LAN_BRIROLIX._403.LAN_403.fwupgrade3.Clone();
                        break;

                    default:
                        break;
                }
            }

            // A single space byte, uploaded last as /tmp/SLANG_UPGRADE3_go after both firmware
            // files have gone through.
            byEOP =new byte[1];
            byEOP[0] = (byte) ' ';  // spazio

            Cursor = Cursors.WaitCursor;
            PredisponiIndicatoriFase(0);

            // Only link type 2 in CommSettings[5] may continue. Any other type shows message 115
            // and returns before an FTP connection is opened.
            if (_DatiGlobali.CommSettings[5].TipoComm != 2)
            {
                Cursor = Cursors.Default;
                PredisponiIndicatoriFase(0);
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 115, true));

                return;
            }

            // If the FTP connection cannot be opened, nothing is shown and the handler falls
            // through to reset the cursor.
            if (myFTP.ApriConnessione() == (byte)myLib.SerialCommLogic.Esito.NO_ERR)
            {
                if (sDummyLanVersion != "")
                {
                    // Message 116 asks for confirmation. Cancel leaves the board untouched and
                    // falls through to the cursor reset.
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 116, true), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        //------------------------------------
                        // Fase 0.0
                        pbOp0_0.Visible = true;
                        pbOp0_1.Visible = false;
                        pbOp0_0.Refresh();
                        pbOp0_1.Refresh();

                        // The ping and protocol read must both pass before anything is uploaded.
                        // Otherwise message 117 is shown and the indicators are cleared.
                        if (isCollegata()==false)
                        {
                            Cursor = Cursors.Default;
                            PredisponiIndicatoriFase(0);

                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 117, true));

                            return;
                        }

                        // Reads the installed version through the FTP session opened above and
                        // appends it to the phase 0 label.
                        sVersLanPanel = LeggiVersioneSchedaPrimeLan(myFTP);

                        lblFase0_LAN.Text += " - Rilevata " + sVersLanPanel;

                        pbOp0_0.Visible = false;
                        pbOp0_1.Visible = true;
                        pbOp0_0.Refresh();
                        pbOp0_1.Refresh();

                        //------------------------------------
                        // Fase 1.0
                        pbOp1_0.Visible = true;
                        pbOp1_1.Visible = false;
                        pbOp1_0.Refresh();
                        pbOp1_1.Refresh();


                        // 1.1 invio file
                        if (myFTP.sendfile_FW(byFirmwarePkg, "/tmp/SLANG_UPGRADE.pkg", progressBar1) > 0)
                        {
                            Cursor = Cursors.Default;

                            myFTP.ChiudiConnessione();

                            PredisponiIndicatoriFase(0);

                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118, true));

                            return;
                        }

                        // 1.2 invio file
                        if (myFTP.sendfile_FW(byFirmwareExe, "/bin/fwupgrade3", progressBar1) > 0)
                        {
                            Cursor = Cursors.Default;

                            myFTP.ChiudiConnessione();

                            PredisponiIndicatoriFase(0);

                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118, true));

                            return;
                        }

                        // 1.3 invio file
                        if (myFTP.sendfile_FW(byEOP, "/tmp/SLANG_UPGRADE3_go", progressBar1) > 0)
                        {
                            Cursor = Cursors.Default;

                            myFTP.ChiudiConnessione();

                            PredisponiIndicatoriFase(0);

                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118, true));

                            return;
                        }


                        pbOp1_0.Visible = false;
                        pbOp1_1.Visible = true;
                        pbOp1_0.Refresh();
                        pbOp1_1.Refresh();

                        // The FTP session is closed only here, once all three uploads have
                        // succeeded, and before the reboot wait begins.
                        myFTP.ChiudiConnessione();

                        //------------------------------------
                        // Fase 2.0

                        pbOp2_0.Visible = true;
                        pbOp2_1.Visible = false;
                        pbOp2_0.Refresh();
                        pbOp2_1.Refresh();

                        // attendo il riavvio dopo il passaggio
                        System.Threading.Thread.Sleep(35000);



                        sIPAddress = _DatiGlobali.CommSettings[5].IPAddress;
                        if (sIPAddress != null)
                        {
                            vect = sIPAddress.Split(':');
                        }
                        sDumIPAddress = vect[0];          // indirizzo primo elemento prima di :

                        if (vect.Length > 1)
                        {
                            iPorta = Convert.ToInt32(vect[1].Trim());    // recupero la porta e la converto in intero
                        }
                        else
                        {
                            iPorta = 6004;    // altrimenti la porta di default

                        }

                        // A result of 0 from VerificaPresenza_Done marks phase 2 done. Any other
                        // value shows message 118, and the handler still goes on to phase 3 with
                        // the same socket.
                        Socket Client = ConnectSocket(sDumIPAddress, iPorta);
                        if (VerificaPresenza_Done(Client, 250, progressBar1) == 0)
                        {
                            pbOp2_0.Visible = false;
                            pbOp2_1.Visible = true;
                            pbOp2_0.Refresh();
                            pbOp2_1.Refresh();
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118, true));

                        }

                        //------------------------------------
                        // Fase 3.0
                        pbOp3_0.Visible = true;
                        pbOp3_1.Visible = false;
                        pbOp3_0.Refresh();
                        pbOp3_1.Refresh();

                        // The reboot goes over the socket opened in phase 2. VerificaRiconnessione
                        // then decides phase 3: true marks it done, false shows message 119.
                        SocketSendReboot(Client);

                        if (VerificaRiconnessione(90, progressBar1))
                        {
                            pbOp3_0.Visible = false;
                            pbOp3_1.Visible = true;
                            pbOp3_0.Refresh();
                            pbOp3_1.Refresh();
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 119, true));

                        }

                        // The socket is closed after the reconnection check, and message 120 is
                        // shown whatever phases 2 and 3 reported.
                        Client.Close();
                        Client = null;

                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 120, true));

                    }

                }


            }

            // Reached after a finished run, and also when the FTP connection fails, the version
            // code is empty or the user cancels.
            Cursor = Cursors.Default;

        }

  

        /// <summary>
        /// Only mode "1" fills the list. It is cleared and then given one item whose Name ("4.00")
        /// is the version code read by btnGO_PrimeLan_Click and whose Text is the caption shown.
        /// Mode "0" and any other value leave the list as it is.
        /// </summary>
        private void CaricaListaPKG(string mode)
        {
            ListViewItem LVI = null;

            switch (mode)
            {
                case "0":
                    break;
                case "1":   // primelan
                    lstPkgPrimeLan.Items.Clear();

                    LVI = new ListViewItem();
                    LVI.Name = "4.00"; 
                    LVI.Text = "Package 4.00" ;
                    // Image 0 of the list's image list is used as the item icon.
                    LVI.ImageIndex = 0;
                    lstPkgPrimeLan.Items.Add(LVI);

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Shows panel 2. With "2", CaricaListaPKG reaches its default branch, so the package list
        /// is not changed.
        /// </summary>
        private void btnAlien_Click(object sender, EventArgs e)
        {
            VisualizzaPannello(2);  // prime 
            CaricaListaPKG("2");    // prime
        }

        /// <summary>
        /// Copies the selected item's Text to the visible label and its Name to the code label used
        /// by the upload handler, then shows the LAN group. A click with no selection changes
        /// nothing.
        /// </summary>
        private void lstPkgPrimeLan_Click(object sender, EventArgs e)
        {
            if (lstPkgPrimeLan.SelectedItems.Count > 0)
            {
                lblPkgName_Primelan.Text = lstPkgPrimeLan.SelectedItems[0].Text;
                lblPkgName_Primelan_Code.Text = lstPkgPrimeLan.SelectedItems[0].Name;
                grpPrimeLan.Visible = true;

            }

        }
        /// <summary>
        /// Panel 1 shows the LAN group with a title that ends in the LAN button's caption. Panel 2
        /// shows the other group with the plain title. The two groups are never visible together,
        /// and other values change nothing.
        /// </summary>
        private void VisualizzaPannello(byte pnl)
        {
            switch (pnl)
            {
                case 1:
                    lblTitolo.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 121, true) + ": " + btnPrimeLan.Text;
                    grpAggiornatorePrime.Visible = false;
                    grpAggiornatorePrimeLan.Visible = true;
                    break;
                case 2:
                    lblTitolo.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 121, true) ;
                    grpAggiornatorePrime.Visible = true;
                    grpAggiornatorePrimeLan.Visible = false;
                    break;

                default:
                    break;
            }
         
        }

        private void btnPrime_Click(object sender, EventArgs e)
        {
            VisualizzaPannello(2);

        }

     

        /// <summary>
        /// Switches to the LAN panel, clears the phase icons left by an earlier run, and then
        /// reloads the package list, so no stale icon remains visible.
        /// </summary>
        private void btnPrimeLan_Click(object sender, EventArgs e)
        {
            VisualizzaPannello(1);
            PredisponiIndicatoriFase(0);
            CaricaListaPKG("1"); // primelan
        }

       
        /// <summary>
        /// Returns true when the client of the active tab uses link type 0, 1 or 2. The tab's Tag
        /// is the index into ArrayClienti, and a null Tag converts to 0.
        /// </summary>
        private bool VerificaConnessioneViaIP_Usb()
        {
            int selected = 0;
            bool bRet = false;
            int _tipo_comm = 0;

            selected = Convert.ToInt32(_myMainForm.ultraTabControl1.ActiveTab.Tag);
            _tipo_comm = _myMainForm.ArrayClienti[selected].TipoComm;

            if (_tipo_comm == 0 || _tipo_comm == 1 || _tipo_comm == 2)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return (bRet);
        }
        /// <summary>
        /// Needs link type 4 on the active tab's client and non-blank user name, password and panel
        /// ID in CommSettings[5]. The link type and the credentials come from two different
        /// objects. The ID is compared without Trim, so an ID made only of spaces passes.
        /// </summary>
        private bool VerificaConnessioneViaCLOUD()
        {
            int selected  = 0;
            bool bRet     = false;
            int _tipo_comm = 0;

            selected  = Convert.ToInt32(_myMainForm.ultraTabControl1.ActiveTab.Tag);
            _tipo_comm = _myMainForm.ArrayClienti[selected].TipoComm;

            // la login deve avere user pass e ID valorizzati per proseguire
            globaldef.globaldatatype.SerialTCPSettings _Settings;
            _Settings = _DatiGlobali.CommSettings[5];

            if (_tipo_comm == 4 && _Settings.UserNameCloud.Trim() != "" &&
                                   _Settings.PasswordCloud.Trim() != "" &&
                                   _Settings.IDCentraleCloud != "" )
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return (bRet);
        }
        /// <summary>
        /// For link types 1 and 2, asks the device whether DHCP is on and returns the opposite.
        /// Every other type returns true without using MyComm.
        /// </summary>
        private bool VerificaConnessioneIP_NoDHCP(Comm MyComm)
        {
            int selected = 0;
            bool bRet = false;
            int _tipo_comm = 0;

            selected = Convert.ToInt32(_myMainForm.ultraTabControl1.ActiveTab.Tag);
            _tipo_comm = _myMainForm.ArrayClienti[selected].TipoComm;

            if (_tipo_comm == 1 || _tipo_comm == 2)
            {
                // prestare attenzione perchè è invertita la logica dei return dellla funzione IsEnableDHCP()
                //                                                                  true    attivo,
                //                                                                  false   non attivo,
                bRet = (! MyComm.IsEnableDHCP());
            }
            else
            {
                bRet = true;
            }

            return (bRet);
        }

        /// <summary>
        /// Resets the central-panel update screen: the icons and result labels of phases 0 to 15
        /// and the info icons of phases 1 to 15 (phase 0 has no info icon). It also hides the phase
        /// 12 sub-group with its four icons and sets the first sub-label back to string 141.
        /// </summary>
        private void PulisciIndicatoriAggiornamento()
        {
            pbOp0_0_0.Visible = false;  lblFase1_0_PRIME_ESITO.Text = "";    
            pbOp0_1_0.Visible = false;  lblFase1_1_PRIME_ESITO.Text = "";   pbOp_Info_1.Visible = false;   
            pbOp0_2_0.Visible = false;  lblFase1_2_PRIME_ESITO.Text = "";   pbOp_Info_2.Visible = false;               
            pbOp0_3_0.Visible = false;  lblFase1_3_PRIME_ESITO.Text = "";   pbOp_Info_3.Visible = false;              
            pbOp0_4_0.Visible = false;  lblFase1_4_PRIME_ESITO.Text = "";   pbOp_Info_4.Visible = false;                
            pbOp0_5_0.Visible = false;  lblFase1_5_PRIME_ESITO.Text = "";   pbOp_Info_5.Visible = false;              
            pbOp0_6_0.Visible = false;  lblFase1_6_PRIME_ESITO.Text = "";   pbOp_Info_6.Visible = false;                
            pbOp0_7_0.Visible = false;  lblFase1_7_PRIME_ESITO.Text = "";   pbOp_Info_7.Visible = false;               
            pbOp0_8_0.Visible = false;  lblFase1_8_PRIME_ESITO.Text = "";   pbOp_Info_8.Visible = false;               
            pbOp0_9_0.Visible = false;  lblFase1_9_PRIME_ESITO.Text = "";   pbOp_Info_9.Visible = false;                
            pbOp0_10_0.Visible = false; lblFase1_10_PRIME_ESITO.Text = "";  pbOp_Info_10.Visible = false;              
            pbOp0_11_0.Visible = false; lblFase1_11_PRIME_ESITO.Text = "";  pbOp_Info_11.Visible = false;             
            pbOp0_12_0.Visible = false; lblFase1_12_PRIME_ESITO.Text = "";  pbOp_Info_12.Visible = false;             

            grpFase1_12_PRIME.Visible = false;                              
            pbFase1_12_1_1_PRIMELAN.Visible = false;
            pbFase1_12_2_1_PRIMELAN.Visible = false;
            pbFase1_12_3_1_PRIMELAN.Visible = false;
            pbFase1_12_4_1_PRIMELAN.Visible = false;

            pbOp0_13_0.Visible = false; lblFase1_13_PRIME_ESITO.Text = "";  pbOp_Info_13.Visible = false;            
            pbOp0_14_0.Visible = false; lblFase1_14_PRIME_ESITO.Text = "";  pbOp_Info_14.Visible = false;            
            pbOp0_15_0.Visible = false; lblFase1_15_PRIME_ESITO.Text = "";  pbOp_Info_15.Visible = false;             

            lblFase1_12_1_1_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 141, true);
        }
        /// <summary>
        /// Starts update_panel(65535, bCheckVersion) on a thread-pool task, then polls
        /// read_progress on the UI thread until the task ends. Returns true for result codes 0, 8
        /// and 21, and writes the code, or -1 after any exception, into iEsito_ret.
        /// </summary>
        private bool Aggiorna_CENTRALE(ref int iEsito_ret)
        {
            bool bRetVal = true;

            // One-element arrays serve as output buffers that read_progress fills on each poll.
            int[] iMinUp = new int[1];
            int[] iMaxUp = new int[1];
            int[] iValUp = new int[1];
            int[] iFaseUp = new int[1];
            int[] iConteggioPerc = new int[1];

            int iRet_Mod = 0;
            int iEsito = 0;
            int iStepCommunication = -1;
            string sDummy = "";

            try
            {
                Task T = Task.Factory.StartNew(() =>
                {
                    // iEsito is captured by the lambda and written on the worker thread. It is
                    // read only after the loop sees the task completed.
                    iEsito = update_panel(65535, bCheckVersion);
       
                });

                // The starting text is kept so each phase number replaces the previous one instead
                // of piling up, for example "X - <string 151> 3" and then "X - <string 151> 4".
                sDummy = lblDoing.Text;

                // aggiornamento barra progresso
                while (!T.IsCompleted)
                {
                    iRet_Mod = read_progress(iMinUp, iMaxUp, iValUp, iFaseUp, iConteggioPerc);


                    // The bar is shown and updated only when read_progress sets iValUp[0] to 1.
                    // Any other value hides it and the loop only pumps messages.
                    if (iValUp[0] == 1)
                    {
                        // aggiorno fase corrente
                        if (iStepCommunication != iFaseUp[0])
                        {
                            lblDoing.Text = sDummy + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + iFaseUp[0].ToString();
                            lblDoing.Refresh();
                            iStepCommunication = iFaseUp[0];
                        }

                        progressBar2.Visible = true;

                        progressBar2.Minimum = iMinUp[0];
                        progressBar2.Maximum = iMaxUp[0];
                        if (iRet_Mod <= progressBar2.Maximum)              // metto in sicurezza perchè entra in errore se il valore è superiore (anche di 1 punto xkè la addproagress è non perfetta)
                        {
                            progressBar2.Value = iRet_Mod;
                        }
                        progressBar2.Refresh();

                        // The DELAY_PROGRESS pause applies only while progress is reported.
                        // Otherwise the loop runs again right after DoEvents.
                        Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        progressBar2.Visible = false;
                    }

                    // DoEvents lets the form handle clicks and repaints while waiting, so other
                    // event handlers can run during the update.
                    Application.DoEvents();
                }

                // A faulted task's AggregateException is rethrown and caught below, which turns it
                // into result -1. The task is disposed only on the non-faulted path.
                if (T.IsFaulted) throw T.Exception;
                T.Dispose();
                T = null;
                GC.Collect();
                
                progressBar2.Visible = false;

                // Codes 0, 8 and 21 all count as success. The exact code is still passed back so
                // the caller can tell them apart.
                bRetVal = ((iEsito == 0) ||
                           (iEsito == 8) ||
                           (iEsito == 21));

            }
            catch (Exception)
            {
                iEsito = -1;
                bRetVal = false;
            }

            iEsito_ret = iEsito;
            
            return (bRetVal);
        }
        /// <summary>
        /// Uses the same polling pattern as Aggiorna_CENTRALE, around
        /// aggiornamento_lettori_da_frutto. That routine also takes a 1000-byte result buffer and
        /// the next value, and the buffer is unpacked into UpdateResult after the task ends.
        /// </summary>
        private bool Aggiorna_LETTORE_FRUTTO(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool bRetVal = true;

            int[] iMinUp = new int[1];
            int[] iMaxUp = new int[1];
            int[] iValUp = new int[1];
            int[] iFaseUp = new int[1];
            int[] iConteggioPerc = new int[1];
            // Filled by the worker through the lambda's capture. It is zero-initialised, so
            // entries the routine does not write read back as 0.
            byte[] result_ret = new byte[1000];

            int iRet_Mod = 0;
            int iEsito = 0;
            int iStepCommunication = -1;
            string sDummy = "";

            try
            {
                Task T = Task.Factory.StartNew(() =>
                {
                    iEsito = aggiornamento_lettori_da_frutto(result_ret, next, bCheckVersion);
                });

                sDummy = lblDoing.Text;

                // aggiornamento barra progresso
                while (!T.IsCompleted)
                {
                    iRet_Mod = read_progress(iMinUp, iMaxUp, iValUp, iFaseUp, iConteggioPerc);

                    if (iValUp[0] == 1)
                    {
                        // aggiorno fase corrente
                        if (iStepCommunication != iFaseUp[0])
                        {
                            lblDoing.Text = sDummy + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + iFaseUp[0].ToString();
                            lblDoing.Refresh();
                            iStepCommunication = iFaseUp[0];
                        }

                        progressBar2.Visible = true;

                        progressBar2.Minimum = iMinUp[0];
                        progressBar2.Maximum = iMaxUp[0];
                        // Unlike the central-panel loop, this one checks both the minimum and the
                        // maximum before assigning Value, so the ProgressBar never receives an
                        // out-of-range value.
                        if (iRet_Mod >= progressBar2.Minimum && iRet_Mod <= progressBar2.Maximum)
                        {
                            progressBar2.Value = iRet_Mod;
                        }
                        progressBar2.Refresh();

                        Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        progressBar2.Visible = false;
                    }

                    Application.DoEvents();
                }

                if (T.IsFaulted) throw T.Exception;
                T.Dispose();
                T = null;
                GC.Collect();

                progressBar2.Visible = false;

                // The buffer is read as byte pairs: the even index gives result and the odd index
                // gives tipo_disp, which always makes 500 entries. For example, bytes [3, 7, ...]
                // give UpdateResult[0] = {result 3, tipo_disp 7}. If the task faulted, this is
                // skipped and the caller's array is left as passed in.
                UpdateResult = new T_fw_update_result[result_ret.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = result_ret[i * 2];
                    UpdateResult[i].tipo_disp = result_ret[i * 2 + 1];
                }

                bRetVal = ((iEsito == 0) ||
                           (iEsito == 8) ||
                           (iEsito == 21));
            }
            catch 
            {
                iEsito = -1;
                bRetVal = false;
            }

            iEsito_ret = iEsito;
            
            return (bRetVal);
        }
        /// <summary>
        /// Uses the same pattern as the other reader update, calling
        /// aggiornamento_lettori_da_parete with the shared bCheckVersion flag. The per-device
        /// outcome comes back through UpdateResult, and the overall code through iEsito_ret.
        /// </summary>
        private bool Aggiorna_LETTORE_PARETE(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool bRetVal = true;

            int[] iMinUp = new int[1];
            int[] iMaxUp = new int[1];
            int[] iValUp = new int[1];
            int[] iFaseUp = new int[1];
            int[] iConteggioPerc = new int[1];
            // 1000 bytes hold 500 result/type pairs, unpacked once the task completes.
            byte[] result_ret = new byte[1000];

            int iRet_Mod = 0;
            int iEsito = 0;
            int iStepCommunication = -1;
            string sDummy = "";

            try
            {
                Task T = Task.Factory.StartNew(() =>
                {
                    iEsito = aggiornamento_lettori_da_parete(result_ret, next, bCheckVersion);

                });

                sDummy = lblDoing.Text;

                // aggiornamento barra progresso
                while (!T.IsCompleted)
                {
                    iRet_Mod = read_progress(iMinUp, iMaxUp, iValUp, iFaseUp, iConteggioPerc);

                    if (iValUp[0] == 1)
                    {
                        // aggiorno fase corrente
                        if (iStepCommunication != iFaseUp[0])
                        {
                            lblDoing.Text = sDummy + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + iFaseUp[0].ToString();
                            lblDoing.Refresh();
                            iStepCommunication = iFaseUp[0];
                        }

                        progressBar2.Visible = true;

                        progressBar2.Minimum = iMinUp[0];
                        progressBar2.Maximum = iMaxUp[0];
                        // The progress value is kept within the current bounds, so a reading
                        // outside them leaves the bar's previous value in place.
                        if (iRet_Mod >= progressBar2.Minimum && iRet_Mod <= progressBar2.Maximum)
                        {
                            progressBar2.Value = iRet_Mod;
                        }
                        progressBar2.Refresh();

                        Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        progressBar2.Visible = false;
                    }

                    Application.DoEvents();
                }

                if (T.IsFaulted) throw T.Exception;
                T.Dispose();
                T = null;
                // A full collection is forced after the task reference is cleared; it does not
                // affect the returned result.
                GC.Collect();
                
                progressBar2.Visible = false;

                // Pairs are decoded as in the other device updates, and a faulted task leaves
                // UpdateResult untouched.
                UpdateResult = new T_fw_update_result[result_ret.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = result_ret[i * 2];
                    UpdateResult[i].tipo_disp = result_ret[i * 2 + 1];
                }

                bRetVal = ((iEsito == 0) ||
                           (iEsito == 8) ||
                           (iEsito == 21));
            }
            catch 
            {
                iEsito = -1;
                bRetVal = false;
            }

            iEsito_ret = iEsito;
            
            return (bRetVal);
        }
        /// <summary>
        /// Runs aggiornamento_espansioni on a background task with the same progress polling, pair
        /// decoding and success codes (0, 8, 21) as the reader updates.
        /// </summary>
        private bool Aggiorna_ESPANSIONI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool bRetVal = true;

            int[] iMinUp = new int[1];
            int[] iMaxUp = new int[1];
            int[] iValUp = new int[1];
            int[] iFaseUp = new int[1];
            int[] iConteggioPerc = new int[1];
            byte[] result_ret = new byte[1000];

            int iRet_Mod = 0;
            int iEsito = 0;
            int iStepCommunication = -1;
            string sDummy = "";

            try
            {
                Task T = Task.Factory.StartNew(() =>
                {
                    // next and bCheckVersion are passed through unchanged. The routine writes its
                    // per-device results into result_ret.
                    iEsito = aggiornamento_espansioni(result_ret, next, bCheckVersion);

                });

                sDummy = lblDoing.Text;

                // aggiornamento barra progresso
                while (!T.IsCompleted)
                {
                    iRet_Mod = read_progress(iMinUp, iMaxUp, iValUp, iFaseUp, iConteggioPerc);

                    if (iValUp[0] == 1)
                    {
                        // aggiorno fase corrente
                        if (iStepCommunication != iFaseUp[0])
                        {
                            lblDoing.Text = sDummy + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + iFaseUp[0].ToString();
                            lblDoing.Refresh();
                            iStepCommunication = iFaseUp[0];
                        }

                        progressBar2.Visible = true;

                        progressBar2.Minimum = iMinUp[0];
                        progressBar2.Maximum = iMaxUp[0];
                        // Minimum and Maximum are set from each poll before this check, so the
                        // bounds can change between phases.
                        if (iRet_Mod >= progressBar2.Minimum && iRet_Mod <= progressBar2.Maximum)
                        {
                            progressBar2.Value = iRet_Mod;
                        }
                        progressBar2.Refresh();

                        Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        progressBar2.Visible = false;
                    }

                    Application.DoEvents();
                }

                if (T.IsFaulted) throw T.Exception;
                T.Dispose();
                T = null;
                GC.Collect();

                progressBar2.Visible = false;

                // UpdateResult always gets 500 entries, each built from two buffer bytes, whatever
                // number of devices the routine reported.
                UpdateResult = new T_fw_update_result[result_ret.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = result_ret[i * 2];
                    UpdateResult[i].tipo_disp = result_ret[i * 2 + 1];
                }

                bRetVal = ((iEsito == 0) ||
                           (iEsito == 8) ||
                           (iEsito == 21));
            }
            catch 
            {
                iEsito = -1;
                bRetVal = false;
            }

            iEsito_ret = iEsito;
            
            return (bRetVal);
        }
        /// <summary>
        /// Same polling pattern as the other device updates, with aggiornamento_ricevitori_radio
        /// run on the worker task.
        /// </summary>
        private bool Aggiorna_RICEVITORI_RADIO(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool bRetVal = true;

            int[] iMinUp = new int[1];
            int[] iMaxUp = new int[1];
            int[] iValUp = new int[1];
            int[] iFaseUp = new int[1];
            int[] iConteggioPerc = new int[1];
            byte[] result_ret = new byte[1000];

            int iRet_Mod = 0;
            int iEsito = 0;
            int iStepCommunication = -1;
            string sDummy = "";

            try
            {
                Task T = Task.Factory.StartNew(() =>
                {
                    // The exit code is written on the worker thread and read only after
                    // completion. A thrown exception marks the task faulted and ends in -1.
                    iEsito = aggiornamento_ricevitori_radio(result_ret, next, bCheckVersion);

                });

                sDummy = lblDoing.Text;

                // aggiornamento barra progresso
                while (! T.IsCompleted)
                {
                    iRet_Mod = read_progress(iMinUp, iMaxUp, iValUp, iFaseUp, iConteggioPerc);

                    if (iValUp[0] == 1)
                    {
                        // aggiorno fase corrente
                        if (iStepCommunication != iFaseUp[0])
                        {
                            lblDoing.Text = sDummy + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + iFaseUp[0].ToString();
                            lblDoing.Refresh();
                            iStepCommunication = iFaseUp[0];
                        }

                        progressBar2.Visible = true;

                        progressBar2.Minimum = iMinUp[0];
                        progressBar2.Maximum = iMaxUp[0];
                        // Out-of-range progress readings are skipped rather than assigned, so the
                        // bar keeps its last valid value.
                        if (iRet_Mod >= progressBar2.Minimum && iRet_Mod <= progressBar2.Maximum)
                        {
                            progressBar2.Value = iRet_Mod;
                        }
                        progressBar2.Refresh();

                        Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        progressBar2.Visible = false;
                    }

                    Application.DoEvents();
                }

                if (T.IsFaulted) throw T.Exception;
                T.Dispose();
                T = null;
                GC.Collect();
                
                progressBar2.Visible = false;

                // Decodes the 1000-byte buffer into 500 result/type pairs. This step runs only
                // when the task ended without a fault.
                UpdateResult = new T_fw_update_result[result_ret.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = result_ret[i * 2];
                    UpdateResult[i].tipo_disp = result_ret[i * 2 + 1];
                }

                // Any code other than 0, 8 or 21 returns false while still handing the code back
                // through iEsito_ret.
                bRetVal = ((iEsito == 0) ||
                           (iEsito == 8) ||
                           (iEsito == 21));


            }
            catch 
            {
                iEsito = -1;
                bRetVal = false;
            }

            iEsito_ret = iEsito;
            
            return (bRetVal);
        }

        /// <summary>
        /// Same polling pattern as the other device updates, around
        /// aggiornamento_tastiere_semplici.
        /// </summary>
        private bool Aggiorna_TASTIERE_SEMPLICI(ref int iEsito_ret, byte next, ref T_fw_update_result[] UpdateResult)
        {
            bool bRetVal = true;

            int[] iMinUp = new int[1];
            int[] iMaxUp = new int[1];
            int[] iValUp = new int[1];
            int[] iFaseUp = new int[1];
            int[] iConteggioPerc = new int[1];
            byte[] result_ret = new byte[1000];

            int iRet_Mod = 0;
            int iEsito = 0;
            int iStepCommunication = -1;
            string sDummy = "";

            try
            {
                Task T = Task.Factory.StartNew(() =>
                {
                    // Runs on a thread-pool task so the UI thread stays free to poll read_progress
                    // and pump messages.
                    iEsito = aggiornamento_tastiere_semplici(result_ret, next, bCheckVersion);
                });

                sDummy = lblDoing.Text;

                // aggiornamento barra progresso
                while (!T.IsCompleted)
                {
                    iRet_Mod = read_progress(iMinUp, iMaxUp, iValUp, iFaseUp, iConteggioPerc);

                    if (iValUp[0] == 1)
                    {
                        // aggiorno fase corrente
                        if (iStepCommunication != iFaseUp[0])
                        {
                            lblDoing.Text = sDummy + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + iFaseUp[0].ToString();
                            lblDoing.Refresh();
                            iStepCommunication = iFaseUp[0];
                        }

                        progressBar2.Visible = true;

                        progressBar2.Minimum = iMinUp[0];
                        progressBar2.Maximum = iMaxUp[0];
                        if (iRet_Mod >= progressBar2.Minimum && iRet_Mod <= progressBar2.Maximum)
                        {
                            progressBar2.Value = iRet_Mod;
                        }
                        progressBar2.Refresh();

                        Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        progressBar2.Visible = false;
                    }

                    Application.DoEvents();
                }

                if (T.IsFaulted) throw T.Exception;
                T.Dispose();
                T = null;
                GC.Collect();
                
                progressBar2.Visible = false;

                // Result bytes at even indices and device-type bytes at odd indices become 500
                // UpdateResult entries. A fault skips this and leaves the caller's array
                // unchanged.
                UpdateResult = new T_fw_update_result[result_ret.Length / 2];
                for (int i = 0; i < UpdateResult.Length; i++)
                {
                    UpdateResult[i].result = result_ret[i * 2];
                    UpdateResult[i].tipo_disp = result_ret[i * 2 + 1];
                }


                // Success covers codes 0, 8 and 21. An exception anywhere above ends in the catch
                // with -1 and false.
                bRetVal = ((iEsito == 0) ||
                           (iEsito == 8) ||
                           (iEsito == 21));

            }
            catch 
            {
                iEsito = -1;
                bRetVal = false;
            }

            iEsito_ret = iEsito;
            
            return (bRetVal);
        }
    }

}
