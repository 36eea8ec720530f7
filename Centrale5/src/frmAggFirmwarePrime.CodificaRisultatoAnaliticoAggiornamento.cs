/*
 * Turns firmware-update result codes into localized text and shows them as a tooltip on the info
 * icons of the update form. The mouse-enter handler reads the hovered PictureBox's Tag to choose a
 * device category. For most categories it then walks that category's UpdateResult_* array and adds
 * a line for each entry whose code is neither 2 nor 7, built from the device description and the
 * text from CodificaRisultatoAnaliticoAggiornamento. All text comes from
 * StringheFunct.CercaStringa over _DatiGlobali.StringheGlobali and descriptions from
 * _ram.Descrizioni, so both must be filled before the pointer reaches an icon. Dispose releases
 * the designer components container before the base form's disposal.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class frmAggFirmwarePrime : Form
    {
        #region Methods        

        /// <summary>
        /// Maps one update result code to its localized message. Each code from 0 to 14 selects a
        /// fixed string id in table 30055, and any other code yields an empty string. Codes 1 to 12
        /// map to ids 600 to 611 in order (id = 599 + code), so code 5 gives id 604.
        /// </summary>
        private String CodificaRisultatoAnaliticoAggiornamento(System.Byte bResult)
        {
            // Stays empty when no case matches, so a caller's line for an unknown code ends right
            // after the colon.
            String sLocMsg = "";
            switch (bResult)
            {
                // Code 0 falls outside the 600 run and uses id 199.
                case 0:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 199, true);
                    break;
                case 1:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 600, true);
                    break;
                case 2:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 601, true);
                    break;
                case 3:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 602, true);
                    break;
                case 4:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 603, true);
                    break;
                case 5:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 604, true);
                    break;
                case 6:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 605, true);
                    break;
                case 7:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 606, true);
                    break;
                case 8:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 607, true);
                    break;
                case 9:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 608, true);
                    break;
                case 10:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 609, true);
                    break;
                case 11:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 610, true);
                    break;
                case 12:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 611, true);
                    break;

                // Codes 13 and 14 do not continue the 600 run; they use ids 631 and 632. The
                // handler below also tests for these two codes directly in the "3" and "14"
                // categories.
                case 13:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 631, true);
                    break;

                case 14:
                    sLocMsg = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 632, true);
                    break;
            }

            // Returned as is; callers concatenate it without further checks.
            return sLocMsg;
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal (disposing true), never
            // from the finalizer path. It can be null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs on both paths, after the components have been released.
            base.Dispose(disposing);
        }
        #endregion
        #region Events
        /// <summary>
        /// Rebuilds the tooltip each time the pointer enters an info icon, so it reflects the
        /// UpdateResult_* arrays as they are at that moment. sender must be a PictureBox with a
        /// non-null Tag; otherwise the cast or Tag.ToString() throws.
        /// </summary>
        private void pbOp_Info_MouseEnter(object sender, EventArgs e)
        {
            PictureBox _sender = (PictureBox)sender;
            string sLocTip = "";
            // Counts the lines added for the chosen category. If it is still 0 at the end, string
            // 624 is appended.
            int iErrorCount = 0;
            // A new tooltip info object is created on every entry and replaces the one set by the
            // previous entry.
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();

            sLocTip = "";
            // The Tag text picks the category. A Tag matching no case leaves the text empty and
            // the count at 0, so the tooltip shows only string 624.
            switch (_sender.Tag.ToString())
            {
                // Tag "0" sets the count to 1 without adding text, which suppresses string 624 and
                // leaves the tooltip text empty.
                case "0":
                    iErrorCount = 1;
                    break;
                case "1":// lettori logici
                    // Each category starts with its own header and a blank line. The count is
                    // reset so that only this category's entries decide whether 624 is appended.
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 612, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    // Walks every MAX_NUM_PROXI slot and reads the proxi description at the same
                    // index, so that array must have at least as many entries.
                    for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        // Codes 2 and 7 are left out and not counted. Any other code, including 0,
                        // produces a line.
                        if (UpdateResult_LETTORIFRUTTO[i].result != 2 &&
                            UpdateResult_LETTORIFRUTTO[i].result != 7)
                        {
                            // A line reads description, colon, then the decoded message; a slot
                            // holding code 5 gets the text for id 604.
                            sLocTip = sLocTip + _ram.Descrizioni.proxi[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_LETTORIFRUTTO[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "2":// lettori parete
                    // Wall readers read their own result array but label their lines with the same
                    // proxi descriptions as case "1".
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 613, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (UpdateResult_LETTORIPARETE[i].result != 2 &&
                            UpdateResult_LETTORIPARETE[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.proxi[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_LETTORIPARETE[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "3":// VIArADIO Gateway 
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 614, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;

                    // Code 13 in slot 0 cuts the category short: only its message is added and no
                    // per-keypad lines follow. Because the count stays 0, string 624 is also
                    // appended after it.
                    if (UpdateResult_TASTIEREVIARADIO[0].result == 13)
                    {
                        sLocTip = sLocTip + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIEREVIARADIO[0].result) + Environment.NewLine;
                        break;
                    }

                    // Otherwise the keypad slots are scanned against the tastiere descriptions in
                    // the same way as the other categories.
                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (UpdateResult_TASTIEREVIARADIO[i].result != 2 &&
                            UpdateResult_TASTIEREVIARADIO[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.tastiere[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIEREVIARADIO[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "4":// espansioni
                    // Expanders are scanned up to MAX_NUM_EXPANDER and labelled with the expander
                    // descriptions.
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 615, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                    {
                        if (UpdateResult_ESPANSIONI[i].result != 2 &&
                            UpdateResult_ESPANSIONI[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.expander[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_ESPANSIONI[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "5":// VIArADIO Ricevitori 
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 616, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    // The loop bound is MAX_NUM_PROXI_RICEVITORE, but labels come from the proxi
                    // array, so receiver index i shows proxi description i.
                    for (int i = 0; i < general.MAX_NUM_PROXI_RICEVITORE; i++)
                    {
                        if (UpdateResult_RICEVITORIVIARADIO[i].result != 2 &&
                            UpdateResult_RICEVITORIVIARADIO[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.proxi[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_RICEVITORIVIARADIO[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "6":// Tastiere
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 617, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (UpdateResult_TASTIERESEMPLICI[i].result != 2 &&
                            UpdateResult_TASTIERESEMPLICI[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.tastiere[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIERESEMPLICI[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "7":// Modulo GSM
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 618, true) + Environment.NewLine + Environment.NewLine;
                    // The GSM module has a single result in slot 0. It is shown after label 619
                    // and a space, with no trailing newline and no filtering of codes 2 or 7.
                    sLocTip = sLocTip + StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 619, true) + " " +
                              CodificaRisultatoAnaliticoAggiornamento(UpdateResult_MODULIGSM[0].result);
                    // The count always becomes 1 here, so string 624 is never added for this
                    // category.
                    iErrorCount++;
                    break;
                case "8":// Tastiere Touch
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 620, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    // Touch keypads share the tastiere descriptions and the MAX_NUM_TASTIERE bound
                    // with cases "3" and "6".
                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (UpdateResult_TASTIERETOUCH[i].result != 2 &&
                            UpdateResult_TASTIERETOUCH[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.tastiere[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_TASTIERETOUCH[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "9":// Sirene
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 621, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        if (UpdateResult_SIRENEBUS[i].result != 2 &&
                            UpdateResult_SIRENEBUS[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.sirene[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_SIRENEBUS[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "10":// Sonde temperatura
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 622, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    // Temperature probes are scanned up to MAX_NUM_SONDATERMICA and labelled from
                    // the sondatermica descriptions.
                    for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                    {
                        if (UpdateResult_SONDETEMPERATURA[i].result != 2 &&
                            UpdateResult_SONDETEMPERATURA[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.sondatermica[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_SONDETEMPERATURA[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "11":// Schede domotiche
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 623, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    // This category loops up to MAX_NUM_TAPPARELLA and takes its labels from the
                    // tapparelle descriptions.
                    for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                    {
                        if (UpdateResult_SCHEDEDOMOTICHE[i].result != 2 &&
                            UpdateResult_SCHEDEDOMOTICHE[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.tapparelle[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_SCHEDEDOMOTICHE[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "12":// Stazioni alimentazione
                    // Power stations take their header from table 30181, id 101, instead of table
                    // 30055.
                    sLocTip = StringheFunct.CercaStringa(30181, _DatiGlobali.StringheGlobali, 101, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                    {
                        if (UpdateResult_STAZIONIALIMENTAZIONE[i].result != 2 &&
                            UpdateResult_STAZIONIALIMENTAZIONE[i].result !=
                            7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.stazione[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_STAZIONIALIMENTAZIONE[i].result) +
                                      Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
                case "13":// Isolatori
                    sLocTip = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 627, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    // Isolators use a fixed 16 slots and no description array. Each line is label
                    // 628 followed by the zero-based index, so slot 3 reads the label plus "3".
                    for (int i = 0; i < 16; i++)
                    {
                        if (UpdateResult_ISOLATORI[i].result != 2 &&
                            UpdateResult_ISOLATORI[i].result != 7)
                        {
                            sLocTip = sLocTip + StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 628, true) + i.ToString() +
                                      ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_ISOLATORI[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }

                    }
                    break;
                case "14":// Prime LAN
                    sLocTip = StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, 102, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;

                    // Only code 14 in slot 0 adds a line here; any other code adds nothing. The
                    // count stays 0 on every path, so string 624 is always appended.
                    if (UpdateResult_PRIMELAN[0].result == 14)
                    {
                        sLocTip = sLocTip + CodificaRisultatoAnaliticoAggiornamento(UpdateResult_PRIMELAN[0].result) + Environment.NewLine;
                        break;
                    }

                    break;
                case "15":// Nebbiogeni
                    // The header comes from table 30206, id 103, and the lines are labelled from
                    // the nebbiogeno descriptions.
                    sLocTip = StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, 103, true) + Environment.NewLine + Environment.NewLine;
                    iErrorCount = 0;
                    for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                    {
                        if (UpdateResult_NEBBIOGENI[i].result != 2 &&
                            UpdateResult_NEBBIOGENI[i].result != 7)
                        {
                            sLocTip = sLocTip + _ram.Descrizioni.nebbiogeno[i].descrizione + ": " +
                                      CodificaRisultatoAnaliticoAggiornamento(UpdateResult_NEBBIOGENI[i].result) + Environment.NewLine;
                            iErrorCount++;
                        }
                    }
                    break;
            }

            // Added after any header and lines. A category whose scan listed nothing shows its
            // header, a blank line, then string 624.
            if (iErrorCount == 0)
                sLocTip = sLocTip + StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 624, true);

            // The finished text goes into the new info object as a single string with embedded
            // newlines.
            ultraToolTipInfo1.ToolTipText = sLocTip;
            // Attaches the rebuilt info to the hovered icon, replacing what an earlier entry set
            // for it.
            ultraToolTipManager1.SetUltraToolTip(_sender, ultraToolTipInfo1);
        }
        #endregion
    }
}
