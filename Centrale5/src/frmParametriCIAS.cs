/*
 * Shows a small dialog over the prg_cias values of the RAM structure passed to the constructor.
 * Load first fills every caption from the shared string table, then copies both stored values into
 * the spinners. OK copies the spinners back before closing, while Cancel and Escape just close.
 * KeyPreview routes Escape to the form's KeyPress handler even while a spinner has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using static Centrale5.general;
using globaldef;
using myLib;

namespace Centrale5
{
   /// <summary>
   /// Edits two reply timeouts directly in the shared RAM structure. Values are written back only
   /// through OK, or Enter since OK is the accept button. Cancel and Escape discard the edits. No
   /// DialogResult is set, so a caller cannot tell the two apart from it.
   /// </summary>
   public class frmParametriCIAS : Form
   {
      /// <summary>
      /// Shared reference given by the caller, so FormToStruct changes the caller's object with no
      /// separate save step.
      /// </summary>
      private Tag_RAM_Globale _RamGlobale;
      public t_mapobject  _MapObject;
      private globaldatatype _DatiGlobali;
      private globaldatatype.DatiAnagrafici _Cliente;
      private IxraVex.frmMain _MyMain;
      private string _IPAddress = "";
      private string _sNomeUtente = "";
      private string _sPassword = "";
      public int _index = -1;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button btnOk;
      private System.Windows.Forms.Button btnAnnulla;
      private System.Windows.Forms.Label lblUDMAspettaRisposta255MS;
      private System.Windows.Forms.Label lblUDMAspettaRispostaMS;
      private System.Windows.Forms.NumericUpDown nudAspettaRisposta255MS;
      private System.Windows.Forms.Label lblAspettaRisposta255MS;
      private System.Windows.Forms.NumericUpDown nudAspettaRispostaMS;
      private System.Windows.Forms.Label lblAspettaRispostaMS;

      public frmParametriCIAS(Tag_RAM_Globale RamGlobale, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente, IxraVex.frmMain MyMain)
      {
         // Creates the controls that the Load handler later fills, so it must run before the form
         // is shown.
         this.InitializeComponent();

         _MyMain = MyMain;
         _RamGlobale = RamGlobale;
         _DatiGlobali = DatiGlobali;
         _Cliente = Cliente;
      }

      private void frmParametriCIAS_Load(object sender, EventArgs e)
      {
         // Captions are set before the values, and both run at Load rather than in the
         // constructor, so the spinners show the structure as it is when the form opens.
         this.ImpostaLingua();

         this.StructToForm();
      }

      private void ImpostaLingua()
      {
         // Every caption uses group 30153 of the string table, with the entry chosen by the third
         // argument.
         this.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 127, true);
         this.lblAspettaRispostaMS.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 128, true);
         this.lblAspettaRisposta255MS.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 129, true);
         this.lblUDMAspettaRispostaMS.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 130, true);
         // Both unit labels use the same string entry.
         this.lblUDMAspettaRisposta255MS.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 130, true);
         

         this.btnAnnulla.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 131, true);
         this.btnOk.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 132, true);
      }
      
      private void btnOk_Click(object sender, EventArgs e)
      {
         // Writes the values while the spinners still exist, before Close disposes the form.
         this.FormToStruct();

         this.Close();
      }

      private void FormToStruct()
      {
         // Both spinners are limited to 0 to 65535, so the int conversion cannot overflow.
         _RamGlobale.prg_cias.AspettaRispostaMS = Convert.ToInt32(this.nudAspettaRispostaMS.Value);
         _RamGlobale.prg_cias.AspettaRisposta255MS = Convert.ToInt32(this.nudAspettaRisposta255MS.Value);
      }

      private void btnAnnulla_Click(object sender, EventArgs e)
      {
         // Leaves the structure untouched, so any spinner edits are lost.
         this.Close();
      }
      private void StructToForm()
      {
         // Stored values must lie between 0 and 65535, because NumericUpDown throws
         // ArgumentOutOfRangeException outside its range. The designer default of 1 is always
         // overwritten here.
         this.nudAspettaRispostaMS.Value = (decimal)_RamGlobale.prg_cias.AspettaRispostaMS;
         this.nudAspettaRisposta255MS.Value = (decimal)_RamGlobale.prg_cias.AspettaRisposta255MS;       
      }

      private void frmParametriCIAS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // The form has no CancelButton, so this handler is the only thing that makes Escape close
         // it.
         if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
         {
            this.Close();
         }
      }

      protected override void Dispose(bool disposing)
      {
         // Disposes components only when the container was created.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Sets the spinner ranges to 0 to 65535 and hooks up the Load, KeyPress and button handlers
      /// that drive the form.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametriCIAS));
         this.btnOk = new System.Windows.Forms.Button();
         this.btnAnnulla = new System.Windows.Forms.Button();
         this.lblUDMAspettaRisposta255MS = new System.Windows.Forms.Label();
         this.lblUDMAspettaRispostaMS = new System.Windows.Forms.Label();
         this.nudAspettaRisposta255MS = new System.Windows.Forms.NumericUpDown();
         this.lblAspettaRisposta255MS = new System.Windows.Forms.Label();
         this.nudAspettaRispostaMS = new System.Windows.Forms.NumericUpDown();
         this.lblAspettaRispostaMS = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.nudAspettaRisposta255MS)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudAspettaRispostaMS)).BeginInit();
         this.SuspendLayout();
         // 
         // btnOk
         // 
         this.btnOk.Location = new System.Drawing.Point(328, 124);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new System.Drawing.Size(75, 23);
         this.btnOk.TabIndex = 5;
         this.btnOk.Text = "_OK";
         this.btnOk.UseVisualStyleBackColor = true;
         this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
         // 
         // btnAnnulla
         // 
         this.btnAnnulla.Location = new System.Drawing.Point(247, 124);
         this.btnAnnulla.Name = "btnAnnulla";
         this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
         this.btnAnnulla.TabIndex = 6;
         this.btnAnnulla.Text = "_Annulla";
         this.btnAnnulla.UseVisualStyleBackColor = true;
         this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
         // 
         // lblUDMAspettaRisposta255MS
         // 
         this.lblUDMAspettaRisposta255MS.Location = new System.Drawing.Point(90, 96);
         this.lblUDMAspettaRisposta255MS.Name = "lblUDMAspettaRisposta255MS";
         this.lblUDMAspettaRisposta255MS.Size = new System.Drawing.Size(106, 13);
         this.lblUDMAspettaRisposta255MS.TabIndex = 84;
         this.lblUDMAspettaRisposta255MS.Text = "_millisecondi";
         // 
         // lblUDMAspettaRispostaMS
         // 
         this.lblUDMAspettaRispostaMS.Location = new System.Drawing.Point(90, 37);
         this.lblUDMAspettaRispostaMS.Name = "lblUDMAspettaRispostaMS";
         this.lblUDMAspettaRispostaMS.Size = new System.Drawing.Size(106, 13);
         this.lblUDMAspettaRispostaMS.TabIndex = 83;
         this.lblUDMAspettaRispostaMS.Text = "_millisecondi";
         // 
         // nudAspettaRisposta255MS
         // 
         this.nudAspettaRisposta255MS.Location = new System.Drawing.Point(38, 92);
         this.nudAspettaRisposta255MS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nudAspettaRisposta255MS.Name = "nudAspettaRisposta255MS";
         this.nudAspettaRisposta255MS.Size = new System.Drawing.Size(46, 20);
         this.nudAspettaRisposta255MS.TabIndex = 80;
         // 
         // lblAspettaRisposta255MS
         // 
         this.lblAspettaRisposta255MS.Location = new System.Drawing.Point(5, 73);
         this.lblAspettaRisposta255MS.Name = "lblAspettaRisposta255MS";
         this.lblAspettaRisposta255MS.Size = new System.Drawing.Size(415, 16);
         this.lblAspettaRisposta255MS.TabIndex = 82;
         this.lblAspettaRisposta255MS.Text = "_Tempo massimo di attesa per la risposta del sensore 255 (manutenzione)";
         // 
         // nudAspettaRispostaMS
         // 
         this.nudAspettaRispostaMS.Location = new System.Drawing.Point(38, 33);
         this.nudAspettaRispostaMS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nudAspettaRispostaMS.Name = "nudAspettaRispostaMS";
         this.nudAspettaRispostaMS.Size = new System.Drawing.Size(46, 20);
         this.nudAspettaRispostaMS.TabIndex = 79;
         this.nudAspettaRispostaMS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         // 
         // lblAspettaRispostaMS
         // 
         this.lblAspettaRispostaMS.Location = new System.Drawing.Point(5, 14);
         this.lblAspettaRispostaMS.Name = "lblAspettaRispostaMS";
         this.lblAspettaRispostaMS.Size = new System.Drawing.Size(415, 16);
         this.lblAspettaRispostaMS.TabIndex = 81;
         this.lblAspettaRispostaMS.Text = "_Tempo massimo di attesa per la risposta del sensore";
         // 
         // frmParametriCIAS
         // 
         this.AcceptButton = this.btnOk;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(415, 159);
         this.Controls.Add(this.lblUDMAspettaRisposta255MS);
         this.Controls.Add(this.lblUDMAspettaRispostaMS);
         this.Controls.Add(this.nudAspettaRisposta255MS);
         this.Controls.Add(this.lblAspettaRisposta255MS);
         this.Controls.Add(this.nudAspettaRispostaMS);
         this.Controls.Add(this.lblAspettaRispostaMS);
         this.Controls.Add(this.btnAnnulla);
         this.Controls.Add(this.btnOk);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.KeyPreview = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmParametriCIAS";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "_Parametri avanzati CIAS";
         this.Load += new System.EventHandler(this.frmParametriCIAS_Load);
         this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmParametriCIAS_KeyPress);
         ((System.ComponentModel.ISupportInitialize)(this.nudAspettaRisposta255MS)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudAspettaRispostaMS)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
