#region impostazioni iniziali

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Linq;
using myLib;
using System.Drawing;
using General = Centrale5.general;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;
using System.ServiceModel.Discovery;
using onvif.services;

namespace Centrale5
{
  public partial class frmAggiungiDispositivi_Nvr : Form
  {
    //struttura dati anagrafici
    public globaldef.globaldatatype _DatiGlobali;
    public general.Tag_RAM_Globale _ram;
    public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        public string _sTab = "";
    string _pbName = "";

    #endregion

    // ******************************** General procedure
    public frmAggiungiDispositivi_Nvr(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, string sTab, frmMain myMainForm)
    {
      InitializeComponent();


      _Cliente = cliente;
      _ram = ram;
      _DatiGlobali = DatiGlobali;
            _myMainForm = myMainForm;
            ImpostaLingua();

      _sTab = sTab;

      // This must run after _sTab is set, because StructToForm uses it to choose between the full
      // view and the single-tab view.
      StructToForm();
    }

    public void ImpostaLingua()
    {
      this.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 103, true);

      UP_Nvr.Tab.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101, true);

      btnSelezionatutto.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 101, true);
      btnDeselezionatutto.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 102, true);
      bntAnnulla.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 103, true);
      btOk.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 104, true);
    }

    private void StructToForm()
    {
      // An empty _sTab selects the whole-form path. Any other value is treated as a tab key.
      if (_sTab == "")
      {
        StructToForm_ALL();
      }
      else
      {
        StructToForm_ELEMENTO(_sTab);
      }
    }

   
    private void StructToForm_ALL()
    {
      PictureBox senzafilo = null;

      for (int i = 0; i < general.MAX_NUM_NVR; i++)
      {
        // Slots without a pbNVR_ control are skipped, so MAX_NUM_NVR may be larger than the number
        // of controls on the panel.
        if (pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false).Length == 1)
        {
          Label lbl = (Label)pnlNvr.Controls.Find("lblNVR_" + (i + 1).ToString(), false)[0];
          lbl.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101, true) + " " + (i + 1).ToString();

          senzafilo = (PictureBox)pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false)[0];
          senzafilo.Visible = true;
          lbl.Visible = true;

          // Bit i of the presence word marks recorder i + 1 as installed. Images[1] is the enabled
          // picture and Images[0] the disabled one, and Tag mirrors the index so saving can read
          // it back.
          if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), Convert.ToByte(i)))
          {
            senzafilo.Image = img_Nvr.Images[1];
            senzafilo.Tag = 1;
          }
          else
          {
            senzafilo.Image = img_Nvr.Images[0];
            senzafilo.Tag = 0;
          }
        }
      }
    }

    private void StructToForm_ELEMENTO(string ele)
    {
      PictureBox senzafilo = null;

      // The tab is hidden first and shown again only when ele is "NVR". Any other value leaves the
      // tab hidden and the slots not loaded.
      if (UT_PRJ.Tabs.Exists("NVR"))
      {
                UT_PRJ.Tabs["NVR"].Visible = false;
      }

            if (ele == "NVR")
      {
        UT_PRJ.Tabs["NVR"].Visible = true;

        for (int i = 0; i < general.MAX_NUM_NVR; i++)
        {
          if (pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false).Length == 1)
          {
            Label lbl = (Label)pnlNvr.Controls.Find("lblNVR_" + (i + 1).ToString(), false)[0];
            lbl.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101, true) + " " + (i + 1).ToString();

                        senzafilo = (PictureBox)pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false)[0];
            senzafilo.Visible = true;
            lbl.Visible = true;

                        // Same mapping as in StructToForm_ALL, with bit i for recorder i + 1 and
                        // Tag equal to the image index.
                        if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), Convert.ToByte(i)))
                        {
                          senzafilo.Image = img_Nvr.Images[1];
                          senzafilo.Tag = 1;
                        }
                        else
                        {
                          senzafilo.Image = img_Nvr.Images[0];
                          senzafilo.Tag = 0;
                        }
                    }
                }
            }
        }



    private void FormToStruct()
    {
      if (_sTab == "")
      {
        FormToStruct_ALL();
      }
      else
      {
        FormToStruct_ELEMENTO(_sTab);
      }

      
    }



    private void FormToStruct_ALL()
    {
      PictureBox pb = null;

      for (int i = 0; i < general.MAX_NUM_NVR; i++)
      {
        if (pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false).Length == 1)
        {
          pb = (PictureBox)pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false)[0];
        }

        // Tag holds 0 (removed) or 1 (kept) here, because StructToForm and the click handler
        // overwrite the designer values such as "107". pb keeps its value from the previous slot
        // when no picture box is found for this index, so every slot up to MAX_NUM_NVR needs a
        // matching pbNVR_ control.
        if (Convert.ToByte(pb.Tag) == 0)
        {
          // Every event row bound to this recorder (nvr == i, zero-based) has its zone alarm and
          // exclusion events, terminal, zone and smart event cleared. Rows for other recorders are
          // left untouched.
          for (int z = 0; z < _ram.nvr_prog.nvr_prg_single_event.Length; z++)
          {
            if (_ram.nvr_prog.nvr_prg_single_event[z].nvr == i)
            {
              general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, (UInt16)(general.ALLARME_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona)), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
              general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, (UInt16)(general.ESCLUSIONE_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona)), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
              general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
              general.PulisciZona(ref _ram, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
              general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, z);
            }
          }
          // Video checks, the recorder entry and its configuration are cleared only after the
          // per-zone loop, because that loop still reads nvr_prg_single_event to find the zones.
          general.PulisciVideoverifica(ref _ram, _Cliente, _DatiGlobali, i);
          general.PulisciNvr(ref _ram, _Cliente, _DatiGlobali, i);
          general.PulisciConfigurazioneNVR(ref _ram, _Cliente, _DatiGlobali, i);
        }
        else
        {
          // The index comes from the control name, so "pbNVR_3" gives 3 - 1 = 2. It matches i only
          // while the names stay numbered 1..N with one underscore.
          int nvrIndex = Convert.ToInt32(pb.Name.Split('_')[1]) - 1;

          // A serial made only of blanks counts as missing. The default serial and enabled = 1 are
          // written only then, so an existing serial and enabled flag are kept as they are.
          if ((string.IsNullOrEmpty(_ram.nvr_prog.nvr[nvrIndex].sn) || string.IsNullOrWhiteSpace(_ram.nvr_prog.nvr[nvrIndex].sn)))
          {
            // inserisco un numero di seriale valido, se non è inserito lo storico non funziona
            _ram.nvr_prog.nvr[nvrIndex].sn = "00000000000000000000";
            _ram.nvr_prog.nvr[nvrIndex].enabled = 1;
          }
        }
      }
    }

    private void FormToStruct_ELEMENTO(string ele)
    {
      PictureBox pb = null;

      if (ele == "NVR")
      {
        for (int i = 0; i < general.MAX_NUM_NVR; i++)
        {
          if (pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false).Length == 1)
          {
            pb = (PictureBox)pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false)[0];
          }

          // Same rules as in FormToStruct_ALL. A slot without a picture box reuses the previous
          // pb, and a null pb on the first slot would throw.
          if (Convert.ToByte(pb.Tag) == 0)
          {
            for (int z = 0; z < _ram.nvr_prog.nvr_prg_single_event.Length; z++)
            {
              if (_ram.nvr_prog.nvr_prg_single_event[z].nvr == i)
              {
                general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, (UInt16)(general.ALLARME_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona)), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
                general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, (UInt16)(general.ESCLUSIONE_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona)), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
                general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
                general.PulisciZona(ref _ram, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[z].zona));
                general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, z);
              }
            }
            general.PulisciVideoverifica(ref _ram, _Cliente, _DatiGlobali, i);
            general.PulisciNvr(ref _ram, _Cliente, _DatiGlobali, i);
            general.PulisciConfigurazioneNVR(ref _ram, _Cliente, _DatiGlobali, i);
          }
          else
          {
            int nvrIndex = Convert.ToInt32(pb.Name.Split('_')[1]) - 1;

            if ((string.IsNullOrEmpty(_ram.nvr_prog.nvr[nvrIndex].sn) || string.IsNullOrWhiteSpace(_ram.nvr_prog.nvr[nvrIndex].sn)))
            {
              // inserisco un numero di seriale valido, se non è inserito lo storico non funziona
              _ram.nvr_prog.nvr[nvrIndex].sn = "00000000000000000000";
              _ram.nvr_prog.nvr[nvrIndex].enabled = 1;
            }
          }
        }
      }
    }


    private void frmAggiungiDispositivi_Nvr_KeyPress(object sender, KeyPressEventArgs e)
    {
      // This needs KeyPreview on the form, so Escape closes the dialog even when a child control
      // has focus.
      if (e.KeyChar == (char)Keys.Escape)
      {
        this.Close();
      }
    }

    private void btnSelezionatutto_Click(object sender, EventArgs e)
    {
      SelezionaDeselezionaTutto(1);
    }

    private void btnDeselezionatutto_Click(object sender, EventArgs e)
    {
      SelezionaDeselezionaTutto(0);
    }

    private void bntAnnulla_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void btOk_Click(object sender, EventArgs e)
    {
      // The tick state is written into _ram before the dialog closes with OK. Cancel and Escape
      // close without writing anything, so no data is cleared.
      FormToStruct();
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void pbDEVICE_Click(object sender, EventArgs e)
    {
      if (sender is PictureBox)
      {
        PictureBox pb = (PictureBox)sender;
        int nimg = 0;


        // A click toggles Tag between 0 and 1. The image index follows the new Tag, so the picture
        // shows the state that will be saved.
        if (Convert.ToByte(pb.Tag) == 0)
        {
          pb.Tag = 1;
          nimg = 1;
        }
        else
        {
          pb.Tag = 0;
          nimg = 0;
        }

                    if (pb.Name.Contains("pbNVR_"))
                    {
                      pb.Image = img_Nvr.Images[nimg];
                    }
            }
        }

    /// <summary>
    /// mode is used as both the Tag value and the image index, so only 0 and 1 are valid. Only the
    /// NVR tab is affected.
    /// </summary>
    private void SelezionaDeselezionaTutto(byte mode)
    {
      if (UT_PRJ.SelectedTab.Key == "NVR")
      {
        for (int i = 0; i < general.MAX_NUM_NVR; i++)
        {
          if (pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false).Length == 1)
          {
            PictureBox senzafilo = (PictureBox)pnlNvr.Controls.Find("pbNVR_" + (i + 1).ToString(), false)[0];
            senzafilo.Tag = mode;
            senzafilo.Image = img_Nvr.Images[mode];
          }
        }
      }
    }

  }
}
