using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Centrale5
{
	/// <summary>
	/// Dialog that edits a camera's preset list. It works on its own copy of the array passed in,
	/// and the caller reads the edited result back from _ListaPreset after OK.
	/// </summary>
	public class frmPresetOnvif : System.Windows.Forms.Form
	{
		public globaldef.globaldatatype _DatiGlobali;
		public general.Tag_RAM_Globale _ram;
        public string[] _ListaPreset;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox txtNomePreset;
		private System.Windows.Forms.Label lblNomePreset;
		public System.Windows.Forms.TextBox txtToken;
		private System.Windows.Forms.Label lblToken;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListView lvPreset;
		private System.Windows.Forms.ImageList imageList2;
		protected System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton tsNewPreset;
		private System.Windows.Forms.ToolStripButton tsDelPreset;

		public frmPresetOnvif(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, string[] ListaPreset)
		{
			InitializeComponent();
			this._DatiGlobali = DatiGlobali;
            this._Cliente = cliente;
			this._ram = ram;
            // Clone gives a separate array, so the caller's array is never changed by this dialog.
            // Cancel leaves _ListaPreset as this copy.
            this._ListaPreset = (string[]) ListaPreset.Clone();
            ImpostaLingua();
			StructToForm();
		}

        /// <summary>
        /// Each entry is "token###name", for example "P1###Home" becomes an item with Name "P1" and
        /// Text "Home". An entry that does not split into exactly two parts is skipped, so a token
        /// or name that itself contains "###" is dropped on the next load.
        /// </summary>
        private void CaricaListaPreset()
        {                       
            string[] e = null;
            
            lvPreset.Items.Clear();

            if (_ListaPreset != null)
            {
               for (int i = 0; i < _ListaPreset.Length; i++)
               {
                   e = _ListaPreset[i].Split(new string[] { "###" }, StringSplitOptions.None);
                   if (e.Length == 2)
                   {
                       // The token is kept as the item's Name (its key) and the display name as
                       // its Text. Image index 2 is the preset icon.
                       lvPreset.Items.Add(e[0], e[1], 2);
                   }
               }                
            }
          }	

		public void StructToForm()
		{
             CaricaListaPreset();         
        }

        /// <summary>
        /// Rebuilds the array from scratch with one "token###name" entry per row, in list order. An
        /// empty list gives a zero-length array, not null.
        /// </summary>
        public void FormToStruct()
		{	
            string StringaToken = "";
            _ListaPreset = null;
            _ListaPreset = new string[lvPreset.Items.Count];
            for (int z = 0; z < lvPreset.Items.Count; z++)
            {
                StringaToken = lvPreset.Items[z].Name + "###" + lvPreset.Items[z].Text;
                _ListaPreset[z] = StringaToken;
            }                       
        }

		public void ImpostaLingua()
		{
			this.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 157, true);
			tsNewPreset.ToolTipText = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 158, true);
			tsNewPreset.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 158, true);
			tsDelPreset.ToolTipText = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 159, true);
			tsDelPreset.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 159, true);
			lblToken.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 160, true);
			lblNomePreset.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 161, true);
			btnOK.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 162, true);
			btnCancel.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 163, true);
		
		}
		
		/// <summary>
		/// FormToStruct must run before Close, because only OK copies the list contents back into
		/// _ListaPreset.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            FormToStruct();
            DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		
		/// <summary>
		/// Setting these boxes fires their TextChanged handlers, which write the same values back
		/// to the selected item. With no single selection, clearing them changes no item.
		/// </summary>
		private void lvPreset_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(lvPreset.SelectedItems.Count == 1)
			{
				txtToken.Text = lvPreset.SelectedItems[0].Name;
				txtNomePreset.Text = lvPreset.SelectedItems[0].Text;
			}
			else
			{
				txtToken.Text = "";
				txtNomePreset.Text = "";
			}
		}
		
		private void frmPresetOnvif_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			
		}
		
		/// <summary>
		/// Typing edits the selected item in place. There is no separate apply step, and nothing
		/// changes when zero or several items are selected.
		/// </summary>
		private void txtToken_TextChanged(object sender, System.EventArgs e)
		{
			if(lvPreset.SelectedItems.Count == 1)
			{
				lvPreset.SelectedItems[0].Name = txtToken.Text;
			}
		}
		
		private void txtNomeProfilo_TextChanged(object sender, System.EventArgs e)
		{
			if(lvPreset.SelectedItems.Count == 1)
			{
				lvPreset.SelectedItems[0].Text = txtNomePreset.Text;
			}
		}
		
		private void tsNewPreset_Click(object sender, System.EventArgs e)
		{
			// Adds a placeholder row that the user renames through the two boxes. Duplicate tokens
			// are not checked.
			lvPreset.Items.Add("<Token>", "<Preset>", 2);
		}
		
		private void tsDelPreset_Click(object sender, System.EventArgs e)
		{
			if(lvPreset.SelectedItems.Count == 1)
			{
				lvPreset.Items.Remove(lvPreset.SelectedItems[0]);	
			}
		}
		
		/// <summary>
		/// KeyPreview is on, so Escape reaches the form even when a child control has focus. It
		/// closes the dialog without saving, just like Cancel.
		/// </summary>
		private void frmPresetOnvif_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (int)System.Windows.Forms.Keys.Escape)
			{
				this.Close();
			}
		}
		
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPresetOnvif));
			this.txtNomePreset = new System.Windows.Forms.TextBox();
			this.lblNomePreset = new System.Windows.Forms.Label();
			this.txtToken = new System.Windows.Forms.TextBox();
			this.lblToken = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lvPreset = new System.Windows.Forms.ListView();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tsNewPreset = new System.Windows.Forms.ToolStripButton();
			this.tsDelPreset = new System.Windows.Forms.ToolStripButton();
			this.toolStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNomePreset
			// 
			this.txtNomePreset.Location = new System.Drawing.Point(93, 248);
			this.txtNomePreset.MaxLength = 0;
			this.txtNomePreset.Name = "txtNomePreset";
			this.txtNomePreset.Size = new System.Drawing.Size(206, 20);
			this.txtNomePreset.TabIndex = 7;
			this.txtNomePreset.TextChanged += new System.EventHandler(this.txtNomeProfilo_TextChanged);
			// 
			// lblNomePreset
			// 
			this.lblNomePreset.Location = new System.Drawing.Point(6, 251);
			this.lblNomePreset.Name = "lblNomePreset";
			this.lblNomePreset.Size = new System.Drawing.Size(88, 13);
			this.lblNomePreset.TabIndex = 6;
			this.lblNomePreset.Text = "_Nome Preset";
			// 
			// txtToken
			// 
			this.txtToken.Location = new System.Drawing.Point(93, 224);
			this.txtToken.MaxLength = 0;
			this.txtToken.Name = "txtToken";
			this.txtToken.Size = new System.Drawing.Size(206, 20);
			this.txtToken.TabIndex = 5;
			this.txtToken.TextChanged += new System.EventHandler(this.txtToken_TextChanged);
			// 
			// lblToken
			// 
			this.lblToken.Location = new System.Drawing.Point(6, 230);
			this.lblToken.Name = "lblToken";
			this.lblToken.Size = new System.Drawing.Size(88, 13);
			this.lblToken.TabIndex = 4;
			this.lblToken.Text = "_Token";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(305, 36);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(76, 24);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "_OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(305, 66);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(76, 24);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "_Chiudi";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lvPreset
			// 
			this.lvPreset.Location = new System.Drawing.Point(9, 37);
			this.lvPreset.Name = "lvPreset";
			this.lvPreset.Size = new System.Drawing.Size(290, 169);
			this.lvPreset.SmallImageList = this.imageList2;
			this.lvPreset.TabIndex = 11;
			this.lvPreset.UseCompatibleStateImageBehavior = false;
			this.lvPreset.View = System.Windows.Forms.View.List;
			this.lvPreset.SelectedIndexChanged += new System.EventHandler(this.lvPreset_SelectedIndexChanged);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "1321887343_users.png");
			this.imageList2.Images.SetKeyName(1, "1321887362_user-boss.png");
			this.imageList2.Images.SetKeyName(2, "1322496694_accept.png");
			this.imageList2.Images.SetKeyName(3, "1322496882_cross.png");
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNewPreset,
            this.tsDelPreset});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(387, 25);
			this.toolStrip2.TabIndex = 50;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// tsNewPreset
			// 
			this.tsNewPreset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsNewPreset.Image = ((System.Drawing.Image)(resources.GetObject("tsNewPreset.Image")));
			this.tsNewPreset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsNewPreset.Name = "tsNewPreset";
			this.tsNewPreset.Size = new System.Drawing.Size(23, 22);
			this.tsNewPreset.Text = "_Nuovo Preset";
			this.tsNewPreset.ToolTipText = "_Nuovo Preset";
			this.tsNewPreset.Click += new System.EventHandler(this.tsNewPreset_Click);
			// 
			// tsDelPreset
			// 
			this.tsDelPreset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsDelPreset.Image = ((System.Drawing.Image)(resources.GetObject("tsDelPreset.Image")));
			this.tsDelPreset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsDelPreset.Name = "tsDelPreset";
			this.tsDelPreset.Size = new System.Drawing.Size(23, 22);
			this.tsDelPreset.Text = "_Elimina Preset";
			this.tsDelPreset.Click += new System.EventHandler(this.tsDelPreset_Click);
			// 
			// frmPresetOnvif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(387, 282);
			this.Controls.Add(this.txtToken);
			this.Controls.Add(this.txtNomePreset);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.lvPreset);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblNomePreset);
			this.Controls.Add(this.lblToken);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPresetOnvif";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPresetOnvif_FormClosed);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPresetOnvif_KeyPress);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
