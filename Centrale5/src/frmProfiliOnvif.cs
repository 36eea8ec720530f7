/*
 * Edits one camera's profile list, which is kept as a single delimited string in the camera table
 * of _ram. The constructor fills in the localized captions and then calls StructToForm, which
 * splits that string into list rows: the token becomes each row's Name and the profile name its
 * Text. Selecting a row copies it into the two text boxes, and their TextChanged handlers write
 * any typing back to that row. The toolbar buttons add placeholder rows or remove the selected
 * row. Only OK calls FormToStruct, which joins the rows back into one string and stores it on the
 * camera.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Centrale5
{
	/// <summary>
	/// Dialog that edits the profile list of camera _IDTelecamera. It reads and writes
	/// _ram.TelecamereOnvif[_IDTelecamera].sProfiliLetti directly.
	/// </summary>
	public class frmProfiliOnvif : System.Windows.Forms.Form
	{
		public globaldef.globaldatatype _DatiGlobali;
		public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Index into _ram.TelecamereOnvif used by every load and save. It must name an existing
        /// entry when the form is built, because the constructor reads that entry at once through
        /// StructToForm.
        /// </summary>
        public int _IDTelecamera;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Separatore1 joins a token to its name and Separatore2 joins entries. For example,
        /// "A#@#@#@#Main##@@##@@@#@@##B#@#@#@#Sub" holds two profiles, A/Main and B/Sub. Changing
        /// either constant breaks loading of strings already stored.
        /// </summary>
        public const string Separatore1 = "#@#@#@#";
        public const string Separatore2 = "##@@##@@@#@@##";

        private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox txtNomeProfilo;
		private System.Windows.Forms.Label lblNomeProfilo;
		public System.Windows.Forms.TextBox txtToken;
		private System.Windows.Forms.Label lblToken;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListView lvProfili;
		private System.Windows.Forms.ImageList imageList2;
		protected System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton tsNewProfile;
		private System.Windows.Forms.ToolStripButton tsDelProfile;

		/// <summary>
		/// InitializeComponent has to come first because ImpostaLingua and StructToForm both use
		/// the controls it creates.
		/// </summary>
		public frmProfiliOnvif(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, int IDTelecamera)
		{
			InitializeComponent();
			this._DatiGlobali = DatiGlobali;
            this._Cliente = cliente;
			this._ram = ram;
            this._IDTelecamera = IDTelecamera;
            ImpostaLingua();
			StructToForm();
		}

        /// <summary>
        /// Clears lvProfili before adding rows, so calling it again rebuilds the list from the
        /// stored string and drops any rows not yet saved.
        /// </summary>
        private void CaricaListaToken()
        {                       
            string[] Token = null;
            string[] e;
            
            lvProfili.Items.Clear();

            // A null or empty string leaves the list empty.
            if ((_ram.TelecamereOnvif[_IDTelecamera].sProfiliLetti != "") && (_ram.TelecamereOnvif[_IDTelecamera].sProfiliLetti != null))
            {
                // StringSplitOptions.None keeps empty pieces. For example,
                // "A#@#@#@#Main##@@##@@@#@@##" splits into "A#@#@#@#Main" and "", and the blank
                // check below skips the empty one.
                Token = _ram.TelecamereOnvif[_IDTelecamera].sProfiliLetti.Split(new string[] { Separatore2 }, StringSplitOptions.None);

                for (int i = 0; i < Token.Length; i++)
                {
                    // Blank pieces are ignored, so a stray leading or trailing Separatore2 does
                    // not produce an item. A piece that does not split into exactly two parts is
                    // skipped, so a token or name that contains a separator is lost on reload.
                    if (Token[i].Trim() != "")
                    {
                        e = Token[i].Split(new string[] { Separatore1 }, StringSplitOptions.None);
                        if (e.Length == 2)
                        {
                            // The token is kept as the item's Name and the profile name as its
                            // Text. Image index 1 is the profile icon.
                            lvProfili.Items.Add(e[0], e[1], 1);
                        }
                    }
                }
            }
          }	

		/// <summary>
		/// Only loads rows. Calling it after edits replaces the list with the stored string and
		/// discards those edits.
		/// </summary>
		public void StructToForm()
		{
             CaricaListaToken();         
        }

        /// <summary>
        /// Joins the rows in list order as token, Separatore1, name, Separatore2.
        /// </summary>
        public void FormToStruct()
		{	
            string StringaToken = "";
            
            // Each row adds its entry followed by Separatore2. With one row A/M the loop builds 23
            // characters (1+7+1+14), and the trim below keeps the first 9.
            for (int z = 0; z < lvProfili.Items.Count; z++)
            {
                StringaToken = StringaToken + lvProfili.Items[z].Name + Separatore1 + lvProfili.Items[z].Text + Separatore2;
            }

            // Removes the last Separatore2, which is 14 characters, so the string has separators
            // only between entries. An empty list stores "".
            if (StringaToken != "")
            {
                StringaToken = StringaToken.Substring(0, StringaToken.Length - (Separatore2.Length));
            }	
           
            // Replaces the whole stored string. Placeholder rows that were never edited are saved
            // as "<Token>" and "<Profile>". A row with an empty token becomes an entry that starts
            // with Separatore1, which still splits into two parts and reloads.
            _ram.TelecamereOnvif[_IDTelecamera].sProfiliLetti = StringaToken;
        }

		public void ImpostaLingua()
		{
			// Each caption is looked up in _DatiGlobali.StringheGlobali by index. The token label
			// and both buttons use indices 160, 162 and 163, the same ones the preset dialog uses,
			// so changing those entries changes the captions in both dialogs.
			this.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 110, true);
			tsNewProfile.ToolTipText = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 164, true);
			tsNewProfile.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 164, true);
			tsDelProfile.ToolTipText = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 165, true);
			tsDelProfile.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 165, true);
			lblToken.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 160, true);
			lblNomeProfilo.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 166, true);
			btnOK.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 162, true);
			btnCancel.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 163, true);
		
		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            // The camera's stored string is overwritten only on OK. Cancel and Escape leave it as
            // it was when the dialog opened.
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
		/// to the selected item.
		/// </summary>
		private void lvProfili_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With zero or several rows selected the boxes are cleared. The TextChanged handlers
			// then leave every row unchanged, because their own single-selection check fails.
			if(lvProfili.SelectedItems.Count == 1)
			{
				txtToken.Text = lvProfili.SelectedItems[0].Name;
				txtNomeProfilo.Text = lvProfili.SelectedItems[0].Text;
			}
			else
			{
				txtToken.Text = "";
				txtNomeProfilo.Text = "";
			}
		}
		
		private void frmProfiliOnvif_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			
		}
		
		/// <summary>
		/// Typing edits the selected item in place. This only happens when exactly one item is
		/// selected.
		/// </summary>
		private void txtToken_TextChanged(object sender, System.EventArgs e)
		{
			if(lvProfili.SelectedItems.Count == 1)
			{
				// Name is the ListView key of the item. Edits here can give two rows the same
				// token, and FormToStruct writes both.
				lvProfili.SelectedItems[0].Name = txtToken.Text;
			}
		}
		
		private void txtNomeProfilo_TextChanged(object sender, System.EventArgs e)
		{
			if(lvProfili.SelectedItems.Count == 1)
			{
				lvProfili.SelectedItems[0].Text = txtNomeProfilo.Text;
			}
		}
		
		private void tsNewProfile_Click(object sender, System.EventArgs e)
		{
			// Adds a placeholder row that the user renames through the two boxes. Duplicate tokens
			// are not checked.
			lvProfili.Items.Add("<Token>", "<Profile>", 1);
		}
		
		private void tsDelProfile_Click(object sender, System.EventArgs e)
		{
			if(lvProfili.SelectedItems.Count == 1)
			{
				// The ListView keeps its default multi-select setting, so with more than one row
				// selected this removes nothing.
				lvProfili.Items.Remove(lvProfili.SelectedItems[0]);	
			}
		}
		
		/// <summary>
		/// KeyPreview is on, so Escape reaches the form from any control. It closes the dialog
		/// without calling FormToStruct.
		/// </summary>
		private void frmProfiliOnvif_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (int)System.Windows.Forms.Keys.Escape)
			{
				this.Close();
			}
		}
		
		/// <summary>
		/// components holds imageList2, which is the only component created with the container, so
		/// disposing it releases the image list.
		/// </summary>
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
		/// <summary>
		/// The image list loads its icons from the form's resources, and lvProfili shows them in
		/// List view, which is why the index 1 used by the load and add code selects an icon.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfiliOnvif));
			this.txtNomeProfilo = new System.Windows.Forms.TextBox();
			this.lblNomeProfilo = new System.Windows.Forms.Label();
			this.txtToken = new System.Windows.Forms.TextBox();
			this.lblToken = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lvProfili = new System.Windows.Forms.ListView();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tsNewProfile = new System.Windows.Forms.ToolStripButton();
			this.tsDelProfile = new System.Windows.Forms.ToolStripButton();
			this.toolStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNomeProfilo
			// 
			this.txtNomeProfilo.Location = new System.Drawing.Point(92, 248);
			this.txtNomeProfilo.MaxLength = 0;
			this.txtNomeProfilo.Name = "txtNomeProfilo";
			this.txtNomeProfilo.Size = new System.Drawing.Size(207, 20);
			this.txtNomeProfilo.TabIndex = 7;
			this.txtNomeProfilo.TextChanged += new System.EventHandler(this.txtNomeProfilo_TextChanged);
			// 
			// lblNomeProfilo
			// 
			this.lblNomeProfilo.Location = new System.Drawing.Point(6, 251);
			this.lblNomeProfilo.Name = "lblNomeProfilo";
			this.lblNomeProfilo.Size = new System.Drawing.Size(91, 13);
			this.lblNomeProfilo.TabIndex = 6;
			this.lblNomeProfilo.Text = "_Nome Profilo";
			// 
			// txtToken
			// 
			this.txtToken.Location = new System.Drawing.Point(92, 224);
			this.txtToken.MaxLength = 0;
			this.txtToken.Name = "txtToken";
			this.txtToken.Size = new System.Drawing.Size(207, 20);
			this.txtToken.TabIndex = 5;
			this.txtToken.TextChanged += new System.EventHandler(this.txtToken_TextChanged);
			// 
			// lblToken
			// 
			this.lblToken.Location = new System.Drawing.Point(6, 230);
			this.lblToken.Name = "lblToken";
			this.lblToken.Size = new System.Drawing.Size(91, 13);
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
			// lvProfili
			// 
			this.lvProfili.Location = new System.Drawing.Point(9, 37);
			this.lvProfili.Name = "lvProfili";
			this.lvProfili.Size = new System.Drawing.Size(290, 169);
			this.lvProfili.SmallImageList = this.imageList2;
			this.lvProfili.TabIndex = 11;
			this.lvProfili.UseCompatibleStateImageBehavior = false;
			this.lvProfili.View = System.Windows.Forms.View.List;
			this.lvProfili.SelectedIndexChanged += new System.EventHandler(this.lvProfili_SelectedIndexChanged);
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
            this.tsNewProfile,
            this.tsDelProfile});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(387, 25);
			this.toolStrip2.TabIndex = 50;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// tsNewProfile
			// 
			this.tsNewProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsNewProfile.Image = ((System.Drawing.Image)(resources.GetObject("tsNewProfile.Image")));
			this.tsNewProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsNewProfile.Name = "tsNewProfile";
			this.tsNewProfile.Size = new System.Drawing.Size(23, 22);
			this.tsNewProfile.Text = "_Nuovo Profilo";
			this.tsNewProfile.ToolTipText = "_Nuovo Profilo";
			this.tsNewProfile.Click += new System.EventHandler(this.tsNewProfile_Click);
			// 
			// tsDelProfile
			// 
			this.tsDelProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsDelProfile.Image = ((System.Drawing.Image)(resources.GetObject("tsDelProfile.Image")));
			this.tsDelProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsDelProfile.Name = "tsDelProfile";
			this.tsDelProfile.Size = new System.Drawing.Size(23, 22);
			this.tsDelProfile.Text = "_Elimina Profilo";
			this.tsDelProfile.Click += new System.EventHandler(this.tsDelProfile_Click);
			// 
			// frmProfiliOnvif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(387, 282);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.lvProfili);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtNomeProfilo);
			this.Controls.Add(this.lblNomeProfilo);
			this.Controls.Add(this.txtToken);
			this.Controls.Add(this.lblToken);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProfiliOnvif";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProfiliOnvif_FormClosed);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmProfiliOnvif_KeyPress);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
