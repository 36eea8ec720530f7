/*
 * A Windows Forms dialog that changes a password on a panel reached through Comm_SmartLiving. The
 * constructor stores the connection settings, builds the controls, then fills their texts from the
 * global string table. Confirm checks that the new password is not blank and matches its
 * confirmation, then sends the change with those settings. On success the new password is stored
 * in NuovaPwd and the dialog closes with OK. Esci or Escape closes it with No.
 */
using CrystalDecisions.Shared;

namespace IxraVex
{
  /// <summary>
  /// Summary description for frmCambiaPWD.
  /// </summary>
  public class frmCambiaPWD : System.Windows.Forms.Form
  {
    /// <summary>
    /// Supplies StringheGlobali for every visible text and is also handed to Comm_SmartLiving.
    /// </summary>
    protected globaldef.globaldatatype _DatiGlobali;
    /// <summary>
    /// These five settings are kept only to build the Comm_SmartLiving connection when the change
    /// is confirmed.
    /// </summary>
    private string _fwcentrale="";
    private string _TipoComm="";
    private string _IPAddress="";
    private string _PasswordTCP="";
    private string _NumPorta="";

    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button btnEsci;
    private System.Windows.Forms.ImageList imageListDevices;
    private System.Windows.Forms.Button btnConferma;
    private System.Windows.Forms.Label lblConfermaPWD;
    private System.Windows.Forms.Label lblNuovaPWD;
    private System.Windows.Forms.Label lblVecchiaPWD;
    private System.Windows.Forms.TextBox txtConfermaPWD;
    private System.Windows.Forms.TextBox txtNuovaPWD;
    private System.Windows.Forms.TextBox txtVecchiaPWD;
    /// <summary>
    /// Stays empty unless a change succeeded, so callers should read it only after an OK result.
    /// </summary>
    public string NuovaPwd="";

    private System.ComponentModel.IContainer components = null;

    public frmCambiaPWD(globaldef.globaldatatype DatiGlobali, string fwcentrale, 
          string TipoComm, string IPAddress, string PasswordTCP, string NumPorta)
    {
      _DatiGlobali=DatiGlobali;
      _TipoComm=TipoComm;
      _IPAddress=IPAddress;
      _PasswordTCP=PasswordTCP;
      _NumPorta=NumPorta;
      _fwcentrale=fwcentrale;
      // Must run before ImpostaLingua, which writes to controls that exist only after this call.
      InitializeComponent();
      ImpostaLingua();
    }

    private void ImpostaLingua()
    {
      this.Text="";

      // All texts come from group 30003, indexes 100 to 104, and replace the designer's
      // placeholder texts.
      lblVecchiaPWD.Text =  myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 100, true);
      lblNuovaPWD.Text =  myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 101, true);
      lblConfermaPWD.Text =  myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 102, true);
      btnEsci.Text =  myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 103, true);
      btnConferma.Text =  myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 104, true);
    }

    private void btnEsci_Click(object sender, System.EventArgs e)
    {
      // No, rather than OK, tells the caller that nothing was changed.
      DialogResult = System.Windows.Forms.DialogResult.No;
      this.Close();
    }

    private void btnConferma_Click(object sender, System.EventArgs e)
    {
      // Trim is used only for the blank check: "   " is rejected, but " ab " is compared and sent
      // with its spaces.
      if (txtNuovaPWD.Text.Trim() != "")
      {
        if (txtNuovaPWD.Text == txtConfermaPWD.Text)
        {
          Comm_SmartLiving centrale = new Comm_SmartLiving(_DatiGlobali, _TipoComm, 0, _IPAddress, "",
            _PasswordTCP, _fwcentrale, "", false);
          // Programming mode is switched on before the change and off right after it; the change
          // is sent only inside that window. A change the panel did not take keeps the dialog
          // open.
          centrale.Programmazione_ON_OFF("ON");
          bool cambiata = centrale.CambioPassword(_NumPorta, txtVecchiaPWD.Text, txtNuovaPWD.Text);
          centrale.Programmazione_ON_OFF("OFF");
          centrale = null;
          System.GC.Collect();
          // On failure the fields keep their contents and no message is shown here.
          if (!cambiata) return;
          NuovaPwd = txtNuovaPWD.Text;
          DialogResult = System.Windows.Forms.DialogResult.OK;
          this.Close();
        }
        else
        {
          System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 100, true));
          // Only the two new-password fields are cleared, so the old password need not be typed
          // again.
          txtNuovaPWD.Text = "";
          txtConfermaPWD.Text = "";
          txtNuovaPWD.Focus();
        }
      }
      else
        System.Windows.Forms.MessageBox.Show( myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 109, true));
    }

    private void frmCambiaPWD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // This works from any text box because InitializeComponent sets KeyPreview.
      if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
      {
        DialogResult = System.Windows.Forms.DialogResult.No;
        this.Close();
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// All three password boxes hide input and accept at most 40 characters; tab order runs old,
    /// new, confirm, Conferma, Esci.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCambiaPWD));
      this.btnEsci = new System.Windows.Forms.Button();
      this.panel2 = new System.Windows.Forms.Panel();
      this.txtConfermaPWD = new System.Windows.Forms.TextBox();
      this.txtNuovaPWD = new System.Windows.Forms.TextBox();
      this.txtVecchiaPWD = new System.Windows.Forms.TextBox();
      this.btnConferma = new System.Windows.Forms.Button();
      this.lblConfermaPWD = new System.Windows.Forms.Label();
      this.lblNuovaPWD = new System.Windows.Forms.Label();
      this.lblVecchiaPWD = new System.Windows.Forms.Label();
      this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnEsci
      // 
      this.btnEsci.Location = new System.Drawing.Point(65, 154);
      this.btnEsci.Name = "btnEsci";
      this.btnEsci.Size = new System.Drawing.Size(80, 29);
      this.btnEsci.TabIndex = 4;
      this.btnEsci.Text = "_Esci";
      this.btnEsci.UseVisualStyleBackColor = true;
      this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.White;
      this.panel2.Controls.Add(this.txtConfermaPWD);
      this.panel2.Controls.Add(this.txtNuovaPWD);
      this.panel2.Controls.Add(this.txtVecchiaPWD);
      this.panel2.Controls.Add(this.btnConferma);
      this.panel2.Controls.Add(this.lblConfermaPWD);
      this.panel2.Controls.Add(this.lblNuovaPWD);
      this.panel2.Controls.Add(this.lblVecchiaPWD);
      this.panel2.Controls.Add(this.btnEsci);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(290, 192);
      this.panel2.TabIndex = 1;
      // 
      // txtConfermaPWD
      // 
      this.txtConfermaPWD.Location = new System.Drawing.Point(15, 128);
      this.txtConfermaPWD.MaxLength = 40; //PASSWORD COSTANTE
      this.txtConfermaPWD.Name = "txtConfermaPWD";
      this.txtConfermaPWD.PasswordChar = '*';
      this.txtConfermaPWD.Size = new System.Drawing.Size(263, 20);
      this.txtConfermaPWD.TabIndex = 2;
      // 
      // txtNuovaPWD
      // 
      this.txtNuovaPWD.Location = new System.Drawing.Point(15, 79);
      this.txtNuovaPWD.MaxLength = 40; //PASSWORD COSTANTE
      this.txtNuovaPWD.Name = "txtNuovaPWD";
      this.txtNuovaPWD.PasswordChar = '*';
      this.txtNuovaPWD.Size = new System.Drawing.Size(263, 20);
      this.txtNuovaPWD.TabIndex = 1;
      // 
      // txtVecchiaPWD
      // 
      this.txtVecchiaPWD.Location = new System.Drawing.Point(15, 31);
      this.txtVecchiaPWD.MaxLength = 40; //PASSWORD COSTANTE
      this.txtVecchiaPWD.Name = "txtVecchiaPWD";
      this.txtVecchiaPWD.PasswordChar = '*';
      this.txtVecchiaPWD.Size = new System.Drawing.Size(263, 20);
      this.txtVecchiaPWD.TabIndex = 0;
      // 
      // btnConferma
      // 
      this.btnConferma.Location = new System.Drawing.Point(151, 154);
      this.btnConferma.Name = "btnConferma";
      this.btnConferma.Size = new System.Drawing.Size(127, 29);
      this.btnConferma.TabIndex = 3;
      this.btnConferma.Text = "_Conferma";
      this.btnConferma.UseVisualStyleBackColor = true;
      this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
      // 
      // lblConfermaPWD
      // 
      this.lblConfermaPWD.Location = new System.Drawing.Point(12, 106);
      this.lblConfermaPWD.Name = "lblConfermaPWD";
      this.lblConfermaPWD.Size = new System.Drawing.Size(263, 19);
      this.lblConfermaPWD.TabIndex = 7;
      this.lblConfermaPWD.Text = "_Conferma nuova password";
      // 
      // lblNuovaPWD
      // 
      this.lblNuovaPWD.Location = new System.Drawing.Point(12, 57);
      this.lblNuovaPWD.Name = "lblNuovaPWD";
      this.lblNuovaPWD.Size = new System.Drawing.Size(263, 19);
      this.lblNuovaPWD.TabIndex = 6;
      this.lblNuovaPWD.Text = "_Nuova password";
      // 
      // lblVecchiaPWD
      // 
      this.lblVecchiaPWD.Location = new System.Drawing.Point(12, 9);
      this.lblVecchiaPWD.Name = "lblVecchiaPWD";
      this.lblVecchiaPWD.Size = new System.Drawing.Size(263, 19);
      this.lblVecchiaPWD.TabIndex = 5;
      this.lblVecchiaPWD.Text = "_Vecchia password";
      // 
      // imageListDevices
      // 
      this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
      this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListDevices.Images.SetKeyName(0, "SirenaOFF.gif");
      // 
      // frmCambiaPWD
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(290, 192);
      this.Controls.Add(this.panel2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCambiaPWD";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCambiaPWD_KeyPress);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
