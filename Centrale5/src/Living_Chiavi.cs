/*
 * Shows a form with a grid (dgChiavi) on a tab page and a toolbar, built from application-wide
 * data and customer data that the caller passes in. The constructor stores that context, colours
 * the toolbar, sets tooltip texts and button rights, calls CreaRiepilogoChiavi to fill the grid,
 * then reselects the row the caller had active. When the form closes, focus moves to the toolbar
 * before FormToStruct runs. AbilitaDisabilitaOperazioniCom turns the grid on or off and at once
 * processes pending window messages so the change shows.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Chiavi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Context received from the constructor and kept for the form's lifetime; the caller's
        /// objects are stored here, not copies.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;
        private int _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        /// <summary>
        /// Holds the same array object the caller passed, so element changes made through either
        /// reference are seen by both.
        /// </summary>
        private string[] _chiavi;
        private int indicecolonna = 0;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

        #region Member Variable Declarations
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        public Infragistics.Win.UltraWinGrid.UltraGrid dgChiavi;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        #endregion


        /// <summary>
        /// Builds the toolbar background from the three Skin_Gen colour components, so the toolbar
        /// follows the shared skin colour.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = c;
        }

        #region Copia e Incolla
        private string sKeyCopy = "";
        private string sKeyPaste = "";
        #endregion

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before ApplicaSkin,
        /// CaricaLingua and CreaRiepilogoChiavi touch them, and the grid is filled before a row is
        /// reselected.
        /// </summary>
        public Living_Chiavi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
                            int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow)
		{
            Personal.personalSettings setting = new Personal.personalSettings();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ApplicaSkin();

            this._ram = ram;
            this._datiglob = datiglob;
            this._pagina = pagina;
            this._pb = pb;
            this._dettaglio = dettaglio;
            this._Cliente = Cliente;
            this._myMainForm = myMainForm;
            this._chiavi = chiavi;

            dgChiavi.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;

            CaricaLingua();
            CreaRiepilogoChiavi();

            // TORNO NELLA POSIZIONE GIA' SELEZIONATA
            if (sActiveRow != "")
            {
                // sActiveRow must hold an integer; Convert.ToInt32 throws on text such as "abc".
                // For "3" the row at index 3 becomes active again. An empty string skips this step
                // and keeps the default selection.
                dgChiavi.ActiveRow = dgChiavi.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        private void Living_Chiavi_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Moves focus to the toolbar first, so the grid is no longer the focused control when
            // FormToStruct runs.
            this.toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// Fills the tab caption and tooltips from _datiglob.StringheGlobali by numeric id, then
        /// sets which toolbar buttons the user's group may use.
        /// </summary>
        private void CaricaLingua()
        {
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 106, true);
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30023, _datiglob.StringheGlobali, 105, true);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(30202, _datiglob.StringheGlobali, 100, true);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(30202, _datiglob.StringheGlobali, 101, true);
            // Buttons 1 and 2 are both gated by authorization 24, and button 3 by 25, all checked
            // against the group's Autorizzazioni.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)25);
            // Buttons 5 and 6 are only made visible when FirmwareMaggioreDi returns true for the
            // customer and "5.0"; otherwise they keep the visibility set by the designer.
            if (myLib.general.FirmwareMaggioreDi(_Cliente,"5.0"))
            {
                toolStripButton5.Visible = true;
                toolStripButton6.Visible = true;
            }
        }

        /// <summary>
        /// Abilita o Disabilita le operazioni
        /// </summary>
        /// <param name="Op"> 0 : Attivate le operazioni, 1: Disattivate le operazioni</param>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            // Only 0 and 1 change the grid; any other value leaves its enabled state as it was.
            switch (Op)
            {
                case 0:
                    this.dgChiavi.Enabled = true;
                    break;
                case 1:
                    this.dgChiavi.Enabled = false;
                    break;
            }
            // Runs even when Op matches no case, handling queued messages so the grid repaints in
            // its new state before the caller goes on.
            Application.DoEvents();
        }
    }
}
