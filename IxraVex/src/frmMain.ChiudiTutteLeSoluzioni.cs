/*
 * Closes every open central-unit tab of the main form after the user confirms, releasing each
 * tab's child form and its RAM data and resetting the matching client record.
 * ChiudiTutteLeSoluzioni walks the given tab collection from index 1. It uses each tab's Tag as an
 * index into ArrayClienti and Talmenex_Form, and acts only on unit types 5 and 6. After each
 * removal it shifts later clients' IndiceInTabControl down by one, so the stored positions keep
 * matching the tab control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace IxraVex
{
    public partial class frmMain : Form
    {
        // Settorino per il controllo delle tabs! 


        public bool ChiudiTutteLeSoluzioni(Infragistics.Win.UltraWinTabControl.UltraTabsCollection ultraTab)
        {
            // ris is the result: true when there was nothing to close or the close loop ran, false
            // only when the user cancels.
            bool ris = false;
            bool procedi = true;

            if (ultraTabControl1.Tabs.Count > 1)
            {
                // With more than one tab open the user must confirm, and Cancel leaves every tab
                // open.
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30179, DatiGlobali.StringheGlobali), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel) procedi = false;
            }
            else
            {
                // With one tab or none, the call reports success without prompting.
                procedi = false; ris = true;
            }

            if (procedi)
            {
                this.Cursor = Cursors.WaitCursor;
                // Starts at 1, so the tab at index 0 is never touched by this loop.
                for (int i = 1; i < ultraTab.Count; i++)
                {
                    // The Tag holds the client's index into ArrayClienti and Talmenex_Form, and -1
                    // marks a tab with no client.
                    int ind = Convert.ToInt32(ultraTab[i].Tag);
                    if (ind != -1)
                    {
                        // Clients with IndiceInStruttura -1 are skipped, as are unit types other
                        // than 5 and 6.
                        if (ArrayClienti[ind].IndiceInStruttura != -1)
                        {
                            switch (ArrayClienti[ind].TipoCentrale)
                            {
                                case 5:
                                    try
                                    {
                                        // The tab is selected and its form sent to the TERMINALI
                                        // page before the form is closed and disposed.
                                        ultraTabControl1.SelectedTab = ultraTab[i];
                                        ((Centrale5.frmMain)Talmenex_Form[ind]).VaiAScheda("TERMINALI");
                                        Talmenex_Form[ind].Close();
                                        Talmenex_Form[ind].Dispose();
                                        Talmenex_Form[ind] = null;
                                        SmartLiving_Ram[ArrayClienti[ind].IndiceInStruttura] = null;
                                        // precind is saved before InizializzaCliente resets the
                                        // record. For example, closing the client at position 2
                                        // moves clients at 3 and 4 to 2 and 3.
                                        int precind = ArrayClienti[ind].IndiceInTabControl;
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[ind], ArrayClienti[ind].TipoCentrale, ArrayClienti[ind].Modello, ArrayClienti[ind].Firmware);
                                        for (int j = 0; j < ArrayClienti.Length; j++)
                                        {
                                            if (ArrayClienti[j].IndiceInTabControl > precind) ArrayClienti[j].IndiceInTabControl--;
                                        }
                                        Infragistics.Win.UltraWinTabControl.UltraTab ut;

                                        ut = ultraTab[i];
                                        // Makes the start page active before the removal, so the
                                        // tab being removed is not the active one.
                                        if ((ultraTabControl1.ActiveTab != ultraTabControl1.Tabs["_start_page"]))
                                        {
                                            ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        }
                                        ultraTabControl1.Tabs.Remove(ut);
                                        // Steps back so the loop revisits slot i, which after a
                                        // removal from this same collection holds the next tab.
                                        i--;

                                        System.GC.Collect();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure is reported and the loop goes on. That tab
                                        // stays, i is not stepped back, and the method still
                                        // returns true.
                                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;
                                case 6:
                                    try
                                    {
                                        // Same sequence as type 5, but VaiAScheda takes five extra
                                        // empty arguments and the RAM slot is in
                                        // SmartLiving_20_40_Ram.
                                        ultraTabControl1.SelectedTab = ultraTab[i];
                                        ((Centrale6.frmMain)Talmenex_Form[ind]).VaiAScheda("TERMINALI", "", "", "", "", "");
                                        Talmenex_Form[ind].Close();
                                        Talmenex_Form[ind].Dispose();
                                        Talmenex_Form[ind] = null;
                                        SmartLiving_20_40_Ram[ArrayClienti[ind].IndiceInStruttura] = null;
                                        int precind = ArrayClienti[ind].IndiceInTabControl;
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[ind], ArrayClienti[ind].TipoCentrale, ArrayClienti[ind].Modello, ArrayClienti[ind].Firmware);
                                        for (int j = 0; j < ArrayClienti.Length; j++)
                                        {
                                            if (ArrayClienti[j].IndiceInTabControl > precind) ArrayClienti[j].IndiceInTabControl--;
                                        }
                                        Infragistics.Win.UltraWinTabControl.UltraTab ut;

                                        ut = ultraTab[i];
                                        if ((ultraTabControl1.ActiveTab != ultraTabControl1.Tabs["_start_page"]))
                                        {
                                            ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        }
                                        ultraTabControl1.Tabs.Remove(ut);
                                        i--;

                                        System.GC.Collect();
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
                ris = true;
            }
            return ris;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, and then the base Form
            // frees its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
