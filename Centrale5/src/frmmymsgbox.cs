/*
 * Builds a small warning window whose title and message come from the caller, and whose two button
 * captions come from the string table in the passed DatiGlobali. The constructor sets these texts
 * only after the designer layout exists. A caller that shows the form modally reads the outcome
 * from its DialogResult once the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using globaldef;

namespace Centrale5
{
   /// <summary>
   /// Modal warning with three outcomes: OK from the first button, Ignore from the second, and
   /// Cancel when closed by Escape or the title bar.
   /// </summary>
   public class frmmymsgbox : Form
   {
      public globaldef.globaldatatype _DatiGlobali;
      public general.Tag_RAM_Globale _ram;
      public globaldef.globaldatatype.DatiAnagrafici _Cliente;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label lblMessaggio;
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnIgnora;


      public frmmymsgbox(globaldef.globaldatatype DatiGlobali, string sCaption, string sText)
      {
         // Must come first, because it creates lblMessaggio, btnOK and btnIgnora; setting their
         // Text before this call would throw NullReferenceException on the still-null fields.
         this.InitializeComponent();

         // Stored before the two caption lookups below, which read StringheGlobali through this
         // field.
         this._DatiGlobali = DatiGlobali;
         this.Text = sCaption;
         this.lblMessaggio.Text = sText;
         // Button captions come from the global string table and replace the designer
         // placeholders.
         this.btnOK.Text = myLib.StringheFunct.CercaStringa(30096, this._DatiGlobali.StringheGlobali, 117, true);
         this.btnIgnora.Text = myLib.StringheFunct.CercaStringa(30096, this._DatiGlobali.StringheGlobali, 118, true);
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.lblMessaggio = new System.Windows.Forms.Label();
         this.btnOK = new System.Windows.Forms.Button();
         this.btnIgnora = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // lblMessaggio
         // 
         this.lblMessaggio.Location = new System.Drawing.Point(4, 15);
         this.lblMessaggio.Name = "lblMessaggio";
         this.lblMessaggio.Size = new System.Drawing.Size(393, 45);
         this.lblMessaggio.TabIndex = 4;
         this.lblMessaggio.Text = "_I parametri di connessione sembrano errati. Aspetta qualche minuto e scrivili di" +
    " nuovo: alcuni access-point si proteggono in caso di tentativi di connessione ri" +
    "petuti. ";
         // 
         // btnOK
         // 
         this.btnOK.Location = new System.Drawing.Point(179, 69);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(76, 24);
         this.btnOK.TabIndex = 8;
         this.btnOK.Text = "_OK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // btnIgnora
         // 
         this.btnIgnora.Location = new System.Drawing.Point(261, 69);
         this.btnIgnora.Name = "btnIgnora";
         this.btnIgnora.Size = new System.Drawing.Size(136, 24);
         this.btnIgnora.TabIndex = 9;
         this.btnIgnora.Text = "_Procedi comunque..";
         this.btnIgnora.UseVisualStyleBackColor = true;
         this.btnIgnora.Click += new System.EventHandler(this.btnIgnora_Click);
         // 
         // frmmymsgbox
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(409, 101);
         this.Controls.Add(this.btnIgnora);
         this.Controls.Add(this.btnOK);
         this.Controls.Add(this.lblMessaggio);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.KeyPreview = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmmymsgbox";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmmymsgbox_KeyPress);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// KeyPreview lets Escape reach this handler even while a button has focus. Closing without
      /// setting DialogResult leaves a modal caller with Cancel.
      /// </summary>
      private void frmmymsgbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // KeyPress reports a character, and the value of Keys.Escape is 27, the same code as the
         // ESC character, so the cast makes the comparison work.
         if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
         {
            this.Close();
         }
      }

      private void btnIgnora_Click(object sender, System.EventArgs e)
      {
         // On a modal form, setting DialogResult already ends the dialog; the Close that follows
         // also closes the form when it was shown modeless, where DialogResult alone would not.
         this.DialogResult = System.Windows.Forms.DialogResult.Ignore;
         this.Close();
      }

      private void btnOK_Click(object sender, System.EventArgs e)
      {
         this.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.Close();
      }
   }
}
