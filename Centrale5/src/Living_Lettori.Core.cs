/*
 * Declares the fields of the Living_Lettori form that its other parts share. The constructor
 * stores the global data and the main-form reference here. InitializeComponent creates and lays
 * out the buttons, labels, panels, tabs, grid data source and tooltip manager. The form also
 * builds a personal-settings object and keeps two copy/paste key strings.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;
using System.Resources;
using System.Xml.Linq;
using System.IO.Ports;
using System.Runtime.Remoting.Contexts;
using System.Security.Policy;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.CodeDom;
using globaldef;
using System.Drawing.Imaging;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_Lettori that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_Lettori.
    /// </summary>
    public partial class Living_Lettori
    {
        /// <summary>
        /// Assigned by the constructor before CreaRiepilogoLettori runs, which reads its
        /// StringheGlobali to look up the grid's localized header captions.
        /// </summary>
        public globaldatatype _DatiGlobali;
        /// <summary>
        /// The main form that opened this page, stored by the constructor.
        /// </summary>
        public frmMain _myMain;
        /// <summary>
        /// On the parameters tab; clicks go to btnPrgProxi_Click, and the next button's clicks go
        /// to btnEndPrgProxi_Click.
        /// </summary>
        private System.Windows.Forms.Button btnPrgProxi;
        private System.Windows.Forms.Button btnEndPrgProxi;
        private System.Windows.Forms.Label lblInfo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.TabPage tpParametriLettori;
        /// <summary>
        /// The grid's DataSource. CreaRiepilogoLettori adds its columns under band key "RIGHE", and
        /// the grid then shows them in that band.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsLettori;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// An expandable group box on the parameters tab, holding the two reader panels, the
        /// above-30 radio button and the addresses label.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox UEGBCodiciLed;
        private System.Windows.Forms.Label lblInfoIndirizzi;
        private System.Windows.Forms.Label lblLettoreNBYX;
        private System.Windows.Forms.Label lblLettoreNBYS;
        /// <summary>
        /// This panel and pnl_Lettori_INIM have the same location and size, so they overlap inside
        /// UEGBCodiciLed.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Lettori_LORVIVO;
        private System.Windows.Forms.Panel pnl_Lettori_INIM;
        private System.Windows.Forms.Label lblInfoIndirizzi_LORVIVO;
        private System.Windows.Forms.Label lblLettoreNBYX_LORVIVO;
        private System.Windows.Forms.Label lblLettoreNBYS_LORVIVO;
        /// <summary>
        /// Carries Tag "31", set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtIndirizzo31;
        private System.Windows.Forms.Label lblindirizzi;

        /// <summary>
        /// Created with each instance of the form.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings(); 

        /// <summary>
        /// Both keys start as empty strings.
        /// </summary>
        string sKeyCopy = "";
        string sKeyPaste = "";
    }
}
