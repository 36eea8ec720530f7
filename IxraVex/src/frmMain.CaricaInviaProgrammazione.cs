/*
 * Handles the main window's per-tab actions on an open panel programming: saving it to the
 * customer archive, closing it, printing it, and reading it from or writing it to the panel. Each
 * tab's Tag indexes both ArrayClienti and Talmenex_Form, and the customer's IndiceInStruttura
 * picks the RAM structure in SmartLiving_Ram (type 5) or SmartLiving_20_40_Ram (type 6). Every
 * action switches on TipoCentrale and does nothing for other types. Toolbar Save and Save As reuse
 * the context-menu handler by setting a Tag on the menu's first item: 1 save, 255 save as, 2
 * close. Reads and writes go through CaricaInviaProgrammazione, which stores structure hashes that
 * ChiediConfermaLetturaScrittura later compares before another read.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Shared;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using HWND = System.IntPtr;

namespace IxraVex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs the action chosen by the clicked item's Tag: 1 saves, 255 always reopens the
        /// customer dialog before saving, and 2 closes the tab. Tag is read with Convert.ToByte, so
        /// a Tag outside 0-255 or not numeric throws here, before any try block. Each action has
        /// its own try/catch that only shows the exception message.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The start page carries no customer, so it is skipped together with a missing active
            // tab.
            if (ultraTabControl1.ActiveTab != null &&
                ultraTabControl1.ActiveTab.Key != "_start_page")
            {
                // The tab Tag holds the index into ArrayClienti and Talmenex_Form; -1 means the
                // tab has no customer slot.
                var indice = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                // A customer slot is acted on only when it also has a RAM structure slot;
                // IndiceInStruttura of -1 means none was assigned.
                if (indice != -1)
                    if (ArrayClienti[indice].IndiceInStruttura != -1)
                    {
                        // Types 5 and 6 run the same steps but with different form, Database and
                        // RAM array types; any other type falls through and only the menu is
                        // closed.
                        switch (ArrayClienti[indice].TipoCentrale)
                        {
                            case 5:
                                // Tags 1 and 255 share the save path; 255 only differs in forcing
                                // the customer dialog at the check below.
                                if (Convert.ToByte(e.ClickedItem.Tag) == 1 || Convert.ToByte(e.ClickedItem.Tag) == 255)
                                    try
                                    {
                                        ((Centrale5.frmMain)Talmenex_Form[indice]).VaiAScheda("TERMINALI", "", "", "", "", "");
                                        // Copying the firmware from the RAM structure makes the
                                        // saved record and the rebuilt tab title show the firmware
                                        // of the programming currently loaded.
                                        ArrayClienti[indice].Firmware = SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura].firmware;
                                        var daSalvare = true;
                                        // The dialog opens for a customer never saved (Seriale
                                        // still 0) or for Save As; otherwise daSalvare stays true
                                        // and the save runs with the stored data.
                                        if (ArrayClienti[indice].Seriale == 0 ||
                                            Convert.ToByte(e.ClickedItem.Tag) == 255)
                                        {
                                            //Nuovo
                                            var dlgE = new frmCliente(ref DatiGlobali, ref ArrayClienti[indice]);

                                            // Only the save below depends on OK. The field copies,
                                            // the scriviultimasoluzione call and the Dispose that
                                            // follow run whatever the dialog result.
                                            daSalvare = dlgE.ShowDialog() == DialogResult.OK;
                                            // Seriale taken from the dialog is passed later by ref
                                            // to SaveProgrammazione, which can therefore change it
                                            // in the customer record.
                                            ArrayClienti[indice].Seriale = dlgE.DatiCliente.Seriale;
                                            ArrayClienti[indice].Nome = dlgE.DatiCliente.Nome;
                                            ArrayClienti[indice].Indirizzo = dlgE.DatiCliente.Indirizzo;
                                            ArrayClienti[indice].Citta = dlgE.DatiCliente.Citta;
                                            ArrayClienti[indice].Codice = dlgE.DatiCliente.Codice;
                                            ArrayClienti[indice].Tel1 = dlgE.DatiCliente.Tel1;
                                            ArrayClienti[indice].Tel2 = dlgE.DatiCliente.Tel2;
                                            ArrayClienti[indice].Tel3 = dlgE.DatiCliente.Tel3;
                                            ArrayClienti[indice].Nazione = dlgE.DatiCliente.Nazione;
                                            ArrayClienti[indice].Note = dlgE.DatiCliente.Note;
                                            // Connection settings are replaced only when the
                                            // dialog returns a non-empty IP address. With an empty
                                            // or null address, the existing IPAddress, TipoComm,
                                            // PasswordTCP, SecureSI, HandleCloud and UserNameTCP
                                            // stay as they were.
                                            if (dlgE.DatiCliente.IPAddress != "" && dlgE.DatiCliente.IPAddress != null)
                                            {
                                                ArrayClienti[indice].IPAddress = dlgE.DatiCliente.IPAddress;
                                                ArrayClienti[indice].TipoComm = dlgE.DatiCliente.TipoComm;
                                                ArrayClienti[indice].PasswordTCP = dlgE.DatiCliente.PasswordTCP;
                                                ArrayClienti[indice].SecureSI = dlgE.DatiCliente.SecureSI;
                                                ArrayClienti[indice].HandleCloud = dlgE.DatiCliente.HandleCloud;
                                                ArrayClienti[indice].UserNameTCP = dlgE.DatiCliente.UserNameTCP;
                                            }
                                            // AltreInfo is copied unconditionally, unlike the
                                            // connection block above.
                                            ArrayClienti[indice].AltreInfo = dlgE.DatiCliente.AltreInfo;
                                            //Salvo l'ultima soluzione
                                            scriviultimasoluzione(dlgE.DatiCliente.Codice);
                                            // The dialog was shown modally, so it is disposed
                                            // explicitly once its data has been copied.
                                            dlgE.Dispose();
                                        }
                                        

                                        // Reached either without a dialog or after the dialog
                                        // returned OK.
                                        if (daSalvare)
                                        {
                                            // The Database helper is bound to this tab's panel
                                            // form and the global string table.
                                            var databaseClass = new Centrale5.Database((Centrale5.frmMain)Talmenex_Form[indice], DatiGlobali.StringheGlobali);
                                            // Pending window messages are processed before the
                                            // save starts, so the area under the closed dialog is
                                            // repainted before the save blocks the UI thread.
                                            Application.DoEvents();
                                            // Writes the customer and its RAM structure to
                                            // inimdata.fdb under path_data. Seriale is passed by
                                            // ref, so a serial assigned by the save lands straight
                                            // in the customer record.
                                            databaseClass.SaveProgrammazione(ArrayClienti[indice], ref ArrayClienti[indice].Seriale, DatiGlobali.path_data + "inimdata.fdb", SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                            ((Centrale5.frmMain)Talmenex_Form[indice]).AggiornaCliente(ArrayClienti[indice]);
                                            // The title is rebuilt as type name, model name and
                                            // encoded firmware separated by spaces, then " - " and
                                            // the customer name, so a rename in the dialog shows
                                            // up at once.
                                            ultraTabControl1.ActiveTab.Text = DatiGlobali.TipiCentrale[ArrayClienti[indice].TipoCentrale].nome + " " +
                                                                              DatiGlobali.TipiCentrale[ArrayClienti[indice].TipoCentrale].modello[ArrayClienti[indice].Modello] + " " +
                                                                              general.CodificaVersioneFW(personal, ArrayClienti[indice].Firmware, ArrayClienti[indice].TipoCentrale) + " - " +
                                                                              ArrayClienti[indice].Nome;
                                            // Keeps the archive list in step if it is the page
                                            // currently shown.
                                            RefreshArchivioSoluzioni();
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        // Any failure in the save path is reported with a stop
                                        // icon and leaves the tab open.
                                        MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                // Checked independently of the save branch above; Tag 2 cannot
                                // match both.
                                if (Convert.ToByte(e.ClickedItem.Tag) == 2)
                                    try
                                    {
                                        var ok = true;
                                        ((Centrale5.frmMain)Talmenex_Form[indice]).VaiAScheda("TERMINALI", "", "", "", "", "");
                                        // Asks for confirmation with message 87 from the global
                                        // strings; Cancel leaves the tab and its data untouched.
                                        if (MessageBox.Show(StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ==
                                            DialogResult.Cancel) ok = false;
                                        if (ok)
                                        {
                                            // The panel form is closed and disposed, and its slot
                                            // is set to null so that other code, such as the null
                                            // checks in CaricaInviaProgrammazione, treats the slot
                                            // as free.
                                            Talmenex_Form[indice].Close();
                                            Talmenex_Form[indice].Dispose();
                                            Talmenex_Form[indice] = null;
                                            // Dropping the RAM structure reference releases the
                                            // programming data held for this customer.
                                            SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura] = null;
                                            // The tab position is saved before InizializzaCliente
                                            // resets the record, because it is needed to renumber
                                            // the other customers.
                                            var indiceInTabControl = ArrayClienti[indice].IndiceInTabControl;
                                            // Resets the customer record while passing back its
                                            // panel type, model and firmware.
                                            DatiGlobali.InizializzaCliente(ref ArrayClienti[indice], ArrayClienti[indice].TipoCentrale, ArrayClienti[indice].Modello,
                                                ArrayClienti[indice].Firmware);
                                            // Each customer whose tab sat after the removed one
                                            // moves down by one. For example, removing the tab at
                                            // position 2 turns positions 3 and 4 into 2 and 3,
                                            // keeping IndiceInTabControl aligned with the
                                            // remaining tabs.
                                            for (var i = 0; i < ArrayClienti.Length; i++)
                                                if (ArrayClienti[i].IndiceInTabControl > indiceInTabControl)
                                                    ArrayClienti[i].IndiceInTabControl--;
                                            // The tab is captured, the start page is made active
                                            // and selected, and only then is the captured tab
                                            // removed from the collection.
                                            var eliminaTab = ultraTabControl1.ActiveTab;
                                            ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                            ultraTabControl1.Tabs.Remove(eliminaTab);
                                        }
                                        // Forces a collection after the form and RAM structure
                                        // were released; it also runs when the user cancelled.
                                        GC.Collect();
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                break;

                            // Same steps as type 5 but using Centrale6 types and the
                            // SmartLiving_20_40_Ram array.
                            case 6:
                                if (Convert.ToByte(e.ClickedItem.Tag) == 1 || Convert.ToByte(e.ClickedItem.Tag) == 255)
                                    try
                                    {
                                        ((Centrale6.frmMain)Talmenex_Form[indice]).VaiAScheda("TERMINALI", "", "", "", "", "");
                                        // Firmware comes from the type 6 RAM array here.
                                        ArrayClienti[indice].Firmware = SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura].firmware;
                                        var daSalvare = true;
                                        if (ArrayClienti[indice].Seriale == 0 ||
                                            Convert.ToByte(e.ClickedItem.Tag) == 255)
                                        {
                                            //Nuovo
                                            var dlgE = new frmCliente(ref DatiGlobali, ref ArrayClienti[indice]);

                                            daSalvare = dlgE.ShowDialog() == DialogResult.OK;
                                            ArrayClienti[indice].Seriale = dlgE.DatiCliente.Seriale;
                                            ArrayClienti[indice].Nome = dlgE.DatiCliente.Nome;
                                            ArrayClienti[indice].Indirizzo = dlgE.DatiCliente.Indirizzo;
                                            ArrayClienti[indice].Citta = dlgE.DatiCliente.Citta;
                                            ArrayClienti[indice].Codice = dlgE.DatiCliente.Codice;
                                            ArrayClienti[indice].Tel1 = dlgE.DatiCliente.Tel1;
                                            ArrayClienti[indice].Tel2 = dlgE.DatiCliente.Tel2;
                                            ArrayClienti[indice].Tel3 = dlgE.DatiCliente.Tel3;
                                            ArrayClienti[indice].Nazione = dlgE.DatiCliente.Nazione;
                                            ArrayClienti[indice].Note = dlgE.DatiCliente.Note;
                                            if (dlgE.DatiCliente.IPAddress != "" && dlgE.DatiCliente.IPAddress != null)
                                            {
                                                ArrayClienti[indice].IPAddress = dlgE.DatiCliente.IPAddress;
                                                ArrayClienti[indice].TipoComm = dlgE.DatiCliente.TipoComm;
                                                ArrayClienti[indice].PasswordTCP = dlgE.DatiCliente.PasswordTCP;
                                                ArrayClienti[indice].SecureSI = dlgE.DatiCliente.SecureSI;
                                                ArrayClienti[indice].HandleCloud = dlgE.DatiCliente.HandleCloud;
                                                ArrayClienti[indice].UserNameTCP = dlgE.DatiCliente.UserNameTCP;
                                            }
                                            ArrayClienti[indice].AltreInfo = dlgE.DatiCliente.AltreInfo;
                                            scriviultimasoluzione(dlgE.DatiCliente.Codice);
                                            dlgE.Dispose();
                                        }

                                        if (daSalvare)
                                        {
                                            // Type 6 uses its own Database class.
                                            var databaseClass = new Centrale6.Database((Centrale6.frmMain)Talmenex_Form[indice], DatiGlobali.StringheGlobali);
                                            Application.DoEvents();
                                            // Saves the type 6 RAM structure to the same
                                            // inimdata.fdb file.
                                            databaseClass.SaveProgrammazione(ArrayClienti[indice], ref ArrayClienti[indice].Seriale, DatiGlobali.path_data + "inimdata.fdb", SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                            ((Centrale6.frmMain)Talmenex_Form[indice]).AggiornaCliente(ArrayClienti[indice]);
                                            ultraTabControl1.ActiveTab.Text = DatiGlobali.TipiCentrale[ArrayClienti[indice].TipoCentrale].nome + " " +
                                                                              DatiGlobali.TipiCentrale[ArrayClienti[indice].TipoCentrale].modello[ArrayClienti[indice].Modello] + " " +
                                                                              general.CodificaVersioneFW(personal, ArrayClienti[indice].Firmware, ArrayClienti[indice].TipoCentrale) + " - " +
                                                                              ArrayClienti[indice].Nome;
                                            RefreshArchivioSoluzioni();
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }


                                // Close path for type 6, mirroring the type 5 one.
                                if (Convert.ToByte(e.ClickedItem.Tag) == 2)
                                    
                                    try
                                    {
                                        var ok = true;
                                        ((Centrale6.frmMain)Talmenex_Form[indice]).VaiAScheda("TERMINALI", "", "", "", "", "");
                                        if (MessageBox.Show(StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ==
                                            DialogResult.Cancel) ok = false;
                                        if (ok)
                                        {
                                            Talmenex_Form[indice].Close();
                                            Talmenex_Form[indice].Dispose();
                                            Talmenex_Form[indice] = null;
                                            // Releases the type 6 RAM structure.
                                            SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura] = null;
                                            var indiceInTabControl = ArrayClienti[indice].IndiceInTabControl;
                                            DatiGlobali.InizializzaCliente(ref ArrayClienti[indice], ArrayClienti[indice].TipoCentrale, ArrayClienti[indice].Modello,
                                                ArrayClienti[indice].Firmware);
                                            for (var i = 0; i < ArrayClienti.Length; i++)
                                                if (ArrayClienti[i].IndiceInTabControl > indiceInTabControl)
                                                    ArrayClienti[i].IndiceInTabControl--;
                                            var eliminaTab = ultraTabControl1.ActiveTab;
                                            ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                            ultraTabControl1.Tabs.Remove(eliminaTab);
                                        }
                                        
                                        GC.Collect();
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                break;
                        }
                    }
                // The menu is closed whenever the active tab is a customer tab, even when no
                // action ran.
                contextMenuStrip2.Close();
            }
        }

        /// <summary>
        /// Replaces both ListaClienti and the caller's array with all customers read from
        /// INIMDATA.fdb. general.LoadCustomers fills ListaClienti with DataRows, and each row is
        /// mapped column by column into a new DatiAnagrafici array of the same length. A null
        /// column becomes "" for text, 0 for numbers and DateTime.Now for dates, so no field is
        /// left unset.
        /// </summary>
        private void CaricaListaClienti(ref globaldef.globaldatatype.DatiAnagrafici[] Clienti)
        {
            // A new list is created on every call, so rows from an earlier load never accumulate.
            ListaClienti = new ArrayList();
            general.LoadCustomers(DatiGlobali.path_data + "INIMDATA.fdb", 0, ref ListaClienti);
            // The array is allocated to the row count, so with no customers it is empty rather
            // than null; its elements are then filled in place.
            Clienti = new globaldef.globaldatatype.DatiAnagrafici[ListaClienti.Count];
            for (var i = 0; i < ListaClienti.Count; i++)
            {
                // Items in ListaClienti are cast to DataRow; an item of another type throws here.
                var riga = (DataRow)ListaClienti[i];
                if (riga["CODICE"] != DBNull.Value)
                    Clienti[i].Codice = riga["CODICE"].ToString();
                else
                    Clienti[i].Codice = "";

                if (riga["NOME"] != DBNull.Value)
                    Clienti[i].Nome = riga["NOME"].ToString();
                else
                    Clienti[i].Nome = "";

                if (riga["INDIRIZZO"] != DBNull.Value)
                    Clienti[i].Indirizzo = riga["INDIRIZZO"].ToString();
                else
                    Clienti[i].Indirizzo = "";

                if (riga["CITTA"] != DBNull.Value)
                    Clienti[i].Citta = riga["CITTA"].ToString();
                else
                    Clienti[i].Citta = "";

                if (riga["NAZIONE"] != DBNull.Value)
                    Clienti[i].Nazione = riga["NAZIONE"].ToString();
                else
                    Clienti[i].Nazione = "";

                if (riga["TELEFONO1"] != DBNull.Value)
                    Clienti[i].Tel1 = riga["TELEFONO1"].ToString();
                else
                    Clienti[i].Tel1 = "";

                if (riga["TELEFONO2"] != DBNull.Value)
                    Clienti[i].Tel2 = riga["TELEFONO2"].ToString();
                else
                    Clienti[i].Tel2 = "";

                if (riga["TELEFONO3"] != DBNull.Value)
                    Clienti[i].Tel3 = riga["TELEFONO3"].ToString();
                else
                    Clienti[i].Tel3 = "";

                // A missing creation date becomes the current time, so the loaded value can differ
                // between two loads of the same row.
                if (riga["DATACREAZIONE"] != DBNull.Value)
                    Clienti[i].Datacreazione = Convert.ToDateTime(riga["DATACREAZIONE"]);
                else
                    Clienti[i].Datacreazione = DateTime.Now;

                // A missing modification date likewise defaults to the moment of loading.
                if (riga["DATAULTMODIFICA"] != DBNull.Value)
                    Clienti[i].Datamodifica = Convert.ToDateTime(riga["DATAULTMODIFICA"]);
                else
                    Clienti[i].Datamodifica = DateTime.Now;

                if (riga["NOTE"] != DBNull.Value)
                    Clienti[i].Note = riga["NOTE"].ToString();
                else
                    Clienti[i].Note = "";

                if (riga["FIRMWARE"] != DBNull.Value)
                    Clienti[i].Firmware = riga["FIRMWARE"].ToString();
                else
                    Clienti[i].Firmware = "";

                // TipoCentrale defaults to 0, which matches neither of the types 5 and 6 handled
                // elsewhere in this class.
                if (riga["TIPOCENTRALE"] != DBNull.Value)
                    Clienti[i].TipoCentrale = Convert.ToInt16(riga["TIPOCENTRALE"]);
                else
                    Clienti[i].TipoCentrale = 0;

                if (riga["MODELLO"] != DBNull.Value)
                    Clienti[i].Modello = Convert.ToInt16(riga["MODELLO"]);
                else
                    Clienti[i].Modello = 0;

                // The NEWSTR1 column is the source of AltreInfo.
                if (riga["NEWSTR1"] != DBNull.Value)
                    Clienti[i].AltreInfo = riga["NEWSTR1"].ToString();
                else
                    Clienti[i].AltreInfo = "";

                // Convert.ToByte throws OverflowException for a stored value outside 0-255; that
                // exception is caught by GeneraStampaClienti.
                if (riga["SECURESI"] != DBNull.Value)
                    Clienti[i].SecureSI = Convert.ToByte(riga["SECURESI"]);
                else
                    Clienti[i].SecureSI = 0;

                // TipoComm is read as a 32-bit integer, unlike the 16-bit type and model fields.
                if (riga["TIPOCOM"] != DBNull.Value)
                    Clienti[i].TipoComm = Convert.ToInt32(riga["TIPOCOM"]);
                else
                    Clienti[i].TipoComm = 0;

                if (riga["IPADDRESS"] != DBNull.Value)
                    Clienti[i].IPAddress = riga["IPADDRESS"].ToString();
                else
                    Clienti[i].IPAddress = "";

                if (riga["PASSWORDTCP"] != DBNull.Value)
                    Clienti[i].PasswordTCP = riga["PASSWORDTCP"].ToString();
                else
                    Clienti[i].PasswordTCP = "";

                if (riga["USERNAMETCP"] != DBNull.Value)
                    Clienti[i].UserNameTCP = riga["USERNAMETCP"].ToString();
                else
                    Clienti[i].UserNameTCP = "";

                // CLIENTI_FLD keeps the column's own name as its field name.
                if (riga["CLIENTI_FLD"] != DBNull.Value)
                    Clienti[i].CLIENTI_FLD = riga["CLIENTI_FLD"].ToString();
                else
                    Clienti[i].CLIENTI_FLD = "";
            }
        }

        /// <summary>
        /// Loads all customers and shows the print form modally. Any exception from loading or from
        /// the form is swallowed without a message, so a failed load simply shows nothing.
        /// </summary>
        private void GeneraStampaClienti()
        {
            globaldef.globaldatatype.DatiAnagrafici[] Clienti = null;
            try
            {
                CaricaListaClienti(ref Clienti);
                var frmStampe = new FormStampe(DatiGlobali, Clienti);
                frmStampe.ShowDialog();
            }
            catch
            {
                    
            }
            
        }

        /// <summary>
        /// Returns true when the read should go ahead. It asks only if the database setting read by
        /// CaricaCheckProgCoresync is on and the hashes stored at the last read or write no longer
        /// match the RAM structure, meaning local changes could be overwritten. In that case OK in
        /// frmLetturaAvviso returns false (skip the read) and any other result returns true. Types
        /// other than 5 and 6 always return true.
        /// </summary>
        private bool ChiediConfermaLetturaScrittura(int PosInClienti, byte TipoCentrale)
        {
            var daScrivere = true;

            // The check setting is read from the database on every call, so a change to it takes
            // effect on the next read.
            var updDatabase = new UpdateDatabase(DatiGlobali);
            var checkProgCore = false;
            updDatabase.CaricaCheckProgCoresync(ref checkProgCore);
            if (checkProgCore)
            {
                switch (TipoCentrale)
                {
                    case 5:
                        // HashesStrutture_Coresync is set by CaricaInviaProgrammazione after each
                        // read attempt and each successful write. A difference from the current
                        // type 5 structure therefore means it was edited since then.
                        if (general._IsModificataPrgCoresync_5(ArrayClienti[PosInClienti].HashesStrutture_Coresync, SmartLiving_Ram[ArrayClienti[PosInClienti].IndiceInStruttura]))
                        {
                            var dlgConferma = new frmLetturaAvviso(DatiGlobali);
                            // OK in the warning dialog means the user wants to keep the local
                            // changes, so the read is cancelled.
                            if (dlgConferma.ShowDialog() == DialogResult.OK)
                            {
                                daScrivere = false;
                            }
                            else
                            {
                                daScrivere = true;
                            }
                        }
                        break;
                    case 6:
                        // Same comparison against the type 6 structure.
                        if (general._IsModificataPrgCoresync_6(ArrayClienti[PosInClienti].HashesStrutture_Coresync, SmartLiving_20_40_Ram[ArrayClienti[PosInClienti].IndiceInStruttura]))
                        {
                            var dlgConferma = new frmLetturaAvviso(DatiGlobali);
                            if (dlgConferma.ShowDialog() == DialogResult.OK)
                            {
                                daScrivere = false;
                            }
                            else
                            {
                                daScrivere = true;
                            }
                        }
                        break;
                }
            }
            // With the check off or no changes detected, the initial true is returned unchanged.
            return daScrivere;
        }

        /// <summary>
        /// Reads the active tab's programming from the panel when chiamante is "R"; any other value
        /// writes it to the panel. A Comm object is built on the customer's RAM structure with the
        /// customer passed by ref, and it drives the panel form's progress bar and toolbar. After a
        /// successful transfer, the structure hashes and a duplicate of the RAM structure are
        /// stored in the customer record, so later change checks compare against what the panel
        /// holds.
        /// </summary>
        private void CaricaInviaProgrammazione(string chiamante)
        {
            // Used only by the write branch to combine the two ways a write can be allowed.
            var scrivi = false;
            if (ultraTabControl1.ActiveTab != null)
            {
                var indice = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                if (indice != -1)
                {
                    switch (ArrayClienti[indice].TipoCentrale)
                    {
                        case 5:
                            try
                            {
                                // A tab whose form slot was nulled by the close action does
                                // nothing.
                                if (Talmenex_Form[indice] != null)
                                {
                                    // One Comm instance serves both branches and is built before
                                    // the direction is known.
                                    var comm = new Centrale5.Comm(SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura], DatiGlobali, ref ArrayClienti[indice], 0, true, this);
                                    var form = (Centrale5.frmMain)Talmenex_Form[indice];

                                    // The progress bar is reset to 0 here; its Maximum is set per
                                    // direction before the transfer starts.
                                    form.toolStripProgressBar2.Visible = true;
                                    form.toolStripProgressBar2.Minimum = 0;
                                    form.toolStripProgressBar2.Value = 0;

                                    // Any value other than "R" takes the write branch.
                                    if (chiamante == "R")
                                    {
                                        Cursor = Cursors.WaitCursor;
                                        form.VaiAScheda("TERMINALI", "", "", "", "", "");
                                        form.toolStripProgressBar2.Maximum = 26;
                                        form.toolStrip1.Visible = true;
                                        // When the confirmation returns false, the read is
                                        // skipped, but the toolbar, refresh and cursor reset below
                                        // still run.
                                        if (ChiediConfermaLetturaScrittura(indice, 5))
                                        {
                                            // A return value of 0 is treated as success; any other
                                            // value skips the bookkeeping below.
                                            var daSalvare = comm.LetturaGenerale(form);
                                            form.VaiAScheda("TERMINALI", "", "", "", "", "");
                                            // Hashes are recorded after every read attempt, even a
                                            // failed one, so the next confirmation compares
                                            // against the structure as this read left it.
                                            ArrayClienti[indice].HashesStrutture_Coresync = general._HashStruttureCoresync_5(SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                            if (daSalvare == 0)
                                            {
                                                // Only a successful read stores the RAM duplicate,
                                                // marks the panel as read and enables the
                                                // quick-write button.
                                                ArrayClienti[indice].CopiaStruttura_RAM = general._DuplicaStrutturaRAM_5(SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                                ArrayClienti[indice].CentraleLetta = 1;
                                                tsScriviQuick.Enabled = true;
                                            }
                                        }
                                        form.toolStrip1.Visible = false;
                                        form.Refresh();
                                        Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        // A write goes ahead without asking only after a
                                        // successful read (CentraleLetta 1); otherwise message
                                        // 30050 asks Yes/No and only Yes allows it.
                                        if (ArrayClienti[indice].CentraleLetta == 1)
                                            scrivi = true;
                                        else
                                            if (MessageBox.Show(StringheFunct.CercaStringa(30050, DatiGlobali.StringheGlobali, 100, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            scrivi = true;
                                        if (scrivi)
                                        {
                                            Cursor = Cursors.WaitCursor;
                                            form.VaiAScheda("TERMINALI", "", "", "", "", "");
                                            form.toolStripProgressBar2.Maximum = 26;
                                            form.toolStrip1.Visible = true;
                                            // After a successful write, the hashes and RAM
                                            // duplicate are refreshed so that the stored state
                                            // matches what was sent to the panel.
                                            if (comm.ScritturaGenerale(form) == 0)
                                            {
                                                ArrayClienti[indice].HashesStrutture_Coresync = general._HashStruttureCoresync_5(SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                                ArrayClienti[indice].CopiaStruttura_RAM = general._DuplicaStrutturaRAM_5(SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                            }
                                            // The IP communication parameters are reset after
                                            // every write attempt, whether or not it succeeded.
                                            comm.ReimpostaParametriComunicazioneIP(SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura], ref DatiGlobali);
                                            form.toolStrip1.Visible = false;
                                            Cursor = Cursors.Default;
                                        }
                                    }
                                    // An exception thrown above jumps to the catch and skips this,
                                    // so the bar, toolbar and wait cursor stay as the failed
                                    // transfer left them.
                                    form.toolStripProgressBar2.Visible = false;
                                }
                            }
                            catch (Exception e)
                            {
                                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;

                        // Type 6 follows the same steps with Centrale6 types and the
                        // SmartLiving_20_40_Ram structure.
                        case 6:
                            try
                            {
                                if (Talmenex_Form[indice] != null)
                                {
                                    var comm = new Centrale6.Comm(SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura], DatiGlobali, ref ArrayClienti[indice], 0, true, this);
                                    var form = (Centrale6.frmMain)Talmenex_Form[indice];
                                    
                                    form.toolStripProgressBar2.Visible = true;
                                    form.toolStripProgressBar2.Minimum = 0;
                                    form.toolStripProgressBar2.Value = 0;

                                    if (chiamante == "R")
                                    {
                                        Cursor = Cursors.WaitCursor;
                                        form.VaiAScheda("TERMINALI", "", "", "", "", "");
                                        // The type 6 read uses a bar Maximum of 28, while the type
                                        // 6 write below uses 27.
                                        form.toolStripProgressBar2.Maximum = 28;
                                        form.toolStrip1.Visible = true;
                                        if (ChiediConfermaLetturaScrittura(indice, 6))
                                        {
                                            var daSalvare = comm.LetturaGenerale(form);
                                            form.VaiAScheda("TERMINALI", "", "", "", "", "");
                                            ArrayClienti[indice].HashesStrutture_Coresync = general._HashStruttureCoresync_6(SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                            if (daSalvare == 0)
                                            {
                                                ArrayClienti[indice].CopiaStruttura_RAM = general._DuplicaStrutturaRAM_6(SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                                ArrayClienti[indice].CentraleLetta = 1;
                                                tsScriviQuick.Enabled = true;
                                            }
                                        }
                                        form.toolStrip1.Visible = false;
                                        form.Refresh();
                                        Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        // Same write permission rule as type 5: a successful
                                        // earlier read, or Yes to message 30050.
                                        if (ArrayClienti[indice].CentraleLetta == 1)
                                            scrivi = true;
                                        else if (MessageBox.Show(StringheFunct.CercaStringa(30050, DatiGlobali.StringheGlobali, 100, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            scrivi = true;
                                        if (scrivi)
                                        {
                                            Cursor = Cursors.WaitCursor;
                                            form.VaiAScheda("TERMINALI", "", "", "", "", "");
                                            form.toolStripProgressBar2.Maximum = 27;
                                            form.toolStrip1.Visible = true;
                                            if (comm.ScritturaGenerale(form) == 0)
                                            {
                                                ArrayClienti[indice].HashesStrutture_Coresync = general._HashStruttureCoresync_6(SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                                ArrayClienti[indice].CopiaStruttura_RAM = general._DuplicaStrutturaRAM_6(SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura]);
                                            }
                                            // As for type 5, the IP parameters are reset whatever
                                            // the write result.
                                            comm.ReimpostaParametriComunicazioneIP(SmartLiving_20_40_Ram[ArrayClienti[indice].IndiceInStruttura], ref DatiGlobali);
                                            form.toolStrip1.Visible = false;
                                            Cursor = Cursors.Default;
                                        }
                                    }
                                    form.toolStripProgressBar2.Visible = false;
                                }
                            }
                            catch (Exception e)
                            {
                                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the clicked link's Name with the configured info link and starts it through
        /// the shell. An empty or invalid link makes Process.Start throw, and nothing here catches
        /// it.
        /// </summary>
        private void linkLabel3_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Name = DatiGlobali.inetSettings.info_link;
            System.Diagnostics.Process.Start(e.Link.Name);
        }

        /// <summary>
        /// Makes explorer-bar items act as one-shot buttons. When an item with a non-empty Key is
        /// checked, a Key containing ".pdf" opens that file from path_help if it exists, and a Key
        /// containing "http" is started as given. A Key containing both tries both. Any exception
        /// shows message 21038.
        /// </summary>
        private void ultraExplorerBar1_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            try
            {
                if (e.Item.Checked == true && e.Item.Key != "")
                {
                    if (e.Item.Key.Contains(".pdf"))
                    {
                        // The file path is path_help, a backslash and the Key; a missing file is
                        // skipped silently.
                        if (File.Exists(DatiGlobali.path_help + "\\" + e.Item.Key))
                            System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + e.Item.Key);
                    }
                    if (e.Item.Key.Contains("http"))
                    {
                        System.Diagnostics.Process.Start(e.Item.Key);
                    }                        
                    // Unchecking lets the item be clicked again. The event this raises has Checked
                    // false, so the outer condition stops it from recursing.
                    e.Item.Checked = false;
                }
            }
            catch
            {
                MessageBox.Show(StringheFunct.CercaStringa(21038, DatiGlobali.StringheGlobali, 0, true));
            }
            
        }

        /// <summary>
        /// The New toolbar button runs the same handler as its link label.
        /// </summary>
        private void tsNuovo_Click(object sender, EventArgs e)
        {
            linkLabel2_Click(sender, e);
        }

        /// <summary>
        /// The Open toolbar button forwards to the first link label's handler.
        /// </summary>
        private void tsApri_Click(object sender, EventArgs e)
        {
            linkLabel1_Click(sender, e);
        }

        /// <summary>
        /// The archive list is reloaded only when mainPanel holds exactly one control named
        /// frmSoluzioni, compared case-insensitively through ToUpper; in any other layout the call
        /// does nothing.
        /// </summary>
        private void RefreshArchivioSoluzioni()
        {
            if (mainPanel.Controls.Count == 1)
                if (mainPanel.Controls[0].Name.ToUpper() == "FRMSOLUZIONI")
                    ((frmSoluzioni)mainPanel.Controls[0]).CaricaSoluzioni("", false, false);
        }

        /// <summary>
        /// The object initializer sets Tag on contextMenuStrip2.Items[0] itself, not on a copy, so
        /// that menu item's Tag becomes 1 before the shared handler reads it.
        /// </summary>
        private void tsSalva_Click(object sender, EventArgs e)
        {
            var eventArgs = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]) { ClickedItem = { Tag = 1 } };
            contextMenuStrip2_ItemClicked(sender, eventArgs);
        }

        private void tsSalvaCome_Click(object sender, EventArgs e)
        {
            // Sets the shared first menu item's Tag to 255 so the handler forces the customer
            // dialog.
            var eventArgs = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]) { ClickedItem = { Tag = 255 } };
            contextMenuStrip2_ItemClicked(sender, eventArgs);
            // Restores Tag 1 on the same menu item, so a later click on it from the menu saves
            // normally instead of acting as Save As.
            eventArgs.ClickedItem.Tag = 1;
        }

        /// <summary>
        /// Opens the STAMPA_ALL page of the active customer's panel form. Casting a null slot gives
        /// null, which the checks below skip; the start page's Tag must also convert to an integer
        /// here.
        /// </summary>
        private void tsStampa_Click(object sender, EventArgs e)
        {
            if (ultraTabControl1.ActiveTab != null)
            {
                var indice = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                if (indice != -1)
                {
                    switch (ArrayClienti[indice].TipoCentrale)
                    {
                        case 5:
                            var centrale5 = (Centrale5.frmMain)Talmenex_Form[indice];
                            if (centrale5 != null)
                                centrale5.VaiAScheda("STAMPA_ALL", "", "", "", "", "");
                            break;
                        case 6:
                            var centrale6 = (Centrale6.frmMain)Talmenex_Form[indice];
                            if (centrale6 != null)
                                centrale6.VaiAScheda("STAMPA_ALL", "", "", "", "", "");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The Read button always passes "R".
        /// </summary>
        private void tsLeggi_Click(object sender, EventArgs e)
        {
            CaricaInviaProgrammazione("R");
        }

        /// <summary>
        /// The shared general.FastWrite flag is cleared before every write started from this
        /// button, so a value left set by another caller does not carry over into this write.
        /// </summary>
        private void tsScrivi_Click(object sender, EventArgs e)
        {
            general.FastWrite = false;
            CaricaInviaProgrammazione("W");
        }
    }
}
