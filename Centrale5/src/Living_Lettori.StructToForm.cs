/*
 * Shows the in-memory panel image `_ram` for proximity readers in this form and exchanges it with
 * the panel over the serial link. `StructToForm` and `StructToFormGriglia` copy `_ram` into the
 * grid and the buzzer checkbox. Handlers that write, print, close or copy first call
 * `FormToStruct`, so grid edits reach `_ram` before it is used. Each serial handler builds its own
 * `Comm` and passes `LeggiRevisioneFirmware` before sending any other command. Copy and paste move
 * the areas and insertion modes from one reader entry in `_ram` to another, then rebuild the grid.
 */
using System;
using System.Windows.Forms;

using myLib;

namespace Centrale5
{
	public partial class Living_Lettori : Form
	{
        #region Funzioni comuni

        /// <summary>
        /// Rebuilds `dsLettori` from scratch and adds one row for each present reader address. Each
        /// row holds, in order: the modified icon, the zero-based address (the column tag used by
        /// copy/paste), the one-based display number, the description, the radio interface flag,
        /// one boolean per area bit, and a trailing empty string. The number of area columns
        /// depends on `_Cliente.Modello`: 10 for 0, 20 for 1, and 30 for 2 and 3. For example,
        /// address 5 gets "5" and "6" in the first two text columns.
        /// </summary>
        private void StructToFormGriglia()
        {
            // Clearing first means rows of readers that are no longer present do not survive a
            // refresh, and a repeated call never duplicates rows.
            dsLettori.Rows.Clear();

            for (Byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // `DevPresenti.Proxi` is a 64-bit presence mask: bit i set means a reader exists
                // at address i. Absent addresses get no row, so a grid row index is not the reader
                // address; use the address column instead.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    switch (_Cliente.Modello)
                    {
                        case 0:
                            // Model 0 layout with area bits 0-9. The radio interface flag is read
                            // only for addresses below 32, from byte i/8 bit i%8 of
                            // `Radiointerfaces`; for example, address 13 reads byte 1 bit 5.
                            // Addresses 32 and above show false without touching the array.
                            dsLettori.Rows.Add(_myMain.imageListVarie.Images[0],                            // Modificato
                                                i.ToString(), // Indirizzo  dispositivo (Tag colonna)
                                                (i + 1).ToString(),
                                                _ram.Descrizioni.proxi[i].descrizione,                      // Descrizione dispositivo
                                                i < 32 ? myLib.general.IsBitSet(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)) : false,
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 0),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 1),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 2),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 3),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 4),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 5),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 6),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 7),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 8),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 9),								
                                                "");
                            break;

                        case 1:
                            // Model 1 layout: same leading columns as model 0, with area bits
                            // 0-19.
                            dsLettori.Rows.Add(_myMain.imageListVarie.Images[0],                            // Modificato
                                                i.ToString(), // Indirizzo  dispositivo (Tag colonna)
                                                (i + 1).ToString(),
                                                _ram.Descrizioni.proxi[i].descrizione,
                                                i < 32 ? myLib.general.IsBitSet(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)) : false,
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 0),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 1),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 2),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 3),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 4),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 5),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 6),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 7),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 8),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 9),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 10),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 11),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 12),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 13),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 14),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 15),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 16),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 17),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 18),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 19),                                                
                                                "");
                            break;

                        case 2:
                            // Model 2 layout: same leading columns, with area bits 0-29.
                            dsLettori.Rows.Add(_myMain.imageListVarie.Images[0],                            // Modificato
                                                i.ToString(), // Indirizzo  dispositivo (Tag colonna)
                                                (i + 1).ToString(),
                                                _ram.Descrizioni.proxi[i].descrizione,
                                                i < 32 ? myLib.general.IsBitSet(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)) : false,
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 0),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 1),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 2),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 3),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 4),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 5),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 6),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 7),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 8),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 9),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 10),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 11),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 12),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 13),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 14),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 15),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 16),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 17),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 18),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 19),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 20),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 21),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 22),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 23),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 24),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 25),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 26),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 27),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 28),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 29),   
                                                "");
                            break;

                        case 3:                       
                            // Model 3 uses exactly the same column set as model 2.
                            dsLettori.Rows.Add(_myMain.imageListVarie.Images[0],                            // Modificato
                                                i.ToString(), // Indirizzo  dispositivo (Tag colonna)
                                                (i + 1).ToString(),
                                                _ram.Descrizioni.proxi[i].descrizione,
                                                i < 32 ? myLib.general.IsBitSet(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)) : false,
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 0),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 1),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 2),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 3),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 4),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 5),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 6),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 7),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 8),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 9),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 10),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 11),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 12),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 13),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 14),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 15),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 16),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 17),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 18),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 19),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 20),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 21),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 22),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 23),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 24),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 25),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 26),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 27),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 28),
                                                myLib.general.IsBitSet32(_ram.proxi[i].aree, 29),
                                                "");
                            break;

                        // Any other model value adds no row, so after the clear the grid stays
                        // empty.
                        default:
                            break;
                    }
                }
            }
        }
             
        /// <summary>
        /// Refreshes everything this file shows from `_ram`: first the grid, then the buzzer option
        /// checkbox.
        /// </summary>
        private void StructToForm()
        {
            StructToFormGriglia();

            // The checkbox Tag holds the bit index inside the 64-bit `Centrale.Opzioni`.
            // `Convert.ToByte` throws if the Tag is not a number that fits in a byte.
            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
        }

        /// <summary>
        /// Attaches a title and a message to three controls through `ImpostaLinguaToolTip_F1`. New
        /// one-element arrays are allocated before each control, so the arrays passed in an earlier
        /// call are not overwritten by the next texts.
        /// </summary>
        private void impostaToolTip()
        {
            string[] sTitle;
            string[] sMessage;

            sTitle = new string[1];
            sMessage = new string[1];

            // Suono AVS
            sTitle[0] = "_Buzzer lettori OFF";
            sMessage[0] = "_Nessun lettore attiverà il proprio buzzer per segnalare tempi di ingresso, tempi di uscita e tempi di preavviso.";
            // This tooltip goes on the buzzer option checkbox `uceD1_11`, whose state
            // `StructToForm` reads from `Centrale.Opzioni`.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceD1_11, sTitle, sMessage, "", null);

            sTitle = new string[1];
            sMessage = new string[1];

            // Programmazione indirizzo Lettore di prossimità
            sTitle[0] = "_Programmazione indirizzo Lettore di prossimità";
            sMessage[0] = "_Sezione dove è possibile programmare gli indirizzi dei lettori di prossimità. " +
                          "Procedere impostando la centrale in stato di servizio, quindi cliccando il bottone Programmazione indirizzo lettore " +
                          "di prossimità e avvicinando il dispositivo nKey al lettore per selezionare l'indirizzo voluto. "+
                          "Al termine dell'operazione cliccare il bottone “Termine programmazione indirizzo Lettore di prossimità”.";
            // The message describes the order of use: put the panel in service state, press
            // `btnPrgProxi`, present the key to the reader, then press the end button, matching
            // the start/end command pair sent by the two click handlers below.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, btnPrgProxi, sTitle, sMessage, "", null);

            sTitle = new string[1];
            sMessage = new string[1];

            // Codice LED degli indirizzi
            sTitle[0] = "_Codice LED degli indirizzi";
            sMessage[0] = "_Sezione per la visualizzazione di come gli indirizzi dei lettori vengono riprodotti dai loro LED.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, UEGBCodiciLed, sTitle, sMessage, "", null);
        }

        /// <summary>
        /// Every visible text comes from `CercaStringa` with a string id, the global string table
        /// and a sub-index, so one id with different sub-indices yields related texts (9333/100 and
        /// 9333/101 for the start and end buttons). The method also sets the enabled state of three
        /// toolbar buttons from the user group's authorizations, so it must run after
        /// `_DatiGlobali.Gruppo` is set.
        /// </summary>
        private void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 100, true);
            lblInfo.Text = StringheFunct.CercaStringa(9332, _DatiGlobali.StringheGlobali, 0, true);
            btnPrgProxi.Text = StringheFunct.CercaStringa(9333, _DatiGlobali.StringheGlobali, 100, true);
            btnEndPrgProxi.Text = StringheFunct.CercaStringa(9333, _DatiGlobali.StringheGlobali, 101, true);
            uceD1_11.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118, true);
            ultraGroupBox1.Text = StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali, 0, true);
            // The same id and sub-index (9001/117) is reused when the read handler rebuilds the
            // side menu label, so the form title and the menu entry share one text.
            this.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true);
            UEGBCodiciLed.Text = StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 100, true);
            lblindirizzi.Text = StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 101, true);			
            lblLettoreNBYS.Text = StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 102, true);
            lblLettoreNBYX.Text = StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 103, true);
            // The second panel's reader labels reuse the same texts as the first panel's
            // (sub-indices 102 and 103).
            lblLettoreNBYS_LORVIVO.Text = StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 102, true);
            lblLettoreNBYX_LORVIVO.Text = StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 103, true);

            // Only for Brand 1 or 2 does this method choose between the two reader panels, showing
            // `pnl_Lettori_INIM` and hiding the other. For any other Brand it changes neither
            // panel's visibility.
            if (MyPers.Brand == 1 || MyPers.Brand == 2)
            {
                pnl_Lettori_INIM.Visible = true;
                pnl_Lettori_LORVIVO.Visible = false;
            }

            rbtIndirizzo31.Text = StringheFunct.CercaStringa(30159, _DatiGlobali.StringheGlobali, 100, true);
            lblInfoIndirizzi.Text = StringheFunct.CercaStringa(30159, _DatiGlobali.StringheGlobali, 101, true);
            lblInfoIndirizzi_LORVIVO.Text = StringheFunct.CercaStringa(30159, _DatiGlobali.StringheGlobali, 101, true);

            // Read and write both depend on authorization 24 and print on 25. `toolStripButton4`
            // gets only a tooltip here, and its enabled state is not touched.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            // Riepilogo Lettori               
            tpRiepilogo.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 101, true);
            tpParametriLettori.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 102, true);
        }
        #endregion

        /// <summary>
        /// Puts the panel into reader address programming mode by sending
        /// `CMD_INIZIO_PRG_IND_PROXI`. After a successful send the start button is disabled until
        /// `btnEndPrgProxi_Click` re-enables it, so the start command cannot be sent twice in a row
        /// from this form.
        /// </summary>
        private void btnPrgProxi_Click(object sender, EventArgs e)
        {
            Comm SerialCommunication = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMain));
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Every serial exchange here is gated by the firmware check; on failure the
                // connection is closed and the button state is left as it was.
                if (!SerialCommunication.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
                {
                    SerialCommunication.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }

                SerialCommunication.InviaComandoIndirizzamentoLettore(general.CMD_INIZIO_PRG_IND_PROXI);

                this.Cursor = Cursors.Default;
                btnPrgProxi.Enabled = false;                
            }
            catch (Exception) 
            { 
                // Exceptions are swallowed without a message. The button is re-enabled and the
                // cursor restored so the form stays usable, and the connection is closed after the
                // catch.
                btnPrgProxi.Enabled = true;
                this.Cursor = Cursors.Default; 
            }

            SerialCommunication.ChiudiConnessione();
        }

        /// <summary>
        /// Sends `CMD_FINE_PRG_IND_PROXI` to leave address programming mode. The start button is
        /// re-enabled before any communication, so it becomes usable again even if the firmware
        /// check fails or an exception occurs.
        /// </summary>
        private void btnEndPrgProxi_Click(object sender, EventArgs e)
        {
            Comm SerialCommunication = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMain));
            btnPrgProxi.Enabled = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (!SerialCommunication.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
                {
                    SerialCommunication.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }
                
                SerialCommunication.InviaComandoIndirizzamentoLettore(general.CMD_FINE_PRG_IND_PROXI);

                this.Cursor = Cursors.Default;
            }
            catch (Exception) { btnPrgProxi.Enabled = true; this.Cursor = Cursors.Default; }

            SerialCommunication.ChiudiConnessione();
        }

        /// <summary>
        /// Focus is moved to the toolbar before `FormToStruct`, taking it off the grid and checkbox
        /// editors, so values still being edited leave the editor before being written back into
        /// `_ram`.
        /// </summary>
        private void Riepilogo_Proxi_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// Clears the menu before adding items, so calling it again on the same menu does not
        /// duplicate entries. It adds copy (`pbCopy` image, first handler) and paste (`pbPaste`
        /// image, second handler).
        /// </summary>
        private void ConfiguraContextMenuLettori(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 102, true),
                                        pbCopy.Image, toolStripMenuItem1_Click);

            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 100, true),
                                        pbPaste.Image, toolStripMenuItem2_Click);
        }

        /// <summary>
        /// Copy step: `FormToStruct` runs first so the source reader's values in `_ram` include
        /// unsaved grid edits. The active row's `_IDLETTORE` value becomes the source key, and the
        /// paste key is reset, so a destination must be chosen again after every copy.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormToStruct();

            sKeyCopy = Convert.ToString(dgLettori.ActiveRow.Cells["_IDLETTORE"].Value);
            sKeyPaste = "";
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Paste runs only when both keys are non-empty and differ; copying reader 3 onto
            // reader 3 does nothing. After the copy the grid is rebuilt from `_ram`, so the
            // destination row shows the copied areas.
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopy(sKeyCopy, sKeyPaste);
                StructToFormGriglia();
            }
        }

        /// <summary>
        /// Keys are the address strings stored in the grid, for example "5" becomes 5.
        /// `Convert.ToInt32` throws on a non-numeric key.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            CopiaLettore(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        #region Function CopiaCelle
        /// <summary>
        /// Copies the reader settings field by field: the area mask and the type/parameter pair of
        /// each of the four insertion modes. Descriptions and presence bits are not copied, so the
        /// destination keeps its own name. Indices are not range-checked here, so one outside
        /// `_ram.proxi` throws.
        /// </summary>
        private void CopiaLettore(Int32 Sorg, Int32 Dest)
        {
            _ram.proxi[Dest].aree = _ram.proxi[Sorg].aree;
            _ram.proxi[Dest].mod_ins_rosso.tipo = _ram.proxi[Sorg].mod_ins_rosso.tipo;
            _ram.proxi[Dest].mod_ins_rosso.parametro = _ram.proxi[Sorg].mod_ins_rosso.parametro;
            _ram.proxi[Dest].mod_ins_giallo.tipo = _ram.proxi[Sorg].mod_ins_giallo.tipo;
            _ram.proxi[Dest].mod_ins_giallo.parametro = _ram.proxi[Sorg].mod_ins_giallo.parametro;
            _ram.proxi[Dest].mod_ins_verde.tipo = _ram.proxi[Sorg].mod_ins_verde.tipo;
            _ram.proxi[Dest].mod_ins_verde.parametro = _ram.proxi[Sorg].mod_ins_verde.parametro;
            _ram.proxi[Dest].mod_ins_blu.tipo = _ram.proxi[Sorg].mod_ins_blu.tipo;
            _ram.proxi[Dest].mod_ins_blu.parametro = _ram.proxi[Sorg].mod_ins_blu.parametro;
        }
        #endregion

        /// <summary>
        /// Reads the reader configuration from the panel and refreshes the form. The steps run in
        /// this order: firmware check, configured readers, reader data, descriptions, then reader
        /// parameters. Each of the first three must succeed or the connection is closed and the
        /// handler returns. Only after all of them does `StructToForm` redraw from `_ram` and the
        /// side menu label get its reader count.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm SerialCommunication = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMain));
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // `bVerificaAreeInserite` is turned off only for the firmware check and restored
                // on both the failure and success paths, so later reads run with the caller's
                // original setting.
                bool InsFlag = SerialCommunication.bVerificaAreeInserite;
                SerialCommunication.bVerificaAreeInserite = false;

                if (!SerialCommunication.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
                {
                    SerialCommunication.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    SerialCommunication.bVerificaAreeInserite = InsFlag;
                    return;
                }

                SerialCommunication.bVerificaAreeInserite = InsFlag;

                #region Lettura dati via cavo seriale
                if (SerialCommunication.LeggiProxiConfigurati(ref _ram, ref _myMain.toolStripProgressBar1))
                {
                    if (SerialCommunication.LeggiProxi(ref _ram, 0xFFFF, ref _myMain.toolStripProgressBar1))
                    {
                        if (!SerialCommunication.LeggiDescrizioniProxi(ref _ram, 0xFFFF, ref _myMain.toolStripProgressBar1)) { SerialCommunication.ChiudiConnessione(); return; }
                        // The result of the parameter read is not checked, so the grid is
                        // refreshed even if this step fails. It reports progress on this form's
                        // own progress bar, while the earlier reads use the main form's bar.
                        SerialCommunication.LeggiParametriLettori(ref _ram, ref toolStripProgressBar1);
                    }
                    else
                    {
                        SerialCommunication.ChiudiConnessione();
                        return;
                    }
                }
                else
                {
                    SerialCommunication.ChiudiConnessione();
                    return;
                }
                #endregion

                StructToForm();
                SerialCommunication.ChiudiConnessione();

                #region Componiamo  la label
                // Counts the set bits of the presence mask with the same loop bounds the grid
                // uses. For example, bits 0, 1 and 4 set give 3, and the menu label becomes the
                // form title followed by " (3)".
                Int32 Cnt = 0;

                for (Byte i = 0; i < general.MAX_NUM_PROXI; i++) if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i)) Cnt++;

                // The label is updated only when the side menu has an item under the key held in
                // `chiavi[17]`.
                if (_myMain.lstMenuSx.Items[_myMain.chiavi[17]] != null)
                {
                    _myMain.lstMenuSx.Items[_myMain.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) +
                    " (" + Cnt.ToString() + ")";
                }
                #endregion

                this.Cursor = Cursors.Default;

            }
            catch (Exception) 
            { 
                // On any exception the connection is closed and the cursor restored; the error is
                // not reported.
                SerialCommunication.ChiudiConnessione(); 
                this.Cursor = Cursors.Default;                 
            }
        }

        /// <summary>
        /// Writes the form's data to the panel. `FormToStruct` runs first so `_ram` holds the grid
        /// edits, then the firmware check, then programming mode ON. The four writes are chained,
        /// each running only if the previous one succeeded.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // These start as true so a step that was skipped does not count as failed; only the
            // step that actually returned false makes the final test fail.
            bool res5 = true, res6 = true, res7 = true;
            Comm SerialCommunication = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMain));

            this.Cursor = Cursors.WaitCursor;

            try
            {
                toolStrip1.Focus();
                FormToStruct();

                #region Scrittura dati via cavo seriale
                if (!SerialCommunication.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
                {
                    SerialCommunication.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }

                SerialCommunication.Programmazione_ON_OFF("ON");

                bool res1 = SerialCommunication.ScriviProxi(ref _ram, 0xFFFF, ref _myMain.toolStripProgressBar1);

                if (res1)
                {
                    res5 = SerialCommunication.ScriviConfigurazioneProxi(ref _ram, 0xFFFF, ref _myMain.toolStripProgressBar1);

                    if (res5)
                    {
                        res6 = SerialCommunication.ScriviDescrizioniProxi(ref _ram, 0xFFFF, ref _myMain.toolStripProgressBar1);
                        if (res6) res7 = SerialCommunication.ScriviParametriLettore(ref _ram, ref toolStripProgressBar1);   
                    }
                }

                // Programming mode is switched OFF only when all four writes succeeded. For
                // example, if `res1` is true and `res5` false, then `res6` and `res7` stay true,
                // the test is false, and no OFF command is sent.
                if (res1 & res5 & res6 & res7) SerialCommunication.Programmazione_ON_OFF("OFF");
                #endregion

                SerialCommunication.ChiudiConnessione();
                this.Cursor = Cursors.Default;

            }
            catch (Exception) 
            { 
                // Exceptions only restore the cursor; the connection is still closed by the call
                // after the catch.
                this.Cursor = Cursors.Default; 
            }

            SerialCommunication.ChiudiConnessione();
        }

        /// <summary>
        /// Prints the current configuration: focus leaves the editors and `FormToStruct` updates
        /// `_ram` so the printout includes unsaved edits. A `Living_Stampe` dialog is then shown
        /// modally with `_ram`, the numeric arguments 101 and 0, and the client data.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            /* stampa */

            Living_Stampe PdfFile;

            toolStrip1.Focus();
            FormToStruct();
            PdfFile = new Living_Stampe(_ram, _DatiGlobali, 101, 0, _Cliente);
            PdfFile.ShowDialog();
        }
    }
}
