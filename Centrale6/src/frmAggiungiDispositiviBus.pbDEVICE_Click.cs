/*
 * Handles clicks on the device pictures of this form. Each PictureBox's Tag holds a small state
 * number (0, 1 or 2), and that number is also the index of the image shown from the matching image
 * list. pbDEVICE_Click toggles Tag between 0 and 1 for most pictures. For pbLETT_ and pbESP_
 * pictures, depending on FirmwareMaggioreDi and on a bit in _ram.exp_wireless.abilitati, it
 * instead fills contextMenuStrip1 and shows it. The Configura methods store the clicked picture's
 * name in _pbName, and the menu item handlers look that name up again, so a menu must be
 * configured before any of its items fires. SelezionaDeselezionaTutto sets every picture on the
 * selected tab to one state at once.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using System.ServiceModel;

namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus : Form
    {
        /// <summary>
        /// Menu handler that puts the picture remembered in _pbName into state 2 and shows image 2
        /// of img_Lettori. Find also searches nested controls, and if no control has that name
        /// nothing changes.
        /// </summary>
        private void pbDEVICE_Proxi_1_Click(object sender, EventArgs e)
        {
            if (pnlLettori.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlLettori.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 2;
                iTipo = 2;
                pb.Image = img_Lettori.Images[iTipo];
            }
        }
        /// <summary>
        /// Returns the remembered pbLETT_ picture to state 0 and image 0, the same state a plain
        /// toggle in pbDEVICE_Click produces from 1.
        /// </summary>
        private void pbDEVICE_Proxi_Del_Click(object sender, EventArgs e)
        {
            if (pnlLettori.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlLettori.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 0;
                iTipo = 0;
                pb.Image = img_Lettori.Images[iTipo];
            }
        }
        /// <summary>
        /// The method suffix is one less than the Tag it writes: this _0 handler sets the
        /// remembered pbESP_ picture to state 1 and image 1.
        /// </summary>
        private void pbDEVICE_Espansione_0_Click(object sender, EventArgs e)
        {
            if (pnlEspansioni.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlEspansioni.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 1;
                iTipo = 1;
                pb.Image = img_Espansioni.Images[iTipo];
            }
        }
        /// <summary>
        /// Within this file, state 2 on a pbESP_ picture is reached only through this menu item,
        /// since the toggles and SelezionaDeselezionaTutto write only 0 or 1.
        /// </summary>
        private void pbDEVICE_Espansione_1_Click(object sender, EventArgs e)
        {
            if (pnlEspansioni.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlEspansioni.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 2;
                iTipo = 2;
                pb.Image = img_Espansioni.Images[iTipo];
            }
        }
        /// <summary>
        /// Clears the remembered pbESP_ picture back to state 0 and image 0.
        /// </summary>
        private void pbDEVICE_Espansione_Del_Click(object sender, EventArgs e)
        {
            if (pnlEspansioni.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlEspansioni.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 0;
                iTipo = 0;
                pb.Image = img_Espansioni.Images[iTipo];
            }
        }
        /// <summary>
        /// Rebuilds the menu for one pbLETT_ picture. It saves PbName in _pbName for the item
        /// handlers and adds only the items that differ from the current state, with texts 100, 101
        /// and 102 under 30100. Example: sTag "0" gives the pbDEVICE_Proxi_0_Click and
        /// pbDEVICE_Proxi_1_Click items, "1" gives the _1 item and delete, and "2" gives the _0
        /// item and delete.
        /// </summary>
        void ConfiguraContextMenuLettori(ref ContextMenuStrip contextMenu, string PbName, string sTag)
        {
            _pbName = PbName;
            // contextMenuStrip1 is shared by every picture, so without this clear the items from
            // earlier clicks would pile up.
            contextMenu.Items.Clear();
            if (sTag != "1")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(pbDEVICE_Proxi_0_Click));
            if (sTag != "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(pbDEVICE_Proxi_1_Click));
            // The delete item appears only for state 1 or 2. A Tag whose text is anything else,
            // such as "0", gets no delete entry.
            if (sTag == "1" || sTag == "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(pbDEVICE_Proxi_Del_Click));
        }
        /// <summary>
        /// Follows the same rules as ConfiguraContextMenuLettori, but its items call the pbESP_
        /// handlers. For sTag "1" it offers state 2 (pbDEVICE_Espansione_1_Click) and delete, and
        /// for "2" it offers state 1 and delete.
        /// </summary>
        void ConfiguraContextMenuEspansioni(ref ContextMenuStrip contextMenu, string PbName, string sTag)
        {
            _pbName = PbName;
            contextMenu.Items.Clear();
            if (sTag != "1")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30148, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(pbDEVICE_Espansione_0_Click));
            if (sTag != "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30148, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(pbDEVICE_Espansione_1_Click));
            if (sTag == "1" || sTag == "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(pbDEVICE_Espansione_Del_Click));
        }
        /// <summary>
        /// Shared click handler for the device pictures. The Name prefix picks the branch and the
        /// image list. Tag is read with Convert.ToByte, so it must hold a number from 0 to 255; a
        /// null Tag reads as 0.
        /// </summary>
        void pbDEVICE_Click(object sender, EventArgs e)
        {
            if (sender is PictureBox)
            {
                int iTipo = 0;
                PictureBox pb = (PictureBox)sender;
                // Contains rather than StartsWith, so the prefix may appear anywhere in the name.
                if (pb.Name.Contains("pbLETT_"))
                {
                    // When FirmwareMaggioreDi reports true for "3.0", the picture gets the menu
                    // instead of the toggle, and the return keeps the toggle below from also
                    // running.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        ConfiguraContextMenuLettori(ref contextMenuStrip1, pb.Name, Convert.ToString(pb.Tag));
                        // Point(0, 0) is relative to pb, so the menu opens at the picture's
                        // top-left corner.
                        contextMenuStrip1.Show(pb, new Point(0, 0));
                        return;
                    }
                    // Two-state toggle: 0 becomes 1, and any other value, including 2, becomes 0.
                    // iTipo mirrors the new Tag, so the image index equals the new state.
                    if (Convert.ToByte(pb.Tag) == 0)
                    {
                        pb.Tag = 1;
                        iTipo = 1;
                    }
                    else
                    {
                        pb.Tag = 0;
                        iTipo = 0;
                    }
                    pb.Image = img_Lettori.Images[iTipo];
                }
                else if (pb.Name.Contains("pbESP_"))
                {
                    // pbESP_ pictures get the menu only when FirmwareMaggioreDi reports true for
                    // "4.0" and the picture's bit in _ram.exp_wireless.abilitati is clear.
                    // Otherwise they toggle the same way as with older firmware.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0"))
                    {
                        // Starts as true so that a name that cannot be parsed, or any exception
                        // from the bit lookup, falls back to the plain toggle rather than the
                        // menu.
                        bool isEspWIRELESS = true;
                        try
                        {
                            // Names are numbered from 1 and bits from 0: "pbESP_3" gives 3, minus
                            // 1, so bit 2 is tested. "pbESP_0" would give -1, and Convert.ToByte
                            // then throws, which lands in the empty catch.
                            Int16 idx = Convert.ToInt16(Convert.ToInt16(pb.Name.Replace("pbESP_", "")) - 1);
                            isEspWIRELESS = general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(idx));
                        }
                        catch { }
                        if (!isEspWIRELESS)
                        {
                            ConfiguraContextMenuEspansioni(ref contextMenuStrip1, pb.Name, Convert.ToString(pb.Tag));
                            contextMenuStrip1.Show(pb, new Point(0, 0));
                            return;
                        }
                        // Newer firmware but the bit is set: the same 0/1 toggle as the other
                        // branches, with the image taken from img_Espansioni.
                        if (Convert.ToByte(pb.Tag) == 0)
                        {
                            pb.Tag = 1;
                            iTipo = 1;
                        }
                        else
                        {
                            pb.Tag = 0;
                            iTipo = 0;
                        }
                        pb.Image = img_Espansioni.Images[iTipo];
                    }
                    else
                    {
                        // Older firmware: pbESP_ pictures only toggle between 0 and 1 and never
                        // reach state 2 from a click.
                        if (Convert.ToByte(pb.Tag) == 0)
                        {
                            pb.Tag = 1;
                            iTipo = 1;
                        }
                        else
                        {
                            pb.Tag = 0;
                            iTipo = 0;
                        }
                        pb.Image = img_Espansioni.Images[iTipo];
                    }
                }
                else
                {
                    // For the remaining prefixes, a Tag of 2 blocks the click: a message with
                    // string 103 under 30133 is shown and Tag and image stay unchanged.
                    if (Convert.ToByte(pb.Tag) == 2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 103, true));
                        return;
                    }
                    else
                    {
                        // Tag is updated before the prefix checks below, so a name that matches
                        // none of them changes state but keeps its old image.
                        if (Convert.ToByte(pb.Tag) == 0)
                        {
                            pb.Tag = 1;
                            iTipo = 1;
                        }
                        else
                        {
                            pb.Tag = 0;
                            iTipo = 0;
                        }
                        if (pb.Name.Contains("pbTAST_"))
                            pb.Image = img_Tastiere.Images[iTipo];
                        else if (pb.Name.Contains("pbTAPP_"))
                            pb.Image = img_Tapparelle.Images[iTipo];
                        else if (pb.Name.Contains("pbSTERM_"))
                            pb.Image = img_Temperatura.Images[iTipo];
                        else if (pb.Name.Contains("pbSIRE_"))
                            pb.Image = img_Sirene.Images[iTipo];
                        else if (pb.Name.Contains("pbSTAZ_"))
                            pb.Image = img_Stazioni.Images[iTipo];
                        else if (pb.Name.Contains("pbNEBB_"))
                            pb.Image = img_Nebbiogeni.Images[iTipo];
                    }
                }
            }
        }
        /// <summary>
        /// Sets every picture on the selected tab to mode (0 or 1 from the two buttons), writing
        /// mode both to Tag, as a byte, and as the image index. The tab key is dispatched first on
        /// its length and then on its third character. Each case then compares the full key, so a
        /// key that matches only by length and letter does nothing.
        /// </summary>
        void SelezionaDeselezionaTutto(byte mode)
        {
            PictureBox pb = null;
            // Key of the tab shown in UT_PRJ. Only four-character keys are handled; any other key
            // leaves all pictures unchanged.
            string sTabName = UT_PRJ.SelectedTab.Key;
            int i;
            if (sTabName != null)
            {
                switch (sTabName.Length)
                {
                    case 4:
                        // The third character is index 2: ESPA has 'P', TAST 'S', LETT 'T', STAP
                        // and STAZ both 'A', STEM 'E', SIRE 'R' and NEBB 'B'. The shared 'A' is
                        // why that case checks two keys.
                        switch (sTabName[2])
                        {
                            case 'P':
                                if (sTabName == "ESPA")
                                {
                                    // Pictures carry 1-based numbers, so i + 1 builds pbESP_1 up
                                    // to the general limit. Numbers with no matching control are
                                    // skipped.
                                    for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
                                    {
                                        // Find here does not search nested controls, so only
                                        // pictures placed directly on the panel are updated, and
                                        // exactly one match is required.
                                        if (pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false)[0];
                                            // Unlike the click handler, this also overwrites a Tag
                                            // of 2 for pbESP_ pictures. The same holds for every
                                            // other tab except NEBB.
                                            pb.Tag = mode;
                                            pb.Image = img_Espansioni.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'S':
                                if (sTabName == "TAST")
                                {
                                    for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                                    {
                                        if (pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Tastiere.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'T':
                                if (sTabName == "LETT")
                                {
                                    for (i = 0; i < general.MAX_NUM_PROXI; i++)
                                    {
                                        if (pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Lettori.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'A':
                                if (sTabName == "STAP")
                                {
                                    for (i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                                    {
                                        if (pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Tapparelle.Images[mode];
                                        }
                                    }
                                }
                                else if (sTabName == "STAZ")
                                {
                                    for (i = 0; i < general.MAX_NUM_STAZIONI; i++)
                                    {
                                        if (pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Stazioni.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'E':
                                if (sTabName == "STEM")
                                {
                                    for (i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                                    {
                                        if (pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Temperatura.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'R':
                                if (sTabName == "SIRE")
                                {
                                    for (i = 0; i < general.MAX_NUM_SIRENE; i++)
                                    {
                                        if (pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Sirene.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'B':
                                if (sTabName == "NEBB")
                                {
                                    for (i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                                    {
                                        if (pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false)[0];
                                            // Pictures in state 2 are left as they are, matching
                                            // pbDEVICE_Click, which refuses to toggle a pbNEBB_
                                            // picture whose Tag is 2.
                                            if (Convert.ToByte(pb.Tag) != 2)
                                            {
                                                pb.Tag = mode;
                                                pb.Image = img_Nebbiogeni.Images[mode];
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Passes 1, which becomes both the Tag and the image index of every picture on the current
        /// tab.
        /// </summary>
        private void btnSelezionatutto_Click(object sender, EventArgs e)
        {
            SelezionaDeselezionaTutto(1);
        }
        /// <summary>
        /// Passes 0, the same state and image index a toggle produces from 1.
        /// </summary>
        private void btnDeselezionatutto_Click(object sender, EventArgs e)
        {
            SelezionaDeselezionaTutto(0);
        }
        /// <summary>
        /// Releases the components container only when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
