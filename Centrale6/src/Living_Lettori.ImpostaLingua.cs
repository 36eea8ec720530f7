/*
 * Fills the readers form with localized texts and tooltips, enables its toolbar buttons by the
 * user group's permissions, and runs the exchanges with the control panel through a new Comm
 * object built on each click. Every handler that talks to the panel builds its Comm and checks the
 * firmware revision before sending any command, and closes the connection before leaving. Data
 * moves between the controls and the shared _ram structure through FormToStruct before saving,
 * printing, copying and closing. After a read it comes back through StructToForm, and after a
 * paste through StructToFormGriglia. A copy-and-paste context menu duplicates one reader's
 * settings onto another inside _ram, and a lookup shows the pattern that the four coloured LEDs
 * use for each reader address.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Centrale6
{
  public partial class Living_Lettori : System.Windows.Forms.Form
  {
    #region METODI

    #region "Toolstriop & Toolstripbuttons"
    #region "Toolstrip & Toolstripbuttons"
    // --------------------------------------------------------
    // Carica tag e stringhe localizzate per toolstrip e toolStripButtons
    // --------------------------------------------------------

    private void impostaToolTip()
    {
      // Each tooltip gets a fresh pair of one-element arrays, a tag and a description. They are
      // passed to general.ImpostaLinguaToolTip_F1 together with the shared tooltip manager and the
      // target control, and the final empty string is forwarded as is. New arrays are built before
      // each call instead of being refilled.
      string[] Tag = null;
      string[] Desc = null;

      Tag = new string[1]; Desc = new string[1];
      Tag[0] = "_Buzzer lettori OFF"; Desc[0] = "_Nessun lettore attiverà il proprio buzzer per segnalare tempi di ingresso, tempi di uscita e tempi di preavviso.";
      general.ImpostaLinguaToolTip_F1(this.ultraToolTipManager1, this.uceD1_11, Tag, Desc, "");

      Tag = new string[1]; Desc = new string[1];
      Tag[0] = "_Programmazione indirizzo Lettore di prossimità"; Desc[0] = "_Sezione dove è possibile programmare gli indirizzi dei lettori di prossimità. Procedere impostando la centrale in stato di servizio, quindi cliccando il bottone Programmazione indirizzo lettore di prossimità e avvicinando il dispositivo nKey al lettore per selezionare l'indirizzo voluto. Al termine dell'operazione cliccare il bottone “Termine programmazione indirizzo Lettore di prossimità”.";
      general.ImpostaLinguaToolTip_F1(this.ultraToolTipManager1, this.btnPrgProxi, Tag, Desc, "");

      Tag = new string[1]; Desc = new string[1];
      Tag[0] = "_Codice LED degli indirizzi"; Desc[0] = "_Sezione per la visualizzazione di come gli indirizzi dei lettori vengono riprodotti dai loro LED.";
      general.ImpostaLinguaToolTip_F1(this.ultraToolTipManager1, this.UEGBCodiciLed, Tag, Desc, "");
    }
    /// <summary>
    /// Sets every caption from the global string table through StringheFunct.CercaStringa, which
    /// takes a string number, the table and a third argument. Calls with the same number and a
    /// different third argument label related controls, for example 9333 with 100 and 101 for the
    /// start and end addressing buttons. It also picks the reader panel by brand and enables the
    /// toolbar buttons by permission.
    /// </summary>
    private void ImpostaLingua()
    {
      // Toolstrip
      toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
      toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
      toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
      toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 100);
      //-----------------------------------------------------------------------------------------------------
      // TAB 01
      this.lblInfo.Text = myLib.StringheFunct.CercaStringa(9332, _DatiGlobali.StringheGlobali, 0);
      this.btnPrgProxi.Text = myLib.StringheFunct.CercaStringa(9333, _DatiGlobali.StringheGlobali, 100);
      this.btnEndPrgProxi.Text = myLib.StringheFunct.CercaStringa(9333, _DatiGlobali.StringheGlobali, 101);
      this.uceD1_11.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118);
      this.ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali, 0);
      // The window title uses the same lookup (9001, 117) as the side-menu entry that
      // toolStripButton1_Click rebuilds after a read, so both show the same text.
      this.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117);
      // groupbox codici led
      this.UEGBCodiciLed.Text = myLib.StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 100);
      this.lblindirizzi.Text = myLib.StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 101);
      this.lblLettoreNBYS.Text = myLib.StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 102);
      this.lblLettoreNBYX.Text = myLib.StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 103);
      // The LORVIVO labels use the same strings as the INIM labels.
      this.lblLettoreNBYS_LORVIVO.Text = myLib.StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 102);
      this.lblLettoreNBYX_LORVIVO.Text = myLib.StringheFunct.CercaStringa(9376, _DatiGlobali.StringheGlobali, 103);
      // Only the INIM and GALLEREX brands switch to the INIM reader panel. For other brands the
      // panels keep the visibility they were given in the designer.
      if(MyPers.Brand == (byte)general.Brand.INIM || MyPers.Brand == (byte)general.Brand.GALLEREX)
      {
        this.pnl_Lettori_INIM.Visible = true;
        this.pnl_Lettori_LORVIVO.Visible = false;
      }
      
      this.rbtIndirizzo31.Text = StringheFunct.CercaStringa(30159, _DatiGlobali.StringheGlobali, 100);
      this.lblInfoIndirizzi.Text = StringheFunct.CercaStringa(30159, _DatiGlobali.StringheGlobali, 101);
      // Both information labels, one on each reader panel, use entry 101 of string 30159, so the
      // text is the same whichever panel is visible.
      this.lblInfoIndirizzi_LORVIVO.Text = StringheFunct.CercaStringa(30159, _DatiGlobali.StringheGlobali, 101);
      //-------------------------------------------------------------------------------------
      // imposto il permesso dell'utente per il salvataggio
      // Piano Memoria 
      if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24))
      {
        // Authorization index 24 of the user's group enables or disables the read and write
        // buttons together, and index 25 alone controls the print button. Both branches of each
        // test set the Enabled property, so a button is turned off again when the permission is
        // missing.
        this.toolStripButton1.Enabled = true;
        this.toolStripButton2.Enabled = true;
      }
      else
      {
        this.toolStripButton1.Enabled = false;
        this.toolStripButton2.Enabled = false;
      }
      
      // prg uscite
      if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)25))
        this.toolStripButton3.Enabled = true;
      else
        this.toolStripButton3.Enabled = false;
      //-------------------------------------------------------------------------------------
      // impostazione stringhe tab
      tpRiepilogo.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 101);
      // The tab captions use entries 101 and 102 of string 30029, whose entry 100 labels
      // toolStripButton4 above.
      tpParametriLettori.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 102);
    }
    #endregion "Toolstrip & Toolstripbuttons"



    #endregion "Toolstriop & Toolstripbuttons"


    /// <summary>
    /// Starts address programming of the proximity readers. After a successful firmware check it
    /// sends the start command and disables this button, which btnEndPrgProxi_Click enables again;
    /// if the check fails the button stays enabled.
    /// </summary>
    private void btnPrgProxi_Click(object sender, EventArgs e)
    {
      var fMain = myLib.general.TrovaFrmMain(_myMain);
      // A new Comm is built for each click from the shared _ram, the global data, the client
      // record and the main form found from _myMain. Every exit path of this handler closes it.
      Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, fMain);

      this.Cursor = Cursors.WaitCursor;

      try
      {
        // Verifico la revisione firmware per poter operare con l'ultima versione dei dati.
        if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
        {
          // A failed firmware check leaves before any command is sent. The connection is closed
          // and the cursor restored here, because the return skips the close at the end of the
          // handler.
          Com.ChiudiConnessione();
          this.Cursor = Cursors.Default;
          return;
        }

        // This is reached only when the revision was read. An exception here or in the check lands
        // in the catch below, which re-enables the button so the start can be tried again.
        Com.InviaComandoIndirizzamentoLettore(general.CMD_INIZIO_PRG_IND_PROXI);

        this.Cursor = Cursors.Default;
        this.btnPrgProxi.Enabled = false;

      }
      catch (Exception)
      {
        this.btnPrgProxi.Enabled = true;
        this.Cursor = Cursors.Default;
      }

      // This close runs after both the success path and the exception path; the early return has
      // already closed the connection itself.
      Com.ChiudiConnessione();
    }

    private void btnEndPrgProxi_Click(object sender, EventArgs e)
    {
      var fMain = myLib.general.TrovaFrmMain(_myMain);
      Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, fMain);

      // The start button is re-enabled before any communication, so it is usable again even if the
      // firmware check fails or the end command throws.
      this.btnPrgProxi.Enabled = true;
      this.Cursor = Cursors.WaitCursor;
      try
      {
        // Verifico la revisione firmware per poter operare con l'ultima versione dei dati.
        if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
        {
          Com.ChiudiConnessione();
          this.Cursor = Cursors.Default;
          return;
        }
        // Sends the end-of-addressing command, the counterpart of the start command sent by
        // btnPrgProxi_Click, and only after the firmware check has passed.
        Com.InviaComandoIndirizzamentoLettore(general.CMD_FINE_PRG_IND_PROXI);
        this.Cursor = Cursors.Default;
      }
      catch (Exception)
      {
        this.btnPrgProxi.Enabled = true;
        this.Cursor = Cursors.Default;
      }
      // Closes the connection after both the success path and the exception path; the early return
      // above closes it on its own.
      Com.ChiudiConnessione();
    }


    /// <summary>
    /// Calls FormToStruct when the form closes, the same step the save, print and copy handlers run
    /// before they use _ram.
    /// </summary>
    private void Riepilogo_Proxi_FormClosing(object sender, FormClosingEventArgs e)
    {
      //Tolgo il focus dal bottone o campo aperto altrimenti il recupero delle informazioni non le vede.
      toolStrip1.Focus();
      FormToStruct();
    }

    #region CopiaLettori

    #region Context Menu

    /// <summary>
    /// Rebuilds the given context menu from scratch. Items.Clear runs first, so a repeated call
    /// adds no duplicate entries. A copy item and a paste item follow, taking their icons from the
    /// pbCopy and pbPaste picture boxes and wired to the two handlers below.
    /// </summary>
    private void ConfiguraContextMenuLettori(ref ContextMenuStrip contextMenu)
    {
      contextMenu.Items.Clear();

      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 102), pbCopy.Image, new EventHandler(toolStripMenuItem1_Click)); // Copia ingressi
      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 100), pbPaste.Image, new EventHandler(toolStripMenuItem2_Click)); // Incolla ingressi

    }
    /// <summary>
    /// Copy step: stores the active grid row's _IDLETTORE value as the source key and clears the
    /// paste key, so every copy needs a new destination key before a paste. FormToStruct runs
    /// first. With no active row nothing changes, and the previous source and paste keys are kept.
    /// </summary>
    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      FormToStruct();

      if (this.dgLettori.ActiveRow == null)
        return;
      sKeyCopy = Convert.ToString(this.dgLettori.ActiveRow.Cells["_IDLETTORE"].Value);
      sKeyPaste = "";
    }

    /// <summary>
    /// Paste step: runs only when both keys are non-empty and differ, so an empty key or pasting a
    /// reader onto itself does nothing. After the copy in _ram, StructToFormGriglia reloads the
    /// grid so the destination row shows its new values.
    /// </summary>
    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {
      if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
      {
        // Copio la riga
        DoCopy(sKeyCopy, sKeyPaste);
        // Ricarico la griglia
        StructToFormGriglia();
      }
    }

    #endregion

    /// <summary>
    /// The keys are the _IDLETTORE cell texts. Convert.ToInt32 parses them and throws
    /// FormatException on non-numeric text, and the resulting numbers are used directly as indexes
    /// into _ram.proxi.
    /// </summary>
    private void DoCopy(string Sorg, string Dest)
    {
      CopiaLettore(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
    }

    /// <summary>
    /// Copies from reader Sorg to reader Dest only the aree field and the tipo and parametro of the
    /// four colour insertion modes (rosso, giallo, verde, blu). Every other field of the
    /// destination keeps its value, and the source entry is only read.
    /// </summary>
    private void CopiaLettore(int Sorg, int Dest)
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

    #region "Toolstrip & toolstripbuttons"

    // --------------------------------------------------------
    // Gestione Toolstripbutton Invia_dati
    // --------------------------------------------------------
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      // Reads the readers from the panel into _ram and refreshes the form. After the firmware
      // check the reads run as a chain: configured readers, reader data, descriptions, then reader
      // parameters. If any of the first three fails, the handler closes the connection and returns
      // before StructToForm, so the form keeps its previous content.
      var fMain = myLib.general.TrovaFrmMain(_myMain);
      Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, fMain);

      this.Cursor = Cursors.WaitCursor;
      
      try
      {
        // Verifico la revisione firmware per poter operare con l'ultima versione dei dati.
        
        bool myBool = Com.bVerificaAreeInserite;

        // Spengo il sistema di notifica allarmi
        Com.bVerificaAreeInserite = false;

        // bVerificaAreeInserite is saved, cleared for the firmware check and put back whether the
        // check returns true or false. The alarm notification is therefore off only while the
        // check runs.
        if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
        {
          Com.ChiudiConnessione();
          this.Cursor = Cursors.Default;

          // Ripristino the state di bVerificaAreeInserite
          Com.bVerificaAreeInserite = myBool;

          return;
        }
        // Ripristino the state di bVerificaAreeInserite
        Com.bVerificaAreeInserite = myBool;

        if (Com.LeggiProxiConfigurati(ref _ram, ref _myMain.toolStripProgressBar1))
        {
          if (Com.LeggiProxi(ref _ram, 65535, ref _myMain.toolStripProgressBar1)) // legge tutta la configurazione dalla memoria della centrale
          {
            // A failed description read also stops the handler, so the form is refreshed only when
            // readers, data and descriptions have all been read.
            if (!Com.LeggiDescrizioniProxi(ref _ram, 65535, ref _myMain.toolStripProgressBar1))
            {
              Com.ChiudiConnessione();
              return;
            }            
            Com.LeggiParametriLettori(ref _ram, ref toolStripProgressBar1);
          }
          else
          {
            Com.ChiudiConnessione();
            return;
          }
        }
        else
        {
          Com.ChiudiConnessione();
          return;
        }

        // Reached only after the first three reads have succeeded; the form is filled from _ram
        // before the connection is closed.
        StructToForm();

        Com.ChiudiConnessione();

        //----------------------

        // aggiorno la label del menuSx "Gestione lettori"
        // Conto quanti proxi ci sono in max organi
        int numobj = 0;

        // conto quanti proxi ci sono in max organi
        for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
        {
          // Counts the readers present by testing each of the general.MAX_NUM_PROXI bit positions
          // of _ram.DevPresenti.Proxi. For example, with bits 0, 3 and 5 set, numobj ends at 3.
          if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
          {
            numobj++;
          }
        }

        // aggiorno la label
        if (_myMain.lstMenuSx.Items[_myMain.chiavi[17]] != null)
        {
          // The side-menu entry keyed by _myMain.chiavi[17] gets the window-title text followed by
          // the count, such as "<title> (3)". The null check above leaves the menu untouched when
          // that entry is missing.
          _myMain.lstMenuSx.Items[_myMain.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117) + " (" + numobj + ")"; // Gestione Lettori
        }

        this.Cursor = Cursors.Default;

      }
      catch (Exception)
      {
        // Any exception during the reads, the refresh or the count closes the connection and
        // restores the cursor.
        Com.ChiudiConnessione();
        this.Cursor = Cursors.Default;
      }
    }

    // --------------------------------------------------------
    // Gestione Toolstripbutton Salva in centrale
    // --------------------------------------------------------
    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      // ret holds the first write's result. ret1 to ret3 start at true, so steps skipped after an
      // earlier failure stay neutral in the combined test below.
      bool ret;
      bool ret1 = true;
      bool ret2 = true;
      bool ret3 = true;


      var fMain = myLib.general.TrovaFrmMain(_myMain);
      Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, fMain);

      this.Cursor = Cursors.WaitCursor;
      
      try
      {
        // Toglie il focus da eventuali controlli aperti nella pagina
        toolStrip1.Focus();
        // The controls are written back into _ram first, so the write sends the values currently
        // on screen.
        FormToStruct();

        // Verifico la revisione firmware per poter operare con l'ultima versione dei dati.
        bool myBool = Com.bVerificaAreeInserite;

        // Spengo il sistema di notifica allarmi
        Com.bVerificaAreeInserite = false;

        // The same save, clear and restore of bVerificaAreeInserite as in the read handler
        // surrounds this firmware check, and a failed check leaves before programming mode is
        // switched on.
        if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
        {
          Com.ChiudiConnessione();
          this.Cursor = Cursors.Default;

          //Ripristino lo stato di bVerificaAreeInserite
          Com.bVerificaAreeInserite = myBool;

          return;
        }

        //Ripristino lo stato di bVerificaAreeInserite
        Com.bVerificaAreeInserite = myBool;

        // Programming mode is switched on before the writes and switched off below only when every
        // write has succeeded.
        Com.Programmazione_ON_OFF("ON");

        // Each write runs only if the one before it succeeded: reader data, reader configuration,
        // descriptions, then reader parameters.
        ret = Com.ScriviProxi(ref _ram, 65535, ref _myMain.toolStripProgressBar1); // Configurazione scritta in tutte le posizione (0= non attiva 1 = attiva)
        if (ret)
        {
          ret1 = Com.ScriviConfigurazioneProxi(ref _ram, 65535, ref _myMain.toolStripProgressBar1); // Configurazione scritta in tutte le posizione (0= non attiva 1 = attiva)
          if (ret1)
          {
            ret2 = Com.ScriviDescrizioniProxi(ref _ram, 65535, ref _myMain.toolStripProgressBar1);
            if (ret2) 
            {
              ret3 = Com.ScriviParametriLettore(ref _ram, ref toolStripProgressBar1);
            }            
          }
        }

        // Worked case: if ScriviProxi returns true and ScriviConfigurazioneProxi returns false,
        // ret2 and ret3 stay true. The test is then true & false & true & true, which is false, so
        // the OFF command is not sent.
        if (ret & ret1 & ret2 & ret3)
        {
          Com.Programmazione_ON_OFF("OFF");
        }

        Com.ChiudiConnessione();

        this.Cursor = Cursors.Default;

      }
      catch (Exception)
      {
        // An exception only restores the cursor; the close after the catch shuts the connection.
        this.Cursor = Cursors.Default;
      }
      Com.ChiudiConnessione();
    }

    // --------------------------------------------------------
    // Gestione Toolstripbutton stampa 
    // --------------------------------------------------------
    private void toolStripButton3_Click(object sender, EventArgs e)
    {
      //Tolgo il focus dal bottone o campo aperto altrimenti il recupero delle informazioni non le vede.
      toolStrip1.Focus();
      // Writing the controls back into _ram first makes the printout show the current edits.
      FormToStruct();

      // The print window receives _ram, the global data and the client, with the arguments 101 and
      // 0. ShowDialog makes it modal, so this handler returns only after that window closes.
      Living_Stampe myStampe = new Living_Stampe(_ram, _DatiGlobali, (byte)101, 0, _Cliente);

      myStampe.ShowDialog();
    }
    #endregion "Toolstrip & toolstripbuttons"

    #region codifica led
    /// <summary>
    /// Shows in two groups of picture boxes the LED pattern for Address. Addresses 1–15 are binary
    /// on the four LEDs, with red = 8, blue = 4, green = 2 and yellow = 1, each lit steady (ON) for
    /// a set bit and OFF otherwise. For example, 13 = 8+4+1 gives red, blue and yellow ON and green
    /// OFF.
    /// </summary>
    private void CodificaLed_INIM(byte Address)
    {
      // tutti lo spengo per evitare "sovrapposizioni", poi mostro solo i led da attivare
      pbLedRossoON.Visible = false;
      // Every box of both groups is hidden first, so only the current address's pattern stays
      // visible. An address outside 1–31, such as 0, matches no case and leaves every box hidden.
      pbLedRossoOFF.Visible = false;
      pbLedRossoLAMP.Visible = false;
      pbLedRossoFLASH.Visible = false;

      pbLedBluON.Visible = false;
      pbLedBluOFF.Visible = false;
      pbLedBluLAMP.Visible = false;
      pbLedBluFLASH.Visible = false;

      pbLedVerdeON.Visible = false;
      pbLedVerdeOFF.Visible = false;
      pbLedVerdeLAMP.Visible = false;
      pbLedVerdeFLASH.Visible = false;

      pbLedGialloON.Visible = false;
      pbLedGialloOFF.Visible = false;
      pbLedGialloLAMP.Visible = false;
      pbLedGialloFLASH.Visible = false;

      pbLedRossoXON.Visible = false;
      pbLedRossoXOFF.Visible = false;
      pbLedRossoXLAMP.Visible = false;

      pbLedBluXON.Visible = false;
      pbLedBluXOFF.Visible = false;
      pbLedBluXLAMP.Visible = false;

      pbLedVerdeXON.Visible = false;
      pbLedVerdeXOFF.Visible = false;
      pbLedVerdeXLAMP.Visible = false;

      pbLedGialloXON.Visible = false;
      pbLedGialloXOFF.Visible = false;
      pbLedGialloXLAMP.Visible = false;

      // The second group, the boxes with X in their names, mirrors the first group for addresses
      // 1–30 but has no FLASH boxes.
      switch (Address)
      {
        case 1:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 2:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 3:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 4:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 5:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 6:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 7:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 8:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 9:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 10:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 11:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 12:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 13:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        case 14:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 15:
          this.pbLedRossoON.Visible = true;
          this.pbLedBluON.Visible = true;
          this.pbLedVerdeON.Visible = true;
          this.pbLedGialloON.Visible = true;

          this.pbLedRossoXON.Visible = true;
          this.pbLedBluXON.Visible = true;
          this.pbLedVerdeXON.Visible = true;
          this.pbLedGialloXON.Visible = true;
          break;

        // Addresses 16–30 apply the same binary scheme to Address − 15, using LAMP instead of ON.
        // For example, 26 − 15 = 11 = 8+2+1 gives red, green and yellow LAMP and blue OFF.
        case 16:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 17:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 18:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 19:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 20:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 21:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 22:
          this.pbLedRossoOFF.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXOFF.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 23:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 24:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 25:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 26:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluOFF.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXOFF.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 27:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 28:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeOFF.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXOFF.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        case 29:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloOFF.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXOFF.Visible = true;
          break;

        case 30:
          this.pbLedRossoLAMP.Visible = true;
          this.pbLedBluLAMP.Visible = true;
          this.pbLedVerdeLAMP.Visible = true;
          this.pbLedGialloLAMP.Visible = true;

          this.pbLedRossoXLAMP.Visible = true;
          this.pbLedBluXLAMP.Visible = true;
          this.pbLedVerdeXLAMP.Visible = true;
          this.pbLedGialloXLAMP.Visible = true;
          break;

        // Address 31 is the only case that uses the FLASH boxes, all four at once. The X group has
        // no FLASH boxes, so it stays fully hidden for this address.
        case 31:
          this.pbLedRossoFLASH.Visible = true;
          this.pbLedBluFLASH.Visible = true;
          this.pbLedVerdeFLASH.Visible = true;
          this.pbLedGialloFLASH.Visible = true;
          break;
      }
     
    }
    #endregion
    #endregion METODI
  }
}
