/*
 * Event handlers for a Windows Forms form that shows and edits the wireless devices held by radio
 * receivers and a repeater, plus the optional modules of the control unit. Every handler works on
 * the shared `_ram` structure. Read and remove actions open a `Comm` object, exchange data between
 * `_ram` and the device, then refill the lists through `RicaricaDispositivi(0)`. Write actions
 * first copy the form fields into `_ram` with `FormToStruct` and then send them with
 * `ScriviRicevitoriWireless`. Context menu items change flags in `_ram.Centrale.ModOpzionali` or
 * `_ram.DevPresenti` and then call the matching `StructToForm_*` method to redraw.
 */
using System.Windows.Forms;

namespace Centrale5
{
  public partial class Living_Home : System.Windows.Forms.Form
  {
    /// <summary>
    /// Clears the receiver panel and the four device lists, sets the receiver and repeater icons,
    /// then fills the lists from `_ram`. `quali` picks the source: 0 loads both receiver buffers, 1
    /// only R0, 2 only R1, 3 the repeater view. Case 3 runs only when the R0 buffer is non-null.
    /// Cases 1 to 3 also swap the chosen link's icon for the highlighted image. Any other value
    /// leaves the lists empty. Tab captions are built last so their counts match what was loaded.
    /// </summary>
    public void MostraDispositiviRicevitore(byte quali)
    {
      VisualizzaLabelInfoRadiochiavi(quali);
      lstSensori.Items.Clear();
      lstTastiere.Items.Clear();
      lstSirene.Items.Clear();
      lstRadioChiavi.Clear();
      txtIDRicevitore.Text = "";
      GrpRicevitore.Visible = true;
      GrpRicevitore.Text = "";
      cmbRadioChannel.Value = 1;
      chkTamper.Checked        = false;
      chkRollingCode.Checked   = false;
      lblReleaseFW.Text        = "";
      GrpRicevitore.Visible = false;

      btnStart.Checked  =false ;
      // The first receiver icon is reset to image 0 on every call, whatever its presence bit, and
      // only case 1 changes it afterwards.
      lnkRicevitore.BackgroundImage = imageList_Radio.Images [0];
      // Bit 1 of the 64-bit `Proxi` mask marks the second receiver as present. The same bit is set
      // and cleared by the menu handlers further down and tested before key duplication.
      if  (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, 1 )) //Ricevitore 1
      {
        lnkRicevitore1.BackgroundImage = imageList_Radio.Images [0];
      }
      else
      {
        lnkRicevitore1.BackgroundImage = imageList_Radio.Images [2];
      }
      // The repeater is treated as present only when `Repater` equals exactly 1. Any other value
      // shows image 5.
      if (_ram.DevPresenti.Repater == 1)
        lnkRepeater.BackgroundImage = imageList_Radio.Images [3];
      else
        lnkRepeater.BackgroundImage = imageList_Radio.Images [5];
      switch(quali)
      {
        case 0 :
          if (_ram.BufferDispositivi_R0 != null) MostraDispositiviRicevitore_R0();
          if (_ram.BufferDispositivi_R1 != null) MostraDispositiviRicevitore_R1();
          break;
        case 1 :
          if (_ram.BufferDispositivi_R0 != null) MostraDispositiviRicevitore_R0();
          lnkRicevitore.BackgroundImage  = imageList_Radio.Images [1];
          break;
        case 2 :
          if (_ram.BufferDispositivi_R1 != null) MostraDispositiviRicevitore_R1();
          lnkRicevitore1.BackgroundImage = imageList_Radio.Images [1];
          break;
        case 3 :
          if (_ram.BufferDispositivi_R0 != null) MostraDispositiviRicevitore_REPEATER();
          lnkRepeater.BackgroundImage    = imageList_Radio.Images [4];
          break;
      }

      // Each caption is a localized label followed by the item count of its list. For example, a
      // list holding 3 sensors gives "label (3)". These lines must stay after the switch, or the
      // counts would read zero from the lists cleared above.
      utpSensori.Tab.Text     = myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)119,  true) +    " (" + lstSensori.Items.Count.ToString()   + ")";
      utpTastiere.Tab.Text    = myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)120,  true) +   " (" + lstTastiere.Items.Count.ToString()  + ")";
      utpSirene.Tab.Text      = myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)121,  true) +     " (" + lstSirene.Items.Count.ToString()    + ")";
      utpRadioChiavi.Tab.Text = myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)122,  true) +    " (" + lstRadioChiavi.Items.Count.ToString() + ")";
    }

    /// <summary>
    /// Opens the zone sheet for the activated sensor. The item's Name must hold a decimal integer,
    /// or `Convert.ToInt32` throws.
    /// </summary>
    private void lstSensori_ItemActivate(object sender, System.EventArgs e)
    {
      System.Windows.Forms.ListView tipo = (System.Windows.Forms.ListView)sender;
      int quale = System.Convert.ToInt32(tipo.FocusedItem.Name) ;
      // Indices at or above `MAX_NUM_TERMINALI_LOGICI` are folded back by one subtraction. With a
      // limit of N, a Name of N+2 opens zone 2. Values of 2N or more stay above the limit.
      if (quale >= general.MAX_NUM_TERMINALI_LOGICI) quale -= general.MAX_NUM_TERMINALI_LOGICI;
      _myForm.VaiAScheda("ZONA", quale.ToString(), "", "R", IDRic.ToString(), "0",true);
    }
    /// <summary>
    /// Same pattern as the sensor handler, without index folding. It opens the keypad sheet and
    /// passes "1" as the last string.
    /// </summary>
    private void lstTastiere_ItemActivate(object sender, System.EventArgs e)
    {
      System.Windows.Forms.ListView tipo = (System.Windows.Forms.ListView)sender;
      int quale = System.Convert.ToInt32(tipo.FocusedItem.Name) ;
      _myForm.VaiAScheda("TASTIERA", quale.ToString(), "", "R", IDRic.ToString(), "1",true);
    }

    /// <summary>
    /// Opens the siren sheet for the focused item's numeric Name and passes "2" as the last string.
    /// </summary>
    private void lstSirene_ItemActivate(object sender, System.EventArgs e)
    {
      System.Windows.Forms.ListView tipo = (System.Windows.Forms.ListView)sender;
      int quale = System.Convert.ToInt32(tipo.FocusedItem.Name) ;
      _myForm.VaiAScheda("SIRENA", quale.ToString(), "", "R", IDRic.ToString(), "2",true);
    }
    /// <summary>
    /// Opens the radio key sheet for the focused item's numeric Name and passes "3" as the last
    /// string.
    /// </summary>
    private void lstRadioChiavi_ItemActivate(object sender, System.EventArgs e)
    {
      System.Windows.Forms.ListView tipo = (System.Windows.Forms.ListView)sender;
      int quale = System.Convert.ToInt32(tipo.FocusedItem.Name) ;
      _myForm.VaiAScheda("CHIAVE", quale.ToString(), "", "R", IDRic.ToString(), "3",true);
    }

    /// <summary>
    /// Reads all wireless data from the device into `_ram`, then refreshes the lists. If the
    /// communication check fails, a message is shown. If reading enroll information fails, nothing
    /// further happens and no message is shown.
    /// </summary>
    private void btnLeggi_Click(object sender, System.EventArgs e)
    {
      Comm mioPort = new Comm (_ram, _DatiGlobali, ref _cliente,0, true, _MyPrjMain);

      if(mioPort.VerificaComunicazione())
      {
				if (mioPort.LeggiInformazioniEnroll(_myForm))
				{
					// `Radiointerfaces` is a bitmask of receivers: bit j of byte i stands for
					// receiver j + 8*i. For example, byte 0 = 0x03 selects receivers 0 and 1, and
					// bit 2 of byte 1 selects receiver 10.
					for(int i = 0; i < _ram.Radiointerfaces.Length ; i++)
					{
						for (byte j = 0 ; j < 8 ; j ++)
						{
							if (myLib.general.IsBitSet(_ram.Radiointerfaces [i],j))
							{
								// Bits that map to an index of `MAX_NUM_PROXI` or more are
								// skipped, so only receivers within that count are read.
								if ((j + 8 * i) < general.MAX_NUM_PROXI)
								{
									mioPort.LeggiRicevitore_ALL (ref _ram, System.Convert.ToByte ( j  + 8 * i), ref _myForm.toolStripProgressBar2);
								}
							}
						}
					}
					// These three reads run after the receiver loop and before the reload, so the
					// refreshed lists reflect every value just read. Their return values are not
					// checked.
					mioPort.LeggiKeySerial (ref _ram);
					mioPort.LeggiSharedKey_SequenceNumber(ref _ram, IDRic);
					mioPort.LeggiPRGRepeater(ref _ram);
					RicaricaDispositivi (0);
				}
      }
      else
        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)9327, _DatiGlobali.StringheGlobali,  (short)0,  true));
      mioPort = null ;
    }

    /// <summary>
    /// Opens the manual radio enroll dialog with centralina address 0. Only an OK result re-reads
    /// repeater presence and reloads the lists, in that order.
    /// </summary>
    private void btnAdd_Click(object sender, System.EventArgs e)
    {
      short addressCentralina = 0;
      btnStart.Checked = false;
      Centrale5.frmArruolaManViaradio mioArruolatore5 = new Centrale5.frmArruolaManViaradio(ref _ram, addressCentralina, _DatiGlobali, _cliente, _myForm, this);
      if (mioArruolatore5.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        LeggiPresenzaRepeater();
        RicaricaDispositivi(0);
      }
    }

    /// <summary>
    /// Removes every device shown in all four lists from the current receiver after confirmation.
    /// The ID arrays are sized from the list counts before the dialog. Sensor, siren and keypad
    /// Names must fit in a byte and key Names in a ushort, or `Convert` throws `OverflowException`.
    /// </summary>
    private void btnRimuovi_Click(object sender, System.EventArgs e)
    {
      byte[]   seriale_id_sensore = new byte[lstSensori.Items.Count];
      byte[]   seriale_id_sirena = new byte[lstSirene.Items.Count];
      byte[]   seriale_id_tastiera  = new byte[lstTastiere.Items.Count];
      ushort[]   seriale_id_radiochiave = new ushort[lstRadioChiavi.Items.Count];
      int Mialetto = 0;
      if (System.Windows.Forms.MessageBox.Show (myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)147,  true), "",  System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
      {
        Comm mioPort = new Comm (_ram, _DatiGlobali, ref _cliente,0, true, _MyPrjMain);
        for (int i = 0; i < lstSensori.Items.Count; i++) seriale_id_sensore [i] =  System.Convert.ToByte(System.Convert.ToByte( lstSensori.Items[i].Name));
        for (int i = 0; i < lstSirene.Items.Count; i++) seriale_id_sirena[i] =   System.Convert.ToByte(lstSirene.Items [i].Name);
        for (int i = 0; i < lstTastiere.Items.Count; i++) seriale_id_tastiera[i] = System.Convert.ToByte(lstTastiere.Items[i].Name);
        for (int i = 0; i < lstRadioChiavi.Items.Count; i++) seriale_id_radiochiave [i] =  System.Convert.ToUInt16(lstRadioChiavi.Items [i].Name);
        this.Cursor =    System.Windows.Forms.Cursors.WaitCursor ;
        // Removal goes ahead only after the firmware revision check succeeds. Otherwise only the
        // cursor is restored.
        if(mioPort.LeggiRevisioneFirmware( _cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref  _myForm._ActiveTab))
        {
          // Maps the receiver ID to an index into `IndirizzoRicevitore`. For example, IDRic 2
          // gives index 1. The repeater (3) reuses index 0, the first receiver's address.
          Mialetto = IDRic-1;
          if (IDRic == 3) Mialetto = 0; //Repeater
          // The second argument is 5 here. The single-type removal handlers below pass 1 for keys,
          // 2 for sensors, 3 for sirens and 4 for keypads, each with the other arrays left empty.
          mioPort.RimuoviTuttiDispositivi_ViaRadio(ref _ram, 5,general.IndirizzoRicevitore[Mialetto], seriale_id_sensore, seriale_id_sirena,  seriale_id_tastiera, seriale_id_radiochiave, _myForm );
          RicaricaDispositivi(0);
          byte conteggio = 0;
          // Counts the set bits of the 16-bit siren mask up to `MAX_NUM_SIRENE`. For example, a
          // mask of 0b101 gives 2. The count is written into the left menu entry reached through
          // `chiavi[19]`.
          for (byte i = 0; i < general.MAX_NUM_SIRENE ; i++ )
          {
            if(myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i )) conteggio++;
          }
          _myForm.lstMenuSx1.Items [_myForm.chiavi[19]].Value = myLib.StringheFunct.CercaStringa((short)9001, _DatiGlobali.StringheGlobali, (short)119, true) + " (" +  conteggio.ToString() + ")";
          byte conteggio2 = 0;
          // Counts the set bits of the 32-bit keypad mask up to `MAX_NUM_TASTIERE` for the menu
          // entry at `chiavi[16]`. For example, 1024 (only bit 10) gives 1.
          for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
          {
            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i)) conteggio2++;
          }
          _myForm.lstMenuSx1.Items[_myForm.chiavi[16]].Value = myLib.StringheFunct.CercaStringa((short)9001, _DatiGlobali.StringheGlobali, (short)116, true) + " (" + conteggio2.ToString() + ")";
        }
        mioPort = null;
        this.Cursor = System.Windows.Forms.Cursors.Default;
        System.GC.Collect();
      }
    }

    /// <summary>
    /// Opens the panel model menu anchored at the top-left corner of the clicked button, since
    /// `Point(0, 0)` is relative to that control. The combo handlers below follow the same pattern,
    /// each with its own menu.
    /// </summary>
    private void btnComboCentrale_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_Centrale.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void btnComboT1_Click(object sender, System.EventArgs e)
    {
       System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
       contextMenuStrip_Terminali_T1.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void btnComboT2_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_Terminali_T2.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void btnComboLettore_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_Proxi.Show(tipo, new System.Drawing.Point(0, 0));
    }
    private void btnComboRadio2_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_Ricevitore.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
    {
      // Sets bit 1 of `Proxi` (second receiver present) and redraws the receiver section. The next
      // handler clears the same bit.
      _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, 1, true);
      StructToForm_Ricevitore();
    }

    private void toolStripMenuItem17_Click(object sender, System.EventArgs e)
    {
      _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, 1, false);
      StructToForm_Ricevitore();
    }

    private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
    {
      // Model 1 clears the keypad mask, so no keypad remains enabled.
      _ram.Centrale.ModOpzionali.TipoCentrale = 1;
      _ram.DevPresenti.Tastiere = 0;  //Nessuna tastiera in questo modello
      StructToForm_ModelloCentrale();
    }
    private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.TipoCentrale = 2;
      // 1024 is 1 << 10, which enables only keypad 10. That matches `tastiere[10]`, whose type is
      // set to 2 here and to 3 for model 3 below.
      _ram.DevPresenti.Tastiere = 1024;                     //Blik_01
      _ram.tastiere[10].TipoTastiera = 2;  						// Blik_01
      StructToForm_ModelloCentrale();
    }
    private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.TipoCentrale = 3;
      _ram.DevPresenti.Tastiere = 1024;               //Blik_01
      _ram.tastiere[10].TipoTastiera = 3;             // Blik_01
      StructToForm_ModelloCentrale();
    }

    private void btnComboLAN_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_LAN.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void toolStripMenuItem18_Click(object sender, System.EventArgs e)
    {
      // The LAN flag is 1 for fitted and 0 for absent. `btnLnkLAN_Click` navigates only when it is
      // 1. The WiFi, GSM and PSTN handlers below use the same 1/0 convention and redraw only their
      // own section.
      _ram.Centrale.ModOpzionali.Lan = 1;
      StructToForm_LAN();
    }

    private void toolStripMenuItem19_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.Lan = 0;
      StructToForm_LAN();
    }

    private void toolStripMenuItem20_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.WiFi= 1;
      StructToForm_WiFi();
    }

    private void toolStripMenuItem21_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.WiFi = 0;
      StructToForm_WiFi();
    }

    private void btnComboWIFI_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_WIFI.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void btnComboPSTN_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_PSTN.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void btnCombo3G_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Button tipo = (System.Windows.Forms.Button)sender;
      contextMenuStrip_3G.Show(tipo, new System.Drawing.Point(0, 0));
    }

    private void toolStripMenuItem22_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.GSM = 1;
      StructToForm_GSM();
    }

    private void toolStripMenuItem23_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.GSM = 0;
      StructToForm_GSM();
    }

    private void toolStripMenuItem24_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.PSTN = 1;
      StructToForm_PSTN();
    }

    private void toolStripMenuItem25_Click(object sender, System.EventArgs e)
    {
      _ram.Centrale.ModOpzionali.PSTN = 0;
      StructToForm_PSTN();    
    }

    /// <summary>
    /// Jumps to the control unit sheet with no index.
    /// </summary>
    private void lnkTipoCentrale_Click(object sender, System.EventArgs e)
    {
      _myForm.VaiAScheda("CENTRALE", "", "", "TT", "", "", true);
    }

    /// <summary>
    /// Jumps to the internal siren sheet with index "8".
    /// </summary>
    private void btnLnkSirena_Click(object sender, System.EventArgs e)
    {
      _myForm.VaiAScheda("SIRENAINT", "8", "", "TT", "", "", true);
    }

    /// <summary>
    /// Copies the receiver panel fields into `_ram` for the receiver whose ID is typed in
    /// `txtIDRicevitore`. An empty field writes nothing. Non-numeric text makes `Convert.ToInt32`
    /// throw.
    /// </summary>
    private void FormToStruct()
    {
      int quale = 0 ;
      if (txtIDRicevitore.Text != "")
      {
        quale = System.Convert.ToInt32 (txtIDRicevitore.Text);
        // ID 3 is the repeater. Only its two option bytes are set, each 1 when the matching
        // checkbox is ticked and 0 otherwise.
        if  (quale == 3)
        {
          _ram.prgRepeater.Options.DisableLed = System.Convert.ToByte(chkRepeater_DisLed.Checked ? 1 : 0);
          _ram.prgRepeater.Options.DisableTamper =  System.Convert.ToByte(chkRepeater_DisTamp.Checked ? 1 : 0);
        }
        else
        {
          // A channel of 0 is stored as 1, so `data6` ends up between 1 and the control's maximum.
          // For example, 0 stores 1 and 5 stores 5.
          if (System.Convert.ToByte(cmbRadioChannel.Value) == 0)
            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = 1;
          else
            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = System.Convert.ToByte(cmbRadioChannel.Value);
          // Bit 0 of `data7` holds the tamper option and bit 1 the rolling code option. All other
          // bits are kept as they were.
          _ram.Ricevitore_viaradio [quale].ric_dati_extra.data7 = myLib.general.SetBit (_ram.Ricevitore_viaradio [quale].ric_dati_extra.data7, 0, chkTamper.Checked);
          _ram.Ricevitore_viaradio [quale].ric_dati_extra.data7 = myLib.general.SetBit (_ram.Ricevitore_viaradio [quale].ric_dati_extra.data7, 1, chkRollingCode.Checked);
        }
      }
    }

    /// <summary>
    /// Sends the receiver settings in `_ram` to the device. The order is: firmware check, radio
    /// interface discovery, programming mode on, per-receiver writes, then key serial, shared key
    /// and repeater data. Programming mode is turned off only when all four kinds of write succeed.
    /// </summary>
    private void ScriviRicevitoriWireless()
    {
      bool Esiti = true, EsitiKey,EsitiSSK,EsitiRepeater;
      EsitiKey = EsitiSSK = EsitiRepeater = true;
      Comm MyPort = new  Comm(_ram, _DatiGlobali, ref _cliente,0, true, _MyPrjMain);
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      // If the firmware check fails, the method only restores the cursor and closes the
      // connection, and nothing is written.
      if (!MyPort.LeggiRevisioneFirmware(_cliente.Firmware , ref _cliente, _ram.Centrale.CodiceInstallatore,ref _myForm._ActiveTab))//Lettura conferma firmware
      {
        base.Cursor = System.Windows.Forms.Cursors.Default;
        MyPort.ChiudiConnessione();
      }
      else if(!MyPort.FindRadioInterface(ref _ram))
      {
        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)9454, _DatiGlobali.StringheGlobali,  (short)0,  true));
        MyPort.ChiudiConnessione();
        this.Cursor = System.Windows.Forms.Cursors.Default;            
      }
      else
      {
        MyPort.Programmazione_ON_OFF("ON");
        for (int j = 0; j < _ram.Radiointerfaces.Length ; j ++)
        {
          for (byte k = 0 ; k < 8 ; k ++)
          {
            if (myLib.general.IsBitSet (_ram.Radiointerfaces [j],k))
            {
              if ((k + 8 * j) <  general.MAX_NUM_PROXI)
              {
                // `data6_Copia` holds the channel last written successfully. A difference means
                // the channel was edited. A warning is then shown, and its text depends on whether
                // keypads, keys or both are listed. Nothing is shown when both lists are empty.
                if (_ram.Ricevitore_viaradio[System.Convert.ToByte ( k  + 8 * j)].ric_dati_extra.data6 != _ram.Ricevitore_viaradio[ System.Convert.ToByte ( k  + 8 * j)].ric_dati_extra.data6_Copia )
                {
                  if (lstTastiere.Items.Count > 0 && lstRadioChiavi.Items.Count > 0)
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30083, _DatiGlobali.StringheGlobali,  (short)101,  true));
                  else if (lstTastiere.Items.Count > 0)
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30083, _DatiGlobali.StringheGlobali,  (short)102,  true));
                  else if (lstRadioChiavi.Items.Count > 0)
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30083, _DatiGlobali.StringheGlobali,  (short)103,  true));
                }
                // The copy is updated only after a successful write, so a failed receiver keeps
                // warning on the next attempt and makes `Esiti` false.
                if (MyPort.ScriviRicevitore(ref _ram, System.Convert.ToByte( k + 8 * j), ref _myForm.toolStripProgressBar2))
                {
                  _ram.Ricevitore_viaradio[System.Convert.ToByte ( k + 8 * j)].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[System.Convert.ToByte ( k + 8 * j)].ric_dati_extra.data6;
                }
                else Esiti = false;
              }
            }
          }
        }
        EsitiKey = MyPort.ScriviKeyserial (_ram);
        EsitiSSK = MyPort.ScriviSharedKey_SequenceNumber (_ram, IDRic);
        EsitiRepeater = MyPort.ScriviPRGRepeater(_ram);
        // If any write failed, `Programmazione_ON_OFF("OFF")` is not sent.
        if (Esiti && EsitiKey && EsitiSSK && EsitiRepeater)   MyPort.Programmazione_ON_OFF("OFF");
        this.Cursor = System.Windows.Forms.Cursors.Default; 
      }
    }

    /// <summary>
    /// When communication channel 4 has `TipoComm` 4, the user must confirm before writing.
    /// Otherwise the write starts at once. Both paths call `FormToStruct` first so the panel edits
    /// reach `_ram` before they are sent.
    /// </summary>
    private void btnScrivi_Click(object sender, System.EventArgs e)
    {
      if (_DatiGlobali.CommSettings[4].TipoComm == 4) //BUFFER PROXI
      {
        if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)9903, _DatiGlobali.StringheGlobali,  (short)0,  true), "",  System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
        {
          FormToStruct();
          ScriviRicevitoriWireless();
        }
      }
      else
      {
        FormToStruct();
        ScriviRicevitoriWireless();
      }
    }

    /// <summary>
    /// After a Yes answer, sends `ImmunitaAttenuazioneWLS` to each discovered receiver for which
    /// `VerificaTipoRicevitore` returns 1. The firmware check here uses the variant that shows no
    /// message. The connection is closed whether or not the checks pass.
    /// </summary>
    private void btnRF_Click(object sender, System.EventArgs e)
    {
      if(System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)9900, _DatiGlobali.StringheGlobali,  (short)101,  true), "",  System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
      {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        Comm MyPort = new Comm(_ram, _DatiGlobali, ref _cliente,0, true, _MyPrjMain);
        if (MyPort.LeggiRevisioneFirmwareNoMsg( _cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore)) //Lettura conferma firmware
        {
          if(MyPort.FindRadioInterface(ref _ram))
          {
            for(int i = 0; i < _ram.Radiointerfaces.Length ; i ++)
            {
              for (byte j = 0 ; j < 8 ; j ++)
              {
                if (myLib.general.IsBitSet (_ram.Radiointerfaces [i],j))
                {
                  if ((j  + 8 * i) <  general.MAX_NUM_PROXI)
                  {
                    if (MyPort.VerificaTipoRicevitore(System.Convert.ToByte( j  + 8 * i)) == 1) //Verifica ESO-WLS presente
                    {
                      MyPort.ImmunitaAttenuazioneWLS(System.Convert.ToByte( j  + 8 * i));
                    }
                  }
                }
              }
            }
          }
        }
        MyPort.ChiudiConnessione();
        MyPort = null;
        this.Cursor = System.Windows.Forms.Cursors.Default;
      }
    }

    /// <summary>
    /// Opens the key duplication dialog only when bits 1 and 11 of `Proxi` are both set, passing
    /// `IDRic - 1` as the receiver index. If either bit is clear, the click does nothing and no
    /// message is shown.
    /// </summary>
    private void btnDuplicaChiavi_Click(object sender, System.EventArgs e)
    {
      if(myLib.general.IsBitSet64(_ram.DevPresenti.Proxi,1 ) && myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, 11 ))
      {
        Centrale5.frmClonaradioChiavi mioform = new Centrale5.frmClonaradioChiavi(ref _ram, _DatiGlobali, _cliente, _myForm, IDRic - 1, _MyPrjMain);
        mioform.ShowDialog();
      }
    }
    /// <summary>
    /// Each tooltip is shown horizontally centred under its button, at half the width and the full
    /// height, for 5000 ms. The hover handlers below use the same placement.
    /// </summary>
    private void btnAdd_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)124, true), btnAdd, btnAdd.Width/2, btnAdd.Height, 5000);
    }
#region Toolbar
    private void btnLeggi_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)125, true), btnLeggi, btnLeggi.Width/2, btnLeggi.Height, 5000);
    }

    private void btnScrivi_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)126, true), btnScrivi, btnScrivi.Width/2, btnScrivi.Height, 5000);
    }
    private void btnRimuovi_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30064, _DatiGlobali.StringheGlobali, (short)127, true), btnRimuovi, btnRimuovi.Width/2, btnRimuovi.Height, 5000);
    }
    private void btnRF_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)9900, _DatiGlobali.StringheGlobali, (short)100, true), btnRF, btnRF.Width/2, btnRF.Height, 5000);
    }

    private void btnRimuovi_Sensori_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali, (short)100, true), btnRimuovi_Sensori, btnRimuovi_Sensori.Width / 2, btnRimuovi_Sensori.Height, 5000);
    }

    private void btnRimuovi_Tastiere_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali, (short)102, true), btnRimuovi_Tastiere, btnRimuovi_Tastiere.Width / 2, btnRimuovi_Tastiere.Height, 5000);
    }

    private void btnRimuovi_Sirene_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali, (short)104, true), btnRimuovi_Sirene, btnRimuovi_Sirene.Width / 2, btnRimuovi_Sirene.Height, 5000);
    }

    private void btnRimuovi_Key_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali, (short)106, true), btnRimuovi_Key, btnRimuovi_Key.Width / 2, btnRimuovi_Key.Height, 5000);
    }
    private void btnDuplicaChiavi_MouseHover(object sender, System.EventArgs e)
    {
      toolTip1.Show(myLib.StringheFunct.CercaStringa((short)9848, _DatiGlobali.StringheGlobali, (short)132, true), btnDuplicaChiavi, btnDuplicaChiavi.Width / 2, btnDuplicaChiavi.Height, 5000);
    }
#endregion
    /// <summary>
    /// Navigation happens only when the LAN module flag is 1. The NEXUS and PSTN links below are
    /// gated the same way, on the GSM and PSTN flags.
    /// </summary>
    private void btnLnkLAN_Click(object sender, System.EventArgs e)
    {
      if (_ram.Centrale.ModOpzionali.Lan == 1) _myForm.VaiAScheda("CENTRALE", "0", "", "TT", "LAN", "", true);
    }

    private void btnLnkNEXUS_Click_1(object sender, System.EventArgs e)
    {
      if (_ram.Centrale.ModOpzionali.GSM == 1) _myForm.VaiAScheda("NEXUS", "0", "", "TT", "", "", true);
    }

    private void btnLnkPSTN_Click(object sender, System.EventArgs e)
    {
      if (_ram.Centrale.ModOpzionali.PSTN == 1) _myForm.VaiAScheda("TELEFONI", "0", "", "TT", "PAR", "", true);
    }
    /// <summary>
    /// Removes only the radio keys listed, using removal type 1. The sensor, siren and keypad
    /// arrays are passed empty. It uses the same firmware check and receiver address mapping as
    /// `btnRimuovi_Click`.
    /// </summary>
    private void btnRimuovi_Key_Click(object sender, System.EventArgs e)
    {
      byte[] seriale_id_sensore = new byte[0]; byte[] seriale_id_sirena = new byte[0]; byte[] seriale_id_tastiera = new byte[0]; ushort[] seriale_id_radiochiave = new ushort[lstRadioChiavi.Items.Count];
      int Mialetto = 0;
      if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali, (short)107, true), "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
      {
        Comm mioPort = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
        for (int i = 0; i < lstRadioChiavi.Items.Count; i++) seriale_id_radiochiave[i] = System.Convert.ToUInt16(lstRadioChiavi.Items[i].Name);
        this.Cursor = Cursors.WaitCursor;
        if (mioPort.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
        {
          Mialetto = IDRic - 1;
          if (IDRic == 3) Mialetto = 0; //Repeater
          mioPort.RimuoviTuttiDispositivi_ViaRadio(ref _ram, 1, general.IndirizzoRicevitore[Mialetto], seriale_id_sensore, seriale_id_sirena, seriale_id_tastiera, seriale_id_radiochiave, _myForm);
          RicaricaDispositivi(0);
        }
        mioPort = null;
        this.Cursor = Cursors.Default;
        System.GC.Collect();
      }

    }
    /// <summary>
    /// Removes only the listed sirens (type 3). `ConteggiaSirenePerLabel` runs after the firmware
    /// check whether it succeeded or not.
    /// </summary>
    private void btnRimuovi_Sirene_Click(object sender, System.EventArgs e)
    {
      byte[] seriale_id_sensore = new byte[0]; byte[] seriale_id_sirena = new byte[lstSirene.Items.Count]; byte[] seriale_id_tastiera = new byte[0];  int Mialetto = 0 ;
      ushort[] seriale_id_radiochiave = new ushort[0]; 
      if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali,  (short)105,  true), "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
      {
        Comm mioPort = new Comm (_ram, _DatiGlobali, ref _cliente, 0, true, _MyPrjMain);
        for (int i = 0; i < lstSirene.Items.Count; i++) seriale_id_sirena [i] =  System.Convert.ToByte(lstSirene.Items [i].Name);
        this.Cursor =  Cursors.WaitCursor;
        if (mioPort.LeggiRevisioneFirmware(_cliente.Firmware,ref  _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab)) 
        {
          Mialetto = IDRic-1;
          if (IDRic == 3) Mialetto = 0 ; //Repeater
          mioPort.RimuoviTuttiDispositivi_ViaRadio(ref _ram, 3, general.IndirizzoRicevitore[Mialetto], seriale_id_sensore, seriale_id_sirena,  seriale_id_tastiera, seriale_id_radiochiave, _myForm);
          RicaricaDispositivi (0);
        }
        mioPort = null;
        ConteggiaSirenePerLabel();
        this.Cursor =  Cursors.Default;
        System.GC.Collect();
      }
    }
    /// <summary>
    /// Removes only the listed keypads (type 4). `ConteggiaTastierePerLabel` runs after the
    /// firmware check whether it succeeded or not.
    /// </summary>
    private void btnRimuovi_Tastiere_Click(object sender, System.EventArgs e)
    {
      byte[] seriale_id_sensore = new byte[0]; byte[] seriale_id_sirena = new byte[0]; byte[] seriale_id_tastiera = new byte[lstTastiere.Items.Count];  int Mialetto = 0 ;
      ushort[] seriale_id_radiochiave = new ushort[0];
      if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali,  (short)103,  true), "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
      {
        Comm mioPort = new Comm (_ram, _DatiGlobali, ref _cliente,0, true, _MyPrjMain);
        for (int i = 0; i < lstTastiere.Items.Count; i++) seriale_id_tastiera [i] = System.Convert.ToByte(lstTastiere.Items [i].Name);
        this.Cursor =  Cursors.WaitCursor;
        if (mioPort.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab)) 
        {
          Mialetto = IDRic-1;
          if (IDRic == 3) Mialetto = 0 ; //Repeater
          mioPort.RimuoviTuttiDispositivi_ViaRadio(ref _ram, 4, general.IndirizzoRicevitore[Mialetto], seriale_id_sensore, seriale_id_sirena,  seriale_id_tastiera, seriale_id_radiochiave, _myForm);
          RicaricaDispositivi (0);
        }
        mioPort = null;
        ConteggiaTastierePerLabel();
        this.Cursor =  Cursors.Default;
        System.GC.Collect();
      }
    }
    /// <summary>
    /// Removes only the listed sensors (type 2). No label count is refreshed here beyond what
    /// `RicaricaDispositivi(0)` does.
    /// </summary>
    private void btnRimuovi_Sensori_Click(object sender, System.EventArgs e)
    {
      byte[] seriale_id_sensore = new byte[lstSensori.Items.Count]; byte[] seriale_id_sirena = new byte[0]; byte[] seriale_id_tastiera = new byte[0];
      int Mialetto = 0;
      ushort[] seriale_id_radiochiave = new ushort[0];  
      if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((short)30078, _DatiGlobali.StringheGlobali,  (short)101,  true), "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
      {
        Comm mioPort = new Comm (_ram, _DatiGlobali, ref _cliente,0, true, _MyPrjMain);
        for (int i = 0; i < lstSensori.Items.Count; i++) seriale_id_sensore [i] =  System.Convert.ToByte(lstSensori.Items [i].Name);
        this.Cursor =  Cursors.WaitCursor;
        if (mioPort.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref  _myForm._ActiveTab))  
        {
          Mialetto = IDRic-1;
          if (IDRic == 3) Mialetto = 0 ; //Repeater
          mioPort.RimuoviTuttiDispositivi_ViaRadio(ref _ram, 2,general.IndirizzoRicevitore [Mialetto], seriale_id_sensore, seriale_id_sirena,  seriale_id_tastiera, seriale_id_radiochiave, _myForm  );
          RicaricaDispositivi (0);
        }
        mioPort = null;
        this.Cursor =  Cursors.Default;
        System.GC.Collect();
      }
    }
  }
}
