/*
 * Shows a fixed-size dialog with two read-only text boxes, a single-line outcome and a multiline
 * reply, filled from constructor arguments. Button and label captions come from the global string
 * table and replace the designer's placeholder texts. OK closes the dialog with DialogResult.OK,
 * and Escape closes it without setting a result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using globaldef;

namespace Centrale5
{
   public class frmMyMsgboxAPIHTTO : Form
   {
      public globaldef.globaldatatype _DatiGlobali;
      public general.Tag_RAM_Globale _ram;
      public globaldef.globaldatatype.DatiAnagrafici _Cliente;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.TextBox txtEsito;
      private System.Windows.Forms.TextBox txtRisposta;
      private System.Windows.Forms.Label lblEsito;
      private System.Windows.Forms.Label lblRisposta;

      public frmMyMsgboxAPIHTTO(globaldef.globaldatatype DatiGlobali, string sCaption, string sTextEsito, string sTextRisposta)
      {
         // Must run first: it creates the controls, which stay null until then, and sets the
         // underscore placeholder captions that the lookups below overwrite.
         this.InitializeComponent();

         this._DatiGlobali = DatiGlobali;
         this.Text = sCaption;

         this.btnOK.Text = myLib.StringheFunct.CercaStringa(30147, this._DatiGlobali.StringheGlobali, 140, true);
         this.lblEsito.Text = myLib.StringheFunct.CercaStringa(30147, this._DatiGlobali.StringheGlobali, 138, true);
         this.lblRisposta.Text = myLib.StringheFunct.CercaStringa(30147, this._DatiGlobali.StringheGlobali, 139, true);
         this.txtEsito.Text = sTextEsito;
         this.txtRisposta.Text = sTextRisposta;         
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.btnOK = new System.Windows.Forms.Button();
         this.txtEsito = new System.Windows.Forms.TextBox();
         this.txtRisposta = new System.Windows.Forms.TextBox();
         this.lblEsito = new System.Windows.Forms.Label();
         this.lblRisposta = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // btnOK
         // 
         this.btnOK.Location = new System.Drawing.Point(528, 280);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(76, 24);
         this.btnOK.TabIndex = 8;
         this.btnOK.Text = "_OK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // txtEsito
         // 
         this.txtEsito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtEsito.Location = new System.Drawing.Point(6, 26);
         this.txtEsito.Name = "txtEsito";
         this.txtEsito.ReadOnly = true;
         this.txtEsito.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.txtEsito.Size = new System.Drawing.Size(598, 20);
         this.txtEsito.TabIndex = 10;
         // 
         // txtRisposta
         // 
         this.txtRisposta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtRisposta.Location = new System.Drawing.Point(6, 76);
         this.txtRisposta.Multiline = true;
         this.txtRisposta.Name = "txtRisposta";
         this.txtRisposta.ReadOnly = true;
         this.txtRisposta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.txtRisposta.Size = new System.Drawing.Size(598, 191);
         this.txtRisposta.TabIndex = 11;
         // 
         // lblEsito
         // 
         this.lblEsito.AutoSize = true;
         this.lblEsito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblEsito.Location = new System.Drawing.Point(6, 8);
         this.lblEsito.Name = "lblEsito";
         this.lblEsito.Size = new System.Drawing.Size(42, 13);
         this.lblEsito.TabIndex = 12;
         this.lblEsito.Text = "_Esito";
         // 
         // lblRisposta
         // 
         this.lblRisposta.AutoSize = true;
         this.lblRisposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblRisposta.Location = new System.Drawing.Point(6, 59);
         this.lblRisposta.Name = "lblRisposta";
         this.lblRisposta.Size = new System.Drawing.Size(144, 13);
         this.lblRisposta.TabIndex = 13;
         this.lblRisposta.Text = "_Risposta dalla centrale";
         // 
         // frmMyMsgboxAPIHTTO
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(611, 316);
         this.Controls.Add(this.lblRisposta);
         this.Controls.Add(this.lblEsito);
         this.Controls.Add(this.txtRisposta);
         this.Controls.Add(this.txtEsito);
         this.Controls.Add(this.btnOK);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.KeyPreview = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmMyMsgboxAPIHTTO";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMyMsgboxAPIHTTO_KeyPress);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private void frmMyMsgboxAPIHTTO_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // KeyPreview is enabled in InitializeComponent, so the form sees Escape even while a
         // read-only text box has focus.
         if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
         {
            this.Close();
         }
      }

      private void btnOK_Click(object sender, System.EventArgs e)
      {
         // Setting the result before Close lets a caller of ShowDialog tell OK apart from an
         // Escape close.
         this.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.Close();
      }
   }
}
