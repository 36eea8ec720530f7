using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Shared;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using IxraVex;
using MasInt = System.Int32;
using Microsoft.VisualBasic.FileIO;
using Personal;
using String = System.String;
using System.Drawing.Printing;
using System.Drawing;
using System.IO.Ports;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using System;
using TimeSpan = System.TimeSpan;
using general = myLib.general;
using globaldef;
using myLib;
using static Centrale6.general;
using static System.Net.Mime.MediaTypeNames;
using static myLib.StringheFunct;
using xvalore = System.UInt16;

// InitializeComponent of Living_Servizio, which the first commit lacks: it creates the controls the class's fields declare,
// with those types, lays them out plainly one under the other and wires the handlers the class holds by name.
namespace Centrale6
{
    partial class Living_Servizio
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.UDListaOggetti = new UltraDataSource();
            this.UDListaOggetti_Sensori = new UltraDataSource();
            this.UDListaOggetti_Radiocomandi = new UltraDataSource();
            this.UDListaOggetti_Sonde = new UltraDataSource();
            this.tabServizio = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.tabVerificaSireneTastiere = new UltraTabPageControl();
            this.lblOperazione = new Label();
            this.lblInfoVerifica1 = new Label();
            this.lblInfoVerifica = new Label();
            this.btnLetturaDati = new Button();
            this.GridListaOggetti = new UltraGrid();
            this.lbl_Tab0_Q1 = new Label();
            this.tabVerificaSensori = new UltraTabPageControl();
            this.lblOperazioneSensori = new Label();
            this.lblInfoVerifica_Sensori1 = new Label();
            this.lblInfoVerifica_Sensori = new Label();
            this.btnLetturaDati_Sensori = new Button();
            this.GridListaOggetti_Sensori = new UltraGrid();
            this.lbl_Tab1_Q1 = new Label();
            this.tabVerificaRadiocomandi = new UltraTabPageControl();
            this.lblOperazioneRadiocomandi = new Label();
            this.lblInfoVerifica_Radiocomandi1 = new Label();
            this.lblInfoVerifica_Radiocomandi = new Label();
            this.btnLetturaDati_Radiocomandi = new Button();
            this.GridListaOggetti_Radiocomandi = new UltraGrid();
            this.lbl_Tab2_Q1 = new Label();
            this.tabVerificaSonde = new UltraTabPageControl();
            this.lblOperazioneSonde = new Label();
            this.lblInfoVerifica_Sonde1 = new Label();
            this.lblInfoVerifica_Sonde = new Label();
            this.btnLetturaDati_Sonde = new Button();
            this.GridListaOggetti_Sonde = new UltraGrid();
            this.lbl_Tab3_Q1 = new Label();
            this.tabVerificaTapparelle = new UltraTabPageControl();
            this.lblOperazioneTapparelle = new Label();
            this.lblInfoVerifica_Tapparelle1 = new Label();
            this.lblInfoVerifica_Tapparelle = new Label();
            this.btnLetturaDati_Tapparelle = new Button();
            this.GridListaOggetti_Tapparelle = new UltraGrid();
            this.lbl_Tab4_Q1 = new Label();
            this.UDListaOggetti_Tapparelle = new UltraDataSource();
            this.tabVerificaNebbiogeni = new UltraTabPageControl();
            this.lblOperazioneNebbiogeni = new Label();
            this.lblInfoVerifica_Nebbiogeni1 = new Label();
            this.lblInfoVerifica_Nebbiogeni = new Label();
            this.btnLetturaDati_Nebbiogeni = new Button();
            this.GridListaOggetti_Nebbiogeni = new UltraGrid();
            this.lbl_Tab5_Q1 = new Label();
            this.UDListaOggetti_Nebbiogeni = new UltraDataSource();
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Name = "toolStrip1";
            this.Controls.Add(this.toolStrip1);
            this.toolStrip1.Items.Add(this.toolStripProgressBar1);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.tabServizio.Name = "tabServizio";
            this.tabServizio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tabServizio);
            this.tabServizio.BringToFront();
            this.tabServizio.Tabs.AddRange(new UltraTab[] {
                new UltraTab { TabPage = this.tabVerificaSireneTastiere }, new UltraTab { TabPage = this.tabVerificaSensori },
                new UltraTab { TabPage = this.tabVerificaRadiocomandi }, new UltraTab { TabPage = this.tabVerificaSonde },
                new UltraTab { TabPage = this.tabVerificaTapparelle }, new UltraTab { TabPage = this.tabVerificaNebbiogeni } });
            this.lblOperazione.Name = "lblOperazione";
            this.tabVerificaSireneTastiere.Controls.Add(this.lblOperazione);
            this.lblInfoVerifica1.Name = "lblInfoVerifica1";
            this.tabVerificaSireneTastiere.Controls.Add(this.lblInfoVerifica1);
            this.lblInfoVerifica.Name = "lblInfoVerifica";
            this.tabVerificaSireneTastiere.Controls.Add(this.lblInfoVerifica);
            this.btnLetturaDati.Name = "btnLetturaDati";
            this.tabVerificaSireneTastiere.Controls.Add(this.btnLetturaDati);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.DataSource = this.UDListaOggetti;
            this.tabVerificaSireneTastiere.Controls.Add(this.GridListaOggetti);
            this.lbl_Tab0_Q1.Name = "lbl_Tab0_Q1";
            this.tabVerificaSireneTastiere.Controls.Add(this.lbl_Tab0_Q1);
            this.lblOperazioneSensori.Name = "lblOperazioneSensori";
            this.tabVerificaSensori.Controls.Add(this.lblOperazioneSensori);
            this.lblInfoVerifica_Sensori1.Name = "lblInfoVerifica_Sensori1";
            this.tabVerificaSensori.Controls.Add(this.lblInfoVerifica_Sensori1);
            this.lblInfoVerifica_Sensori.Name = "lblInfoVerifica_Sensori";
            this.tabVerificaSensori.Controls.Add(this.lblInfoVerifica_Sensori);
            this.btnLetturaDati_Sensori.Name = "btnLetturaDati_Sensori";
            this.tabVerificaSensori.Controls.Add(this.btnLetturaDati_Sensori);
            this.GridListaOggetti_Sensori.Name = "GridListaOggetti_Sensori";
            this.GridListaOggetti_Sensori.DataSource = this.UDListaOggetti_Sensori;
            this.tabVerificaSensori.Controls.Add(this.GridListaOggetti_Sensori);
            this.lbl_Tab1_Q1.Name = "lbl_Tab1_Q1";
            this.tabVerificaSensori.Controls.Add(this.lbl_Tab1_Q1);
            this.lblOperazioneRadiocomandi.Name = "lblOperazioneRadiocomandi";
            this.tabVerificaRadiocomandi.Controls.Add(this.lblOperazioneRadiocomandi);
            this.lblInfoVerifica_Radiocomandi1.Name = "lblInfoVerifica_Radiocomandi1";
            this.tabVerificaRadiocomandi.Controls.Add(this.lblInfoVerifica_Radiocomandi1);
            this.lblInfoVerifica_Radiocomandi.Name = "lblInfoVerifica_Radiocomandi";
            this.tabVerificaRadiocomandi.Controls.Add(this.lblInfoVerifica_Radiocomandi);
            this.btnLetturaDati_Radiocomandi.Name = "btnLetturaDati_Radiocomandi";
            this.tabVerificaRadiocomandi.Controls.Add(this.btnLetturaDati_Radiocomandi);
            this.GridListaOggetti_Radiocomandi.Name = "GridListaOggetti_Radiocomandi";
            this.GridListaOggetti_Radiocomandi.DataSource = this.UDListaOggetti_Radiocomandi;
            this.tabVerificaRadiocomandi.Controls.Add(this.GridListaOggetti_Radiocomandi);
            this.lbl_Tab2_Q1.Name = "lbl_Tab2_Q1";
            this.tabVerificaRadiocomandi.Controls.Add(this.lbl_Tab2_Q1);
            this.lblOperazioneSonde.Name = "lblOperazioneSonde";
            this.tabVerificaSonde.Controls.Add(this.lblOperazioneSonde);
            this.lblInfoVerifica_Sonde1.Name = "lblInfoVerifica_Sonde1";
            this.tabVerificaSonde.Controls.Add(this.lblInfoVerifica_Sonde1);
            this.lblInfoVerifica_Sonde.Name = "lblInfoVerifica_Sonde";
            this.tabVerificaSonde.Controls.Add(this.lblInfoVerifica_Sonde);
            this.btnLetturaDati_Sonde.Name = "btnLetturaDati_Sonde";
            this.tabVerificaSonde.Controls.Add(this.btnLetturaDati_Sonde);
            this.GridListaOggetti_Sonde.Name = "GridListaOggetti_Sonde";
            this.GridListaOggetti_Sonde.DataSource = this.UDListaOggetti_Sonde;
            this.tabVerificaSonde.Controls.Add(this.GridListaOggetti_Sonde);
            this.lbl_Tab3_Q1.Name = "lbl_Tab3_Q1";
            this.tabVerificaSonde.Controls.Add(this.lbl_Tab3_Q1);
            this.lblOperazioneTapparelle.Name = "lblOperazioneTapparelle";
            this.tabVerificaTapparelle.Controls.Add(this.lblOperazioneTapparelle);
            this.lblInfoVerifica_Tapparelle1.Name = "lblInfoVerifica_Tapparelle1";
            this.tabVerificaTapparelle.Controls.Add(this.lblInfoVerifica_Tapparelle1);
            this.lblInfoVerifica_Tapparelle.Name = "lblInfoVerifica_Tapparelle";
            this.tabVerificaTapparelle.Controls.Add(this.lblInfoVerifica_Tapparelle);
            this.btnLetturaDati_Tapparelle.Name = "btnLetturaDati_Tapparelle";
            this.tabVerificaTapparelle.Controls.Add(this.btnLetturaDati_Tapparelle);
            this.GridListaOggetti_Tapparelle.Name = "GridListaOggetti_Tapparelle";
            this.GridListaOggetti_Tapparelle.DataSource = this.UDListaOggetti_Tapparelle;
            this.tabVerificaTapparelle.Controls.Add(this.GridListaOggetti_Tapparelle);
            this.lbl_Tab4_Q1.Name = "lbl_Tab4_Q1";
            this.tabVerificaTapparelle.Controls.Add(this.lbl_Tab4_Q1);
            this.lblOperazioneNebbiogeni.Name = "lblOperazioneNebbiogeni";
            this.tabVerificaNebbiogeni.Controls.Add(this.lblOperazioneNebbiogeni);
            this.lblInfoVerifica_Nebbiogeni1.Name = "lblInfoVerifica_Nebbiogeni1";
            this.tabVerificaNebbiogeni.Controls.Add(this.lblInfoVerifica_Nebbiogeni1);
            this.lblInfoVerifica_Nebbiogeni.Name = "lblInfoVerifica_Nebbiogeni";
            this.tabVerificaNebbiogeni.Controls.Add(this.lblInfoVerifica_Nebbiogeni);
            this.btnLetturaDati_Nebbiogeni.Name = "btnLetturaDati_Nebbiogeni";
            this.tabVerificaNebbiogeni.Controls.Add(this.btnLetturaDati_Nebbiogeni);
            this.GridListaOggetti_Nebbiogeni.Name = "GridListaOggetti_Nebbiogeni";
            this.GridListaOggetti_Nebbiogeni.DataSource = this.UDListaOggetti_Nebbiogeni;
            this.tabVerificaNebbiogeni.Controls.Add(this.GridListaOggetti_Nebbiogeni);
            this.lbl_Tab5_Q1.Name = "lbl_Tab5_Q1";
            this.tabVerificaNebbiogeni.Controls.Add(this.lbl_Tab5_Q1);
            this.GridListaOggetti.ClickCellButton += this.GridListaOggetti_ClickCellButton;
            this.GridListaOggetti_Nebbiogeni.ClickCellButton += this.GridListaOggetti_Nebbiogeni_ClickCellButton;
            this.GridListaOggetti_Radiocomandi.ClickCellButton += this.GridListaOggetti_Radiocomandi_ClickCellButton;
            this.GridListaOggetti_Sensori.ClickCellButton += this.GridListaOggetti_Sensori_ClickCellButton;
            this.GridListaOggetti_Sonde.ClickCellButton += this.GridListaOggetti_Sonde_ClickCellButton;
            this.GridListaOggetti_Tapparelle.ClickCellButton += this.GridListaOggetti_Tapparelle_ClickCellButton;
            this.Load += this.Living_Servizio_Load;
            this.FormClosing += this.Living_Wizard_FormClosing;
            this.btnLetturaDati.Click += this.btnLetturaDati_Click;
            this.btnLetturaDati_Nebbiogeni.Click += this.btnLetturaDati_Nebbiogeni_Click;
            this.btnLetturaDati_Radiocomandi.Click += this.btnLetturaDati_Radiocomandi_Click;
            this.btnLetturaDati_Sensori.Click += this.btnLetturaDati_Sensori_Click;
            this.btnLetturaDati_Sonde.Click += this.btnLetturaDati_Sonde_Click;
            this.btnLetturaDati_Tapparelle.Click += this.btnLetturaDati_Tapparelle_Click;
            foreach (UltraTab t in this.tabServizio.Tabs)
            {
                int y = 8;
                foreach (System.Windows.Forms.Control c in t.TabPage.Controls)
                {
                    if (c is UltraGrid) c.Size = new System.Drawing.Size(700, 400);
                    c.Location = new System.Drawing.Point(8, y);
                    y += c.Height + 4;
                }
            }
            this.AutoScroll = true;
        }
    }
}
