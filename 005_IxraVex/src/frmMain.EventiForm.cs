/*
 * Handles the main window's user actions (banner buttons, toolbar, side tree, explorer bar and
 * help links) and routes them to customer loading, example opening, panel read and write,
 * printing, settings and login. Customer state lives in the shared ArrayClienti array, and each
 * tab's Tag holds an index into it; Talmenex_Form uses the same index, while the SmartLiving_Ram
 * block is found through the customer's IndiceInStruttura. Opening an example from the tree fills
 * a free ArrayClienti slot, claims one of five RAM slots, opens the form, and then loads the
 * programming. Read and write later reuse that RAM slot and form. Wherever the panel type is
 * switched on, only type 5 has a case. Save and Save As reach the same context-menu handler and
 * differ only by the Tag they put on its first item.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Data;
using System.Net;
using System.IO;
using myLib;
using globaldef;
using System.IO.Ports;
using Centrale5;
using System.Security.Authentication;
using CrystalDecisions.CrystalReports.Engine;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Translator;

namespace IxraVex
{
    public partial class frmMain : Form
    {
        #region "Methods"

        /// <summary>
        /// Reads every customer row from INIMDATA.fdb under path_data into the ListaClienti field,
        /// then builds a new array of the same length in the caller's ref argument, one entry per
        /// row in list order. Each column is copied with a fallback when it holds DBNull: an empty
        /// string for text, 0 for numbers and DateTime.Now for the two dates. With no rows the
        /// caller gets a zero-length array. The ref parameter is replaced, so any array the caller
        /// passed in is discarded.
        /// </summary>
        private void CaricaListaClienti(ref globaldatatype.DatiAnagrafici[] Clienti)
        {
            // The field is replaced on each call, so other code that reads ListaClienti sees only
            // the latest load.
            ListaClienti = new ArrayList();
            myLib.general.LoadCustomers(DatiGlobali.path_data + "INIMDATA.fdb", 0, ref ListaClienti);
            // Sized from the loaded list so that entry i of the array matches row i of
            // ListaClienti.
            Clienti = new globaldatatype.DatiAnagrafici[ListaClienti.Count];
            for (int i = 0; i < ListaClienti.Count; i++)
            {
                // Each list item is cast to DataRow. An item of any other type throws
                // InvalidCastException here, and the exception reaches the caller.
                DataRow tmpDataRow = (DataRow)ListaClienti[i];

                #region riempimento di alcuni campi di Clienti

                // Every field follows the same rule: a DBNull column gives the fallback and any
                // other value is converted. For example, a row whose CODICE is 17 and whose NOME
                // is DBNull gives Codice "17" and Nome "".
                if (tmpDataRow["CODICE"] != System.DBNull.Value)
                    Clienti[i].Codice = tmpDataRow["CODICE"].ToString();
                else
                    Clienti[i].Codice = "";

                if (tmpDataRow["NOME"] != System.DBNull.Value)
                    Clienti[i].Nome = tmpDataRow["NOME"].ToString();
                else
                    Clienti[i].Nome = "";

                if (tmpDataRow["INDIRIZZO"] != System.DBNull.Value)
                    Clienti[i].Indirizzo = tmpDataRow["INDIRIZZO"].ToString();
                else
                    Clienti[i].Indirizzo = "";

                if (tmpDataRow["CITTA"] != System.DBNull.Value)
                    Clienti[i].Citta = tmpDataRow["CITTA"].ToString();
                else
                    Clienti[i].Citta = "";

                if (tmpDataRow["NAZIONE"] != System.DBNull.Value)
                    Clienti[i].Nazione = tmpDataRow["NAZIONE"].ToString();
                else
                    Clienti[i].Nazione = "";

                if (tmpDataRow["TELEFONO1"] != System.DBNull.Value)
                    Clienti[i].Tel1 = tmpDataRow["TELEFONO1"].ToString();
                else
                    Clienti[i].Tel1 = "";

                if (tmpDataRow["TELEFONO2"] != System.DBNull.Value)
                    Clienti[i].Tel2 = tmpDataRow["TELEFONO2"].ToString();
                else
                    Clienti[i].Tel2 = "";

                if (tmpDataRow["TELEFONO3"] != System.DBNull.Value)
                    Clienti[i].Tel3 = tmpDataRow["TELEFONO3"].ToString();
                else
                    Clienti[i].Tel3 = "";

                // Missing dates fall back to the moment of loading, so two loads of the same row
                // can give different Datacreazione and Datamodifica values.
                if (tmpDataRow["DATACREAZIONE"] != System.DBNull.Value)
                    Clienti[i].Datacreazione = Convert.ToDateTime(tmpDataRow["DATACREAZIONE"]);
                else
                    Clienti[i].Datacreazione = DateTime.Now;

                if (tmpDataRow["DATAULTMODIFICA"] != System.DBNull.Value)
                    Clienti[i].Datamodifica = Convert.ToDateTime(tmpDataRow["DATAULTMODIFICA"]);
                else
                    Clienti[i].Datamodifica = DateTime.Now;

                if (tmpDataRow["NOTE"] != System.DBNull.Value)
                    Clienti[i].Note = tmpDataRow["NOTE"].ToString();
                else
                    Clienti[i].Note = "";

                if (tmpDataRow["FIRMWARE"] != System.DBNull.Value)
                    Clienti[i].Firmware = tmpDataRow["FIRMWARE"].ToString();
                else
                    Clienti[i].Firmware = "";

                // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                // which ends the loop; GeneraStampaClienti catches that exception.
                if (tmpDataRow["TIPOCENTRALE"] != System.DBNull.Value)
                    Clienti[i].TipoCentrale = Convert.ToInt16(tmpDataRow["TIPOCENTRALE"]);
                else
                    Clienti[i].TipoCentrale = 0;

                if (tmpDataRow["MODELLO"] != System.DBNull.Value)
                    Clienti[i].Modello = Convert.ToInt16(tmpDataRow["MODELLO"]);
                else
                    Clienti[i].Modello = 0;

                // AltreInfo is filled from the NEWSTR1 column.
                if (tmpDataRow["NEWSTR1"] != System.DBNull.Value)
                    Clienti[i].AltreInfo = tmpDataRow["NEWSTR1"].ToString();
                else
                    Clienti[i].AltreInfo = "";

                // Convert.ToByte accepts only 0 to 255, so a larger SECURESI value throws.
                if (tmpDataRow["SECURESI"] != System.DBNull.Value)
                    Clienti[i].SecureSI = Convert.ToByte(tmpDataRow["SECURESI"]);
                else
                    Clienti[i].SecureSI = 0;

                if (tmpDataRow["TIPOCOM"] != System.DBNull.Value)
                    Clienti[i].TipoComm = Convert.ToInt32(tmpDataRow["TIPOCOM"]);
                else
                    Clienti[i].TipoComm = 0;

                if (tmpDataRow["IPADDRESS"] != System.DBNull.Value)
                    Clienti[i].IPAddress = tmpDataRow["IPADDRESS"].ToString();
                else
                    Clienti[i].IPAddress = "";

                if (tmpDataRow["PASSWORDTCP"] != System.DBNull.Value)
                    Clienti[i].PasswordTCP = tmpDataRow["PASSWORDTCP"].ToString();
                else
                    Clienti[i].PasswordTCP = "";

                if (tmpDataRow["USERNAMETCP"] != System.DBNull.Value)
                    Clienti[i].UserNameTCP = tmpDataRow["USERNAMETCP"].ToString();
                else
                    Clienti[i].UserNameTCP = "";

                if (tmpDataRow["CLIENTI_FLD"] != System.DBNull.Value)
                    Clienti[i].CLIENTI_FLD = tmpDataRow["CLIENTI_FLD"].ToString();
                else
                    Clienti[i].CLIENTI_FLD = "";

                #endregion
            }

            return;
        }

        /// <summary>
        /// Loads the customer list and shows it in a modal FormStampe. Any exception from loading
        /// or from the dialog is caught and dropped, so a failure shows neither a window nor a
        /// message.
        /// </summary>
        private void GeneraStampaClienti()
        {
            globaldatatype.DatiAnagrafici[] Clienti = null;
            FormStampe frmStampe;

            try
            {
                CaricaListaClienti(ref Clienti);
                frmStampe = new FormStampe(DatiGlobali, Clienti);
                frmStampe.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the programming of the customer in the active tab when chiamante is "R" and writes
        /// it for any other value. It works through a Centrale5.Comm object bound to that
        /// customer's RAM block and open Centrale5 form. Nothing happens when no tab is active, the
        /// tab has no Tag, the Tag is -1, the panel type is not 5, or Talmenex_Form holds no form
        /// at that index. Exceptions from the transfer are shown in a message box.
        /// </summary>
        private void CaricaInviaProgrammazione(String chiamante)
        {
            Centrale5.Comm GM2AXP;

            int IndiceCliente;
            bool ScritturaSD;
            Centrale5.frmMain frmMainCentrale5;

            IndiceCliente = -1;
            ScritturaSD = false;

            //valuta il cliente su cui lavorare 
            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Tag != null)
                {
                    // The tab's Tag holds the customer's index in ArrayClienti, and Talmenex_Form
                    // is indexed the same way.
                    IndiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);

                    if (IndiceCliente != -1)
                    {
                        switch (ArrayClienti[IndiceCliente].TipoCentrale)
                        {
                            case 5:
                                try
                                {
                                    //esegue se il tab ha una centrale caricata, come per lo più avviene
                                    if (Talmenex_Form[IndiceCliente] != null)
                                    {
                                        // The RAM block is chosen by IndiceInStruttura, the slot
                                        // number stored when the customer was opened from the side
                                        // tree, not by the tab index.
                                        GM2AXP = new Centrale5.Comm(SmartLiving_Ram[ArrayClienti[IndiceCliente].IndiceInStruttura], DatiGlobali, ref ArrayClienti[IndiceCliente], (byte)0, true, this);

                                        frmMainCentrale5 = (Centrale5.frmMain)Talmenex_Form[IndiceCliente];

                                        // The form is moved to its HOME page before the transfer;
                                        // the last argument is true here and false after a read.
                                        if (frmMainCentrale5 != null) frmMainCentrale5.VaiAScheda("HOME", "","", "","", "", true);

                                        // The bar starts at 0, and its Maximum is set below by
                                        // direction: 20 for a read and 18 for a write.
                                        frmMainCentrale5.toolStripProgressBar2.Visible = true;
                                        frmMainCentrale5.toolStripProgressBar2.Minimum = 0;
                                        frmMainCentrale5.toolStripProgressBar2.Value = 0;

                                        if (chiamante == "R")
                                        {
                                            // The wait cursor on this window spans the whole
                                            // LetturaGenerale call.
                                            Cursor = Cursors.WaitCursor;
                                            frmMainCentrale5.toolStripProgressBar2.Maximum = 20;
                                            frmMainCentrale5.toolStrip1.Visible = true;
                                            GM2AXP.LetturaGenerale(frmMainCentrale5);
                                            Cursor = Cursors.Default;
                                            // Marking the customer as read lets a later write go
                                            // ahead without the confirmation question.
                                            ArrayClienti[IndiceCliente].CentraleLetta = 1;
                                            if (frmMainCentrale5 != null) frmMainCentrale5.VaiAScheda("HOME", "","", "", "", "", false);
                                        }
                                        else
                                        {
                                            // A write goes ahead at once only when CentraleLetta
                                            // is 1, as set after a read above. Otherwise the user
                                            // is asked, and only Yes writes.
                                            if (ArrayClienti[IndiceCliente].CentraleLetta == 1)
                                                ScritturaSD = true;
                                            else
                                            {
                                                if (MessageBox.Show(StringheFunct.CercaStringa(30050, DatiGlobali.StringheGlobali, 100, true), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                    ScritturaSD = true;
                                            }
                                            if (ScritturaSD)
                                            {
                                                Cursor = Cursors.WaitCursor;
                                                frmMainCentrale5.toolStripProgressBar2.Maximum = 18;
                                                frmMainCentrale5.toolStrip1.Visible = true;
                                                GM2AXP.ScritturaGenerale(frmMainCentrale5);
                                                // After a write the tool strip is hidden again; the
                                                // read path leaves it visible.
                                                frmMainCentrale5.toolStrip1.Visible = false;

                                                Cursor = Cursors.Default;
                                            }
                                        }
                                        // Reached after either direction, including a write the
                                        // user declined.
                                        frmMainCentrale5.toolStripProgressBar2.Visible = false;

                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                break;
                        }
                    }
                }
            }

            return;
        }



        #endregion

        #region "Form"

        #region eventi_main

        /// <summary>
        /// Puts the info link from the internet settings into the clicked link's Name and passes it
        /// to Process.Start, so the shell opens it with its default handler.
        /// </summary>
        private void linkLabel3_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Name = DatiGlobali.inetSettings.info_link;
            Process.Start(e.Link.Name);
        }

        /// <summary>
        /// Makes explorer bar items act as one-shot launchers. When an item becomes checked, its
        /// Key is used as a help file name or a web address, and the item is unchecked again. A Key
        /// containing ".pdf" opens that file from the help folder only if it exists; a Key
        /// containing "http" is started directly; a Key containing both starts both. Any exception
        /// shows a translated message looked up through StringheFunct.CercaStringa.
        /// </summary>
        private void ultraExplorerBar1_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            try
            {
                if (e.Item.Checked == true)
                {
                    #region "Verifica se il file da aprire esiste nella cartella HELP"

                    // An empty Key leaves the item checked, because the uncheck below is inside
                    // this test.
                    if (e.Item.Key != "")
                    {

                        if (e.Item.Key.Contains(".pdf") == true)
                        {
                            if (System.IO.File.Exists(DatiGlobali.path_help + "\\" + e.Item.Key) == true)
                                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + e.Item.Key);

                        }

                        if (e.Item.Key.Contains("http") == true)
                            System.Diagnostics.Process.Start(e.Item.Key);

                        // Unchecking lets the same item be used again. If unchecking raises this
                        // handler again, the Checked test above makes that call do nothing.
                        e.Item.Checked = false;

                    }
                    #endregion
                }
            }
            catch
            {
                MessageBox.Show(StringheFunct.CercaStringa(21038, DatiGlobali.StringheGlobali));
            }
        }
        #endregion



        #region eventi_banner

        /// <summary>
        /// Stores the negative of the press point inside the banner; the move handler adds it to
        /// the screen cursor position.
        /// </summary>
        private void pnlBanner_MouseDown(object sender, MouseEventArgs e)
        {
            diff = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Drags the window while the left button is held: Location becomes the screen cursor
        /// position plus diff. For a press at (30,10) in the banner and a cursor at screen
        /// (500,300), the form moves to (470,290).
        /// </summary>
        private void pnlBanner_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point pt = Control.MousePosition;
                pt.Offset(diff.X, diff.Y);
                Location = pt;
            }
        }

        /// <summary>
        /// Toggles between Maximized and Normal. From any state other than Normal, Minimized
        /// included, it goes to Normal.
        /// </summary>
        private void pnlBanner_DoubleClick(object sender, EventArgs e)
        {           
            if (WindowState == FormWindowState.Normal)
            {               
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState= FormWindowState.Normal;
            }
        }

        private void btnApri_Click(object sender, EventArgs e)
        {
            // Forwards to linkLabel1_Click, so this button and the open link share one open path.
            linkLabel1_Click(sender,e);         
        }
        /// <summary>
        /// Saves through the context-menu handler by passing its first item with Tag 1. Unlike
        /// tsSalva_Click, it does not first check for an active tab with a Tag.
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {
            // The event args wrap the real first menu item, so setting Tag changes that item
            // itself, not a copy.
            ToolStripItemClickedEventArgs evArgs = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]);

            evArgs.ClickedItem.Tag = 1;
            contextMenuStrip2_ItemClicked(sender, evArgs);
        }

        /// <summary>
        /// Works like Save, but the first menu item carries Tag 255 while
        /// contextMenuStrip2_ItemClicked runs.
        /// </summary>
        private void btnSalvaCome_Click(object sender, EventArgs e)
        {
            ToolStripItemClickedEventArgs evArgs = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]);

            evArgs.ClickedItem.Tag = 255;
            contextMenuStrip2_ItemClicked(sender, evArgs);
            // Restores Tag 1 so that a later plain Save through the same item sees 1 again.
            evArgs.ClickedItem.Tag = 1;
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            // Prints the whole customer list, not only the active tab's customer.
            GeneraStampaClienti();
        }

        private void btnLeggi_Click(object sender, EventArgs e)
        {
            // Reads the active tab's panel through CaricaInviaProgrammazione.
            CaricaInviaProgrammazione("R");
        }
        private void btnScrivi_Click(object sender, EventArgs e)
        {
            // Writes without the frmMsgBoxScrittura question that tsScrivi_Click asks when
            // CnfScrittura is "0".
            CaricaInviaProgrammazione("W");
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // The last argument is the data folder, whereas tsAbout_Click passes a
            // language-specific EULA file.
            Personal.frmAbout about = new Personal.frmAbout("3.0.0", "2.0.4", "2.0.3", "2.0.2", "5.1.0", DatiGlobali.path_data);

            // Shown modally and disposed once it closes.
            about.ShowDialog();
            about.Dispose();
        }

        private void btnUtenti_Click(object sender, EventArgs e)
        {
            // Opened modeless, so the main window stays usable; tsUtenti_Click opens the same form
            // modally.
            frmUser_settings frm = new frmUser_settings(DatiGlobali);
            frm.Show();
        }

        private void btnGruppi_Click(object sender, EventArgs e)
        {
            // Opened modeless; tsGruppi_Click opens the same form modally.
            frmGestioneGruppi frm = new frmGestioneGruppi(DatiGlobali);
            frm.Show();
        }

        #endregion

        #region eventi_left

        /// <summary>
        /// Acts on a double-clicked child node according to its parent's Name. SOL opens an example
        /// into a free customer slot, IN1 and SOF open a PDF from the help folder, and ASS opens
        /// the suggestion or info link. Root nodes and other parent names do nothing.
        /// </summary>
        private void treeLeft_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                switch (e.Node.Parent.Name)
                {
                    case "SOL":
                        #region apri esempio
                        
                        Int32 FreeIndex;
                        // SearchFreeCliente gives the index of a free ArrayClienti entry or -1.
                        // With -1 nothing opens and no message is shown, and only the cursor is
                        // set and reset.
                        FreeIndex = SearchFreeCliente();

                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            if (FreeIndex != -1)
                            {
                                Int32 Id;
                                bool loadedFromDB = false;
                                // The node Name must parse as an integer customer Id. A
                                // non-numeric Name throws FormatException, which the catch below
                                // shows.
                                DataRow tmpDataRow = null;

                                //id è l'indice del cliente nel database
                                Id = Convert.ToInt32(e.Node.Name);
                                // If no row is found, tmpDataRow stays null, the slot is left
                                // untouched and only the cursor is reset.
                                myLib.general.LoadCustomerToDatarow(DatiGlobali.path_data + "INIMDATA.fdb", Id, ref tmpDataRow);

                                if (tmpDataRow != null)
                                {
                                    #region riempie la struttura cliente (struttura USER settings) dal Datarow dell'esempio
                                    // The slot is first reset for its current type, model and
                                    // firmware; LoadCliente then overwrites it from the example
                                    // row, together with the shared comm settings.
                                    DatiGlobali.InizializzaCliente(ref ArrayClienti[FreeIndex], ArrayClienti[FreeIndex].TipoCentrale,
                                                                   ArrayClienti[FreeIndex].Modello, ArrayClienti[FreeIndex].Firmware);
                                    myLib.general.LoadCliente(ref ArrayClienti[FreeIndex], tmpDataRow, DatiGlobali.CommSettings, DatiGlobali);
                                    #endregion

                                    #region verifica che il serialnumber non sia già stato utilizzato

                                    // Refuses an example whose Codice equals that of another slot
                                    // that has a non-zero Seriale, a non-null Codice and an open
                                    // tab (IndiceInTabControl not -1). For example, if slot 2 is
                                    // open with Codice "A1" and the example loaded into slot 4
                                    // also has "A1", a message appears, slot 4 gets
                                    // IndiceInTabControl -1 and the handler returns.
                                    for (int i = 0; i < ArrayClienti.Length; i++)
                                    {
                                        //escludo il controllo sul cliente preso dall'esempio

                                        if (FreeIndex != i)
                                        {
                                            //escludi i clienti che vuoi
                                            if (ArrayClienti[i].Seriale != 0)
                                            {
                                                if (ArrayClienti[i].Codice != null)
                                                {
                                                    if (ArrayClienti[FreeIndex].Codice == ArrayClienti[i].Codice)
                                                        if (ArrayClienti[i].IndiceInTabControl != -1)
                                                        {
                                                            MessageBox.Show(StringheFunct.CercaStringa(183, DatiGlobali.StringheGlobali));
                                                            ArrayClienti[FreeIndex].IndiceInTabControl = -1;
                                                            // The cursor is restored here because this return
                                                            // leaves before the reset at the end of the try.
                                                            Cursor = Cursors.Default;
                                                            return;
                                                        }
                                                }
                                            }
                                        }
                                    }





                                    #endregion

                                    // Only type 5 goes on to open a form. For any other type the
                                    // slot keeps the loaded data, but no RAM slot, form or tab
                                    // title is set up here.
                                    switch (ArrayClienti[FreeIndex].TipoCentrale)
                                    {

                                        case 5:

                                            #region Centrale 5

                                            #region Code

                                            #region se loadedFromDB è TRUE vuol dire ho caricato i dati dal DB e devo eliminarli

                                            if (loadedFromDB)
                                            {
                                                Centrale5.Database centraleEs = new Centrale5.Database(null, DatiGlobali.StringheGlobali);
                                                //elimino i dati dalla tabella programmazione perchè vuol dire che sono obsoleti
                                                centraleEs.EliminaProgrammazione(ArrayClienti[FreeIndex].Seriale, DatiGlobali.path_data + "INIMDATA.fdb");
                                            }
                                            #endregion

                                            #region altrimenti perchè sono sto aprendo un esempio di default

                                            else
                                            {

                                                #endregion

                                                // Claims the first free slot among the five
                                                // SmartLiving_Ram entries. With slots 0 and 1 in use
                                                // and slot 2 null, indice becomes 2. With all five
                                                // in use, indice stays -1 and nothing opens, with no
                                                // message.
                                                short indice = -1;
                                                for (short k = 0; k < 5; k++)
                                                {
                                                    if (SmartLiving_Ram[k] == null)
                                                    {
                                                        indice = k;
                                                        break;
                                                    }
                                                }

                                                if (indice != -1)
                                                {
                                                    // Storing the slot lets CaricaInviaProgrammazione
                                                    // find this customer's RAM block for read and write.
                                                    ArrayClienti[FreeIndex].IndiceInStruttura = indice;

                                                    // The order matters. The RAM block is created for
                                                    // the model and firmware, then initialised from the
                                                    // customer. After that apriCliente runs, and only
                                                    // then is the Database built from the form in
                                                    // Talmenex_Form[FreeIndex], so it uses the form
                                                    // apriCliente just opened.
                                                    SmartLiving_Ram[indice] = new Centrale5.general.Tag_RAM_Globale(
                                                        (byte)ArrayClienti[FreeIndex].Modello, DatiGlobali, ArrayClienti[FreeIndex].Firmware);
                                                    SmartLiving_Ram[indice].firmware = ArrayClienti[FreeIndex].Firmware;

                                                    Centrale5.general centrale5 = new Centrale5.general((byte)ArrayClienti[FreeIndex].Modello, DatiGlobali, ArrayClienti[FreeIndex].Firmware);
                                                    centrale5.InizializzaRam(ref SmartLiving_Ram[indice], DatiGlobali, ArrayClienti[FreeIndex]);


                                                    apriCliente(FreeIndex);

                                                    //carica le informazioni di programmazione del cliente selezionato
                                                    Centrale5.Database centraleEs = new Centrale5.Database((Centrale5.frmMain)Talmenex_Form[FreeIndex], DatiGlobali.StringheGlobali);
                                                    // The RAM slot is passed by ref, so
                                                    // LoadProgrammazione may replace the block stored
                                                    // there. The tab title is composed only after this
                                                    // load.
                                                    centraleEs.LoadProgrammazione(ref ArrayClienti[FreeIndex], DatiGlobali, DatiGlobali.path_data + "INIMDATA.fdb", ref SmartLiving_Ram[indice], tmpDataRow);

                                                    ComponiTitoloTab(FreeIndex);

                                                    //assegna le impostazioni di comunicazione al cliente
                                                    if (ArrayClienti[FreeIndex].IPAddress != "")
                                                    {
                                                        // CommSettings entry 5 belongs to type 5, the same
                                                        // entry tsImpostazioni_Click reaches through
                                                        // TipoCentrale. A customer with an IP address copies
                                                        // all five fields; one with an empty address clears
                                                        // them to 0 and empty strings, so the previous
                                                        // customer's settings do not carry over.
                                                        DatiGlobali.CommSettings[5].TipoComm = ArrayClienti[FreeIndex].TipoComm;
                                                        DatiGlobali.CommSettings[5].IPAddress = ArrayClienti[FreeIndex].IPAddress;
                                                        DatiGlobali.CommSettings[5].SecureSI = ArrayClienti[FreeIndex].SecureSI;
                                                        DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[FreeIndex].PasswordTCP;
                                                        DatiGlobali.CommSettings[5].UserNameTCP = ArrayClienti[FreeIndex].UserNameTCP;
                                                    }
                                                    else
                                                    {
                                                        DatiGlobali.CommSettings[5].TipoComm = 0;
                                                        DatiGlobali.CommSettings[5].IPAddress = "";
                                                        DatiGlobali.CommSettings[5].SecureSI = 0;
                                                        DatiGlobali.CommSettings[5].PasswordTCP = "";
                                                        DatiGlobali.CommSettings[5].UserNameTCP = "";
                                                    }

                                                }

                                            }
                                            #endregion

                                            #endregion

                                            break;

                                    }

                                }
                            }

                            // Reached only when no exception occurs. After an exception the catch
                            // below resets the cursor.
                            Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            Cursor = Cursors.Default;
                            MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        #endregion

                        break;
                    // IN1 and SOF both open Node.Name as a PDF from the help folder when the file
                    // exists; a missing file is ignored. These branches have no try, so an
                    // exception from Process.Start leaves the handler.
                    case "IN1":
                        //apri file

                        #region Verifica se il file da aprire esiste nella cartella HELP
                        if (e.Node.Name.Contains(".pdf") == true)
                        {
                            if (System.IO.File.Exists(DatiGlobali.path_help + "\\" + e.Node.Name) == true)
                                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + e.Node.Name);

                        }

                        #endregion
                        break;

                    case "SOF":
                        //apri file

                        #region Verifica se il file da aprire esiste nella cartella HELP
                        if (e.Node.Name.Contains(".pdf") == true)
                        {
                            if (System.IO.File.Exists(DatiGlobali.path_help + "\\" + e.Node.Name) == true)
                                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + e.Node.Name);

                        }

                        #endregion
                        break;

                    // Node SUG opens the suggestion link and INF the info link; any other child of
                    // ASS does nothing.
                    case "ASS":

                        if (e.Node.Name == "SUG")
                        {
                            System.Diagnostics.Process.Start(DatiGlobali.inetSettings.suggestion_link);
                        }
                        else
                        {
                            if (e.Node.Name == "INF") System.Diagnostics.Process.Start(DatiGlobali.inetSettings.info_link);
                        }

                        break;
                }
            }
        }
        #endregion
        #region eventi_toolstrip

        #region "File"
        private void tsNuovo_Click(object sender, EventArgs e)
        {
            // Reuses the template command; tsAperturaTemplate_Click does not read its arguments,
            // so null is passed.
            tsAperturaTemplate_Click(null, null);
        }

        private void tsApri_Click(object sender, EventArgs e)
        {
            linkLabel1_Click(sender, e);
        }

        /// <summary>
        /// refresha l'archivio soluzioni nel caso ci fosse aperto
        /// </summary>
         void RefreshArchivioSoluzioni()
        {
            // Acts only when mainPanel holds exactly one control whose Name, ignoring case, is
            // FRMSOLUZIONI. With no controls, or with several, nothing is refreshed.
            if (mainPanel.Controls.Count == 1)
            {
                if( mainPanel.Controls[0].Name.ToUpper()=="FRMSOLUZIONI")
                {
                    // The cast relies on the name, so a control with that name but of another type
                    // throws InvalidCastException.
                    frmSoluzioni tmpSol = (frmSoluzioni)mainPanel.Controls[0];
                    tmpSol.CaricaSoluzioni("",false,false);
                }                            
            }
        }

        /// <summary>
        /// Same as btnSalva_Click, but only when the active tab carries a Tag.
        /// </summary>
        private void tsSalva_Click(object sender, EventArgs e)
        {
            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Tag != null)
                {
                    ToolStripItemClickedEventArgs evArgs = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]);

                    evArgs.ClickedItem.Tag = 1;
                    contextMenuStrip2_ItemClicked(sender, evArgs);
                }
            }
        }

        /// <summary>
        /// After the same tab check, sets Tag 255 for the call and restores 1, as
        /// btnSalvaCome_Click does.
        /// </summary>
        private void tsSalvaCome_Click(object sender, EventArgs e)
        {
            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Tag != null)
                {
                    ToolStripItemClickedEventArgs evArgs = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]);

                    evArgs.ClickedItem.Tag = 255;
                    contextMenuStrip2_ItemClicked(sender, evArgs);
                    evArgs.ClickedItem.Tag = 1;

                }
            }
        }
        #endregion


        #region "Gestione"
        /// <summary>
        /// Moves the active customer's Centrale5 form to its STAMPA_ALL page. Other panel types, a
        /// missing form or a tab without a customer do nothing.
        /// </summary>
        private void tsStampa_Click(object sender, EventArgs e)
        {
            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Tag != null)
                {
                    Int32 IndiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);

                    if (IndiceCliente != -1)
                    {
                        switch (ArrayClienti[IndiceCliente].TipoCentrale)
                        {
                            case 5:
                                Centrale5.frmMain frmMainCentrale5 = (Centrale5.frmMain)Talmenex_Form[IndiceCliente];
                                if (frmMainCentrale5 != null) frmMainCentrale5.VaiAScheda("STAMPA_ALL", "","", "", "", "", true);
                                break;
                        }
                    }
                }
            }
        }

        private void tsLeggi_Click(object sender, EventArgs e)
        {
            // Same read path as the banner Read button.
            CaricaInviaProgrammazione("R");
        }

        /// <summary>
        /// When CnfScrittura is "0", the frmMsgBoxScrittura dialog asks first and only Yes writes;
        /// any other value writes at once. The write path may still ask its own question when the
        /// panel has not been read.
        /// </summary>
        private void tsScrivi_Click(object sender, EventArgs e)
        {
            if (DatiGlobali.CnfScrittura == "0")
            {
                frmMsgBoxScrittura dlg = new frmMsgBoxScrittura(ref DatiGlobali);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Yes) CaricaInviaProgrammazione("W");
            }
            else
                CaricaInviaProgrammazione("W");
        }

        /// <summary>
        /// Uses the same lookup as tsStampa_Click, but opens the MONITOR page.
        /// </summary>
        private void tsMonitoraggio_Click(object sender, EventArgs e)
        {
            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Tag != null)
                {
                    Int32 IndiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);

                    if (IndiceCliente != -1)
                    {
                        switch (ArrayClienti[IndiceCliente].TipoCentrale)
                        {
                            case 5:
                                Centrale5.frmMain frmMainCentrale5 = (Centrale5.frmMain)Talmenex_Form[IndiceCliente];
                                if (frmMainCentrale5 != null) frmMainCentrale5.VaiAScheda("MONITOR", "","", "", "", "", true);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the settings dialog for the active customer, or with -1 values and an empty
        /// firmware when there is none. Only on OK are the eight per-customer address fields copied
        /// back and the communication fields refreshed from the shared CommSettings entry for the
        /// customer's panel type. The skin and the cloud group visibility are applied on OK even
        /// without a customer.
        /// </summary>
        public void tsImpostazioni_Click(object sender, EventArgs e)
        {
            long SerialNumber;
            int TipoCentrale;
            int Programmazione;
            short Modello;
            String Firmware;
            // -1 marks that no customer is active; frmAppSettings receives these values when no
            // tab with a customer is selected.
            TipoCentrale = -1;
            Programmazione = -1;
            SerialNumber = -1;
            Modello = -1;
            Firmware = "";

            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Tag != null)
                {
                    Programmazione = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                    if (Programmazione != -1)
                    {
                        TipoCentrale = ArrayClienti[Programmazione].TipoCentrale;
                        Firmware = ArrayClienti[Programmazione].Firmware;
                        Modello = ArrayClienti[Programmazione].Modello;
                        SerialNumber = ArrayClienti[Programmazione].Seriale;
                    }
                }
            }
            frmAppSettings frmSet = new frmAppSettings(DatiGlobali, TipoCentrale, Firmware, Modello, SerialNumber, this);
            frmSet.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 120, true);
            // Pre-fills both address sets, with their user names, passwords and notes, so the
            // dialog shows the customer's current values.
            if (Programmazione != -1)
            {
                frmSet.IPAddress1 = ArrayClienti[Programmazione].IPAddress1;
                frmSet.UserNameTCP1 = ArrayClienti[Programmazione].UserNameTCP1;
                frmSet.PasswordTCP1 = ArrayClienti[Programmazione].PasswordTCP1;
                frmSet.NotaIP1 = ArrayClienti[Programmazione].NotaIP1;
                frmSet.IPAddress2 = ArrayClienti[Programmazione].IPAddress2;
                frmSet.UserNameTCP2 = ArrayClienti[Programmazione].UserNameTCP2;
                frmSet.PasswordTCP2 = ArrayClienti[Programmazione].PasswordTCP2;
                frmSet.NotaIP2 = ArrayClienti[Programmazione].NotaIP2;
            }

            DialogResult res = frmSet.ShowDialog(this);
            frmSet.Dispose();
            if (res == System.Windows.Forms.DialogResult.OK)
            {
                if (Programmazione != -1)
                {
                    ArrayClienti[Programmazione].IPAddress1 = frmSet.IPAddress1;
                    ArrayClienti[Programmazione].UserNameTCP1 = frmSet.UserNameTCP1;
                    ArrayClienti[Programmazione].PasswordTCP1 = frmSet.PasswordTCP1;
                    ArrayClienti[Programmazione].NotaIP1 = frmSet.NotaIP1;
                    ArrayClienti[Programmazione].IPAddress2 = frmSet.IPAddress2;
                    ArrayClienti[Programmazione].UserNameTCP2 = frmSet.UserNameTCP2;
                    ArrayClienti[Programmazione].PasswordTCP2 = frmSet.PasswordTCP2;
                    ArrayClienti[Programmazione].NotaIP2 = frmSet.NotaIP2;

                    // TipoComm and SecureSI are copied on every OK with a customer, and TipoComm
                    // decides what else follows. 0 copies the serial port number and PasswordTCP;
                    // 1 or 2 copies the IP address, user name and password; 4 copies the cloud
                    // fields. Any other value, such as 3, copies nothing more.
                    ArrayClienti[Programmazione].TipoComm = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].TipoComm;
                    ArrayClienti[Programmazione].SecureSI = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].SecureSI;
                    if (DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].TipoComm == 0)
                    {
                        ArrayClienti[Programmazione].PortaSeriale = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].SerialeLocale.NumPorta;
                        ArrayClienti[Programmazione].PasswordTCP = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].PasswordTCP;
                    }

                    else if ((DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].TipoComm == 1) |
                             (DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].TipoComm == 2))
                    {
                        ArrayClienti[Programmazione].IPAddress = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].IPAddress;
                        ArrayClienti[Programmazione].UserNameTCP = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].UserNameTCP;
                        ArrayClienti[Programmazione].PasswordTCP = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].PasswordTCP;
                    }
                    else if (DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].TipoComm == 4)
                    {

                        ArrayClienti[Programmazione].TipoComm = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].TipoComm;
                        ArrayClienti[Programmazione].SecureSI = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].SecureSI;
                        ArrayClienti[Programmazione].IDCentraleCloud = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].IDCentraleCloud;
                        ArrayClienti[Programmazione].UserNameCloud = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].UserNameCloud;
                        ArrayClienti[Programmazione].PasswordCloud = DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].PasswordCloud;
                        // The cloud list is cloned into a separate array only when the settings
                        // hold one; a null list leaves the customer's previous list in place.
                        if (DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].ListaCentraliCloud != null)
                            ArrayClienti[Programmazione].ListaCentraliCloud = (myLib.MyCloud.CentraliAssociateCloud[])DatiGlobali.CommSettings[ArrayClienti[Programmazione].TipoCentrale].ListaCentraliCloud.Clone();
                    }
                }

                // Re-applies the skin, then shows every control named grpPorteCloud, searched
                // recursively through all tabs, only when CnfPorteCloud is "1".
                ApplicaSkin();

                //porte cloud visibile su ogni tab

                for (int i = 0; i < ultraTabControl1.Controls.Find("grpPorteCloud", true).Length; i++)
                    (ultraTabControl1.Controls.Find("grpPorteCloud", true))[i].Visible = DatiGlobali.CnfPorteCloud == "1";

            }

        }
        #endregion

        #region "Gestione utenti"
        private void tsUtenti_Click(object sender, EventArgs e)
        {
            frmUser_settings frm = new frmUser_settings(DatiGlobali);
            // Opened modally here, unlike the banner button.
            frm.ShowDialog();
        }

        private void tsGruppi_Click(object sender, EventArgs e)
        {
            frmGestioneGruppi frm = new frmGestioneGruppi(DatiGlobali);
            // Opened modally here, unlike the banner button.
            frm.ShowDialog();
        }
        #endregion

        #region "?"
        private void tsAbout_Click(object sender, EventArgs e)
        {

            string path_info;

            // Picks the EULA file by the current language, compared in upper case, so "english"
            // and "English" both match. Any other language, for example "Deutsch", falls back to
            // the English file.
            switch (DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    path_info = DatiGlobali.path_data + "EULA_ITA.rtf";
                    break;
                case "ENGLISH":
                    path_info = DatiGlobali.path_data + "EULA_ENG.rtf";
                    break;
                case "ESPANOL":
                    path_info = DatiGlobali.path_data + "EULA_ESP.rtf";
                    break;
                case "FRANCAIS":
                    path_info = DatiGlobali.path_data + "EULA_FRA.rtf";
                    break;
                case "NEDERLANDS":
                    path_info = DatiGlobali.path_data + "EULA_NED.rtf";
                    break;

                default:
                    path_info = DatiGlobali.path_data + "EULA_ENG.rtf";
                    break;
            }

            // Shown modally and disposed once it closes.
            Personal.frmAbout about = new Personal.frmAbout("3.0.0", "2.0.4", "2.0.3", "2.0.2", "5.1.0", path_info);

            about.ShowDialog();
            about.Dispose();
        }
        #endregion


        private void tsAperturaTemplate_Click(object sender, EventArgs e)
        {
           
            // Selects the start page tab before loading form 0 into it; tsArchivio_Click does the
            // same with form 1.
            ultraTabControl1.Tabs["_start_page"].Selected = true;
            CaricaForm(0, "");
        }

        private void tsArchivio_Click(object sender, EventArgs e)
        {
            ultraTabControl1.Tabs["_start_page"].Selected = true;
            CaricaForm(1, "");


        }


        private void frmMain_Resize(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        /// <summary>
        /// Shows the login dialog modally. The label, the user and group commands and the
        /// authorisations are refreshed only when DatiGlobali.islogged is true afterwards;
        /// otherwise the window keeps the previous user's state.
        /// </summary>
        private void btnLogoff_Click(object sender, EventArgs e)
        {

            frmLogin login_form = new frmLogin(ref DatiGlobali);
            login_form.ShowDialog();
            if (DatiGlobali.islogged)
            {
                // The label shows the user name followed by surname and first name, separated by
                // single spaces.
                lblUtente.Text = DatiGlobali.Utente.NomeUtente + " " + DatiGlobali.Utente.Cognome + " " + DatiGlobali.Utente.Nome;
                btnLogoff.Visible = true;

                // IsAuth with index 0 on the group's Autorizzazioni enables or disables user and
                // group management together.
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0))
                {
                    tsUtenti.Enabled= true;
                    tsGruppi.Enabled = true;

                }
                else
                {
                    tsUtenti.Enabled=false;
                    tsGruppi.Enabled = false;

                }

                #region "Autorizzazioni uscita"

                //popola il menu uscite

                PopolaRightBar();

                #endregion

                #region "Autorizzazioni"
                //gestisce tabsezioni ed applica le autorizzazioni generali per l'utente corrente
                
                ApplicaAutorizzazioniUtente();
                // ApplicaAutorizzazioniUtente keeps buttons the previous user had off, so the
                // current tab's buttons are set again for the new user's rights.
                if (ultraTabControl1.SelectedTab != null)
                    AbilitaDisabilitaToolBarButton(ultraTabControl1.SelectedTab.Tag != null ? Convert.ToInt16(ultraTabControl1.SelectedTab.Tag) : (short)IdClienti.CentraleNonEsistente);

                #endregion
                
            }
        }

        #region cloud

        public void StartControlloConnessione()
        {
        }

        public void StopControlloConnessione()
        {
        }

        #endregion
    }
}
