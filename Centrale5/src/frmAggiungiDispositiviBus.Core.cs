using System;
using System.Collections.Generic;
using System.Windows.Forms;
using globaldef;
using Personal;
using myLib;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Linq;
using AForge.Video.DirectShow;
using FirebirdSql.Data.FirebirdClient;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using CrystalDecisions.Shared;
using ZXing;
using System.Security.AccessControl;
using System.Data.SqlClient;
using System.Security.Principal;
using ZXing.Common;
using System.Data.Common;
using System.Data.SqlTypes;
using ZXing.Aztec;
using ZXing.Datamatrix;
using ZXing.Maxicode;
using ZXing.PDF417;
using ZXing.OneD;
using ZXing.QrCode;
using System.Drawing.Imaging;

namespace Centrale5
{
    /// <summary>
    /// The members of frmAggiungiDispositiviBus that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.frmAggiungiDispositiviBus.
    /// </summary>
    public partial class frmAggiungiDispositiviBus
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo21 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo22 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo23 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo24 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo25 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo26 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo27 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo28 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo29 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo30 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo31 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo32 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo33 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo34 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo35 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo36 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo37 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo38 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo39 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo40 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo41 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.lblESP_8.Visible = false;
            this.lblESP_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_23.Location = new System.Drawing.Point(182, 116);
            this.lblESP_23.Name = "lblESP_23";
            this.lblESP_23.Size = new System.Drawing.Size(86, 15);
            this.lblESP_23.TabIndex = 1148;
            this.lblESP_23.Text = "Espan. 023";
            this.lblESP_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_23.Visible = false;
            this.lblESP_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_17.Location = new System.Drawing.Point(521, 59);
            this.lblESP_17.Name = "lblESP_17";
            this.lblESP_17.Size = new System.Drawing.Size(86, 15);
            this.lblESP_17.TabIndex = 1152;
            this.lblESP_17.Text = "Espan. 017";
            this.lblESP_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_17.Visible = false;
            this.lblESP_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_25.Location = new System.Drawing.Point(352, 116);
            this.lblESP_25.Name = "lblESP_25";
            this.lblESP_25.Size = new System.Drawing.Size(86, 15);
            this.lblESP_25.TabIndex = 1150;
            this.lblESP_25.Text = "Espan. 025";
            this.lblESP_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_25.Visible = false;
            this.lblESP_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_7.Location = new System.Drawing.Point(521, 2);
            this.lblESP_7.Name = "lblESP_7";
            this.lblESP_7.Size = new System.Drawing.Size(86, 15);
            this.lblESP_7.TabIndex = 1142;
            this.lblESP_7.Text = "Espan. 007";
            this.lblESP_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_7.Visible = false;
            this.lblESP_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_22.Location = new System.Drawing.Point(97, 116);
            this.lblESP_22.Name = "lblESP_22";
            this.lblESP_22.Size = new System.Drawing.Size(86, 15);
            this.lblESP_22.TabIndex = 1147;
            this.lblESP_22.Text = "Espan. 022";
            this.lblESP_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_22.Visible = false;
            this.lblESP_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_14.Location = new System.Drawing.Point(268, 59);
            this.lblESP_14.Name = "lblESP_14";
            this.lblESP_14.Size = new System.Drawing.Size(86, 15);
            this.lblESP_14.TabIndex = 1149;
            this.lblESP_14.Text = "Espan. 014";
            this.lblESP_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_14.Visible = false;
            this.lblESP_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_21.Location = new System.Drawing.Point(13, 116);
            this.lblESP_21.Name = "lblESP_21";
            this.lblESP_21.Size = new System.Drawing.Size(86, 15);
            this.lblESP_21.TabIndex = 1146;
            this.lblESP_21.Text = "Espan. 021";
            this.lblESP_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_21.Visible = false;
            this.lblESP_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_4.Location = new System.Drawing.Point(268, 2);
            this.lblESP_4.Name = "lblESP_4";
            this.lblESP_4.Size = new System.Drawing.Size(86, 15);
            this.lblESP_4.TabIndex = 1139;
            this.lblESP_4.Text = "Espan. 004";
            this.lblESP_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_4.Visible = false;
            this.lblESP_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_16.Location = new System.Drawing.Point(437, 59);
            this.lblESP_16.Name = "lblESP_16";
            this.lblESP_16.Size = new System.Drawing.Size(86, 15);
            this.lblESP_16.TabIndex = 1151;
            this.lblESP_16.Text = "Espan. 016";
            this.lblESP_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_16.Visible = false;
            this.lblESP_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_6.Location = new System.Drawing.Point(437, 2);
            this.lblESP_6.Name = "lblESP_6";
            this.lblESP_6.Size = new System.Drawing.Size(86, 15);
            this.lblESP_6.TabIndex = 1141;
            this.lblESP_6.Text = "Espan. 006";
            this.lblESP_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_6.Visible = false;
            this.lblESP_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_13.Location = new System.Drawing.Point(182, 59);
            this.lblESP_13.Name = "lblESP_13";
            this.lblESP_13.Size = new System.Drawing.Size(86, 15);
            this.lblESP_13.TabIndex = 1148;
            this.lblESP_13.Text = "Espan. 013";
            this.lblESP_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_13.Visible = false;
            this.lblESP_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_3.Location = new System.Drawing.Point(182, 2);
            this.lblESP_3.Name = "lblESP_3";
            this.lblESP_3.Size = new System.Drawing.Size(86, 15);
            this.lblESP_3.TabIndex = 1138;
            this.lblESP_3.Text = "Espan. 003";
            this.lblESP_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_3.Visible = false;
            this.lblESP_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_15.Location = new System.Drawing.Point(352, 59);
            this.lblESP_15.Name = "lblESP_15";
            this.lblESP_15.Size = new System.Drawing.Size(86, 15);
            this.lblESP_15.TabIndex = 1150;
            this.lblESP_15.Text = "Espan. 015";
            this.lblESP_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_15.Visible = false;
            this.lblESP_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_5.Location = new System.Drawing.Point(352, 2);
            this.lblESP_5.Name = "lblESP_5";
            this.lblESP_5.Size = new System.Drawing.Size(86, 15);
            this.lblESP_5.TabIndex = 1140;
            this.lblESP_5.Text = "Espan. 005";
            this.lblESP_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_5.Visible = false;
            this.lblESP_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_12.Location = new System.Drawing.Point(97, 59);
            this.lblESP_12.Name = "lblESP_12";
            this.lblESP_12.Size = new System.Drawing.Size(86, 15);
            this.lblESP_12.TabIndex = 1147;
            this.lblESP_12.Text = "Espan. 012";
            this.lblESP_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_12.Visible = false;
            this.lblESP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_2.Location = new System.Drawing.Point(97, 2);
            this.lblESP_2.Name = "lblESP_2";
            this.lblESP_2.Size = new System.Drawing.Size(86, 15);
            this.lblESP_2.TabIndex = 100;
            this.lblESP_2.Text = "Espan. 002";
            this.lblESP_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_2.Visible = false;
            this.lblESP_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESP_11.Location = new System.Drawing.Point(13, 59);
            this.lblESP_11.Name = "lblESP_11";
            this.lblESP_11.Size = new System.Drawing.Size(86, 15);
            this.lblESP_11.TabIndex = 1146;
            this.lblESP_11.Text = "Espan. 011";
            this.lblESP_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblESP_11.Visible = false;
            this.pbESP_96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_96.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_96.Image")));
            this.pbESP_96.Location = new System.Drawing.Point(436, 530);
            this.pbESP_96.Name = "pbESP_96";
            this.pbESP_96.Size = new System.Drawing.Size(70, 39);
            this.pbESP_96.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_96.TabIndex = 162;
            this.pbESP_96.TabStop = false;
            this.pbESP_96.Tag = "97";
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            ultraToolTipInfo1.Appearance = appearance11;
            ultraToolTipInfo1.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_96, ultraToolTipInfo1);
            this.pbESP_96.Visible = false;
            this.pbESP_96.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_100.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_100.Image")));
            this.pbESP_100.Location = new System.Drawing.Point(776, 530);
            this.pbESP_100.Name = "pbESP_100";
            this.pbESP_100.Size = new System.Drawing.Size(70, 39);
            this.pbESP_100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_100.TabIndex = 161;
            this.pbESP_100.TabStop = false;
            this.pbESP_100.Tag = "101";
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            ultraToolTipInfo2.Appearance = appearance12;
            ultraToolTipInfo2.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_100, ultraToolTipInfo2);
            this.pbESP_100.Visible = false;
            this.pbESP_100.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_99.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_99.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_99.Image")));
            this.pbESP_99.Location = new System.Drawing.Point(691, 530);
            this.pbESP_99.Name = "pbESP_99";
            this.pbESP_99.Size = new System.Drawing.Size(70, 39);
            this.pbESP_99.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_99.TabIndex = 160;
            this.pbESP_99.TabStop = false;
            this.pbESP_99.Tag = "100";
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            ultraToolTipInfo3.Appearance = appearance13;
            ultraToolTipInfo3.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_99, ultraToolTipInfo3);
            this.pbESP_99.Visible = false;
            this.pbESP_99.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_98.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_98.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_98.Image")));
            this.pbESP_98.Location = new System.Drawing.Point(605, 530);
            this.pbESP_98.Name = "pbESP_98";
            this.pbESP_98.Size = new System.Drawing.Size(70, 39);
            this.pbESP_98.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_98.TabIndex = 159;
            this.pbESP_98.TabStop = false;
            this.pbESP_98.Tag = "99";
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            ultraToolTipInfo4.Appearance = appearance14;
            ultraToolTipInfo4.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_98, ultraToolTipInfo4);
            this.pbESP_98.Visible = false;
            this.pbESP_98.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_97.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_97.Image")));
            this.pbESP_97.Location = new System.Drawing.Point(520, 530);
            this.pbESP_97.Name = "pbESP_97";
            this.pbESP_97.Size = new System.Drawing.Size(70, 39);
            this.pbESP_97.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_97.TabIndex = 158;
            this.pbESP_97.TabStop = false;
            this.pbESP_97.Tag = "98";
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            ultraToolTipInfo5.Appearance = appearance15;
            ultraToolTipInfo5.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_97, ultraToolTipInfo5);
            this.pbESP_97.Visible = false;
            this.pbESP_97.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_91.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_91.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_91.Image")));
            this.pbESP_91.Location = new System.Drawing.Point(11, 530);
            this.pbESP_91.Name = "pbESP_91";
            this.pbESP_91.Size = new System.Drawing.Size(70, 39);
            this.pbESP_91.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_91.TabIndex = 157;
            this.pbESP_91.TabStop = false;
            this.pbESP_91.Tag = "92";
            appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
            ultraToolTipInfo6.Appearance = appearance16;
            ultraToolTipInfo6.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_91, ultraToolTipInfo6);
            this.pbESP_91.Visible = false;
            this.pbESP_91.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_95.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_95.Image")));
            this.pbESP_95.Location = new System.Drawing.Point(351, 530);
            this.pbESP_95.Name = "pbESP_95";
            this.pbESP_95.Size = new System.Drawing.Size(70, 39);
            this.pbESP_95.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_95.TabIndex = 156;
            this.pbESP_95.TabStop = false;
            this.pbESP_95.Tag = "96";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            ultraToolTipInfo7.Appearance = appearance17;
            ultraToolTipInfo7.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_95, ultraToolTipInfo7);
            this.pbESP_95.Visible = false;
            this.pbESP_95.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_94.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_94.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_94.Image")));
            this.pbESP_94.Location = new System.Drawing.Point(266, 530);
            this.pbESP_94.Name = "pbESP_94";
            this.pbESP_94.Size = new System.Drawing.Size(70, 39);
            this.pbESP_94.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_94.TabIndex = 155;
            this.pbESP_94.TabStop = false;
            this.pbESP_94.Tag = "95";
            appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
            ultraToolTipInfo8.Appearance = appearance18;
            ultraToolTipInfo8.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_94, ultraToolTipInfo8);
            this.pbESP_94.Visible = false;
            this.pbESP_94.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_93.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_93.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_93.Image")));
            this.pbESP_93.Location = new System.Drawing.Point(180, 530);
            this.pbESP_93.Name = "pbESP_93";
            this.pbESP_93.Size = new System.Drawing.Size(70, 39);
            this.pbESP_93.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_93.TabIndex = 154;
            this.pbESP_93.TabStop = false;
            this.pbESP_93.Tag = "94";
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            ultraToolTipInfo9.Appearance = appearance19;
            ultraToolTipInfo9.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_93, ultraToolTipInfo9);
            this.pbESP_93.Visible = false;
            this.pbESP_93.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_92.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_92.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_92.Image")));
            this.pbESP_92.Location = new System.Drawing.Point(95, 530);
            this.pbESP_92.Name = "pbESP_92";
            this.pbESP_92.Size = new System.Drawing.Size(70, 39);
            this.pbESP_92.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_92.TabIndex = 153;
            this.pbESP_92.TabStop = false;
            this.pbESP_92.Tag = "93";
            appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
            ultraToolTipInfo10.Appearance = appearance20;
            ultraToolTipInfo10.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_92, ultraToolTipInfo10);
            this.pbESP_92.Visible = false;
            this.pbESP_92.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_86.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_86.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_86.Image")));
            this.pbESP_86.Location = new System.Drawing.Point(435, 473);
            this.pbESP_86.Name = "pbESP_86";
            this.pbESP_86.Size = new System.Drawing.Size(70, 39);
            this.pbESP_86.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_86.TabIndex = 152;
            this.pbESP_86.TabStop = false;
            this.pbESP_86.Tag = "87";
            appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
            ultraToolTipInfo11.Appearance = appearance21;
            ultraToolTipInfo11.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_86, ultraToolTipInfo11);
            this.pbESP_86.Visible = false;
            this.pbESP_86.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_90.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_90.Image")));
            this.pbESP_90.Location = new System.Drawing.Point(775, 473);
            this.pbESP_90.Name = "pbESP_90";
            this.pbESP_90.Size = new System.Drawing.Size(70, 39);
            this.pbESP_90.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_90.TabIndex = 151;
            this.pbESP_90.TabStop = false;
            this.pbESP_90.Tag = "91";
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            ultraToolTipInfo12.Appearance = appearance22;
            ultraToolTipInfo12.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_90, ultraToolTipInfo12);
            this.pbESP_90.Visible = false;
            this.pbESP_90.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_89.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_89.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_89.Image")));
            this.pbESP_89.Location = new System.Drawing.Point(690, 473);
            this.pbESP_89.Name = "pbESP_89";
            this.pbESP_89.Size = new System.Drawing.Size(70, 39);
            this.pbESP_89.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_89.TabIndex = 150;
            this.pbESP_89.TabStop = false;
            this.pbESP_89.Tag = "90";
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            ultraToolTipInfo13.Appearance = appearance23;
            ultraToolTipInfo13.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_89, ultraToolTipInfo13);
            this.pbESP_89.Visible = false;
            this.pbESP_89.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_88.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_88.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_88.Image")));
            this.pbESP_88.Location = new System.Drawing.Point(604, 473);
            this.pbESP_88.Name = "pbESP_88";
            this.pbESP_88.Size = new System.Drawing.Size(70, 39);
            this.pbESP_88.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_88.TabIndex = 149;
            this.pbESP_88.TabStop = false;
            this.pbESP_88.Tag = "89";
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            ultraToolTipInfo14.Appearance = appearance24;
            ultraToolTipInfo14.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_88, ultraToolTipInfo14);
            this.pbESP_88.Visible = false;
            this.pbESP_88.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_87.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_87.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_87.Image")));
            this.pbESP_87.Location = new System.Drawing.Point(519, 473);
            this.pbESP_87.Name = "pbESP_87";
            this.pbESP_87.Size = new System.Drawing.Size(70, 39);
            this.pbESP_87.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_87.TabIndex = 148;
            this.pbESP_87.TabStop = false;
            this.pbESP_87.Tag = "88";
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            ultraToolTipInfo15.Appearance = appearance25;
            ultraToolTipInfo15.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_87, ultraToolTipInfo15);
            this.pbESP_87.Visible = false;
            this.pbESP_87.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_81.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_81.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_81.Image")));
            this.pbESP_81.Location = new System.Drawing.Point(10, 473);
            this.pbESP_81.Name = "pbESP_81";
            this.pbESP_81.Size = new System.Drawing.Size(70, 39);
            this.pbESP_81.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_81.TabIndex = 147;
            this.pbESP_81.TabStop = false;
            this.pbESP_81.Tag = "82";
            appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
            ultraToolTipInfo16.Appearance = appearance26;
            ultraToolTipInfo16.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_81, ultraToolTipInfo16);
            this.pbESP_81.Visible = false;
            this.pbESP_81.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_85.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_85.Image")));
            this.pbESP_85.Location = new System.Drawing.Point(350, 473);
            this.pbESP_85.Name = "pbESP_85";
            this.pbESP_85.Size = new System.Drawing.Size(70, 39);
            this.pbESP_85.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_85.TabIndex = 146;
            this.pbESP_85.TabStop = false;
            this.pbESP_85.Tag = "86";
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            ultraToolTipInfo17.Appearance = appearance27;
            ultraToolTipInfo17.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_85, ultraToolTipInfo17);
            this.pbESP_85.Visible = false;
            this.pbESP_85.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_84.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_84.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_84.Image")));
            this.pbESP_84.Location = new System.Drawing.Point(265, 473);
            this.pbESP_84.Name = "pbESP_84";
            this.pbESP_84.Size = new System.Drawing.Size(70, 39);
            this.pbESP_84.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_84.TabIndex = 145;
            this.pbESP_84.TabStop = false;
            this.pbESP_84.Tag = "85";
            appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
            ultraToolTipInfo18.Appearance = appearance28;
            ultraToolTipInfo18.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_84, ultraToolTipInfo18);
            this.pbESP_84.Visible = false;
            this.pbESP_84.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_83.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_83.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_83.Image")));
            this.pbESP_83.Location = new System.Drawing.Point(179, 473);
            this.pbESP_83.Name = "pbESP_83";
            this.pbESP_83.Size = new System.Drawing.Size(70, 39);
            this.pbESP_83.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_83.TabIndex = 144;
            this.pbESP_83.TabStop = false;
            this.pbESP_83.Tag = "84";
            appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
            ultraToolTipInfo19.Appearance = appearance29;
            ultraToolTipInfo19.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_83, ultraToolTipInfo19);
            this.pbESP_83.Visible = false;
            this.pbESP_83.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_82.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_82.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_82.Image")));
            this.pbESP_82.Location = new System.Drawing.Point(94, 473);
            this.pbESP_82.Name = "pbESP_82";
            this.pbESP_82.Size = new System.Drawing.Size(70, 39);
            this.pbESP_82.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_82.TabIndex = 143;
            this.pbESP_82.TabStop = false;
            this.pbESP_82.Tag = "83";
            appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
            ultraToolTipInfo20.Appearance = appearance30;
            ultraToolTipInfo20.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_82, ultraToolTipInfo20);
            this.pbESP_82.Visible = false;
            this.pbESP_82.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_76.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_76.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_76.Image")));
            this.pbESP_76.Location = new System.Drawing.Point(436, 416);
            this.pbESP_76.Name = "pbESP_76";
            this.pbESP_76.Size = new System.Drawing.Size(70, 39);
            this.pbESP_76.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_76.TabIndex = 142;
            this.pbESP_76.TabStop = false;
            this.pbESP_76.Tag = "77";
            appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
            ultraToolTipInfo21.Appearance = appearance31;
            ultraToolTipInfo21.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_76, ultraToolTipInfo21);
            this.pbESP_76.Visible = false;
            this.pbESP_76.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_80.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_80.Image")));
            this.pbESP_80.Location = new System.Drawing.Point(776, 416);
            this.pbESP_80.Name = "pbESP_80";
            this.pbESP_80.Size = new System.Drawing.Size(70, 39);
            this.pbESP_80.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_80.TabIndex = 141;
            this.pbESP_80.TabStop = false;
            this.pbESP_80.Tag = "81";
            appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
            ultraToolTipInfo22.Appearance = appearance32;
            ultraToolTipInfo22.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_80, ultraToolTipInfo22);
            this.pbESP_80.Visible = false;
            this.pbESP_80.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_79.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_79.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_79.Image")));
            this.pbESP_79.Location = new System.Drawing.Point(691, 416);
            this.pbESP_79.Name = "pbESP_79";
            this.pbESP_79.Size = new System.Drawing.Size(70, 39);
            this.pbESP_79.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_79.TabIndex = 140;
            this.pbESP_79.TabStop = false;
            this.pbESP_79.Tag = "80";
            appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
            ultraToolTipInfo23.Appearance = appearance33;
            ultraToolTipInfo23.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_79, ultraToolTipInfo23);
            this.pbESP_79.Visible = false;
            this.pbESP_79.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_78.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_78.Image")));
            this.pbESP_78.Location = new System.Drawing.Point(605, 416);
            this.pbESP_78.Name = "pbESP_78";
            this.pbESP_78.Size = new System.Drawing.Size(70, 39);
            this.pbESP_78.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_78.TabIndex = 139;
            this.pbESP_78.TabStop = false;
            this.pbESP_78.Tag = "79";
            appearance34.Image = ((object)(resources.GetObject("appearance34.Image")));
            ultraToolTipInfo24.Appearance = appearance34;
            ultraToolTipInfo24.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_78, ultraToolTipInfo24);
            this.pbESP_78.Visible = false;
            this.pbESP_78.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_77.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_77.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_77.Image")));
            this.pbESP_77.Location = new System.Drawing.Point(520, 416);
            this.pbESP_77.Name = "pbESP_77";
            this.pbESP_77.Size = new System.Drawing.Size(70, 39);
            this.pbESP_77.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_77.TabIndex = 138;
            this.pbESP_77.TabStop = false;
            this.pbESP_77.Tag = "78";
            appearance35.Image = ((object)(resources.GetObject("appearance35.Image")));
            ultraToolTipInfo25.Appearance = appearance35;
            ultraToolTipInfo25.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_77, ultraToolTipInfo25);
            this.pbESP_77.Visible = false;
            this.pbESP_77.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_71.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_71.Image")));
            this.pbESP_71.Location = new System.Drawing.Point(11, 416);
            this.pbESP_71.Name = "pbESP_71";
            this.pbESP_71.Size = new System.Drawing.Size(70, 39);
            this.pbESP_71.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_71.TabIndex = 137;
            this.pbESP_71.TabStop = false;
            this.pbESP_71.Tag = "72";
            appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
            ultraToolTipInfo26.Appearance = appearance36;
            ultraToolTipInfo26.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_71, ultraToolTipInfo26);
            this.pbESP_71.Visible = false;
            this.pbESP_71.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_75.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_75.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_75.Image")));
            this.pbESP_75.Location = new System.Drawing.Point(351, 416);
            this.pbESP_75.Name = "pbESP_75";
            this.pbESP_75.Size = new System.Drawing.Size(70, 39);
            this.pbESP_75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_75.TabIndex = 136;
            this.pbESP_75.TabStop = false;
            this.pbESP_75.Tag = "76";
            appearance37.Image = ((object)(resources.GetObject("appearance37.Image")));
            ultraToolTipInfo27.Appearance = appearance37;
            ultraToolTipInfo27.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_75, ultraToolTipInfo27);
            this.pbESP_75.Visible = false;
            this.pbESP_75.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_74.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_74.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_74.Image")));
            this.pbESP_74.Location = new System.Drawing.Point(266, 416);
            this.pbESP_74.Name = "pbESP_74";
            this.pbESP_74.Size = new System.Drawing.Size(70, 39);
            this.pbESP_74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_74.TabIndex = 135;
            this.pbESP_74.TabStop = false;
            this.pbESP_74.Tag = "75";
            appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
            ultraToolTipInfo28.Appearance = appearance38;
            ultraToolTipInfo28.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_74, ultraToolTipInfo28);
            this.pbESP_74.Visible = false;
            this.pbESP_74.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_73.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_73.Image")));
            this.pbESP_73.Location = new System.Drawing.Point(180, 416);
            this.pbESP_73.Name = "pbESP_73";
            this.pbESP_73.Size = new System.Drawing.Size(70, 39);
            this.pbESP_73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_73.TabIndex = 134;
            this.pbESP_73.TabStop = false;
            this.pbESP_73.Tag = "74";
            appearance39.Image = ((object)(resources.GetObject("appearance39.Image")));
            ultraToolTipInfo29.Appearance = appearance39;
            ultraToolTipInfo29.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_73, ultraToolTipInfo29);
            this.pbESP_73.Visible = false;
            this.pbESP_73.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_72.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_72.Image")));
            this.pbESP_72.Location = new System.Drawing.Point(95, 416);
            this.pbESP_72.Name = "pbESP_72";
            this.pbESP_72.Size = new System.Drawing.Size(70, 39);
            this.pbESP_72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_72.TabIndex = 133;
            this.pbESP_72.TabStop = false;
            this.pbESP_72.Tag = "73";
            appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
            ultraToolTipInfo30.Appearance = appearance40;
            ultraToolTipInfo30.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_72, ultraToolTipInfo30);
            this.pbESP_72.Visible = false;
            this.pbESP_72.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_66.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_66.Image")));
            this.pbESP_66.Location = new System.Drawing.Point(436, 359);
            this.pbESP_66.Name = "pbESP_66";
            this.pbESP_66.Size = new System.Drawing.Size(70, 39);
            this.pbESP_66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_66.TabIndex = 132;
            this.pbESP_66.TabStop = false;
            this.pbESP_66.Tag = "67";
            appearance41.Image = ((object)(resources.GetObject("appearance41.Image")));
            ultraToolTipInfo31.Appearance = appearance41;
            ultraToolTipInfo31.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_66, ultraToolTipInfo31);
            this.pbESP_66.Visible = false;
            this.pbESP_66.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_70.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_70.Image")));
            this.pbESP_70.Location = new System.Drawing.Point(776, 359);
            this.pbESP_70.Name = "pbESP_70";
            this.pbESP_70.Size = new System.Drawing.Size(70, 39);
            this.pbESP_70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_70.TabIndex = 131;
            this.pbESP_70.TabStop = false;
            this.pbESP_70.Tag = "71";
            appearance42.Image = ((object)(resources.GetObject("appearance42.Image")));
            ultraToolTipInfo32.Appearance = appearance42;
            ultraToolTipInfo32.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_70, ultraToolTipInfo32);
            this.pbESP_70.Visible = false;
            this.pbESP_70.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_69.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_69.Image")));
            this.pbESP_69.Location = new System.Drawing.Point(691, 359);
            this.pbESP_69.Name = "pbESP_69";
            this.pbESP_69.Size = new System.Drawing.Size(70, 39);
            this.pbESP_69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_69.TabIndex = 130;
            this.pbESP_69.TabStop = false;
            this.pbESP_69.Tag = "70";
            appearance43.Image = ((object)(resources.GetObject("appearance43.Image")));
            ultraToolTipInfo33.Appearance = appearance43;
            ultraToolTipInfo33.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_69, ultraToolTipInfo33);
            this.pbESP_69.Visible = false;
            this.pbESP_69.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_68.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_68.Image")));
            this.pbESP_68.Location = new System.Drawing.Point(605, 359);
            this.pbESP_68.Name = "pbESP_68";
            this.pbESP_68.Size = new System.Drawing.Size(70, 39);
            this.pbESP_68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_68.TabIndex = 129;
            this.pbESP_68.TabStop = false;
            this.pbESP_68.Tag = "69";
            appearance44.Image = ((object)(resources.GetObject("appearance44.Image")));
            ultraToolTipInfo34.Appearance = appearance44;
            ultraToolTipInfo34.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_68, ultraToolTipInfo34);
            this.pbESP_68.Visible = false;
            this.pbESP_68.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_67.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_67.Image")));
            this.pbESP_67.Location = new System.Drawing.Point(520, 359);
            this.pbESP_67.Name = "pbESP_67";
            this.pbESP_67.Size = new System.Drawing.Size(70, 39);
            this.pbESP_67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_67.TabIndex = 128;
            this.pbESP_67.TabStop = false;
            this.pbESP_67.Tag = "68";
            appearance45.Image = ((object)(resources.GetObject("appearance45.Image")));
            ultraToolTipInfo35.Appearance = appearance45;
            ultraToolTipInfo35.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_67, ultraToolTipInfo35);
            this.pbESP_67.Visible = false;
            this.pbESP_67.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_61.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_61.Image")));
            this.pbESP_61.Location = new System.Drawing.Point(11, 359);
            this.pbESP_61.Name = "pbESP_61";
            this.pbESP_61.Size = new System.Drawing.Size(70, 39);
            this.pbESP_61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_61.TabIndex = 127;
            this.pbESP_61.TabStop = false;
            this.pbESP_61.Tag = "62";
            appearance46.Image = ((object)(resources.GetObject("appearance46.Image")));
            ultraToolTipInfo36.Appearance = appearance46;
            ultraToolTipInfo36.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_61, ultraToolTipInfo36);
            this.pbESP_61.Visible = false;
            this.pbESP_61.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_65.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_65.Image")));
            this.pbESP_65.Location = new System.Drawing.Point(351, 359);
            this.pbESP_65.Name = "pbESP_65";
            this.pbESP_65.Size = new System.Drawing.Size(70, 39);
            this.pbESP_65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_65.TabIndex = 126;
            this.pbESP_65.TabStop = false;
            this.pbESP_65.Tag = "66";
            appearance47.Image = ((object)(resources.GetObject("appearance47.Image")));
            ultraToolTipInfo37.Appearance = appearance47;
            ultraToolTipInfo37.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_65, ultraToolTipInfo37);
            this.pbESP_65.Visible = false;
            this.pbESP_65.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_64.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_64.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_64.Image")));
            this.pbESP_64.Location = new System.Drawing.Point(266, 359);
            this.pbESP_64.Name = "pbESP_64";
            this.pbESP_64.Size = new System.Drawing.Size(70, 39);
            this.pbESP_64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_64.TabIndex = 125;
            this.pbESP_64.TabStop = false;
            this.pbESP_64.Tag = "65";
            appearance48.Image = ((object)(resources.GetObject("appearance48.Image")));
            ultraToolTipInfo38.Appearance = appearance48;
            ultraToolTipInfo38.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_64, ultraToolTipInfo38);
            this.pbESP_64.Visible = false;
            this.pbESP_64.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_63.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_63.Image")));
            this.pbESP_63.Location = new System.Drawing.Point(180, 359);
            this.pbESP_63.Name = "pbESP_63";
            this.pbESP_63.Size = new System.Drawing.Size(70, 39);
            this.pbESP_63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_63.TabIndex = 124;
            this.pbESP_63.TabStop = false;
            this.pbESP_63.Tag = "64";
            appearance49.Image = ((object)(resources.GetObject("appearance49.Image")));
            ultraToolTipInfo39.Appearance = appearance49;
            ultraToolTipInfo39.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_63, ultraToolTipInfo39);
            this.pbESP_63.Visible = false;
            this.pbESP_63.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_62.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_62.Image")));
            this.pbESP_62.Location = new System.Drawing.Point(95, 359);
            this.pbESP_62.Name = "pbESP_62";
            this.pbESP_62.Size = new System.Drawing.Size(70, 39);
            this.pbESP_62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_62.TabIndex = 123;
            this.pbESP_62.TabStop = false;
            this.pbESP_62.Tag = "63";
            appearance50.Image = ((object)(resources.GetObject("appearance50.Image")));
            ultraToolTipInfo40.Appearance = appearance50;
            ultraToolTipInfo40.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_62, ultraToolTipInfo40);
            this.pbESP_62.Visible = false;
            this.pbESP_62.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_56.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_56.Image")));
            this.pbESP_56.Location = new System.Drawing.Point(436, 302);
            this.pbESP_56.Name = "pbESP_56";
            this.pbESP_56.Size = new System.Drawing.Size(70, 39);
            this.pbESP_56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_56.TabIndex = 117;
            this.pbESP_56.TabStop = false;
            this.pbESP_56.Tag = "57";
            appearance51.Image = ((object)(resources.GetObject("appearance51.Image")));
            ultraToolTipInfo41.Appearance = appearance51;
            ultraToolTipInfo41.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_56, ultraToolTipInfo41);
            this.pbESP_56.Visible = false;
            this.pbESP_56.Click += new System.EventHandler(this.pbDEVICE_Click);
            this.pbESP_60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_60.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_60.Image")));
        }



        public frmAggiungiDispositiviBus(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, string sTab, frmMain myMainForm)
        {

            InitializeComponent();

            _Cliente = cliente;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myMainForm = myMainForm;
            // On brand 2 the fog generator tab is taken out of the tab control before
            // ImpostaLingua runs.
            if (UT_PRJ.Tabs.Exists("NEBB") && MyPers.Brand == 2)
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NEBB"]);
            }
            ImpostaLingua();

            // The shutter bitmask is kept as it was on opening, so it can be compared with the
            // mask after the form is saved.
            _OldTapparella = _ram.DevPresenti.Tapparella;

            _sTab = sTab;

            lblInfo.Visible = false;
            // The info label is shown when any prg_ntc entry is not 65535. On an empty array it
            // stays hidden.
            for (int nContatore = 0; nContatore < _ram.prg_ntc.Length; nContatore++)
            {
                if (_ram.prg_ntc[nContatore] != 65535)
                {
                    lblInfo.Visible = true;
                    break;
                }
            }

            // StructToForm runs last, after _sTab, _ram and the localised texts are in place,
            // because it uses _sTab to choose which groups to load.
            StructToForm();

        }



        public void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 100, true);

            UP_Espansioni.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 100, true);
            UP_Tastiere.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 101, true);
            UP_Lettori.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 102, true);
            UP_Sirene.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 103, true);
            UP_Tapparelle.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 104, true);
            UP_Temperatura.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 105, true);
            UP_Stazioni.Tab.Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 103, true);
            UP_Nebbiogeni.Tab.Text = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 103, true);
            
            btnSelezionatutto.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 101, true);
            btnDeselezionatutto.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 102, true);
            
            bntAnnulla.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 103, true);
            btOk.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 104, true);

            lblInfo.Text = StringheFunct.CercaStringa(30160, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Which tabs are written back depends on _sTab: an empty string means every device group
        /// is saved, any other value saves only the group with that key ("ESP", "TAS", "LET",
        /// "TAP", "TEM", "SIR", "STAZ", "NEB"). A key outside that list writes nothing.
        /// </summary>
        private void FormToStruct()
        {
            if (_sTab == "") { FormToStruct_ALL(); return; }
            FormToStruct_ELEMENTO(_sTab);
        }

        /// <summary>
        /// Writes one device group from the form into _ram. Each device's PictureBox Tag holds its
        /// state: 0 means not fitted, 1 and 2 mean fitted, and for expansions and readers they also
        /// pick a type. A device whose PictureBox is absent from its panel keeps its current bits
        /// in _ram.
        /// </summary>
        private void FormToStruct_ELEMENTO(string ele)
        {
            PictureBox pb = null;
            Int16 _i = 0;
            Boolean espClassica = false;
            switch (ele)
            {
                case "ESP":

                    for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                    {
                        if (pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false).Length == 1)
                        {
                            // The old presence bit must be read before SetBit_Array overwrites it,
                            // because the terminal reset below only runs when the expansion was
                            // not fitted before. Reading it later would always see the new value.
                            espClassica = myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i));

                            pb = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false)[0];
                            myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                            if (Convert.ToByte(pb.Tag) == 1)
                            {
                                _ram.VettoreTipoEspansioni[i] = 0;
                            }
                            else if (Convert.ToByte(pb.Tag) == 2)
                            {
                                // Type 59 is written for Tag 2 and type 0 for Tag 1. A Tag of 0
                                // clears the presence bit but leaves VettoreTipoEspansioni[i] as
                                // it was.
                                _ram.VettoreTipoEspansioni[i] = 59;

                                // Terminals are normalised only on the first change to type 59.
                                // Re-saving an expansion that was already fitted keeps the
                                // installer's settings on its five terminals.
                                if (!espClassica)
                                {
                                    for (Int16 j = 0; j < 5; j++)
                                    {
                                        // Each expansion of this type maps to five logical
                                        // terminals, j = 0..4. The index comes from firmware and
                                        // model, so the same expansion can land on different slots
                                        // in _ram.Terminali.
                                        _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (int)generic._ramIndex.TIPO_DEVICE_ESP_ZX, Convert.ToInt16(i), j);

                                        switch (_ram.Terminali[_i].tipo_term)
                                        {
                                            case 0:
                                            case 2:

                                                // Inputs with a balancing value other than 0 or 1
                                                // are set to 1, so only those two values are left on
                                                // this expansion type.
                                                if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                                {
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }

                                                // A terminal set up as a pulse counter is turned
                                                // back into a plain input. Its balancing is forced
                                                // to 1 even when it already held 0.
                                                if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                                {
                                                    _ram.pulse_settings[_i].tipo_terminale = 0;
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }

                                                break;
                                            // A type 3 terminal becomes type 0 here and then gets
                                            // the same balancing and pulse resets as a plain
                                            // input.
                                            case 3: //nuovo pulse_counter
                                                _ram.Terminali[_i].tipo_term = 0;

                                                if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                                {
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }

                                                if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                                {
                                                    _ram.pulse_settings[_i].tipo_terminale = 0;
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }
                                                break;
                                            case 1:
                                                // Output terminals keep every option bit except bits
                                                // 6 and 7, which are cleared.
                                                _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 6, false);
                                                _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 7, false);
                                                break;
                                            case 4: //Non utilizzato
                                                break;
                                        }

                                        //Resetto sempre le soglie
                                        _ram.Terminali[_i].soglie[0] = 16;
                                        // The five thresholds are written for every terminal of
                                        // the expansion, outputs and unused terminals included,
                                        // and they replace any custom values.
                                        _ram.Terminali[_i].soglie[1] = 56;
                                        _ram.Terminali[_i].soglie[2] = 91;
                                        _ram.Terminali[_i].soglie[3] = 125;
                                        _ram.Terminali[_i].soglie[4] = 180;
                                    }
                                }
                            }
                        }
                    }

                    break;
                case "TAS":

                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false)[0];
                            // Keypads and sirens count as fitted for any non-zero Tag. Stations
                            // count only for Tag 1, so a station with Tag 2 gets its bit cleared.
                            _ram.DevPresenti.Tastiere = myLib.general.SetBit32(_ram.DevPresenti.Tastiere, Convert.ToByte(i), Convert.ToByte(pb.Tag) >= 1);
                        }
                    }

                    break;
                case "LET":

                    for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (pnlLettori.Controls.Find("pbLETT_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1), false)[0];
                            _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                            // Tag 1 keeps the reader as type 0 and frees its logical terminal, and
                            // Tag 2 makes it type 1 without touching the terminal. A Tag of 0
                            // clears only the presence bit.
                            if (Convert.ToByte(pb.Tag) == 1)
                            {
                                _ram.proxi[i].tipo = 0;
                                general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_PROXI, Convert.ToInt16(i), 0));
                            }
                            else if (Convert.ToByte(pb.Tag) == 2)
                            {
                                _ram.proxi[i].tipo = 1;
                            }
                        }
                    }

                    break;
                case "TAP":

                    for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                    {
                        if (pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false)[0];
                            _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                            if (Convert.ToByte(pb.Tag) == 0)
                            {
                                // A removed shutter module is first taken out of the output
                                // scenarios, then all of its mode flags are cleared, then its four
                                // terminals (j = 0..3) are freed. Re-fitting it later starts from
                                // a blank configuration.
                                general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _Cliente.Firmware, i);

                                _ram.tapparelle[i].tapp_options.funz_autonomo = false;
                                _ram.tapparelle[i].tapp_options.funz_smart = false;
                                _ram.tapparelle[i].tapp_options.funz_singolo_pulsante = false;
                                _ram.tapparelle[i].tapp_options.funz_singolo_pulsante_long_press = false;
                                _ram.tapparelle[i].tapp_options.funz_senza_pulsanti = false;
                                _ram.tapparelle[i].tapp_options.funz_veneziana = false;
                                _ram.tapparelle[i].tapp_options.funz_1_interruttore_rele = false;
                                _ram.tapparelle[i].tapp_options.funz_2_interruttore_rele = false;
                                _ram.tapparelle[i].tapp_options.funz_1_pulsante_rele = false;
                                _ram.tapparelle[i].tapp_options.funz_2_pulsante_rele = false;

                                for (int j = 0; j < 4; j++)
                                {
                                    general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_TAPPARELLA, Convert.ToInt16(i), Convert.ToInt16(j)));
                                }
                            }
                        }
                    }
                    break;
                case "TEM":

                    for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                    {
                        if (pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false)[0];
                            _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                            // A fitted probe has its prg_ntc entry set to 65535 and its
                            // descriptions re-initialised, but only when the entry held something
                            // else. Probes already at 65535 keep their descriptions. Probe slots
                            // start at MAX_NUM_TASTIERE_EVENTI inside prg_ntc.
                            if (Convert.ToByte(pb.Tag) >= 1)
                            {
                                if (_ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] != 65535)
                                {
                                    _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] = 65535;
                                    general.InizializzaSondaTermica(i, ref _ram.Descrizioni, _DatiGlobali);
                                }
                            }
                        }
                    }
                    break;
                case "SIR":

                    for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        if (pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false)[0];
                            _ram.DevPresenti.Sirene = myLib.general.SetBit16(_ram.DevPresenti.Sirene, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));
                        }
                    }

                    break;

                case "STAZ":

                    for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                    {
                        if (pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false)[0];
                            _ram.DevPresenti.Stazioni = myLib.general.SetBit16(_ram.DevPresenti.Stazioni, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1));
                        }
                    }

                    break;

                case "NEB":

                    for (int nIndice = 0; nIndice < general.MAX_NUM_NEBBIOGENI; nIndice++)
                    {
                        if (pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false)[0];
                            _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(nIndice), (Convert.ToByte(pb.Tag) >= 1));

                            // A removed fog generator loses its terminal before PulisciNebbiogeno
                            // clears its settings, so the order matches the delete-then-reset
                            // order used for shutters.
                            if (Convert.ToByte(pb.Tag) == 0)
                            {
                                //tolgo il terminale
                                general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0));
                                general.PulisciNebbiogeno(ref _ram, _Cliente, _DatiGlobali, nIndice);
                            }
                            else
                            {
                                //metto l'uscita in tipo relè nebbiogeno mono
                                _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0);
                                // The output is set up only when the terminal is not already type
                                // 1. An existing output keeps its options, timing and descriptions
                                // when the form is saved again.
                                if (_ram.Terminali[_i].tipo_term != 1)
                                {
                                    general.InserisciTerminale(ref _ram, _myMainForm, _DatiGlobali, _Cliente, _i, 1);
                                    _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 1, true); //relè 
                                    // The monostable time is ShootTime + 1. For example, a
                                    // ShootTime of 4 gives tempo_mono_300 = 5.
                                    _ram.Terminali[_i].tempo_mono_300 = Convert.ToUInt32(_ram.nebbiogeno[nIndice].fog.ShootTime + 1);
                                    _ram.tipizzazioni_terminale[_i].tipo_uscita = 9;

                                    _ram.Descrizioni.logici[_i].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione;
                                    // Descriptions sit in two blocks of MAX_NUM_TERMINALI_LOGICI
                                    // entries. The second copy gets the fog generator's name with
                                    // "D" appended: a name of "Fog1" gives "Fog1D".
                                    _ram.Descrizioni.logici[_i + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione + "D";
                                }
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// This does the same work as FormToStruct_ELEMENTO for every group, in the order
        /// expansions, keypads, readers, shutters, probes, sirens, stations, fog generators. Any
        /// change to one group's rules has to be made in both methods.
        /// </summary>
        private void FormToStruct_ALL()
        {
            PictureBox pb = null;
            Int16 _i = 0;
            Boolean espClassica = false;


            for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false).Length == 1)
                {
                    // The old presence bit is read before it is overwritten, so the terminal reset
                    // below runs only for an expansion that was not fitted before.
                    espClassica = myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i));

                    pb = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false)[0];
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                    if (Convert.ToByte(pb.Tag) == 1)
                    {
                        _ram.VettoreTipoEspansioni[i] = 0;
                    }
                    else if (Convert.ToByte(pb.Tag) == 2)
                    {
                        _ram.VettoreTipoEspansioni[i] = 59;

                        // This resets the five terminals only on the first change to type 59,
                        // exactly as in FormToStruct_ELEMENTO.
                        if (!espClassica)
                        {
                            for (Int16 j = 0; j < 5; j++)
                            {
                                _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_DEVICE_ESP_ZX, Convert.ToInt16(i), j);

                                switch (_ram.Terminali[_i].tipo_term)
                                {
                                    case 0:
                                    case 2:

                                        if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                        {
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                        {
                                            _ram.pulse_settings[_i].tipo_terminale = 0;
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        break;
                                    case 3: //nuovo pulse_counter
                                        _ram.Terminali[_i].tipo_term = 0;


                                        if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                        {
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                        {
                                            _ram.pulse_settings[_i].tipo_terminale = 0;
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        break;
                                    case 1:
                                        _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 6, false);
                                        _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 7, false);
                                        break;
                                    case 4: //Non utilizzato
                                        break;
                                }

                                //Resetto sempre le soglie
                                _ram.Terminali[_i].soglie[0] = 16;
                                _ram.Terminali[_i].soglie[1] = 56;
                                _ram.Terminali[_i].soglie[2] = 91;
                                _ram.Terminali[_i].soglie[3] = 125;
                                _ram.Terminali[_i].soglie[4] = 180;
                            }
                        }
                    }
                }
            }



            for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false)[0];
                    _ram.DevPresenti.Tastiere = myLib.general.SetBit32(_ram.DevPresenti.Tastiere, Convert.ToByte(i), Convert.ToByte(pb.Tag) >= 1);
                }
            }



            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (pnlLettori.Controls.Find("pbLETT_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1), false)[0];
                    _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                    if (Convert.ToByte(pb.Tag) == 1)
                    {
                        _ram.proxi[i].tipo = 0;
                        general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_PROXI, Convert.ToInt16(i), 0));
                    }
                    else if (Convert.ToByte(pb.Tag) == 2)
                    {
                        _ram.proxi[i].tipo = 1;
                    }
                }
            }



            for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                if (pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false)[0];
                    // A Tag of 0 removes the module from the output scenarios, clears its mode
                    // flags and frees its four terminals.
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                    if (Convert.ToByte(pb.Tag) == 0)
                    {
                        general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _Cliente.Firmware, i);

                        _ram.tapparelle[i].tapp_options.funz_autonomo = false;
                        _ram.tapparelle[i].tapp_options.funz_smart = false;
                        _ram.tapparelle[i].tapp_options.funz_singolo_pulsante = false;
                        _ram.tapparelle[i].tapp_options.funz_singolo_pulsante_long_press = false;
                        _ram.tapparelle[i].tapp_options.funz_senza_pulsanti = false;
                        _ram.tapparelle[i].tapp_options.funz_veneziana = false;

                        _ram.tapparelle[i].tapp_options.funz_1_interruttore_rele = false;
                        _ram.tapparelle[i].tapp_options.funz_2_interruttore_rele = false;
                        _ram.tapparelle[i].tapp_options.funz_1_pulsante_rele = false;
                        _ram.tapparelle[i].tapp_options.funz_2_pulsante_rele = false;

                        for (int j = 0; j < 4; j++)
                        {
                            general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_TAPPARELLA, Convert.ToInt16(i), Convert.ToInt16(j)));
                        }
                    }
                }
            }



            for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                if (pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false)[0];
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                    if (Convert.ToByte(pb.Tag) >= 1)
                    {
                        // The probe is reset only when its prg_ntc entry is not already 65535.
                        if (_ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] != 65535)
                        {
                            _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] = 65535;
                            general.InizializzaSondaTermica(i, ref _ram.Descrizioni, _DatiGlobali);
                        }
                    }
                }
            }



            for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                if (pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false)[0];
                    _ram.DevPresenti.Sirene = myLib.general.SetBit16(_ram.DevPresenti.Sirene, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));
                }
            }



            for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                if (pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false)[0];
                    // Only Tag 1 marks a station as fitted.
                    _ram.DevPresenti.Stazioni = myLib.general.SetBit16(_ram.DevPresenti.Stazioni, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1));
                }
            }



            for (Int32 nIndice = 0; nIndice < general.MAX_NUM_NEBBIOGENI; nIndice++)
            {
                if (pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false)[0];
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(nIndice), (Convert.ToByte(pb.Tag) >= 1));

                    if (Convert.ToByte(pb.Tag) == 0)
                    {
                        //tolgo il terminale
                        general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0));
                        general.PulisciNebbiogeno(ref _ram, _Cliente, _DatiGlobali, nIndice);//azzero il settaggio
                        
                    }
                    else
                    {
                        //metto l'uscita in tipo relè nebbiogeno mono
                        _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0);
                        // The fog output is set up only when the terminal is not yet type 1, so
                        // settings already made on it survive.
                        if (_ram.Terminali[_i].tipo_term != 1)
                        {
                            general.InserisciTerminale(ref _ram, _myMainForm, _DatiGlobali, _Cliente, _i, 1);
                            _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 1, true); //relè 
                            // With a ShootTime of 4 this gives a monostable time of 5.
                            _ram.Terminali[_i].tempo_mono_300 = Convert.ToUInt32(_ram.nebbiogeno[nIndice].fog.ShootTime + 1);
                            _ram.tipizzazioni_terminale[_i].tipo_uscita = 9;

                            //descrizioni recupero
                            _ram.Descrizioni.logici[_i].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione;
                            _ram.Descrizioni.logici[_i + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione + "D";
                        }
                    }
                }
            }



        }

        private void StructToForm()
        {
            // This uses the same _sTab rule as FormToStruct: an empty string loads every group,
            // any other value loads only that group.
            if (_sTab == "") { StructToForm_ALL(); return; }
            StructToForm_ELEMENTO(_sTab);
        }



        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance2l = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3m = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance4l = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5n = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance6l = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7m = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance8j = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance10j = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance12i = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance14i = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance16h = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance18h = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19f = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance20f = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21f = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance22f = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23f = new Infragistics.Win.Appearance();

            appearance3m.BackColor = System.Drawing.Color.White;
            appearance3m.Image = ((object)(resources.GetObject("appearance100.Image")));
            appearance2l.Appearance = appearance3m;
            appearance2l.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_12, appearance2l);
            this.pbESP_12.Visible = false;
            this.pbESP_12.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_6
            // 
            this.pbESP_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_6.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_6.Image")));
            this.pbESP_6.Location = new System.Drawing.Point(436, 17);
            this.pbESP_6.Name = "pbESP_6";
            this.pbESP_6.Size = new System.Drawing.Size(70, 39);
            this.pbESP_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_6.TabIndex = 42;
            this.pbESP_6.TabStop = false;
            this.pbESP_6.Tag = "7";

            appearance5n.Image = ((object)(resources.GetObject("appearance101.Image")));
            appearance4l.Appearance = appearance5n;
            appearance4l.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_6, appearance4l);
            this.pbESP_6.Visible = false;
            this.pbESP_6.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_10
            // 
            this.pbESP_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_10.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_10.Image")));
            this.pbESP_10.Location = new System.Drawing.Point(776, 17);
            this.pbESP_10.Name = "pbESP_10";
            this.pbESP_10.Size = new System.Drawing.Size(70, 39);
            this.pbESP_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_10.TabIndex = 41;
            this.pbESP_10.TabStop = false;
            this.pbESP_10.Tag = "11";

            appearance7m.BackColor = System.Drawing.Color.White;
            appearance7m.Image = ((object)(resources.GetObject("appearance102.Image")));
            appearance6l.Appearance = appearance7m;
            appearance6l.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_10, appearance6l);
            this.pbESP_10.Visible = false;
            this.pbESP_10.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_9
            // 
            this.pbESP_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_9.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_9.Image")));
            this.pbESP_9.Location = new System.Drawing.Point(691, 17);
            this.pbESP_9.Name = "pbESP_9";
            this.pbESP_9.Size = new System.Drawing.Size(70, 39);
            this.pbESP_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_9.TabIndex = 40;
            this.pbESP_9.TabStop = false;
            this.pbESP_9.Tag = "10";

            appearance9g.BackColor = System.Drawing.Color.White;
            appearance9g.Image = ((object)(resources.GetObject("appearance103.Image")));
            appearance8j.Appearance = appearance9g;
            appearance8j.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_9, appearance8j);
            this.pbESP_9.Visible = false;
            this.pbESP_9.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_8
            // 
            this.pbESP_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_8.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_8.Image")));
            this.pbESP_8.Location = new System.Drawing.Point(605, 17);
            this.pbESP_8.Name = "pbESP_8";
            this.pbESP_8.Size = new System.Drawing.Size(70, 39);
            this.pbESP_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_8.TabIndex = 39;
            this.pbESP_8.TabStop = false;
            this.pbESP_8.Tag = "9";

            appearance11g.BackColor = System.Drawing.Color.White;
            appearance11g.Image = ((object)(resources.GetObject("appearance104.Image")));
            appearance10j.Appearance = appearance11g;
            appearance10j.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_8, appearance10j);
            this.pbESP_8.Visible = false;
            this.pbESP_8.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_7
            // 
            this.pbESP_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_7.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_7.Image")));
            this.pbESP_7.Location = new System.Drawing.Point(520, 17);
            this.pbESP_7.Name = "pbESP_7";
            this.pbESP_7.Size = new System.Drawing.Size(70, 39);
            this.pbESP_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_7.TabIndex = 38;
            this.pbESP_7.TabStop = false;
            this.pbESP_7.Tag = "8";

            appearance13g.BackColor = System.Drawing.Color.White;
            appearance13g.Image = ((object)(resources.GetObject("appearance105.Image")));
            appearance12i.Appearance = appearance13g;
            appearance12i.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_7, appearance12i);
            this.pbESP_7.Visible = false;
            this.pbESP_7.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_1
            // 
            this.pbESP_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_1.Image")));
            this.pbESP_1.Location = new System.Drawing.Point(11, 17);
            this.pbESP_1.Name = "pbESP_1";
            this.pbESP_1.Size = new System.Drawing.Size(70, 39);
            this.pbESP_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_1.TabIndex = 37;
            this.pbESP_1.TabStop = false;
            this.pbESP_1.Tag = "2";


            appearance15g.Image = ((object)(resources.GetObject("appearance106.Image")));
            appearance14i.Appearance = appearance15g;
            appearance14i.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_1, appearance14i);
            this.pbESP_1.Visible = false;
            this.pbESP_1.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_5
            // 
            this.pbESP_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_5.Image")));
            this.pbESP_5.Location = new System.Drawing.Point(351, 17);
            this.pbESP_5.Name = "pbESP_5";
            this.pbESP_5.Size = new System.Drawing.Size(70, 39);
            this.pbESP_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_5.TabIndex = 36;
            this.pbESP_5.TabStop = false;
            this.pbESP_5.Tag = "6";

            appearance17g.Image = ((object)(resources.GetObject("appearance107.Image")));
            appearance16h.Appearance = appearance17g;
            appearance16h.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_5, appearance16h);
            this.pbESP_5.Visible = false;
            this.pbESP_5.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_4
            // 
            this.pbESP_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_4.Image")));
            this.pbESP_4.Location = new System.Drawing.Point(266, 17);
            this.pbESP_4.Name = "pbESP_4";
            this.pbESP_4.Size = new System.Drawing.Size(70, 39);
            this.pbESP_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_4.TabIndex = 35;
            this.pbESP_4.TabStop = false;
            this.pbESP_4.Tag = "5";

            appearance19f.Image = ((object)(resources.GetObject("appearance108.Image")));
            appearance18h.Appearance = appearance19f;
            appearance18h.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_4, appearance18h);
            this.pbESP_4.Visible = false;
            this.pbESP_4.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_3
            // 
            this.pbESP_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_3.Image")));
            this.pbESP_3.Location = new System.Drawing.Point(180, 17);
            this.pbESP_3.Name = "pbESP_3";
            this.pbESP_3.Size = new System.Drawing.Size(70, 39);
            this.pbESP_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_3.TabIndex = 34;
            this.pbESP_3.TabStop = false;
            this.pbESP_3.Tag = "4";

            appearance21f.Image = ((object)(resources.GetObject("appearance109.Image")));
            appearance20f.Appearance = appearance21f;
            appearance20f.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_3, appearance20f);
            this.pbESP_3.Visible = false;
            this.pbESP_3.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_2
            // 
            this.pbESP_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_2.Image")));
            this.pbESP_2.Location = new System.Drawing.Point(95, 17);
            this.pbESP_2.Name = "pbESP_2";
            this.pbESP_2.Size = new System.Drawing.Size(70, 39);
            this.pbESP_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_2.TabIndex = 33;
            this.pbESP_2.TabStop = false;
            this.pbESP_2.Tag = "3";

            appearance23f.Image = ((object)(resources.GetObject("appearance110.Image")));
            appearance22f.Appearance = appearance23f;
            appearance22f.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_2, appearance22f);
            this.pbESP_2.Visible = false;
            this.pbESP_2.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // UP_Tastiere
            // 
            this.UP_Tastiere.AutoScroll = true;
            this.UP_Tastiere.Controls.Add(this.pnlTastiere);
            this.UP_Tastiere.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tastiere.Name = "UP_Tastiere";
            this.UP_Tastiere.Size = new System.Drawing.Size(876, 582);
            this.UP_Tastiere.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pnlTastiere
            // 
            this.pnlTastiere.Controls.Add(this.lblTAST_1);
            this.pnlTastiere.Controls.Add(this.lblTAST_30);
            this.pnlTastiere.Controls.Add(this.lblTAST_29);
            this.pnlTastiere.Controls.Add(this.lblTAST_28);
            this.pnlTastiere.Controls.Add(this.lblTAST_27);
            this.pnlTastiere.Controls.Add(this.lblTAST_26);
            this.pnlTastiere.Controls.Add(this.lblTAST_25);
            this.pnlTastiere.Controls.Add(this.pbTAST_27);
            this.pnlTastiere.Controls.Add(this.pbTAST_30);
            this.pnlTastiere.Controls.Add(this.pbTAST_29);
            this.pnlTastiere.Controls.Add(this.pbTAST_28);
            this.pnlTastiere.Controls.Add(this.pbTAST_26);
            this.pnlTastiere.Controls.Add(this.pbTAST_25);
            this.pnlTastiere.Controls.Add(this.lblTAST_24);
            this.pnlTastiere.Controls.Add(this.pbTAST_24);
            this.pnlTastiere.Controls.Add(this.lblTAST_23);
            this.pnlTastiere.Controls.Add(this.lblTAST_22);
            this.pnlTastiere.Controls.Add(this.lblTAST_21);
            this.pnlTastiere.Controls.Add(this.lblTAST_20);
            this.pnlTastiere.Controls.Add(this.lblTAST_19);
            this.pnlTastiere.Controls.Add(this.lblTAST_18);
            this.pnlTastiere.Controls.Add(this.lblTAST_17);
            this.pnlTastiere.Controls.Add(this.pbTAST_19);
            this.pnlTastiere.Controls.Add(this.pbTAST_23);
            this.pnlTastiere.Controls.Add(this.pbTAST_22);
            this.pnlTastiere.Controls.Add(this.pbTAST_21);
            this.pnlTastiere.Controls.Add(this.pbTAST_20);
            this.pnlTastiere.Controls.Add(this.pbTAST_18);
            this.pnlTastiere.Controls.Add(this.pbTAST_17);
            this.pnlTastiere.Controls.Add(this.lblTAST_16);
            this.pnlTastiere.Controls.Add(this.pbTAST_16);
            this.pnlTastiere.Controls.Add(this.lblTAST_15);
            this.pnlTastiere.Controls.Add(this.lblTAST_14);
            this.pnlTastiere.Controls.Add(this.lblTAST_13);
            this.pnlTastiere.Controls.Add(this.lblTAST_12);
            this.pnlTastiere.Controls.Add(this.lblTAST_11);
            this.pnlTastiere.Controls.Add(this.lblTAST_10);
            this.pnlTastiere.Controls.Add(this.lblTAST_9);
            this.pnlTastiere.Controls.Add(this.lblTAST_8);
            this.pnlTastiere.Controls.Add(this.lblTAST_7);
            this.pnlTastiere.Controls.Add(this.lblTAST_6);
            this.pnlTastiere.Controls.Add(this.lblTAST_5);
            this.pnlTastiere.Controls.Add(this.lblTAST_4);
            this.pnlTastiere.Controls.Add(this.lblTAST_3);
            this.pnlTastiere.Controls.Add(this.lblTAST_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_11);
            this.pnlTastiere.Controls.Add(this.pbTAST_15);
            this.pnlTastiere.Controls.Add(this.pbTAST_14);
            this.pnlTastiere.Controls.Add(this.pbTAST_13);
            this.pnlTastiere.Controls.Add(this.pbTAST_12);
            this.pnlTastiere.Controls.Add(this.pbTAST_6);
            this.pnlTastiere.Controls.Add(this.pbTAST_10);
            this.pnlTastiere.Controls.Add(this.pbTAST_9);
            this.pnlTastiere.Controls.Add(this.pbTAST_8);
            this.pnlTastiere.Controls.Add(this.pbTAST_7);
            this.pnlTastiere.Controls.Add(this.pbTAST_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_5);
            this.pnlTastiere.Controls.Add(this.pbTAST_4);
            this.pnlTastiere.Controls.Add(this.pbTAST_3);
            this.pnlTastiere.Controls.Add(this.pbTAST_2);
            this.pnlTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTastiere.Location = new System.Drawing.Point(0, 0);
            this.pnlTastiere.Name = "pnlTastiere";
            this.pnlTastiere.Size = new System.Drawing.Size(876, 582);
            this.pnlTastiere.TabIndex = 679;
            // 
            // lblTAST_1
            // 
            this.lblTAST_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_1.Location = new System.Drawing.Point(11, 4);
            this.lblTAST_1.Name = "lblTAST_1";
            this.lblTAST_1.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_1.TabIndex = 634;
            this.lblTAST_1.Text = "Tast. 001";
            this.lblTAST_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_1.Visible = false;
            // 
            // lblTAST_30
            // 
            this.lblTAST_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_30.Location = new System.Drawing.Point(526, 366);
            this.lblTAST_30.Name = "lblTAST_30";
            this.lblTAST_30.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_30.TabIndex = 678;
            this.lblTAST_30.Text = "Tast. 030";
            this.lblTAST_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_30.Visible = false;
            // 
            // lblTAST_29
            // 
            this.lblTAST_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_29.Location = new System.Drawing.Point(423, 366);
            this.lblTAST_29.Name = "lblTAST_29";
            this.lblTAST_29.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_29.TabIndex = 677;
            this.lblTAST_29.Text = "Tast. 029";
            this.lblTAST_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_29.Visible = false;
            // 
            // lblTAST_28
            // 
            this.lblTAST_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_28.Location = new System.Drawing.Point(320, 366);
            this.lblTAST_28.Name = "lblTAST_28";
            this.lblTAST_28.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_28.TabIndex = 676;
            this.lblTAST_28.Text = "Tast. 028";
            this.lblTAST_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_28.Visible = false;
            // 
            // lblTAST_27
            // 
            this.lblTAST_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_27.Location = new System.Drawing.Point(217, 366);
            this.lblTAST_27.Name = "lblTAST_27";
            this.lblTAST_27.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_27.TabIndex = 675;
            this.lblTAST_27.Text = "Tast. 027";
            this.lblTAST_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_27.Visible = false;
            // 
            // lblTAST_26
            // 
            this.lblTAST_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_26.Location = new System.Drawing.Point(114, 366);
            this.lblTAST_26.Name = "lblTAST_26";
            this.lblTAST_26.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_26.TabIndex = 674;
            this.lblTAST_26.Text = "Tast. 026";
            this.lblTAST_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_26.Visible = false;
            // 
            // lblTAST_25
            // 
            this.lblTAST_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_25.Location = new System.Drawing.Point(11, 366);
            this.lblTAST_25.Name = "lblTAST_25";
            this.lblTAST_25.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_25.TabIndex = 673;
            this.lblTAST_25.Text = "Tast. 025";
            this.lblTAST_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_25.Visible = false;
            // 
            // pbTAST_27
            // 
            this.pbTAST_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_27.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_27.Image")));
            this.pbTAST_27.Location = new System.Drawing.Point(219, 384);
            this.pbTAST_27.Name = "pbTAST_27";
            this.pbTAST_27.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_27.TabIndex = 672;
            this.pbTAST_27.TabStop = false;
            this.pbTAST_27.Tag = "112";
            this.pbTAST_27.Visible = false;
            this.pbTAST_27.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_30
            // 
            this.pbTAST_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_30.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_30.Image")));
            this.pbTAST_30.Location = new System.Drawing.Point(528, 384);
            this.pbTAST_30.Name = "pbTAST_30";
            this.pbTAST_30.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_30.TabIndex = 671;
            this.pbTAST_30.TabStop = false;
            this.pbTAST_30.Tag = "115";
            this.pbTAST_30.Visible = false;
            this.pbTAST_30.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_29
            // 
            this.pbTAST_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_29.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_29.Image")));
            this.pbTAST_29.Location = new System.Drawing.Point(425, 384);
            this.pbTAST_29.Name = "pbTAST_29";
            this.pbTAST_29.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_29.TabIndex = 670;
            this.pbTAST_29.TabStop = false;
            this.pbTAST_29.Tag = "114";
            this.pbTAST_29.Visible = false;
            this.pbTAST_29.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_28
            // 
            this.pbTAST_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_28.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_28.Image")));
            this.pbTAST_28.Location = new System.Drawing.Point(322, 384);
            this.pbTAST_28.Name = "pbTAST_28";
            this.pbTAST_28.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_28.TabIndex = 669;
            this.pbTAST_28.TabStop = false;
            this.pbTAST_28.Tag = "113";
            this.pbTAST_28.Visible = false;
            this.pbTAST_28.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_26
            // 
            this.pbTAST_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_26.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_26.Image")));
            this.pbTAST_26.Location = new System.Drawing.Point(116, 384);
            this.pbTAST_26.Name = "pbTAST_26";
            this.pbTAST_26.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_26.TabIndex = 668;
            this.pbTAST_26.TabStop = false;
            this.pbTAST_26.Tag = "111";
            this.pbTAST_26.Visible = false;
            this.pbTAST_26.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_25
            // 
            this.pbTAST_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_25.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_25.Image")));
            this.pbTAST_25.Location = new System.Drawing.Point(13, 384);
            this.pbTAST_25.Name = "pbTAST_25";
            this.pbTAST_25.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_25.TabIndex = 667;
            this.pbTAST_25.TabStop = false;
            this.pbTAST_25.Tag = "110";
            this.pbTAST_25.Visible = false;
            this.pbTAST_25.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_24
            // 
            this.lblTAST_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_24.Location = new System.Drawing.Point(732, 245);
            this.lblTAST_24.Name = "lblTAST_24";
            this.lblTAST_24.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_24.TabIndex = 666;
            this.lblTAST_24.Text = "Tast. 024";
            this.lblTAST_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_24.Visible = false;
            // 
            // pbTAST_24
            // 
            this.pbTAST_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_24.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_24.Image")));
            this.pbTAST_24.Location = new System.Drawing.Point(734, 263);
            this.pbTAST_24.Name = "pbTAST_24";
            this.pbTAST_24.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_24.TabIndex = 665;
            this.pbTAST_24.TabStop = false;
            this.pbTAST_24.Tag = "116";
            this.pbTAST_24.Visible = false;
            this.pbTAST_24.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_23
            // 
            this.lblTAST_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_23.Location = new System.Drawing.Point(629, 245);
            this.lblTAST_23.Name = "lblTAST_23";
            this.lblTAST_23.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_23.TabIndex = 664;
            this.lblTAST_23.Text = "Tast. 023";
            this.lblTAST_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_23.Visible = false;
            // 
            // lblTAST_22
            // 
            this.lblTAST_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_22.Location = new System.Drawing.Point(526, 245);
            this.lblTAST_22.Name = "lblTAST_22";
            this.lblTAST_22.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_22.TabIndex = 663;
            this.lblTAST_22.Text = "Tast. 022";
            this.lblTAST_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_22.Visible = false;
            // 
            // lblTAST_21
            // 
            this.lblTAST_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_21.Location = new System.Drawing.Point(423, 245);
            this.lblTAST_21.Name = "lblTAST_21";
            this.lblTAST_21.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_21.TabIndex = 662;
            this.lblTAST_21.Text = "Tast. 021";
            this.lblTAST_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_21.Visible = false;
            // 
            // lblTAST_20
            // 
            this.lblTAST_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_20.Location = new System.Drawing.Point(320, 245);
            this.lblTAST_20.Name = "lblTAST_20";
            this.lblTAST_20.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_20.TabIndex = 661;
            this.lblTAST_20.Text = "Tast. 020";
            this.lblTAST_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_20.Visible = false;
            // 
            // lblTAST_19
            // 
            this.lblTAST_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_19.Location = new System.Drawing.Point(217, 245);
            this.lblTAST_19.Name = "lblTAST_19";
            this.lblTAST_19.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_19.TabIndex = 660;
            this.lblTAST_19.Text = "Tast. 019";
            this.lblTAST_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_19.Visible = false;
            // 
            // lblTAST_18
            // 
            this.lblTAST_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_18.Location = new System.Drawing.Point(114, 245);
            this.lblTAST_18.Name = "lblTAST_18";
            this.lblTAST_18.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_18.TabIndex = 659;
            this.lblTAST_18.Text = "Tast. 018";
            this.lblTAST_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_18.Visible = false;
            // 
            // lblTAST_17
            // 
            this.lblTAST_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_17.Location = new System.Drawing.Point(11, 245);
            this.lblTAST_17.Name = "lblTAST_17";
            this.lblTAST_17.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_17.TabIndex = 658;
            this.lblTAST_17.Text = "Tast. 017";
            this.lblTAST_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_17.Visible = false;
            // 
            // pbTAST_19
            // 
            this.pbTAST_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_19.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_19.Image")));
            this.pbTAST_19.Location = new System.Drawing.Point(219, 263);
            this.pbTAST_19.Name = "pbTAST_19";
            this.pbTAST_19.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_19.TabIndex = 657;
            this.pbTAST_19.TabStop = false;
            this.pbTAST_19.Tag = "112";
            this.pbTAST_19.Visible = false;
            this.pbTAST_19.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_23
            // 
            this.pbTAST_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_23.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_23.Image")));
            this.pbTAST_23.Location = new System.Drawing.Point(631, 263);
            this.pbTAST_23.Name = "pbTAST_23";
            this.pbTAST_23.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_23.TabIndex = 656;
            this.pbTAST_23.TabStop = false;
            this.pbTAST_23.Tag = "116";
            this.pbTAST_23.Visible = false;
            this.pbTAST_23.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_22
            // 
            this.pbTAST_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_22.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_22.Image")));
            this.pbTAST_22.Location = new System.Drawing.Point(528, 263);
            this.pbTAST_22.Name = "pbTAST_22";
            this.pbTAST_22.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_22.TabIndex = 655;
            this.pbTAST_22.TabStop = false;
            this.pbTAST_22.Tag = "115";
            this.pbTAST_22.Visible = false;
            this.pbTAST_22.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_21
            // 
            this.pbTAST_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_21.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_21.Image")));
            this.pbTAST_21.Location = new System.Drawing.Point(425, 263);
            this.pbTAST_21.Name = "pbTAST_21";
            this.pbTAST_21.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_21.TabIndex = 654;
            this.pbTAST_21.TabStop = false;
            this.pbTAST_21.Tag = "114";
            this.pbTAST_21.Visible = false;
            this.pbTAST_21.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_20
            // 
            this.pbTAST_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_20.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_20.Image")));
            this.pbTAST_20.Location = new System.Drawing.Point(322, 263);
            this.pbTAST_20.Name = "pbTAST_20";
            this.pbTAST_20.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_20.TabIndex = 653;
            this.pbTAST_20.TabStop = false;
            this.pbTAST_20.Tag = "113";
            this.pbTAST_20.Visible = false;
            this.pbTAST_20.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_18
            // 
            this.pbTAST_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_18.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_18.Image")));
            this.pbTAST_18.Location = new System.Drawing.Point(116, 263);
            this.pbTAST_18.Name = "pbTAST_18";
            this.pbTAST_18.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_18.TabIndex = 652;
            this.pbTAST_18.TabStop = false;
            this.pbTAST_18.Tag = "111";
            this.pbTAST_18.Visible = false;
            this.pbTAST_18.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_17
            // 
            this.pbTAST_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_17.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_17.Image")));
            this.pbTAST_17.Location = new System.Drawing.Point(13, 263);
            this.pbTAST_17.Name = "pbTAST_17";
            this.pbTAST_17.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_17.TabIndex = 651;
            this.pbTAST_17.TabStop = false;
            this.pbTAST_17.Tag = "110";
            this.pbTAST_17.Visible = false;
            this.pbTAST_17.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_16
            // 
            this.lblTAST_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_16.Location = new System.Drawing.Point(732, 124);
            this.lblTAST_16.Name = "lblTAST_16";
            this.lblTAST_16.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_16.TabIndex = 650;
            this.lblTAST_16.Text = "Tast. 016";
            this.lblTAST_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_16.Visible = false;
            // 
            // pbTAST_16
            // 
            this.pbTAST_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_16.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_16.Image")));
            this.pbTAST_16.Location = new System.Drawing.Point(734, 142);
            this.pbTAST_16.Name = "pbTAST_16";
            this.pbTAST_16.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_16.TabIndex = 649;
            this.pbTAST_16.TabStop = false;
            this.pbTAST_16.Tag = "116";
            this.pbTAST_16.Visible = false;
            this.pbTAST_16.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_15
            // 
            this.lblTAST_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_15.Location = new System.Drawing.Point(629, 124);
            this.lblTAST_15.Name = "lblTAST_15";
            this.lblTAST_15.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_15.TabIndex = 648;
            this.lblTAST_15.Text = "Tast. 015";
            this.lblTAST_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_15.Visible = false;
            // 
            // lblTAST_14
            // 
            this.lblTAST_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_14.Location = new System.Drawing.Point(526, 124);
            this.lblTAST_14.Name = "lblTAST_14";
            this.lblTAST_14.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_14.TabIndex = 647;
            this.lblTAST_14.Text = "Tast. 014";
            this.lblTAST_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_14.Visible = false;
            // 
            // lblTAST_13
            // 
            this.lblTAST_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_13.Location = new System.Drawing.Point(423, 124);
            this.lblTAST_13.Name = "lblTAST_13";
            this.lblTAST_13.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_13.TabIndex = 646;
            this.lblTAST_13.Text = "Tast. 013";
            this.lblTAST_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_13.Visible = false;
            // 
            // lblTAST_12
            // 
            this.lblTAST_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_12.Location = new System.Drawing.Point(320, 124);
            this.lblTAST_12.Name = "lblTAST_12";
            this.lblTAST_12.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_12.TabIndex = 645;
            this.lblTAST_12.Text = "Tast. 012";
            this.lblTAST_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_12.Visible = false;
            // 
            // lblTAST_11
            // 
            this.lblTAST_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_11.Location = new System.Drawing.Point(217, 124);
            this.lblTAST_11.Name = "lblTAST_11";
            this.lblTAST_11.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_11.TabIndex = 644;
            this.lblTAST_11.Text = "Tast. 011";
            this.lblTAST_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_11.Visible = false;
            // 
            // lblTAST_10
            // 
            this.lblTAST_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_10.Location = new System.Drawing.Point(114, 124);
            this.lblTAST_10.Name = "lblTAST_10";
            this.lblTAST_10.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_10.TabIndex = 643;
            this.lblTAST_10.Text = "Tast. 010";
            this.lblTAST_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_10.Visible = false;
            // 
            // lblTAST_9
            // 
            this.lblTAST_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_9.Location = new System.Drawing.Point(11, 124);
            this.lblTAST_9.Name = "lblTAST_9";
            this.lblTAST_9.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_9.TabIndex = 642;
            this.lblTAST_9.Text = "Tast. 009";
            this.lblTAST_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_9.Visible = false;
            // 
            // lblTAST_8
            // 
            this.lblTAST_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_8.Location = new System.Drawing.Point(737, 4);
            this.lblTAST_8.Name = "lblTAST_8";
            this.lblTAST_8.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_8.TabIndex = 641;
            this.lblTAST_8.Text = "Tast. 008";
            this.lblTAST_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_8.Visible = false;
            // 
            // lblTAST_7
            // 
            this.lblTAST_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_7.Location = new System.Drawing.Point(634, 4);
            this.lblTAST_7.Name = "lblTAST_7";
            this.lblTAST_7.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_7.TabIndex = 640;
            this.lblTAST_7.Text = "Tast. 007";
            this.lblTAST_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_7.Visible = false;
            // 
            // lblTAST_6
            // 
            this.lblTAST_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_6.Location = new System.Drawing.Point(531, 4);
            this.lblTAST_6.Name = "lblTAST_6";
            this.lblTAST_6.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_6.TabIndex = 639;
            this.lblTAST_6.Text = "Tast. 006";
            this.lblTAST_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_6.Visible = false;
            // 
            // lblTAST_5
            // 
            this.lblTAST_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_5.Location = new System.Drawing.Point(428, 4);
            this.lblTAST_5.Name = "lblTAST_5";
            this.lblTAST_5.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_5.TabIndex = 638;
            this.lblTAST_5.Text = "Tast. 005";
            this.lblTAST_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_5.Visible = false;
            // 
            // lblTAST_4
            // 
            this.lblTAST_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_4.Location = new System.Drawing.Point(325, 4);
            this.lblTAST_4.Name = "lblTAST_4";
            this.lblTAST_4.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_4.TabIndex = 637;
            this.lblTAST_4.Text = "Tast. 004";
            this.lblTAST_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_4.Visible = false;
            // 
            // lblTAST_3
            // 
            this.lblTAST_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_3.Location = new System.Drawing.Point(222, 4);
            this.lblTAST_3.Name = "lblTAST_3";
            this.lblTAST_3.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_3.TabIndex = 636;
            this.lblTAST_3.Text = "Tast. 003";
            this.lblTAST_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_3.Visible = false;
            // 
            // lblTAST_2
            // 
            this.lblTAST_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_2.Location = new System.Drawing.Point(119, 4);
            this.lblTAST_2.Name = "lblTAST_2";
            this.lblTAST_2.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_2.TabIndex = 635;
            this.lblTAST_2.Text = "Tast. 002";
            this.lblTAST_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_2.Visible = false;
            // 
            // pbTAST_11
            // 
            this.pbTAST_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_11.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_11.Image")));
            this.pbTAST_11.Location = new System.Drawing.Point(219, 142);
            this.pbTAST_11.Name = "pbTAST_11";
            this.pbTAST_11.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_11.TabIndex = 633;
            this.pbTAST_11.TabStop = false;
            this.pbTAST_11.Tag = "112";
            this.pbTAST_11.Visible = false;
            this.pbTAST_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_15
            // 
            this.pbTAST_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_15.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_15.Image")));
            this.pbTAST_15.Location = new System.Drawing.Point(631, 142);
            this.pbTAST_15.Name = "pbTAST_15";
            this.pbTAST_15.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_15.TabIndex = 632;
            this.pbTAST_15.TabStop = false;
            this.pbTAST_15.Tag = "116";
            this.pbTAST_15.Visible = false;
            this.pbTAST_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_14
            // 
            this.pbTAST_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_14.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_14.Image")));
            this.pbTAST_14.Location = new System.Drawing.Point(528, 142);
            this.pbTAST_14.Name = "pbTAST_14";
            this.pbTAST_14.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_14.TabIndex = 631;
            this.pbTAST_14.TabStop = false;
            this.pbTAST_14.Tag = "115";
            this.pbTAST_14.Visible = false;
            this.pbTAST_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_13
            // 
            this.pbTAST_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_13.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_13.Image")));
            this.pbTAST_13.Location = new System.Drawing.Point(425, 142);
            this.pbTAST_13.Name = "pbTAST_13";
            this.pbTAST_13.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_13.TabIndex = 630;
            this.pbTAST_13.TabStop = false;
            this.pbTAST_13.Tag = "114";
            this.pbTAST_13.Visible = false;
            this.pbTAST_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_12
            // 
            this.pbTAST_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_12.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_12.Image")));
            this.pbTAST_12.Location = new System.Drawing.Point(322, 142);
            this.pbTAST_12.Name = "pbTAST_12";
            this.pbTAST_12.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_12.TabIndex = 629;
            this.pbTAST_12.TabStop = false;
            this.pbTAST_12.Tag = "113";
            this.pbTAST_12.Visible = false;
            this.pbTAST_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_6
            // 
            this.pbTAST_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_6.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_6.Image")));
            this.pbTAST_6.Location = new System.Drawing.Point(528, 22);
            this.pbTAST_6.Name = "pbTAST_6";
            this.pbTAST_6.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_6.TabIndex = 628;
            this.pbTAST_6.TabStop = false;
            this.pbTAST_6.Tag = "107";
            this.pbTAST_6.Visible = false;
            this.pbTAST_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_10
            // 
            this.pbTAST_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_10.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_10.Image")));
            this.pbTAST_10.Location = new System.Drawing.Point(116, 142);
            this.pbTAST_10.Name = "pbTAST_10";
            this.pbTAST_10.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_10.TabIndex = 627;
            this.pbTAST_10.TabStop = false;
            this.pbTAST_10.Tag = "111";
            this.pbTAST_10.Visible = false;
            this.pbTAST_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_9
            // 
            this.pbTAST_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_9.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_9.Image")));
            this.pbTAST_9.Location = new System.Drawing.Point(13, 142);
            this.pbTAST_9.Name = "pbTAST_9";
            this.pbTAST_9.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_9.TabIndex = 626;
            this.pbTAST_9.TabStop = false;
            this.pbTAST_9.Tag = "110";
            this.pbTAST_9.Visible = false;
            this.pbTAST_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_8
            // 
            this.pbTAST_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_8.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_8.Image")));
            this.pbTAST_8.Location = new System.Drawing.Point(734, 22);
            this.pbTAST_8.Name = "pbTAST_8";
            this.pbTAST_8.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_8.TabIndex = 625;
            this.pbTAST_8.TabStop = false;
            this.pbTAST_8.Tag = "109";
            this.pbTAST_8.Visible = false;
            this.pbTAST_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_7
            // 
            this.pbTAST_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_7.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_7.Image")));
            this.pbTAST_7.Location = new System.Drawing.Point(631, 22);
            this.pbTAST_7.Name = "pbTAST_7";
            this.pbTAST_7.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_7.TabIndex = 624;
            this.pbTAST_7.TabStop = false;
            this.pbTAST_7.Tag = "108";
            this.pbTAST_7.Visible = false;
            this.pbTAST_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_1
            // 
            this.pbTAST_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_1.Image")));
            this.pbTAST_1.Location = new System.Drawing.Point(13, 22);
            this.pbTAST_1.Name = "pbTAST_1";
            this.pbTAST_1.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_1.TabIndex = 623;
            this.pbTAST_1.TabStop = false;
            this.pbTAST_1.Tag = "102";
            this.pbTAST_1.Visible = false;
            this.pbTAST_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_5
            // 
            this.pbTAST_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_5.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_5.Image")));
            this.pbTAST_5.Location = new System.Drawing.Point(425, 22);
            this.pbTAST_5.Name = "pbTAST_5";
            this.pbTAST_5.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_5.TabIndex = 622;
            this.pbTAST_5.TabStop = false;
            this.pbTAST_5.Tag = "106";
            this.pbTAST_5.Visible = false;
            this.pbTAST_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_4
            // 
            this.pbTAST_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_4.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_4.Image")));
            this.pbTAST_4.Location = new System.Drawing.Point(322, 22);
            this.pbTAST_4.Name = "pbTAST_4";
            this.pbTAST_4.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_4.TabIndex = 621;
            this.pbTAST_4.TabStop = false;
            this.pbTAST_4.Tag = "105";
            this.pbTAST_4.Visible = false;
            this.pbTAST_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_3
            // 
            this.pbTAST_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_3.Image")));
            this.pbTAST_3.Location = new System.Drawing.Point(219, 22);
            this.pbTAST_3.Name = "pbTAST_3";
            this.pbTAST_3.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_3.TabIndex = 620;
            this.pbTAST_3.TabStop = false;
            this.pbTAST_3.Tag = "104";
            this.pbTAST_3.Visible = false;
            this.pbTAST_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_2
            // 
            this.pbTAST_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_2.Image")));
            this.pbTAST_2.Location = new System.Drawing.Point(116, 22);
            this.pbTAST_2.Name = "pbTAST_2";
            this.pbTAST_2.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_2.TabIndex = 619;
            this.pbTAST_2.TabStop = false;
            this.pbTAST_2.Tag = "103";
            this.pbTAST_2.Visible = false;
            this.pbTAST_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Lettori
            // 
            this.UP_Lettori.AutoScroll = true;
            this.UP_Lettori.Controls.Add(this.pnlLettori);
            this.UP_Lettori.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Lettori.Name = "UP_Lettori";
            this.UP_Lettori.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlLettori
            // 
            this.pnlLettori.Controls.Add(this.lblLETT_1);
            this.pnlLettori.Controls.Add(this.lblLETT_60);
            this.pnlLettori.Controls.Add(this.lblLETT_59);
            this.pnlLettori.Controls.Add(this.lblLETT_58);
            this.pnlLettori.Controls.Add(this.lblLETT_57);
            this.pnlLettori.Controls.Add(this.lblLETT_56);
            this.pnlLettori.Controls.Add(this.lblLETT_55);
            this.pnlLettori.Controls.Add(this.pbLETT_60);
            this.pnlLettori.Controls.Add(this.pbLETT_55);
            this.pnlLettori.Controls.Add(this.pbLETT_59);
            this.pnlLettori.Controls.Add(this.pbLETT_58);
            this.pnlLettori.Controls.Add(this.pbLETT_57);
            this.pnlLettori.Controls.Add(this.pbLETT_56);
            this.pnlLettori.Controls.Add(this.lblLETT_54);
            this.pnlLettori.Controls.Add(this.lblLETT_53);
            this.pnlLettori.Controls.Add(this.lblLETT_52);
            this.pnlLettori.Controls.Add(this.lblLETT_51);
            this.pnlLettori.Controls.Add(this.lblLETT_50);
            this.pnlLettori.Controls.Add(this.lblLETT_49);
            this.pnlLettori.Controls.Add(this.pbLETT_54);
            this.pnlLettori.Controls.Add(this.pbLETT_49);
            this.pnlLettori.Controls.Add(this.pbLETT_53);
            this.pnlLettori.Controls.Add(this.pbLETT_52);
            this.pnlLettori.Controls.Add(this.pbLETT_51);
            this.pnlLettori.Controls.Add(this.pbLETT_50);
            this.pnlLettori.Controls.Add(this.lblLETT_48);
            this.pnlLettori.Controls.Add(this.lblLETT_47);
            this.pnlLettori.Controls.Add(this.lblLETT_46);
            this.pnlLettori.Controls.Add(this.lblLETT_45);
            this.pnlLettori.Controls.Add(this.lblLETT_44);
            this.pnlLettori.Controls.Add(this.lblLETT_43);
            this.pnlLettori.Controls.Add(this.pbLETT_48);
            this.pnlLettori.Controls.Add(this.pbLETT_43);
            this.pnlLettori.Controls.Add(this.pbLETT_47);
            this.pnlLettori.Controls.Add(this.pbLETT_46);
            this.pnlLettori.Controls.Add(this.pbLETT_45);
            this.pnlLettori.Controls.Add(this.pbLETT_44);
            this.pnlLettori.Controls.Add(this.lblLETT_42);
            this.pnlLettori.Controls.Add(this.lblLETT_41);
            this.pnlLettori.Controls.Add(this.lblLETT_40);
            this.pnlLettori.Controls.Add(this.lblLETT_39);
            this.pnlLettori.Controls.Add(this.lblLETT_38);
            this.pnlLettori.Controls.Add(this.lblLETT_37);
            this.pnlLettori.Controls.Add(this.pbLETT_42);
            this.pnlLettori.Controls.Add(this.pbLETT_37);
            this.pnlLettori.Controls.Add(this.pbLETT_41);
            this.pnlLettori.Controls.Add(this.pbLETT_40);
            this.pnlLettori.Controls.Add(this.pbLETT_39);
            this.pnlLettori.Controls.Add(this.pbLETT_38);
            this.pnlLettori.Controls.Add(this.lblLETT_36);
            this.pnlLettori.Controls.Add(this.lblLETT_35);
            this.pnlLettori.Controls.Add(this.lblLETT_34);
            this.pnlLettori.Controls.Add(this.lblLETT_33);
            this.pnlLettori.Controls.Add(this.lblLETT_32);
            this.pnlLettori.Controls.Add(this.lblLETT_31);
            this.pnlLettori.Controls.Add(this.pbLETT_36);
            this.pnlLettori.Controls.Add(this.pbLETT_31);
        }
        //---------------------------------------------------------
        //   METODI
        //---------------------------------------------------------

        //---------------------------------------------------------
        private void StructToForm_ALL()
        {
            // One PictureBox variable is reused by every category loop. Each slot overwrites it
            // before use, so no value carries between slots.
            PictureBox p = null;

            //EXPANDER
            for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlEspansioni.Controls.Find("lblESP_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 105) + " " + (i + 1);
                    // The picture is looked up only after the Find above confirmed exactly one
                    // match, so index 0 exists. The label must also exist with the same number or
                    // the cast line above throws.
                    p = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    // Slots are made visible only when their picture control exists; slot numbers
                    // with no designer control are skipped silently, so MAX_NUM_EXPANDER may
                    // exceed the controls placed.
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (int)Convert.ToByte(i)))
                    {
                        //SE NON  QUADRO
                        if (_ram.VettoreTipoEspansioni[i] != 59)
                        {
                            //setto icona
                            p.Image = img_Espansioni.Images[1];
                            // Tag mirrors the image index (0 absent, 1 and 2 the two present
                            // variants), so code reading Tag later can recover which icon is
                            // shown. Image lists must keep this index order.
                            p.Tag = 1;
                        }
                        else //SERRATURA
                        {
                            //setto icona
                            p.Image = img_Espansioni.Images[2];
                            // Only expanders whose type entry in VettoreTipoEspansioni equals 59
                            // get image and Tag 2. Every other present expander gets 1.
                            p.Tag = 2;
                        }

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Espansioni.Images[0];
                        // The absent icon is image 0 with Tag 0; absent slots are still shown,
                        // only with this icon.
                        p.Tag = 0;
                    }

                }
            }

            //TASTIERE
            for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlTastiere.Controls.Find("lblTAST_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 106) + " " + (i + 1);
                    p = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    {
                        //SE tastiera wireless
                        if (_ram.TastiereViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Tastiere.Images[2];
                            // Wireless keypads are told apart by TastiereViaRadio[i].is_wireless
                            // only after the presence bit is set; the radio table is not read for
                            // absent slots.
                            p.Tag = 2;
                        }
                        else
                        {
                            //setto icona
                            p.Image = img_Tastiere.Images[1];
                            p.Tag = 1;
                        }
                        
                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Tastiere.Images[0];
                        // An absent keypad gets image and Tag 0 whatever its wireless flag says.
                        p.Tag = 0;
                    }

                }
            }

            //Lettori di PROSSIMITA'
            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlLettori.Controls.Find("lblLETT_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 107) + " " + (i + 1);
                    p = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) == true)
                    {
                        //DETECTOR
                        if (_ram.proxi[i].tipo == (byte)Spedizione.Puzzle.Tipo_prox.detector)
                        {
                            //RICEVITORE 
                            if (i < general.MAX_NUM_PROXI_RICEVITORE)
                            {                                
                                //Se e' il ricevitore
                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[Convert.ToByte(i) / 8], Convert.ToByte(Convert.ToByte(i) % 8)) == true) 
                                {                                                                        
                                    //setto icona
                                    p.Image = img_Lettori.Images[3];                                    
                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Lettori.Images[1];                                    
                                }                                
                            }
                            else
                            {
                                //setto icona
                                p.Image = img_Lettori.Images[1];
                            } 
                           // The Tag is 1 for every detector, whether the image chosen above is 3
                           // or 1. Receiver status shows only in the icon. The receiver bit is
                           // read from Radiointerfaces by byte i / 8 and bit i % 8: for slot i =
                           // 10 that is byte 1, bit 2. It is checked only for i below
                           // MAX_NUM_PROXI_RICEVITORE.
                           p.Tag = 1;
                        }
                        else  // LETTORE di Prossimita'
                        {
                            //setto icona
                            p.Image = img_Lettori.Images[2];
                            // A present device that is not a detector is shown as a proximity
                            // reader with image 2 and Tag 2.
                            p.Tag = 2;
                        }

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Lettori.Images[0];
                        // Presence for readers is bit i of a 64-bit mask, so MAX_NUM_PROXI must
                        // stay at or below 64.
                        p.Tag = 0;
                    }

                }
            }

            //TAPPARELLE
            for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlTapparelle.Controls.Find("lblTAPP_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 108) + " " + (i + 1);
                    p = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella,Convert.ToByte(i)))
                    {
                        //SE tapparella wireless
                        if (_ram.TapparelleViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Tapparelle.Images[2];
                            p.Tag = 2;
                        }
                        else
                        {
                            //setto icona
                            p.Image = img_Tapparelle.Images[1];
                            p.Tag = 1;
                        }
                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Tapparelle.Images[0];
                        // Shutter presence is bit i of a 32-bit mask; slots beyond 32 cannot be
                        // flagged present.
                        p.Tag = 0;

                    }

                }
            }

            //TEMPERATURA
            for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlTemperatura.Controls.Find("lblSTERM_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 109) + " " + (i + 1);
                    p = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto

                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    {
                        //SE sonda wireless
                        if (_ram.SensoreTemperaturaViaRadio[i].is_wireless == true)
                        {
                            //setto icona ROSSO = TX
                            p.Image = img_Temperatura.Images[2];
                            // A wireless probe gets image 2 and Tag 2; a wired probe gets 1.
                            p.Tag = 2;
                        }
                        //setto icona VERDE = SONDA
                        else
                        {
                            p.Image = img_Temperatura.Images[1];
                            p.Tag = 1;
                        }
                    }
                    else
                    {   //setto icona
                        p.Image = img_Temperatura.Images[0];
                        // Probe presence is bit i of a 16-bit mask, so MAX_NUM_SONDATERMICA must
                        // stay at or below 16. Sirens, stations and fog generators use 16-bit
                        // masks the same way.
                        p.Tag = 0;

                    }

                }
            }

            //SIRENE
            for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlSirene.Controls.Find("lblSIRE_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 110) + " " + (i + 1);
                    p = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto

                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                    {
                        //SE sirena wireless
                        if (_ram.SireneViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Sirene.Images[2];
                            p.Tag = 2;
                        }
                        else
                        {
                            //setto icona
                            p.Image = img_Sirene.Images[1];
                            p.Tag = 1;
                        }

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Sirene.Images[0];
                        p.Tag = 0;
                    }

                }
            }

            //STAZIONI telefoniche
            for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlStazioni.Controls.Find("lblSTAZ_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                    // The station label text comes from a different string entry than the other
                    // categories, which share entry 30081 with different indexes.
                    p = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                    {
                        //setto icona
                        p.Image = img_Stazioni.Images[1];
                        // Stations have no wireless variant: only images 0 and 1 are used, so Tag
                        // is never 2 for this category.
                        p.Tag = 1;

                    }
                    else
                    {
                        //setto icona
                        p.Image = img_Stazioni.Images[0];
                        p.Tag = 0;
                    }

                }
            }

            //NEBBIOGENI
            for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                //VERIFICO SE I TASTI SONO PRESENTI
                if ((pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false).Length == 1))
                {
                    //Acquisisco oggetti
                    Label l = (Label)pnlNebbiogeni.Controls.Find("lblNEBB_" + (i + 1).ToString(), false)[0];
                    //Scrivo   STA       
                    l.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                    // Fog generator labels likewise use their own string entry.
                    p = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false)[0];
                    //rendo visibili
                    p.Visible = true;
                    l.Visible = true;
                    //Verifico se riconosciuto
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                    {
                        //se nebb wireless
                        if (_ram.NebbiogeniViaRadio[i].is_wireless == true)
                        {
                            //setto icona
                            p.Image = img_Nebbiogeni.Images[2];
                            p.Tag = 2;
                        }
                        else //se nebb filare
                        {
                            //setto icona
                            p.Image = img_Nebbiogeni.Images[1];
                            p.Tag = 1;
                        }
                    }
                    else //se nebb non collegato
                    {
                        //setto icona
                        p.Image = img_Nebbiogeni.Images[0];
                        // An absent fog generator gets image and Tag 0 even if its radio table
                        // entry says wireless.
                        p.Tag = 0;
                    }

                }
            }

        }

        //---------------------------------------------------------
        private void StructToForm_ELEMENTO(string ele)
        {
            // Declared once for the whole method and reassigned in each case; only the loop of the
            // chosen case uses them.
            PictureBox p = null;
            Label l = null;

            //resetto icone
            if (UT_PRJ.Tabs.Exists("ESPA") == true)
            {
                // Every category tab is hidden first so that only the tab chosen by ele stays
                // visible. Exists guards each key, so a designer without one of the tabs does not
                // throw here.
                UT_PRJ.Tabs["ESPA"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("TAST") == true)
            {
                UT_PRJ.Tabs["TAST"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("LETT") == true)
            {
                UT_PRJ.Tabs["LETT"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("STAP") == true)
            {
                UT_PRJ.Tabs["STAP"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("STAZ") == true)
            {
                UT_PRJ.Tabs["STAZ"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("STEM") == true)
            {
                UT_PRJ.Tabs["STEM"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("SIRE") == true)
            {
                UT_PRJ.Tabs["SIRE"].Visible = false;
            }
            if (UT_PRJ.Tabs.Exists("NEBB") == true)
            {
                UT_PRJ.Tabs["NEBB"].Visible = false;
            }

            // A null or unrecognised value leaves every tab hidden, because the reset above has
            // already run and no case matches.
            if (ele != null)
            {
                // Case keys ("ESP", "TAP", "TAS", "LET", "TEM", "SIR", "STAZ", "NEB") differ from
                // the tab keys they reveal ("ESPA", "STAP", "TAST", "LETT", "STEM", "SIRE",
                // "STAZ", "NEBB"). A new category needs both keys kept in step.
                switch (ele)
                {
                    case "ESP":
                        // Unlike the reset above, this indexer is not guarded by Exists, so the
                        // "ESPA" tab must exist whenever ele is "ESP". The same holds for every
                        // case below.
                        UT_PRJ.Tabs["ESPA"].Visible = true;
                        //EXPANDER
                        for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlEspansioni.Controls.Find("lblESP_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 105) + " " + (i + 1);
                                // As in StructToForm_ALL, the label lookup above already cast
                                // index 0, so a picture without a matching label throws there.
                                p = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (int)Convert.ToByte(i)))
                                {
                                    //se non serratura
                                    if (_ram.VettoreTipoEspansioni[i] != 59)
                                    {
                                        //setto icona
                                        p.Image = img_Espansioni.Images[1];
                                        // Same image and Tag rule as StructToForm_ALL: 1 for
                                        // present expanders whose type entry is not 59, 2 for
                                        // those equal to 59.
                                        p.Tag = 1;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Espansioni.Images[2];
                                        p.Tag = 2;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Espansioni.Images[0];
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Only the expander loop runs for "ESP"; other panels keep whatever they
                        // showed before.
                        break;
                    case "TAP":
                        UT_PRJ.Tabs["STAP"].Visible = true;
                        //TAPPARELLE
                        for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlTapparelle.Controls.Find("lblTAPP_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 108) + " " + (i + 1);
                                p = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                                {
                                    //SE tapparella wireless
                                    if (_ram.TapparelleViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Tapparelle.Images[2];
                                        p.Tag = 2;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Tapparelle.Images[1];
                                        p.Tag = 1;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Tapparelle.Images[0];
                                    p.Tag = 0;
                                }

                            }
                        }


                        break;
                    case "TAS":
                        UT_PRJ.Tabs["TAST"].Visible = true;
                        //TASTIERE
                        for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlTastiere.Controls.Find("lblTAST_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 106) + " " + (i + 1);
                                p = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                {
                                    //SE tastiera wireless
                                    if (_ram.TastiereViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Tastiere.Images[2];
                                        p.Tag = 2;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Tastiere.Images[1];
                                        p.Tag = 1;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Tastiere.Images[0];
                                    p.Tag = 0;
                                }

                            }
                        }
                        break;
                    case "LET":
                        UT_PRJ.Tabs["LETT"].Visible = true;
                        //Lettori di PROSSIMITA'
                        for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlLettori.Controls.Find("lblLETT_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 107) + " " + (i + 1);
                                p = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) == true)
                                {
                                    //DETECTOR
                                    if (_ram.proxi[i].tipo == (byte)Spedizione.Puzzle.Tipo_prox.detector)
                                    {
                                        //RICEVITORE 
                                        if (i < general.MAX_NUM_PROXI_RICEVITORE)
                                        {
                                            //Se e' il ricevitore
                                            if (myLib.general.IsBitSet(_ram.Radiointerfaces[Convert.ToByte(i) / 8], Convert.ToByte(Convert.ToByte(i) % 8)) == true)
                                            {
                                                //setto icona
                                                p.Image = img_Lettori.Images[3];
                                            }
                                            else
                                            {
                                                //setto icona
                                                p.Image = img_Lettori.Images[1];
                                            }
                                        }
                                        else
                                        {
                                            //setto icona
                                            p.Image = img_Lettori.Images[1];
                                        }
                                        // The Tag is 1 for every detector, whether the image above
                                        // is 3 (receiver bit set) or 1. Tag therefore tells only
                                        // detector from proximity reader, not receiver from
                                        // non-receiver.
                                        p.Tag = 1;
                                    }
                                    else  // LETTORE di Prossimita'
                                    {
                                        //setto icona
                                        p.Image = img_Lettori.Images[2];
                                        p.Tag = 2;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Lettori.Images[0];
                                    // Absent readers get image and Tag 0, the same as in
                                    // StructToForm_ALL.
                                    p.Tag = 0;
                                }
                            }
                        }
                        break;

                    case "TEM":
                        UT_PRJ.Tabs["STEM"].Visible = true;
                        //TEMPERATURA
                        for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlTemperatura.Controls.Find("lblSTERM_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 109) + " " + (i + 1) + " " +
                                        Convert.ToString(_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535 ? "(*)" : "");
                                // Probe slot i reads prg_ntc at i + MAX_NUM_TASTIERE_EVENTI, so
                                // the probe entries sit after the first MAX_NUM_TASTIERE_EVENTI
                                // entries. Any value other than 65535 adds "(*)" to the label and
                                // makes it bold.
                                if (_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535)
                                {
                                    // The bold font is only ever set here, never cleared, so a
                                    // label stays bold across later refreshes of the same form
                                    // even if its prg_ntc entry returns to 65535.
                                    l.Font = new Font(l.Font.FontFamily, l.Font.Size, FontStyle.Bold);
                                }
                                // Unlike StructToForm_ALL, this path adds the "(*)" marker and
                                // bold font to probe labels; StructToForm_ALL shows the plain
                                // text.
                                p = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto

                                if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                                {
                                    //SE sonda wireless
                                    if (_ram.SensoreTemperaturaViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona ROSSO = TX
                                        p.Image = img_Temperatura.Images[2];
                                        p.Tag = 2;
                                    }
                                    //setto icona VERDE = SONDA
                                    else
                                    {
                                        p.Image = img_Temperatura.Images[1];
                                        // A wired probe gets image and Tag 1; only a present
                                        // wireless probe gets 2.
                                        p.Tag = 1;
                                    }
                                }
                                else
                                {   //setto icona
                                    p.Image = img_Temperatura.Images[0];
                                    // An absent probe gets image and Tag 0 but can still carry the
                                    // "(*)" marker and bold font, because those depend only on
                                    // prg_ntc.
                                    p.Tag = 0;

                                }

                            }
                        }
                        break;
                    case "SIR":
                        UT_PRJ.Tabs["SIRE"].Visible = true;
                        //SIRENE
                        for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlSirene.Controls.Find("lblSIRE_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 110) + " " + (i + 1);
                                p = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto

                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                                {
                                    //SE sirena wireless
                                    if (_ram.SireneViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Sirene.Images[2];
                                        p.Tag = 2;
                                    }
                                    else
                                    {
                                        //setto icona
                                        p.Image = img_Sirene.Images[1];
                                        p.Tag = 1;
                                    }

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Sirene.Images[0];
                                    p.Tag = 0;
                                }

                            }
                        }
                        break;
                    case "STAZ":
                        // The "STAZ" case key is the only one equal to its tab key.
                        UT_PRJ.Tabs["STAZ"].Visible = true;
                        //STAZIONI telefoniche
                        for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlStazioni.Controls.Find("lblSTAZ_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                                p = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                                {
                                    //setto icona
                                    p.Image = img_Stazioni.Images[1];
                                    p.Tag = 1;

                                }
                                else
                                {
                                    //setto icona
                                    p.Image = img_Stazioni.Images[0];
                                    // Stations use only Tag values 0 and 1, as in
                                    // StructToForm_ALL.
                                    p.Tag = 0;
                                }

                            }
                        }
                        break;
                    case "NEB":
                        UT_PRJ.Tabs["NEBB"].Visible = true;
                        //NEBBIOGENI
                        for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                        {
                            //VERIFICO SE I TASTI SONO PRESENTI
                            if ((pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false).Length == 1))
                            {
                                //Acquisisco oggetti
                                l = (Label)pnlNebbiogeni.Controls.Find("lblNEBB_" + (i + 1).ToString(), false)[0];
                                //Scrivo   STA       
                                l.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100) + " " + (i + 1);
                                p = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false)[0];
                                //rendo visibili
                                p.Visible = true;
                                l.Visible = true;
                                //Verifico se riconosciuto
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                                {
                                    //se nebb wireless
                                    if (_ram.NebbiogeniViaRadio[i].is_wireless == true)
                                    {
                                        //setto icona
                                        p.Image = img_Nebbiogeni.Images[2];
                                        p.Tag = 2;
                                    }
                                    else //se nebb filare
                                    {
                                        //setto icona
                                        p.Image = img_Nebbiogeni.Images[1];
                                        p.Tag = 1;
                                    }
                                }
                                else //se nebb non collegato
                                {
                                    //setto icona
                                    p.Image = img_Nebbiogeni.Images[0];
                                    p.Tag = 0;
                                }

                            }
                        }
                        // Without a default case, an unknown ele shows nothing; the tabs stay
                        // hidden.
                        break;
                }
            }
        }

        //---------------------------------------------------------    
        //---------------------------------------------------------
        private void btOk_Click(object sender, EventArgs e)
        {
            // FormToStruct runs before DialogResult is set, so the caller reading OK finds the
            // data already written back. If it throws, the dialog stays open with no result set.
            FormToStruct();
            // Setting DialogResult on a modal form already closes it; the explicit Close below
            // covers the case where the form is shown without ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        //---------------------------------------------------------
        private void bntAnnulla_Click(object sender, EventArgs e)
        {
            // Cancel does not call FormToStruct, so nothing on the form is written back. A modal
            // form closed this way reports DialogResult.Cancel.
            Close();
        }
        //---------------------------------------------------------    
        //---------------------------------------------------------
        /// <summary>
        /// Evento keypress su parte basa
        /// </summary>
        private void frmAggiungiDispositiviBus_KeyPress(object sender, KeyPressEventArgs e)
        {
            //*************************
            // SE PREMUTO TASTO ESC
            //*************************
            if (e.KeyChar == (int)Keys.Escape)
            {
                // Escape behaves like Cancel: the form closes without FormToStruct, so no change
                // is written back. The form only sees the key here if it receives KeyPress before
                // the focused control.
                this.Close();
            }
            //*************************
        }
        //---------------------------------------------------------    

        //GESTIONE CLICK BOTTONI LETTORI
        private void pbDEVICE_Proxi_0_Click(object sender, EventArgs e)
        {
            // The picture is found by _pbName, searching nested controls too, not by sender. If no
            // control carries that name the click does nothing.
            if (pnlLettori.Controls.Find(_pbName, true).Length != 0)
            {
                // Find is repeated rather than reused; the first match is taken if several
                // controls share the name.
                PictureBox p =
                    (PictureBox)pnlLettori.Controls.Find(_pbName, true)[0];
                // Every Tag value falls to the default branch, so a click always sets the picture
                // to image 1 and Tag 1 whatever its previous state. int.Parse needs Tag to hold a
                // number, which the StructToForm methods give every slot they fill (0, 1 or 2);
                // Tag.ToString() also requires Tag to be non-null.
                switch (int.Parse(p.Tag.ToString()))
                {
                    default:
                        // ginch is always 1 here, so the image index and the Tag written together
                        // stay equal.
                        int ginch = 0;
                        p.Tag = 1;
                        ginch = 1;
                        p.Image = img_Lettori.Images[ginch];
                        break;
                }
            }
        }
        // NOTA: il metodo seguente è richiesto da Progettazione Windows Form
        // Può essere modificato in Progettazione Windows Form.  
        // Non modificarlo nell'editor del codice.
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            this.pbLETT_28.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_28.TabIndex = 129;
            this.pbLETT_28.TabStop = false;
            this.pbLETT_28.Tag = "144";
            this.pbLETT_28.Visible = false;
            this.pbLETT_28.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_27
            // 
            this.pbLETT_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_27.Image = (System.Drawing.Image)resources.GetObject("pbLETT_27.Image");
            this.pbLETT_27.Location = new System.Drawing.Point(512, 209);
            this.pbLETT_27.Name = "pbLETT_27";
            this.pbLETT_27.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_27.TabIndex = 128;
            this.pbLETT_27.TabStop = false;
            this.pbLETT_27.Tag = "143";
            this.pbLETT_27.Visible = false;
            this.pbLETT_27.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_26
            // 
            this.pbLETT_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_26.Image = (System.Drawing.Image)resources.GetObject("pbLETT_26.Image");
            this.pbLETT_26.Location = new System.Drawing.Point(429, 209);
            this.pbLETT_26.Name = "pbLETT_26";
            this.pbLETT_26.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_26.TabIndex = 127;
            this.pbLETT_26.TabStop = false;
            this.pbLETT_26.Tag = "142";
            this.pbLETT_26.Visible = false;
            this.pbLETT_26.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_24
            // 
            this.pbLETT_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_24.Image = (System.Drawing.Image)resources.GetObject("pbLETT_24.Image");
            this.pbLETT_24.Location = new System.Drawing.Point(261, 209);
            this.pbLETT_24.Name = "pbLETT_24";
            this.pbLETT_24.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_24.TabIndex = 126;
            this.pbLETT_24.TabStop = false;
            this.pbLETT_24.Tag = "140";
            this.pbLETT_24.Visible = false;
            this.pbLETT_24.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_19
            // 
            this.pbLETT_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_19.Image = (System.Drawing.Image)resources.GetObject("pbLETT_19.Image");
            this.pbLETT_19.Location = new System.Drawing.Point(677, 118);
            this.pbLETT_19.Name = "pbLETT_19";
            this.pbLETT_19.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_19.TabIndex = 125;
            this.pbLETT_19.TabStop = false;
            this.pbLETT_19.Tag = "135";
            this.pbLETT_19.Visible = false;
            this.pbLETT_19.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_23
            // 
            this.pbLETT_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_23.Image = (System.Drawing.Image)resources.GetObject("pbLETT_23.Image");
            this.pbLETT_23.Location = new System.Drawing.Point(177, 209);
            this.pbLETT_23.Name = "pbLETT_23";
            this.pbLETT_23.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_23.TabIndex = 124;
            this.pbLETT_23.TabStop = false;
            this.pbLETT_23.Tag = "139";
            this.pbLETT_23.Visible = false;
            this.pbLETT_23.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_22
            // 
            this.pbLETT_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_22.Image = (System.Drawing.Image)resources.GetObject("pbLETT_22.Image");
            this.pbLETT_22.Location = new System.Drawing.Point(93, 209);
            this.pbLETT_22.Name = "pbLETT_22";
            this.pbLETT_22.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_22.TabIndex = 123;
            this.pbLETT_22.TabStop = false;
            this.pbLETT_22.Tag = "138";
            this.pbLETT_22.Visible = false;
            this.pbLETT_22.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_21
            // 
            this.pbLETT_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_21.Image = (System.Drawing.Image)resources.GetObject("pbLETT_21.Image");
            this.pbLETT_21.Location = new System.Drawing.Point(9, 209);
            this.pbLETT_21.Name = "pbLETT_21";
            this.pbLETT_21.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_21.TabIndex = 122;
            this.pbLETT_21.TabStop = false;
            this.pbLETT_21.Tag = "137";
            this.pbLETT_21.Visible = false;
            this.pbLETT_21.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_20
            // 
            this.pbLETT_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_20.Image = (System.Drawing.Image)resources.GetObject("pbLETT_20.Image");
            this.pbLETT_20.Location = new System.Drawing.Point(760, 118);
            this.pbLETT_20.Name = "pbLETT_20";
            this.pbLETT_20.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_20.TabIndex = 121;
            this.pbLETT_20.TabStop = false;
            this.pbLETT_20.Tag = "136";
            this.pbLETT_20.Visible = false;
            this.pbLETT_20.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_18
            // 
            this.pbLETT_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_18.Image = (System.Drawing.Image)resources.GetObject("pbLETT_18.Image");
            this.pbLETT_18.Location = new System.Drawing.Point(595, 118);
            this.pbLETT_18.Name = "pbLETT_18";
            this.pbLETT_18.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_18.TabIndex = 120;
            this.pbLETT_18.TabStop = false;
            this.pbLETT_18.Tag = "134";
            this.pbLETT_18.Visible = false;
            this.pbLETT_18.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_13
            // 
            this.pbLETT_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_13.Image = (System.Drawing.Image)resources.GetObject("pbLETT_13.Image");
            this.pbLETT_13.Location = new System.Drawing.Point(177, 118);
            this.pbLETT_13.Name = "pbLETT_13";
            this.pbLETT_13.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_13.TabIndex = 119;
            this.pbLETT_13.TabStop = false;
            this.pbLETT_13.Tag = "129";
            this.pbLETT_13.Visible = false;
            this.pbLETT_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_17
            // 
            this.pbLETT_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_17.Image = (System.Drawing.Image)resources.GetObject("pbLETT_17.Image");
            this.pbLETT_17.Location = new System.Drawing.Point(512, 118);
            this.pbLETT_17.Name = "pbLETT_17";
            this.pbLETT_17.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_17.TabIndex = 118;
            this.pbLETT_17.TabStop = false;
            this.pbLETT_17.Tag = "133";
            this.pbLETT_17.Visible = false;
            this.pbLETT_17.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_16
            // 
            this.pbLETT_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_16.Image = (System.Drawing.Image)resources.GetObject("pbLETT_16.Image");
            this.pbLETT_16.Location = new System.Drawing.Point(429, 118);
            this.pbLETT_16.Name = "pbLETT_16";
            this.pbLETT_16.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_16.TabIndex = 117;
            this.pbLETT_16.TabStop = false;
            this.pbLETT_16.Tag = "132";
            this.pbLETT_16.Visible = false;
            this.pbLETT_16.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_15
            // 
            this.pbLETT_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_15.Image = (System.Drawing.Image)resources.GetObject("pbLETT_15.Image");
            this.pbLETT_15.Location = new System.Drawing.Point(345, 118);
            this.pbLETT_15.Name = "pbLETT_15";
            this.pbLETT_15.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_15.TabIndex = 116;
            this.pbLETT_15.TabStop = false;
            this.pbLETT_15.Tag = "131";
            this.pbLETT_15.Visible = false;
            this.pbLETT_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_14
            // 
            this.pbLETT_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_14.Image = (System.Drawing.Image)resources.GetObject("pbLETT_14.Image");
            this.pbLETT_14.Location = new System.Drawing.Point(261, 118);
            this.pbLETT_14.Name = "pbLETT_14";
            this.pbLETT_14.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_14.TabIndex = 115;
            this.pbLETT_14.TabStop = false;
            this.pbLETT_14.Tag = "130";
            this.pbLETT_14.Visible = false;
            this.pbLETT_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_12
            // 
            this.pbLETT_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_12.Image = (System.Drawing.Image)resources.GetObject("pbLETT_12.Image");
            this.pbLETT_12.Location = new System.Drawing.Point(93, 118);
            this.pbLETT_12.Name = "pbLETT_12";
            this.pbLETT_12.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_12.TabIndex = 114;
            this.pbLETT_12.TabStop = false;
            this.pbLETT_12.Tag = "128";
            this.pbLETT_12.Visible = false;
            this.pbLETT_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_7
            // 
            this.pbLETT_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_7.Image = (System.Drawing.Image)resources.GetObject("pbLETT_7.Image");
            this.pbLETT_7.Location = new System.Drawing.Point(512, 25);
            this.pbLETT_7.Name = "pbLETT_7";
            this.pbLETT_7.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_7.TabIndex = 113;
            this.pbLETT_7.TabStop = false;
            this.pbLETT_7.Tag = "123";
            this.pbLETT_7.Visible = false;
            this.pbLETT_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_11
            // 
            this.pbLETT_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_11.Image = (System.Drawing.Image)resources.GetObject("pbLETT_11.Image");
            this.pbLETT_11.Location = new System.Drawing.Point(9, 118);
            this.pbLETT_11.Name = "pbLETT_11";
            this.pbLETT_11.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_11.TabIndex = 112;
            this.pbLETT_11.TabStop = false;
            this.pbLETT_11.Tag = "127";
            this.pbLETT_11.Visible = false;
            this.pbLETT_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_10
            // 
            this.pbLETT_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_10.Image = (System.Drawing.Image)resources.GetObject("pbLETT_10.Image");
            this.pbLETT_10.Location = new System.Drawing.Point(760, 25);
            this.pbLETT_10.Name = "pbLETT_10";
            this.pbLETT_10.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_10.TabIndex = 111;
            this.pbLETT_10.TabStop = false;
            this.pbLETT_10.Tag = "126";
            this.pbLETT_10.Visible = false;
            this.pbLETT_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_9
            // 
            this.pbLETT_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_9.Image = (System.Drawing.Image)resources.GetObject("pbLETT_9.Image");
            this.pbLETT_9.Location = new System.Drawing.Point(677, 25);
            this.pbLETT_9.Name = "pbLETT_9";
            this.pbLETT_9.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_9.TabIndex = 110;
            this.pbLETT_9.TabStop = false;
            this.pbLETT_9.Tag = "125";
            this.pbLETT_9.Visible = false;
            this.pbLETT_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_8
            // 
            this.pbLETT_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_8.Image = (System.Drawing.Image)resources.GetObject("pbLETT_8.Image");
            this.pbLETT_8.Location = new System.Drawing.Point(595, 25);
            this.pbLETT_8.Name = "pbLETT_8";
            this.pbLETT_8.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_8.TabIndex = 109;
            this.pbLETT_8.TabStop = false;
            this.pbLETT_8.Tag = "124";
            this.pbLETT_8.Visible = false;
            this.pbLETT_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_6
            // 
            this.pbLETT_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_6.Image = (System.Drawing.Image)resources.GetObject("pbLETT_6.Image");
            this.pbLETT_6.Location = new System.Drawing.Point(429, 25);
            this.pbLETT_6.Name = "pbLETT_6";
            this.pbLETT_6.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_6.TabIndex = 108;
            this.pbLETT_6.TabStop = false;
            this.pbLETT_6.Tag = "122";
            this.pbLETT_6.Visible = false;
            this.pbLETT_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_1
            // 
            this.pbLETT_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_1.Image = (System.Drawing.Image)resources.GetObject("pbLETT_1.Image");
            this.pbLETT_1.Location = new System.Drawing.Point(9, 25);
            this.pbLETT_1.Name = "pbLETT_1";
            this.pbLETT_1.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_1.TabIndex = 107;
            this.pbLETT_1.TabStop = false;
            this.pbLETT_1.Tag = "117";
            this.pbLETT_1.Visible = false;
            this.pbLETT_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_5
            // 
            this.pbLETT_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_5.Image = (System.Drawing.Image)resources.GetObject("pbLETT_5.Image");
            this.pbLETT_5.Location = new System.Drawing.Point(345, 25);
            this.pbLETT_5.Name = "pbLETT_5";
            this.pbLETT_5.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_5.TabIndex = 106;
            this.pbLETT_5.TabStop = false;
            this.pbLETT_5.Tag = "121";
            this.pbLETT_5.Visible = false;
            this.pbLETT_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_4
            // 
            this.pbLETT_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_4.Image = (System.Drawing.Image)resources.GetObject("pbLETT_4.Image");
            this.pbLETT_4.Location = new System.Drawing.Point(261, 25);
            this.pbLETT_4.Name = "pbLETT_4";
            this.pbLETT_4.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_4.TabIndex = 105;
            this.pbLETT_4.TabStop = false;
            this.pbLETT_4.Tag = "120";
            this.pbLETT_4.Visible = false;
            this.pbLETT_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_3
            // 
            this.pbLETT_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_3.Image = (System.Drawing.Image)resources.GetObject("pbLETT_3.Image");
            this.pbLETT_3.Location = new System.Drawing.Point(177, 25);
            this.pbLETT_3.Name = "pbLETT_3";
            this.pbLETT_3.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_3.TabIndex = 104;
            this.pbLETT_3.TabStop = false;
            this.pbLETT_3.Tag = "119";
            this.pbLETT_3.Visible = false;
            this.pbLETT_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_2
            // 
            this.pbLETT_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_2.Image = (System.Drawing.Image)resources.GetObject("pbLETT_2.Image");
            this.pbLETT_2.Location = new System.Drawing.Point(93, 25);
            this.pbLETT_2.Name = "pbLETT_2";
            this.pbLETT_2.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_2.TabIndex = 103;
            this.pbLETT_2.TabStop = false;
            this.pbLETT_2.Tag = "118";
            this.pbLETT_2.Visible = false;
            this.pbLETT_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Sirene
            // 
            this.UP_Sirene.Controls.Add(this.pnlSirene);
            this.UP_Sirene.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Sirene.Name = "UP_Sirene";
            this.UP_Sirene.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlSirene
            // 
            this.pnlSirene.Controls.Add(this.lblSIRE_1);
            this.pnlSirene.Controls.Add(this.lblSIRE_10);
            this.pnlSirene.Controls.Add(this.lblSIRE_9);
            this.pnlSirene.Controls.Add(this.lblSIRE_8);
            this.pnlSirene.Controls.Add(this.lblSIRE_7);
            this.pnlSirene.Controls.Add(this.lblSIRE_6);
            this.pnlSirene.Controls.Add(this.lblSIRE_5);
            this.pnlSirene.Controls.Add(this.lblSIRE_4);
            this.pnlSirene.Controls.Add(this.lblSIRE_3);
            this.pnlSirene.Controls.Add(this.lblSIRE_2);
            this.pnlSirene.Controls.Add(this.pbSIRE_6);
            this.pnlSirene.Controls.Add(this.pbSIRE_10);
            this.pnlSirene.Controls.Add(this.pbSIRE_9);
            this.pnlSirene.Controls.Add(this.pbSIRE_8);
            this.pnlSirene.Controls.Add(this.pbSIRE_7);
            this.pnlSirene.Controls.Add(this.pbSIRE_1);
            this.pnlSirene.Controls.Add(this.pbSIRE_5);
            this.pnlSirene.Controls.Add(this.pbSIRE_4);
            this.pnlSirene.Controls.Add(this.pbSIRE_3);
            this.pnlSirene.Controls.Add(this.pbSIRE_2);
            this.pnlSirene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSirene.Location = new System.Drawing.Point(0, 0);
            this.pnlSirene.Name = "pnlSirene";
            this.pnlSirene.Size = new System.Drawing.Size(876, 582);
            this.pnlSirene.TabIndex = 184;
            // 
            // lblSIRE_1
            // 
            this.lblSIRE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_1.Location = new System.Drawing.Point(9, 9);
            this.lblSIRE_1.Name = "lblSIRE_1";
            this.lblSIRE_1.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_1.TabIndex = 174;
            this.lblSIRE_1.Text = "Sirena 001";
            this.lblSIRE_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_1.Visible = false;
            // 
            // lblSIRE_10
            // 
            this.lblSIRE_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_10.Location = new System.Drawing.Point(9, 263);
            this.lblSIRE_10.Name = "lblSIRE_10";
            this.lblSIRE_10.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_10.TabIndex = 183;
            this.lblSIRE_10.Text = "Sirena 010";
            this.lblSIRE_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_10.Visible = false;
            // 
            // lblSIRE_9
            // 
            this.lblSIRE_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_9.Location = new System.Drawing.Point(169, 177);
            this.lblSIRE_9.Name = "lblSIRE_9";
            this.lblSIRE_9.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_9.TabIndex = 182;
            this.lblSIRE_9.Text = "Sirena 009";
            this.lblSIRE_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_9.Visible = false;
            // 
            // lblSIRE_8
            // 
            this.lblSIRE_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_8.Location = new System.Drawing.Point(89, 177);
            this.lblSIRE_8.Name = "lblSIRE_8";
            this.lblSIRE_8.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_8.TabIndex = 181;
            this.lblSIRE_8.Text = "Sirena 008";
            this.lblSIRE_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_8.Visible = false;
            // 
            // lblSIRE_7
            // 
            this.lblSIRE_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_7.Location = new System.Drawing.Point(9, 177);
            this.lblSIRE_7.Name = "lblSIRE_7";
            this.lblSIRE_7.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_7.TabIndex = 180;
            this.lblSIRE_7.Text = "Sirena 007";
            this.lblSIRE_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_7.Visible = false;
            // 
            // lblSIRE_6
            // 
            this.lblSIRE_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_6.Location = new System.Drawing.Point(169, 96);
            this.lblSIRE_6.Name = "lblSIRE_6";
            this.lblSIRE_6.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_6.TabIndex = 179;
            this.lblSIRE_6.Text = "Sirena 006";
            this.lblSIRE_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_6.Visible = false;
            // 
            // lblSIRE_5
            // 
            this.lblSIRE_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_5.Location = new System.Drawing.Point(89, 98);
            this.lblSIRE_5.Name = "lblSIRE_5";
            this.lblSIRE_5.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_5.TabIndex = 178;
            this.lblSIRE_5.Text = "Sirena 005";
            this.lblSIRE_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_5.Visible = false;
            // 
            // lblSIRE_4
            // 
            this.lblSIRE_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_4.Location = new System.Drawing.Point(9, 98);
            this.lblSIRE_4.Name = "lblSIRE_4";
            this.lblSIRE_4.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_4.TabIndex = 177;
            this.lblSIRE_4.Text = "Sirena 004";
            this.lblSIRE_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_4.Visible = false;
            // 
            // lblSIRE_3
            // 
            this.lblSIRE_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_3.Location = new System.Drawing.Point(169, 9);
            this.lblSIRE_3.Name = "lblSIRE_3";
            this.lblSIRE_3.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_3.TabIndex = 176;
            this.lblSIRE_3.Text = "Sirena 003";
            this.lblSIRE_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_3.Visible = false;
            // 
            // lblSIRE_2
            // 
            this.lblSIRE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_2.Location = new System.Drawing.Point(89, 9);
            this.lblSIRE_2.Name = "lblSIRE_2";
            this.lblSIRE_2.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_2.TabIndex = 175;
            this.lblSIRE_2.Text = "Sirena 002";
            this.lblSIRE_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_2.Visible = false;
            // 
            // pbSIRE_6
            // 
            this.pbSIRE_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_6.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_6.Image");
            this.pbSIRE_6.Location = new System.Drawing.Point(169, 114);
            this.pbSIRE_6.Name = "pbSIRE_6";
            this.pbSIRE_6.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_6.TabIndex = 173;
            this.pbSIRE_6.TabStop = false;
            this.pbSIRE_6.Tag = "123";
            this.pbSIRE_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_10
            // 
            this.pbSIRE_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_10.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_10.Image");
            this.pbSIRE_10.Location = new System.Drawing.Point(9, 281);
            this.pbSIRE_10.Name = "pbSIRE_10";
            this.pbSIRE_10.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_10.TabIndex = 172;
            this.pbSIRE_10.TabStop = false;
            this.pbSIRE_10.Tag = "127";
            this.pbSIRE_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_9
            // 
            this.pbSIRE_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_9.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_9.Image");
            this.pbSIRE_9.Location = new System.Drawing.Point(169, 195);
            this.pbSIRE_9.Name = "pbSIRE_9";
            this.pbSIRE_9.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_9.TabIndex = 171;
            this.pbSIRE_9.TabStop = false;
            this.pbSIRE_9.Tag = "126";
            this.pbSIRE_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_8
            // 
            this.pbSIRE_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_8.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_8.Image");
            this.pbSIRE_8.Location = new System.Drawing.Point(89, 195);
            this.pbSIRE_8.Name = "pbSIRE_8";
            this.pbSIRE_8.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_8.TabIndex = 170;
            this.pbSIRE_8.TabStop = false;
            this.pbSIRE_8.Tag = "125";
            this.pbSIRE_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_7
            // 
            this.pbSIRE_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_7.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_7.Image");
            this.pbSIRE_7.Location = new System.Drawing.Point(9, 195);
            this.pbSIRE_7.Name = "pbSIRE_7";
            this.pbSIRE_7.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_7.TabIndex = 169;
            this.pbSIRE_7.TabStop = false;
            this.pbSIRE_7.Tag = "124";
            this.pbSIRE_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_1
            // 
            this.pbSIRE_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_1.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_1.Image");
            this.pbSIRE_1.Location = new System.Drawing.Point(9, 25);
            this.pbSIRE_1.Name = "pbSIRE_1";
            this.pbSIRE_1.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_1.TabIndex = 168;
            this.pbSIRE_1.TabStop = false;
            this.pbSIRE_1.Tag = "117";
            this.pbSIRE_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_5
            // 
            this.pbSIRE_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_5.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_5.Image");
            this.pbSIRE_5.Location = new System.Drawing.Point(89, 114);
            this.pbSIRE_5.Name = "pbSIRE_5";
            this.pbSIRE_5.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_5.TabIndex = 167;
            this.pbSIRE_5.TabStop = false;
            this.pbSIRE_5.Tag = "121";
            this.pbSIRE_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_4
            // 
            this.pbSIRE_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_4.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_4.Image");
            this.pbSIRE_4.Location = new System.Drawing.Point(9, 114);
            this.pbSIRE_4.Name = "pbSIRE_4";
            this.pbSIRE_4.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_4.TabIndex = 166;
            this.pbSIRE_4.TabStop = false;
            this.pbSIRE_4.Tag = "120";
            this.pbSIRE_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_3
            // 
            this.pbSIRE_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_3.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_3.Image");
            this.pbSIRE_3.Location = new System.Drawing.Point(169, 25);
            this.pbSIRE_3.Name = "pbSIRE_3";
            this.pbSIRE_3.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_3.TabIndex = 165;
            this.pbSIRE_3.TabStop = false;
            this.pbSIRE_3.Tag = "119";
            this.pbSIRE_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_2
            // 
            this.pbSIRE_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_2.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_2.Image");
            this.pbSIRE_2.Location = new System.Drawing.Point(89, 25);
            this.pbSIRE_2.Name = "pbSIRE_2";
            this.pbSIRE_2.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_2.TabIndex = 164;
            this.pbSIRE_2.TabStop = false;
            this.pbSIRE_2.Tag = "118";
            this.pbSIRE_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Tapparelle
            // 
            this.UP_Tapparelle.AutoScroll = true;
            this.UP_Tapparelle.Controls.Add(this.pnlTapparelle);
            this.UP_Tapparelle.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tapparelle.Name = "UP_Tapparelle";
            this.UP_Tapparelle.Size = new System.Drawing.Size(876, 582);
            this.UP_Tapparelle.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pnlTapparelle
            // 
            this.pnlTapparelle.Controls.Add(this.lblTAPP_1);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_30);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_29);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_28);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_27);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_26);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_25);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_24);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_23);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_22);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_21);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_20);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_19);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_18);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_17);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_16);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_15);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_14);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_13);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_12);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_11);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_10);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_9);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_8);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_7);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_6);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_5);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_4);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_3);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_30);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_25);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_29);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_28);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_27);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_26);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_24);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_19);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_23);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_22);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_21);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_20);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_18);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_13);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_17);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_16);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_15);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_14);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_12);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_7);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_11);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_10);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_9);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_8);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_6);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_5);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_2);
            this.pnlTapparelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTapparelle.Location = new System.Drawing.Point(0, 0);
            this.pnlTapparelle.Name = "pnlTapparelle";
            this.pnlTapparelle.Size = new System.Drawing.Size(876, 582);
            this.pnlTapparelle.TabIndex = 163;
            // 
            // lblTAPP_1
            // 
            this.lblTAPP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_1.Location = new System.Drawing.Point(9, 9);
            this.lblTAPP_1.Name = "lblTAPP_1";
            this.lblTAPP_1.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_1.TabIndex = 133;
            this.lblTAPP_1.Text = "Tapp. 001";
            this.lblTAPP_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_1.Visible = false;
            // 
            // lblTAPP_30
            // 
            this.lblTAPP_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_30.Location = new System.Drawing.Point(134, 362);
            this.lblTAPP_30.Name = "lblTAPP_30";
            this.lblTAPP_30.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_30.TabIndex = 162;
            this.lblTAPP_30.Text = "Tapp. 030";
            this.lblTAPP_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_30.Visible = false;
            // 
            // lblTAPP_29
            // 
            this.lblTAPP_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_29.Location = new System.Drawing.Point(9, 362);
            this.lblTAPP_29.Name = "lblTAPP_29";
            this.lblTAPP_29.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_29.TabIndex = 161;
            this.lblTAPP_29.Text = "Tapp. 029";
            this.lblTAPP_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_29.Visible = false;
            // 
            // lblTAPP_28
            // 
            this.lblTAPP_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_28.Location = new System.Drawing.Point(753, 271);
            this.lblTAPP_28.Name = "lblTAPP_28";
            this.lblTAPP_28.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_28.TabIndex = 160;
            this.lblTAPP_28.Text = "Tapp. 028";
            this.lblTAPP_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_28.Visible = false;
            // 
            // lblTAPP_27
            // 
            this.lblTAPP_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_27.Location = new System.Drawing.Point(629, 271);
            this.lblTAPP_27.Name = "lblTAPP_27";
            this.lblTAPP_27.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_27.TabIndex = 159;
            this.lblTAPP_27.Text = "Tapp. 027";
            this.lblTAPP_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_27.Visible = false;
            // 
            // lblTAPP_26
            // 
            this.lblTAPP_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_26.Location = new System.Drawing.Point(506, 271);
            this.lblTAPP_26.Name = "lblTAPP_26";
            this.lblTAPP_26.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_26.TabIndex = 158;
            this.lblTAPP_26.Text = "Tapp. 026";
            this.lblTAPP_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_26.Visible = false;
            // 
            // lblTAPP_25
            // 
            this.lblTAPP_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_25.Location = new System.Drawing.Point(382, 271);
            this.lblTAPP_25.Name = "lblTAPP_25";
            this.lblTAPP_25.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_25.TabIndex = 157;
            this.lblTAPP_25.Text = "Tapp. 025";
            this.lblTAPP_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_25.Visible = false;
            // 
            // lblTAPP_24
            // 
            this.lblTAPP_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_24.Location = new System.Drawing.Point(258, 271);
            this.lblTAPP_24.Name = "lblTAPP_24";
            this.lblTAPP_24.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_24.TabIndex = 156;
            this.lblTAPP_24.Text = "Tapp. 024";
            this.lblTAPP_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_24.Visible = false;
            // 
            // lblTAPP_23
            // 
            this.lblTAPP_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_23.Location = new System.Drawing.Point(134, 271);
            this.lblTAPP_23.Name = "lblTAPP_23";
            this.lblTAPP_23.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_23.TabIndex = 155;
            this.lblTAPP_23.Text = "Tapp. 023";
            this.lblTAPP_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_23.Visible = false;
            // 
            // lblTAPP_22
            // 
            this.lblTAPP_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_22.Location = new System.Drawing.Point(9, 271);
            this.lblTAPP_22.Name = "lblTAPP_22";
            this.lblTAPP_22.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_22.TabIndex = 154;
            this.lblTAPP_22.Text = "Tapp. 022";
            this.lblTAPP_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_22.Visible = false;
            // 
            // lblTAPP_21
            // 
            this.lblTAPP_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_21.Location = new System.Drawing.Point(753, 182);
            this.lblTAPP_21.Name = "lblTAPP_21";
            this.lblTAPP_21.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_21.TabIndex = 153;
            this.lblTAPP_21.Text = "Tapp. 021";
            this.lblTAPP_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_21.Visible = false;
            // 
            // lblTAPP_20
            // 
            this.lblTAPP_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_20.Location = new System.Drawing.Point(629, 182);
            this.lblTAPP_20.Name = "lblTAPP_20";
            this.lblTAPP_20.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_20.TabIndex = 152;
            this.lblTAPP_20.Text = "Tapp. 020";
            this.lblTAPP_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_20.Visible = false;
            // 
            // lblTAPP_19
            // 
            this.lblTAPP_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_19.Location = new System.Drawing.Point(506, 182);
            this.lblTAPP_19.Name = "lblTAPP_19";
            this.lblTAPP_19.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_19.TabIndex = 151;
            this.lblTAPP_19.Text = "Tapp. 019";
            this.lblTAPP_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_19.Visible = false;
            // 
            // lblTAPP_18
            // 
            this.lblTAPP_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_18.Location = new System.Drawing.Point(382, 182);
            this.lblTAPP_18.Name = "lblTAPP_18";
            this.lblTAPP_18.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_18.TabIndex = 150;
            this.lblTAPP_18.Text = "Tapp. 018";
            this.lblTAPP_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_18.Visible = false;
            // 
            // lblTAPP_17
            // 
            this.lblTAPP_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_17.Location = new System.Drawing.Point(258, 182);
            this.lblTAPP_17.Name = "lblTAPP_17";
            this.lblTAPP_17.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_17.TabIndex = 149;
            this.lblTAPP_17.Text = "Tapp. 017";
            this.lblTAPP_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_17.Visible = false;
            // 
            // lblTAPP_16
            // 
            this.lblTAPP_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_16.Location = new System.Drawing.Point(134, 182);
            this.lblTAPP_16.Name = "lblTAPP_16";
            this.lblTAPP_16.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_16.TabIndex = 148;
            this.lblTAPP_16.Text = "Tapp. 016";
            this.lblTAPP_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_16.Visible = false;
            // 
            // lblTAPP_15
            // 
            this.lblTAPP_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_15.Location = new System.Drawing.Point(9, 182);
            this.lblTAPP_15.Name = "lblTAPP_15";
            this.lblTAPP_15.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_15.TabIndex = 147;
            this.lblTAPP_15.Text = "Tapp. 015";
            this.lblTAPP_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_15.Visible = false;
            // 
            // lblTAPP_14
            // 
            this.lblTAPP_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_14.Location = new System.Drawing.Point(753, 96);
            this.lblTAPP_14.Name = "lblTAPP_14";
            this.lblTAPP_14.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_14.TabIndex = 146;
            this.lblTAPP_14.Text = "Tapp. 014";
            this.lblTAPP_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_14.Visible = false;
            // 
            // lblTAPP_13
            // 
            this.lblTAPP_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_13.Location = new System.Drawing.Point(629, 96);
            this.lblTAPP_13.Name = "lblTAPP_13";
            this.lblTAPP_13.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_13.TabIndex = 145;
            this.lblTAPP_13.Text = "Tapp. 013";
            this.lblTAPP_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_13.Visible = false;
            // 
            // lblTAPP_12
            // 
            this.lblTAPP_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_12.Location = new System.Drawing.Point(506, 96);
            this.lblTAPP_12.Name = "lblTAPP_12";
            this.lblTAPP_12.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_12.TabIndex = 144;
            this.lblTAPP_12.Text = "Tapp. 012";
            this.lblTAPP_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_12.Visible = false;
            // 
            // lblTAPP_11
            // 
            this.lblTAPP_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_11.Location = new System.Drawing.Point(382, 96);
            this.lblTAPP_11.Name = "lblTAPP_11";
            this.lblTAPP_11.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_11.TabIndex = 143;
            this.lblTAPP_11.Text = "Tapp. 011";
            this.lblTAPP_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_11.Visible = false;
            // 
            // lblTAPP_10
            // 
            this.lblTAPP_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_10.Location = new System.Drawing.Point(258, 96);
            this.lblTAPP_10.Name = "lblTAPP_10";
            this.lblTAPP_10.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_10.TabIndex = 142;
            this.lblTAPP_10.Text = "Tapp. 010";
            this.lblTAPP_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_10.Visible = false;
            // 
            // lblTAPP_9
            // 
            this.lblTAPP_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_9.Location = new System.Drawing.Point(134, 96);
            this.lblTAPP_9.Name = "lblTAPP_9";
            this.lblTAPP_9.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_9.TabIndex = 141;
            this.lblTAPP_9.Text = "Tapp. 009";
            this.lblTAPP_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_9.Visible = false;
            // 
            // lblTAPP_8
            // 
            this.lblTAPP_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_8.Location = new System.Drawing.Point(9, 96);
            this.lblTAPP_8.Name = "lblTAPP_8";
            this.lblTAPP_8.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_8.TabIndex = 140;
            this.lblTAPP_8.Text = "Tapp. 008";
            this.lblTAPP_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_8.Visible = false;
            // 
            // lblTAPP_7
            // 
            this.lblTAPP_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_7.Location = new System.Drawing.Point(753, 9);
            this.lblTAPP_7.Name = "lblTAPP_7";
            this.lblTAPP_7.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_7.TabIndex = 139;
            this.lblTAPP_7.Text = "Tapp. 007";
            this.lblTAPP_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_7.Visible = false;
            // 
            // lblTAPP_6
            // 
            this.lblTAPP_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_6.Location = new System.Drawing.Point(629, 9);
            this.lblTAPP_6.Name = "lblTAPP_6";
            this.lblTAPP_6.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_6.TabIndex = 138;
            this.lblTAPP_6.Text = "Tapp. 006";
            this.lblTAPP_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_6.Visible = false;
            // 
            // lblTAPP_5
            // 
            this.lblTAPP_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_5.Location = new System.Drawing.Point(506, 9);
            this.lblTAPP_5.Name = "lblTAPP_5";
            this.lblTAPP_5.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_5.TabIndex = 137;
            this.lblTAPP_5.Text = "Tapp. 005";
            this.lblTAPP_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_5.Visible = false;
            // 
            // lblTAPP_4
            // 
            this.lblTAPP_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_4.Location = new System.Drawing.Point(382, 9);
            this.lblTAPP_4.Name = "lblTAPP_4";
            this.lblTAPP_4.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_4.TabIndex = 136;
            this.lblTAPP_4.Text = "Tapp. 004";
            this.lblTAPP_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_4.Visible = false;
            // 
            // lblTAPP_3
            // 
            this.lblTAPP_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_3.Location = new System.Drawing.Point(258, 9);
            this.lblTAPP_3.Name = "lblTAPP_3";
            this.lblTAPP_3.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_3.TabIndex = 135;
            this.lblTAPP_3.Text = "Tapp. 003";
            this.lblTAPP_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_3.Visible = false;
            // 
            // lblTAPP_2
            // 
            this.lblTAPP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_2.Location = new System.Drawing.Point(134, 9);
            this.lblTAPP_2.Name = "lblTAPP_2";
            this.lblTAPP_2.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_2.TabIndex = 134;
            this.lblTAPP_2.Text = "Tapp. 002";
            this.lblTAPP_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_2.Visible = false;
            // 
            // pbTAPP_30
            // 
            this.pbTAPP_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_30.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_30.Image");
            this.pbTAPP_30.Location = new System.Drawing.Point(134, 390);
            this.pbTAPP_30.Name = "pbTAPP_30";
            this.pbTAPP_30.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_30.TabIndex = 132;
            this.pbTAPP_30.TabStop = false;
            this.pbTAPP_30.Tag = "176";
            this.pbTAPP_30.Visible = false;
            this.pbTAPP_30.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_25
            // 
            this.pbTAPP_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_25.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_25.Image");
            this.pbTAPP_25.Location = new System.Drawing.Point(382, 299);
            this.pbTAPP_25.Name = "pbTAPP_25";
            this.pbTAPP_25.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_25.TabIndex = 131;
            this.pbTAPP_25.TabStop = false;
            this.pbTAPP_25.Tag = "171";
            this.pbTAPP_25.Visible = false;
            this.pbTAPP_25.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_29
            // 
            this.pbTAPP_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_29.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_29.Image");
            this.pbTAPP_29.Location = new System.Drawing.Point(9, 390);
            this.pbTAPP_29.Name = "pbTAPP_29";
            this.pbTAPP_29.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_29.TabIndex = 130;
            this.pbTAPP_29.TabStop = false;
            this.pbTAPP_29.Tag = "175";
            this.pbTAPP_29.Visible = false;
            this.pbTAPP_29.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_28
            // 
            this.pbTAPP_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_28.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_28.Image");
            this.pbTAPP_28.Location = new System.Drawing.Point(753, 299);
            this.pbTAPP_28.Name = "pbTAPP_28";
            this.pbTAPP_28.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_28.TabIndex = 129;
            this.pbTAPP_28.TabStop = false;
            this.pbTAPP_28.Tag = "174";
            this.pbTAPP_28.Visible = false;
            this.pbTAPP_28.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_27
            // 
            this.pbTAPP_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_27.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_27.Image");
            this.pbTAPP_27.Location = new System.Drawing.Point(629, 299);
            this.pbTAPP_27.Name = "pbTAPP_27";
            this.pbTAPP_27.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_27.TabIndex = 128;
            this.pbTAPP_27.TabStop = false;
            this.pbTAPP_27.Tag = "173";
            this.pbTAPP_27.Visible = false;
            this.pbTAPP_27.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_26
            // 
            this.pbTAPP_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_26.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_26.Image");
            this.pbTAPP_26.Location = new System.Drawing.Point(506, 299);
            this.pbTAPP_26.Name = "pbTAPP_26";
            this.pbTAPP_26.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_26.TabIndex = 127;
            this.pbTAPP_26.TabStop = false;
            this.pbTAPP_26.Tag = "172";
            this.pbTAPP_26.Visible = false;
            this.pbTAPP_26.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_24
            // 
            this.pbTAPP_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_24.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_24.Image");
            this.pbTAPP_24.Location = new System.Drawing.Point(258, 299);
            this.pbTAPP_24.Name = "pbTAPP_24";
            this.pbTAPP_24.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_24.TabIndex = 126;
            this.pbTAPP_24.TabStop = false;
            this.pbTAPP_24.Tag = "170";
            this.pbTAPP_24.Visible = false;
            this.pbTAPP_24.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_19
            // 
            this.pbTAPP_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_19.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_19.Image");
            this.pbTAPP_19.Location = new System.Drawing.Point(506, 210);
            this.pbTAPP_19.Name = "pbTAPP_19";
            this.pbTAPP_19.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_19.TabIndex = 125;
            this.pbTAPP_19.TabStop = false;
            this.pbTAPP_19.Tag = "165";
            this.pbTAPP_19.Visible = false;
            this.pbTAPP_19.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_23
            // 
            this.pbTAPP_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_23.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_23.Image");
            this.pbTAPP_23.Location = new System.Drawing.Point(134, 299);
            this.pbTAPP_23.Name = "pbTAPP_23";
            this.pbTAPP_23.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_23.TabIndex = 124;
            this.pbTAPP_23.TabStop = false;
            this.pbTAPP_23.Tag = "169";
            this.pbTAPP_23.Visible = false;
            this.pbTAPP_23.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_22
            // 
            this.pbTAPP_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_22.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_22.Image");
            this.pbTAPP_22.Location = new System.Drawing.Point(9, 299);
            this.pbTAPP_22.Name = "pbTAPP_22";
            this.pbTAPP_22.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_22.TabIndex = 123;
            this.pbTAPP_22.TabStop = false;
            this.pbTAPP_22.Tag = "168";
            this.pbTAPP_22.Visible = false;
            this.pbTAPP_22.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_21
            // 
            this.pbTAPP_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_21.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_21.Image");
            this.pbTAPP_21.Location = new System.Drawing.Point(753, 210);
            this.pbTAPP_21.Name = "pbTAPP_21";
        }
        private void pbDEVICE_Proxi_1_Click(object sender, EventArgs e)
        {
            // The lookup searches nested controls and uses _pbName from the last menu setup. If no
            // control has that name, the click does nothing.
            if (pnlLettori.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlLettori.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                // Tag and image index are kept equal: image 2 in img_Lettori is the type-2 reader
                // picture.
                pb.Tag = 2;
                iTipo = 2;
                pb.Image = img_Lettori.Images[iTipo];
            }
        }
        private void pbDEVICE_Proxi_Del_Click(object sender, EventArgs e)
        {
            if (pnlLettori.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlLettori.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 0;
                iTipo = 0;
                pb.Image = img_Lettori.Images[iTipo];
            }
        }
        private void pbDEVICE_Espansione_0_Click(object sender, EventArgs e)
        {
            if (pnlEspansioni.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlEspansioni.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 1;
                iTipo = 1;
                pb.Image = img_Espansioni.Images[iTipo];
            }
        }
        private void pbDEVICE_Espansione_1_Click(object sender, EventArgs e)
        {
            if (pnlEspansioni.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlEspansioni.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 2;
                iTipo = 2;
                pb.Image = img_Espansioni.Images[iTipo];
            }
        }
        private void pbDEVICE_Espansione_Del_Click(object sender, EventArgs e)
        {
            if (pnlEspansioni.Controls.Find(_pbName, true).Length > 0)
            {
                PictureBox pb;
                pb = (PictureBox)this.pnlEspansioni.Controls.Find(_pbName, true)[0];
                int iTipo = 0;
                pb.Tag = 0;
                iTipo = 0;
                pb.Image = img_Espansioni.Images[iTipo];
            }
        }
        void ConfiguraContextMenuLettori(ref ContextMenuStrip contextMenu, string PbName, string sTag)
        {
            // The menu item handlers receive the menu item as sender, not the picture box. They
            // find their target by this stored name, so it must be set before the menu is shown.
            _pbName = PbName;
            contextMenu.Items.Clear();
            // Tag is the current type: 0 absent, 1 or 2 a device type. The menu hides the type
            // already set and offers removal only when a type is set. With Tag 0 or null, both
            // types are offered and no removal.
            if (sTag != "1")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(pbDEVICE_Proxi_0_Click));
            if (sTag != "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(pbDEVICE_Proxi_1_Click));
            if (sTag == "1" || sTag == "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(pbDEVICE_Proxi_Del_Click));
        }
        void ConfiguraContextMenuEspansioni(ref ContextMenuStrip contextMenu, string PbName, string sTag)
        {
            _pbName = PbName;
            contextMenu.Items.Clear();
            if (sTag != "1")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30148, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(pbDEVICE_Espansione_0_Click));
            if (sTag != "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30148, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(pbDEVICE_Espansione_1_Click));
            if (sTag == "1" || sTag == "2")
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30100, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(pbDEVICE_Espansione_Del_Click));
        }
        void pbDEVICE_Click(object sender, EventArgs e)
        {
            if (sender is PictureBox)
            {
                int iTipo = 0;
                PictureBox pb = (PictureBox)sender;
                if (pb.Name.Contains("pbLETT_"))
                {
                    // On firmware above 3.0 a reader picks a type from the menu instead of
                    // toggling. The menu handlers then set Tag and image, so this returns before
                    // the toggle code.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        ConfiguraContextMenuLettori(ref contextMenuStrip1, pb.Name, Convert.ToString(pb.Tag));
                        contextMenuStrip1.Show(pb, new Point(0, 0));
                        return;
                    }
                    // Convert.ToByte treats a null Tag as 0. A Tag above 255, or one that is not
                    // numeric, throws here.
                    if (Convert.ToByte(pb.Tag) == 0)
                    {
                        pb.Tag = 1;
                        iTipo = 1;
                    }
                    else
                    {
                        pb.Tag = 0;
                        iTipo = 0;
                    }
                    pb.Image = img_Lettori.Images[iTipo];
                }
                else if (pb.Name.Contains("pbESP_"))
                {
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0"))
                    {
                        bool isEspWIRELESS = true;
                        try
                        {
                            // The number after "pbESP_" is 1-based and the bit index is 0-based,
                            // so "pbESP_3" tests bit 2 of the wireless-enabled mask. A name
                            // without a number, or "pbESP_0" (giving -1, which Convert.ToByte
                            // rejects), throws. The exception is swallowed, isEspWIRELESS stays
                            // true, and the click falls through to the plain toggle below.
                            Int16 idx = Convert.ToInt16(Convert.ToInt16(pb.Name.Replace("pbESP_", "")) - 1);
                            isEspWIRELESS = general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(idx));
                        }
                        catch { }
                        // On firmware above 4.0, only an expansion that is not wireless-enabled
                        // offers the type menu (Tag 1 or 2). A wireless-enabled one keeps the
                        // simple on/off toggle.
                        if (!isEspWIRELESS)
                        {
                            ConfiguraContextMenuEspansioni(ref contextMenuStrip1, pb.Name, Convert.ToString(pb.Tag));
                            contextMenuStrip1.Show(pb, new Point(0, 0));
                            return;
                        }
                        if (Convert.ToByte(pb.Tag) == 0)
                        {
                            pb.Tag = 1;
                            iTipo = 1;
                        }
                        else
                        {
                            pb.Tag = 0;
                            iTipo = 0;
                        }
                        pb.Image = img_Espansioni.Images[iTipo];
                    }
                    else
                    {
                        if (Convert.ToByte(pb.Tag) == 0)
                        {
                            pb.Tag = 1;
                            iTipo = 1;
                        }
                        else
                        {
                            pb.Tag = 0;
                            iTipo = 0;
                        }
                        pb.Image = img_Espansioni.Images[iTipo];
                    }
                }
                else
                {
                    // For the remaining device kinds, Tag 2 marks a device that this screen must
                    // not change. The click only shows a message and leaves Tag and image as they
                    // are.
                    if (Convert.ToByte(pb.Tag) == 2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 103, true));
                        return;
                    }
                    else
                    {
                        // Any non-zero Tag other than 2 counts as present, so the toggle sends it
                        // back to 0. A null Tag converts to 0 and becomes 1.
                        if (Convert.ToByte(pb.Tag) == 0)
                        {
                            pb.Tag = 1;
                            iTipo = 1;
                        }
                        else
                        {
                            pb.Tag = 0;
                            iTipo = 0;
                        }
                        // The name prefix chooses the image list, and the list index is the new
                        // Tag (0 or 1). A name matching none of these prefixes changes Tag but
                        // keeps its old image.
                        if (pb.Name.Contains("pbTAST_"))
                            pb.Image = img_Tastiere.Images[iTipo];
                        else if (pb.Name.Contains("pbTAPP_"))
                            pb.Image = img_Tapparelle.Images[iTipo];
                        else if (pb.Name.Contains("pbSTERM_"))
                            pb.Image = img_Temperatura.Images[iTipo];
                        else if (pb.Name.Contains("pbSIRE_"))
                            pb.Image = img_Sirene.Images[iTipo];
                        else if (pb.Name.Contains("pbSTAZ_"))
                            pb.Image = img_Stazioni.Images[iTipo];
                        else if (pb.Name.Contains("pbNEBB_"))
                            pb.Image = img_Nebbiogeni.Images[iTipo];
                    }
                }
            }
        }
        /// <summary>
        /// mode (0 or 1) is written both to Tag and as the image index, so every image list needs
        /// at least that many entries. Only the controls on the selected tab are changed.
        /// </summary>
        void SelezionaDeselezionaTutto(byte mode)
        {
            PictureBox pb = null;
            // Only a 4-character key is handled, and its third character narrows the match before
            // the full compare. For example "ESPA"[2] is 'P' and "STAZ"[2] is 'A'. A key of any
            // other length, or one that matches no case, changes nothing.
            string sTabName = UT_PRJ.SelectedTab.Key;
            int i;
            if (sTabName != null)
            {
                switch (sTabName.Length)
                {
                    case 4:
                        switch (sTabName[2])
                        {
                            case 'P':
                                if (sTabName == "ESPA")
                                {
                                    for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
                                    {
                                        // The search is not recursive and requires exactly one
                                        // match. Boxes are numbered 1..MAX, so a missing number or
                                        // a duplicate name is skipped.
                                        if (pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlEspansioni.Controls.Find("pbESP_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Espansioni.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'S':
                                if (sTabName == "TAST")
                                {
                                    for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                                    {
                                        if (pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlTastiere.Controls.Find("pbTAST_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Tastiere.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'T':
                                if (sTabName == "LETT")
                                {
                                    for (i = 0; i < general.MAX_NUM_PROXI; i++)
                                    {
                                        if (pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlLettori.Controls.Find("pbLETT_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Lettori.Images[mode];
                                        }
                                    }
                                }
                                break;
                            // "STAP" and "STAZ" share the third letter 'A', so both are told apart
                            // inside this one case.
                            case 'A':
                                if (sTabName == "STAP")
                                {
                                    for (i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                                    {
                                        if (pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Tapparelle.Images[mode];
                                        }
                                    }
                                }
                                else if (sTabName == "STAZ")
                                {
                                    for (i = 0; i < general.MAX_NUM_STAZIONI; i++)
                                    {
                                        if (pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Stazioni.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'E':
                                if (sTabName == "STEM")
                                {
                                    for (i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                                    {
                                        if (pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Temperatura.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'R':
                                if (sTabName == "SIRE")
                                {
                                    for (i = 0; i < general.MAX_NUM_SIRENE; i++)
                                    {
                                        if (pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlSirene.Controls.Find("pbSIRE_" + (i + 1).ToString(), false)[0];
                                            pb.Tag = mode;
                                            pb.Image = img_Sirene.Images[mode];
                                        }
                                    }
                                }
                                break;
                            case 'B':
                                if (sTabName == "NEBB")
                                {
                                    for (i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                                    {
                                        if (pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false).Length == 1)
                                        {
                                            pb = (PictureBox)this.pnlNebbiogeni.Controls.Find("pbNEBB_" + (i + 1).ToString(), false)[0];
                                            // Fog generators with Tag 2 keep their state, matching
                                            // the single click, which also refuses to change them.
                                            if (Convert.ToByte(pb.Tag) != 2)
                                            {
                                                pb.Tag = mode;
                                                pb.Image = img_Nebbiogeni.Images[mode];
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Select all sets every device on the current tab to Tag 1, the first type.
        /// </summary>
        private void btnSelezionatutto_Click(object sender, EventArgs e)
        {
            SelezionaDeselezionaTutto(1);
        }
        /// <summary>
        /// Clear all sets every device on the current tab to Tag 0, absent, with image 0.
        /// </summary>
        private void btnDeselezionatutto_Click(object sender, EventArgs e)
        {
            SelezionaDeselezionaTutto(0);
        }
        /// <summary>
        /// Creates all controls and suspends layout; the later InitializeComponentPart calls
        /// continue setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.UP_Espansioni = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEspansioni = new System.Windows.Forms.Panel();
            this.lblESP_1 = new System.Windows.Forms.Label();
            this.lblESP_100 = new System.Windows.Forms.Label();
            this.lblESP_99 = new System.Windows.Forms.Label();
            this.lblESP_98 = new System.Windows.Forms.Label();
            this.lblESP_97 = new System.Windows.Forms.Label();
            this.lblESP_94 = new System.Windows.Forms.Label();
            this.lblESP_96 = new System.Windows.Forms.Label();
            this.lblESP_93 = new System.Windows.Forms.Label();
            this.lblESP_95 = new System.Windows.Forms.Label();
            this.lblESP_92 = new System.Windows.Forms.Label();
            this.lblESP_91 = new System.Windows.Forms.Label();
            this.lblESP_90 = new System.Windows.Forms.Label();
            this.lblESP_89 = new System.Windows.Forms.Label();
            this.lblESP_88 = new System.Windows.Forms.Label();
            this.lblESP_87 = new System.Windows.Forms.Label();
            this.lblESP_84 = new System.Windows.Forms.Label();
            this.lblESP_86 = new System.Windows.Forms.Label();
            this.lblESP_83 = new System.Windows.Forms.Label();
            this.lblESP_85 = new System.Windows.Forms.Label();
            this.lblESP_82 = new System.Windows.Forms.Label();
            this.lblESP_81 = new System.Windows.Forms.Label();
            this.lblESP_80 = new System.Windows.Forms.Label();
            this.lblESP_79 = new System.Windows.Forms.Label();
            this.lblESP_78 = new System.Windows.Forms.Label();
            this.lblESP_77 = new System.Windows.Forms.Label();
            this.lblESP_74 = new System.Windows.Forms.Label();
            this.lblESP_76 = new System.Windows.Forms.Label();
            this.lblESP_73 = new System.Windows.Forms.Label();
            this.lblESP_75 = new System.Windows.Forms.Label();
            this.lblESP_72 = new System.Windows.Forms.Label();
            this.lblESP_71 = new System.Windows.Forms.Label();
            this.lblESP_70 = new System.Windows.Forms.Label();
            this.lblESP_69 = new System.Windows.Forms.Label();
            this.lblESP_60 = new System.Windows.Forms.Label();
            this.lblESP_68 = new System.Windows.Forms.Label();
            this.lblESP_50 = new System.Windows.Forms.Label();
            this.lblESP_67 = new System.Windows.Forms.Label();
            this.lblESP_59 = new System.Windows.Forms.Label();
            this.lblESP_64 = new System.Windows.Forms.Label();
            this.lblESP_40 = new System.Windows.Forms.Label();
            this.lblESP_66 = new System.Windows.Forms.Label();
            this.lblESP_58 = new System.Windows.Forms.Label();
            this.lblESP_63 = new System.Windows.Forms.Label();
            this.lblESP_49 = new System.Windows.Forms.Label();
            this.lblESP_65 = new System.Windows.Forms.Label();
            this.lblESP_57 = new System.Windows.Forms.Label();
            this.lblESP_62 = new System.Windows.Forms.Label();
            this.lblESP_30 = new System.Windows.Forms.Label();
            this.lblESP_61 = new System.Windows.Forms.Label();
            this.lblESP_54 = new System.Windows.Forms.Label();
            this.lblESP_48 = new System.Windows.Forms.Label();
            this.lblESP_56 = new System.Windows.Forms.Label();
            this.lblESP_39 = new System.Windows.Forms.Label();
            this.lblESP_53 = new System.Windows.Forms.Label();
            this.lblESP_47 = new System.Windows.Forms.Label();
            this.lblESP_55 = new System.Windows.Forms.Label();
            this.lblESP_20 = new System.Windows.Forms.Label();
            this.lblESP_52 = new System.Windows.Forms.Label();
            this.lblESP_44 = new System.Windows.Forms.Label();
            this.lblESP_51 = new System.Windows.Forms.Label();
            this.lblESP_38 = new System.Windows.Forms.Label();
            this.lblESP_46 = new System.Windows.Forms.Label();
            this.lblESP_29 = new System.Windows.Forms.Label();
            this.lblESP_43 = new System.Windows.Forms.Label();
            this.lblESP_37 = new System.Windows.Forms.Label();
            this.lblESP_45 = new System.Windows.Forms.Label();
            this.lblESP_10 = new System.Windows.Forms.Label();
            this.lblESP_42 = new System.Windows.Forms.Label();
            this.lblESP_34 = new System.Windows.Forms.Label();
            this.lblESP_41 = new System.Windows.Forms.Label();
            this.lblESP_28 = new System.Windows.Forms.Label();
            this.lblESP_36 = new System.Windows.Forms.Label();
            this.lblESP_19 = new System.Windows.Forms.Label();
            this.lblESP_33 = new System.Windows.Forms.Label();
            this.lblESP_27 = new System.Windows.Forms.Label();
            this.lblESP_35 = new System.Windows.Forms.Label();
            this.lblESP_9 = new System.Windows.Forms.Label();
            this.lblESP_32 = new System.Windows.Forms.Label();
            this.lblESP_24 = new System.Windows.Forms.Label();
            this.lblESP_31 = new System.Windows.Forms.Label();
            this.lblESP_18 = new System.Windows.Forms.Label();
            this.lblESP_26 = new System.Windows.Forms.Label();
            this.lblESP_8 = new System.Windows.Forms.Label();
            this.lblESP_23 = new System.Windows.Forms.Label();
            this.lblESP_17 = new System.Windows.Forms.Label();
            this.lblESP_25 = new System.Windows.Forms.Label();
            this.lblESP_7 = new System.Windows.Forms.Label();
            this.lblESP_22 = new System.Windows.Forms.Label();
            this.lblESP_14 = new System.Windows.Forms.Label();
            this.lblESP_21 = new System.Windows.Forms.Label();
            this.lblESP_4 = new System.Windows.Forms.Label();
            this.lblESP_16 = new System.Windows.Forms.Label();
            this.lblESP_6 = new System.Windows.Forms.Label();
            this.lblESP_13 = new System.Windows.Forms.Label();
            this.lblESP_3 = new System.Windows.Forms.Label();
            this.lblESP_15 = new System.Windows.Forms.Label();
            this.lblESP_5 = new System.Windows.Forms.Label();
            this.lblESP_12 = new System.Windows.Forms.Label();
            this.lblESP_2 = new System.Windows.Forms.Label();
            this.lblESP_11 = new System.Windows.Forms.Label();
            this.pbESP_96 = new System.Windows.Forms.PictureBox();
            this.pbESP_100 = new System.Windows.Forms.PictureBox();
            this.pbESP_99 = new System.Windows.Forms.PictureBox();
            this.pbESP_98 = new System.Windows.Forms.PictureBox();
            this.pbESP_97 = new System.Windows.Forms.PictureBox();
            this.pbESP_91 = new System.Windows.Forms.PictureBox();
            this.pbESP_95 = new System.Windows.Forms.PictureBox();
            this.pbESP_94 = new System.Windows.Forms.PictureBox();
            this.pbESP_93 = new System.Windows.Forms.PictureBox();
            this.pbESP_92 = new System.Windows.Forms.PictureBox();
            this.pbESP_86 = new System.Windows.Forms.PictureBox();
            this.pbESP_90 = new System.Windows.Forms.PictureBox();
            this.pbESP_89 = new System.Windows.Forms.PictureBox();
            this.pbESP_88 = new System.Windows.Forms.PictureBox();
            this.pbESP_87 = new System.Windows.Forms.PictureBox();
            this.pbESP_81 = new System.Windows.Forms.PictureBox();
            this.pbESP_85 = new System.Windows.Forms.PictureBox();
            this.pbESP_84 = new System.Windows.Forms.PictureBox();
            this.pbESP_83 = new System.Windows.Forms.PictureBox();
            this.pbESP_82 = new System.Windows.Forms.PictureBox();
            this.pbESP_76 = new System.Windows.Forms.PictureBox();
            this.pbESP_80 = new System.Windows.Forms.PictureBox();
            this.pbESP_79 = new System.Windows.Forms.PictureBox();
            this.pbESP_78 = new System.Windows.Forms.PictureBox();
            this.pbESP_77 = new System.Windows.Forms.PictureBox();
            this.pbESP_71 = new System.Windows.Forms.PictureBox();
            this.pbESP_75 = new System.Windows.Forms.PictureBox();
            this.pbESP_74 = new System.Windows.Forms.PictureBox();
            this.pbESP_73 = new System.Windows.Forms.PictureBox();
            this.pbESP_72 = new System.Windows.Forms.PictureBox();
            this.pbESP_66 = new System.Windows.Forms.PictureBox();
            this.pbESP_70 = new System.Windows.Forms.PictureBox();
            this.pbESP_69 = new System.Windows.Forms.PictureBox();
            this.pbESP_68 = new System.Windows.Forms.PictureBox();
            this.pbESP_67 = new System.Windows.Forms.PictureBox();
            this.pbESP_61 = new System.Windows.Forms.PictureBox();
            this.pbESP_65 = new System.Windows.Forms.PictureBox();
            this.pbESP_64 = new System.Windows.Forms.PictureBox();
            this.pbESP_63 = new System.Windows.Forms.PictureBox();
            this.pbESP_62 = new System.Windows.Forms.PictureBox();
            this.pbESP_56 = new System.Windows.Forms.PictureBox();
            this.pbESP_60 = new System.Windows.Forms.PictureBox();
            this.pbESP_59 = new System.Windows.Forms.PictureBox();
            this.pbESP_58 = new System.Windows.Forms.PictureBox();
            this.pbESP_57 = new System.Windows.Forms.PictureBox();
            this.pbESP_51 = new System.Windows.Forms.PictureBox();
            this.pbESP_55 = new System.Windows.Forms.PictureBox();
            this.pbESP_54 = new System.Windows.Forms.PictureBox();
            this.pbESP_53 = new System.Windows.Forms.PictureBox();
            this.pbESP_52 = new System.Windows.Forms.PictureBox();
            this.pbESP_46 = new System.Windows.Forms.PictureBox();
            this.pbESP_50 = new System.Windows.Forms.PictureBox();
            this.pbESP_49 = new System.Windows.Forms.PictureBox();
            this.pbESP_48 = new System.Windows.Forms.PictureBox();
            this.pbESP_47 = new System.Windows.Forms.PictureBox();
            this.pbESP_41 = new System.Windows.Forms.PictureBox();
            this.pbESP_45 = new System.Windows.Forms.PictureBox();
            this.pbESP_44 = new System.Windows.Forms.PictureBox();
            this.pbESP_43 = new System.Windows.Forms.PictureBox();
            this.pbESP_42 = new System.Windows.Forms.PictureBox();
            this.pbESP_36 = new System.Windows.Forms.PictureBox();
            this.pbESP_40 = new System.Windows.Forms.PictureBox();
            this.pbESP_39 = new System.Windows.Forms.PictureBox();
            this.pbESP_38 = new System.Windows.Forms.PictureBox();
            this.pbESP_37 = new System.Windows.Forms.PictureBox();
            this.pbESP_31 = new System.Windows.Forms.PictureBox();
            this.pbESP_35 = new System.Windows.Forms.PictureBox();
            this.pbESP_34 = new System.Windows.Forms.PictureBox();
            this.pbESP_33 = new System.Windows.Forms.PictureBox();
            this.pbESP_32 = new System.Windows.Forms.PictureBox();
            this.pbESP_26 = new System.Windows.Forms.PictureBox();
            this.pbESP_30 = new System.Windows.Forms.PictureBox();
            this.pbESP_29 = new System.Windows.Forms.PictureBox();
            this.pbESP_28 = new System.Windows.Forms.PictureBox();
            this.pbESP_27 = new System.Windows.Forms.PictureBox();
            this.pbESP_21 = new System.Windows.Forms.PictureBox();
            this.pbESP_25 = new System.Windows.Forms.PictureBox();
            this.pbESP_24 = new System.Windows.Forms.PictureBox();
            this.pbESP_23 = new System.Windows.Forms.PictureBox();
            this.pbESP_22 = new System.Windows.Forms.PictureBox();
            this.pbESP_16 = new System.Windows.Forms.PictureBox();
            this.pbESP_20 = new System.Windows.Forms.PictureBox();
            this.pbESP_19 = new System.Windows.Forms.PictureBox();
            this.pbESP_18 = new System.Windows.Forms.PictureBox();
            this.pbESP_17 = new System.Windows.Forms.PictureBox();
            this.pbESP_11 = new System.Windows.Forms.PictureBox();
            this.pbESP_15 = new System.Windows.Forms.PictureBox();
            this.pbESP_14 = new System.Windows.Forms.PictureBox();
            this.pbESP_13 = new System.Windows.Forms.PictureBox();
            this.pbESP_12 = new System.Windows.Forms.PictureBox();
            this.pbESP_6 = new System.Windows.Forms.PictureBox();
            this.pbESP_10 = new System.Windows.Forms.PictureBox();
            this.pbESP_9 = new System.Windows.Forms.PictureBox();
            this.pbESP_8 = new System.Windows.Forms.PictureBox();
            this.pbESP_7 = new System.Windows.Forms.PictureBox();
            this.pbESP_1 = new System.Windows.Forms.PictureBox();
            this.pbESP_5 = new System.Windows.Forms.PictureBox();
            this.pbESP_4 = new System.Windows.Forms.PictureBox();
            this.pbESP_3 = new System.Windows.Forms.PictureBox();
            this.pbESP_2 = new System.Windows.Forms.PictureBox();
            this.UP_Tastiere = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTastiere = new System.Windows.Forms.Panel();
            this.lblTAST_1 = new System.Windows.Forms.Label();
            this.lblTAST_30 = new System.Windows.Forms.Label();
            this.lblTAST_29 = new System.Windows.Forms.Label();
            this.lblTAST_28 = new System.Windows.Forms.Label();
            this.lblTAST_27 = new System.Windows.Forms.Label();
            this.lblTAST_26 = new System.Windows.Forms.Label();
            this.lblTAST_25 = new System.Windows.Forms.Label();
            this.pbTAST_27 = new System.Windows.Forms.PictureBox();
            this.pbTAST_30 = new System.Windows.Forms.PictureBox();
            this.pbTAST_29 = new System.Windows.Forms.PictureBox();
            this.pbTAST_28 = new System.Windows.Forms.PictureBox();
            this.pbTAST_26 = new System.Windows.Forms.PictureBox();
            this.pbTAST_25 = new System.Windows.Forms.PictureBox();
            this.lblTAST_24 = new System.Windows.Forms.Label();
            this.pbTAST_24 = new System.Windows.Forms.PictureBox();
            this.lblTAST_23 = new System.Windows.Forms.Label();
            this.lblTAST_22 = new System.Windows.Forms.Label();
            this.lblTAST_21 = new System.Windows.Forms.Label();
            this.lblTAST_20 = new System.Windows.Forms.Label();
            this.lblTAST_19 = new System.Windows.Forms.Label();
            this.lblTAST_18 = new System.Windows.Forms.Label();
            this.lblTAST_17 = new System.Windows.Forms.Label();
            this.pbTAST_19 = new System.Windows.Forms.PictureBox();
            this.pbTAST_23 = new System.Windows.Forms.PictureBox();
            this.pbTAST_22 = new System.Windows.Forms.PictureBox();
            this.pbTAST_21 = new System.Windows.Forms.PictureBox();
            this.pbTAST_20 = new System.Windows.Forms.PictureBox();
            this.pbTAST_18 = new System.Windows.Forms.PictureBox();
            this.pbTAST_17 = new System.Windows.Forms.PictureBox();
            this.lblTAST_16 = new System.Windows.Forms.Label();
            this.pbTAST_16 = new System.Windows.Forms.PictureBox();
            this.lblTAST_15 = new System.Windows.Forms.Label();
            this.lblTAST_14 = new System.Windows.Forms.Label();
            this.lblTAST_13 = new System.Windows.Forms.Label();
            this.lblTAST_12 = new System.Windows.Forms.Label();
            this.lblTAST_11 = new System.Windows.Forms.Label();
            this.lblTAST_10 = new System.Windows.Forms.Label();
            this.lblTAST_9 = new System.Windows.Forms.Label();
            this.lblTAST_8 = new System.Windows.Forms.Label();
            this.lblTAST_7 = new System.Windows.Forms.Label();
            this.lblTAST_6 = new System.Windows.Forms.Label();
            this.lblTAST_5 = new System.Windows.Forms.Label();
            this.lblTAST_4 = new System.Windows.Forms.Label();
            this.lblTAST_3 = new System.Windows.Forms.Label();
            this.lblTAST_2 = new System.Windows.Forms.Label();
            this.pbTAST_11 = new System.Windows.Forms.PictureBox();
            this.pbTAST_15 = new System.Windows.Forms.PictureBox();
            this.pbTAST_14 = new System.Windows.Forms.PictureBox();
            this.pbTAST_13 = new System.Windows.Forms.PictureBox();
            this.pbTAST_12 = new System.Windows.Forms.PictureBox();
            this.pbTAST_6 = new System.Windows.Forms.PictureBox();
            this.pbTAST_10 = new System.Windows.Forms.PictureBox();
            this.pbTAST_9 = new System.Windows.Forms.PictureBox();
            this.pbTAST_8 = new System.Windows.Forms.PictureBox();
            this.pbTAST_7 = new System.Windows.Forms.PictureBox();
            this.pbTAST_1 = new System.Windows.Forms.PictureBox();
            this.pbTAST_5 = new System.Windows.Forms.PictureBox();
            this.pbTAST_4 = new System.Windows.Forms.PictureBox();
            this.pbTAST_3 = new System.Windows.Forms.PictureBox();
            this.pbTAST_2 = new System.Windows.Forms.PictureBox();
            this.UP_Lettori = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlLettori = new System.Windows.Forms.Panel();
            this.lblLETT_1 = new System.Windows.Forms.Label();
            this.lblLETT_60 = new System.Windows.Forms.Label();
            this.lblLETT_59 = new System.Windows.Forms.Label();
            this.lblLETT_58 = new System.Windows.Forms.Label();
            this.lblLETT_57 = new System.Windows.Forms.Label();
            this.lblLETT_56 = new System.Windows.Forms.Label();
            this.lblLETT_55 = new System.Windows.Forms.Label();
            this.pbLETT_60 = new System.Windows.Forms.PictureBox();
            this.pbLETT_55 = new System.Windows.Forms.PictureBox();
            this.pbLETT_59 = new System.Windows.Forms.PictureBox();
            this.pbLETT_58 = new System.Windows.Forms.PictureBox();
            this.pbLETT_57 = new System.Windows.Forms.PictureBox();
            this.pbLETT_56 = new System.Windows.Forms.PictureBox();
            this.lblLETT_54 = new System.Windows.Forms.Label();
            this.lblLETT_53 = new System.Windows.Forms.Label();
            this.lblLETT_52 = new System.Windows.Forms.Label();
            this.lblLETT_51 = new System.Windows.Forms.Label();
            this.lblLETT_50 = new System.Windows.Forms.Label();
            this.lblLETT_49 = new System.Windows.Forms.Label();
            this.pbLETT_54 = new System.Windows.Forms.PictureBox();
            this.pbLETT_49 = new System.Windows.Forms.PictureBox();
            this.pbLETT_53 = new System.Windows.Forms.PictureBox();
            this.pbLETT_52 = new System.Windows.Forms.PictureBox();
            this.pbLETT_51 = new System.Windows.Forms.PictureBox();
            this.pbLETT_50 = new System.Windows.Forms.PictureBox();
            this.lblLETT_48 = new System.Windows.Forms.Label();
            this.lblLETT_47 = new System.Windows.Forms.Label();
            this.lblLETT_46 = new System.Windows.Forms.Label();
            this.lblLETT_45 = new System.Windows.Forms.Label();
            this.lblLETT_44 = new System.Windows.Forms.Label();
            this.lblLETT_43 = new System.Windows.Forms.Label();
            this.pbLETT_48 = new System.Windows.Forms.PictureBox();
            this.pbLETT_43 = new System.Windows.Forms.PictureBox();
            this.pbLETT_47 = new System.Windows.Forms.PictureBox();
            this.pbLETT_46 = new System.Windows.Forms.PictureBox();
            this.pbLETT_45 = new System.Windows.Forms.PictureBox();
            this.pbLETT_44 = new System.Windows.Forms.PictureBox();
            this.lblLETT_42 = new System.Windows.Forms.Label();
            this.lblLETT_41 = new System.Windows.Forms.Label();
            this.lblLETT_40 = new System.Windows.Forms.Label();
            this.lblLETT_39 = new System.Windows.Forms.Label();
            this.lblLETT_38 = new System.Windows.Forms.Label();
            this.lblLETT_37 = new System.Windows.Forms.Label();
            this.pbLETT_42 = new System.Windows.Forms.PictureBox();
            this.pbLETT_37 = new System.Windows.Forms.PictureBox();
            this.pbLETT_41 = new System.Windows.Forms.PictureBox();
            this.pbLETT_40 = new System.Windows.Forms.PictureBox();
            this.pbLETT_39 = new System.Windows.Forms.PictureBox();
            this.pbLETT_38 = new System.Windows.Forms.PictureBox();
            this.lblLETT_36 = new System.Windows.Forms.Label();
            this.lblLETT_35 = new System.Windows.Forms.Label();
            this.lblLETT_34 = new System.Windows.Forms.Label();
            this.lblLETT_33 = new System.Windows.Forms.Label();
            this.lblLETT_32 = new System.Windows.Forms.Label();
            this.lblLETT_31 = new System.Windows.Forms.Label();
            this.pbLETT_36 = new System.Windows.Forms.PictureBox();
            this.pbLETT_31 = new System.Windows.Forms.PictureBox();
            this.pbLETT_35 = new System.Windows.Forms.PictureBox();
            this.pbLETT_34 = new System.Windows.Forms.PictureBox();
            this.pbLETT_33 = new System.Windows.Forms.PictureBox();
            this.pbLETT_32 = new System.Windows.Forms.PictureBox();
            this.lblLETT_30 = new System.Windows.Forms.Label();
            this.lblLETT_29 = new System.Windows.Forms.Label();
            this.lblLETT_28 = new System.Windows.Forms.Label();
            this.lblLETT_27 = new System.Windows.Forms.Label();
            this.lblLETT_26 = new System.Windows.Forms.Label();
            this.lblLETT_25 = new System.Windows.Forms.Label();
            this.lblLETT_24 = new System.Windows.Forms.Label();
            this.lblLETT_23 = new System.Windows.Forms.Label();
            this.lblLETT_22 = new System.Windows.Forms.Label();
            this.lblLETT_21 = new System.Windows.Forms.Label();
            this.lblLETT_20 = new System.Windows.Forms.Label();
            this.lblLETT_19 = new System.Windows.Forms.Label();
            this.lblLETT_18 = new System.Windows.Forms.Label();
            this.lblLETT_17 = new System.Windows.Forms.Label();
            this.lblLETT_16 = new System.Windows.Forms.Label();
            this.lblLETT_15 = new System.Windows.Forms.Label();
            this.lblLETT_14 = new System.Windows.Forms.Label();
            this.lblLETT_13 = new System.Windows.Forms.Label();
            this.lblLETT_12 = new System.Windows.Forms.Label();
            this.lblLETT_11 = new System.Windows.Forms.Label();
            this.lblLETT_10 = new System.Windows.Forms.Label();
            this.lblLETT_9 = new System.Windows.Forms.Label();
            this.lblLETT_8 = new System.Windows.Forms.Label();
            this.lblLETT_7 = new System.Windows.Forms.Label();
            this.lblLETT_6 = new System.Windows.Forms.Label();
            this.lblLETT_5 = new System.Windows.Forms.Label();
            this.lblLETT_4 = new System.Windows.Forms.Label();
            this.lblLETT_3 = new System.Windows.Forms.Label();
            this.lblLETT_2 = new System.Windows.Forms.Label();
            this.pbLETT_30 = new System.Windows.Forms.PictureBox();
            this.pbLETT_25 = new System.Windows.Forms.PictureBox();
            this.pbLETT_29 = new System.Windows.Forms.PictureBox();
            this.pbLETT_28 = new System.Windows.Forms.PictureBox();
            this.pbLETT_27 = new System.Windows.Forms.PictureBox();
            this.pbLETT_26 = new System.Windows.Forms.PictureBox();
            this.pbLETT_24 = new System.Windows.Forms.PictureBox();
            this.pbLETT_19 = new System.Windows.Forms.PictureBox();
            this.pbLETT_23 = new System.Windows.Forms.PictureBox();
            this.pbLETT_22 = new System.Windows.Forms.PictureBox();
            this.pbLETT_21 = new System.Windows.Forms.PictureBox();
            this.pbLETT_20 = new System.Windows.Forms.PictureBox();
            this.pbLETT_18 = new System.Windows.Forms.PictureBox();
            this.pbLETT_13 = new System.Windows.Forms.PictureBox();
            this.pbLETT_17 = new System.Windows.Forms.PictureBox();
            this.pbLETT_16 = new System.Windows.Forms.PictureBox();
            this.pbLETT_15 = new System.Windows.Forms.PictureBox();
            this.pbLETT_14 = new System.Windows.Forms.PictureBox();
            this.pbLETT_12 = new System.Windows.Forms.PictureBox();
            this.pbLETT_7 = new System.Windows.Forms.PictureBox();
            this.pbLETT_11 = new System.Windows.Forms.PictureBox();
            this.pbLETT_10 = new System.Windows.Forms.PictureBox();
            this.pbLETT_9 = new System.Windows.Forms.PictureBox();
            this.pbLETT_8 = new System.Windows.Forms.PictureBox();
            this.pbLETT_6 = new System.Windows.Forms.PictureBox();
            this.pbLETT_1 = new System.Windows.Forms.PictureBox();
            this.pbLETT_5 = new System.Windows.Forms.PictureBox();
            this.pbLETT_4 = new System.Windows.Forms.PictureBox();
            this.pbLETT_3 = new System.Windows.Forms.PictureBox();
            this.pbLETT_2 = new System.Windows.Forms.PictureBox();
            this.UP_Sirene = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSirene = new System.Windows.Forms.Panel();
            this.lblSIRE_1 = new System.Windows.Forms.Label();
            this.lblSIRE_10 = new System.Windows.Forms.Label();
            this.lblSIRE_9 = new System.Windows.Forms.Label();
            this.lblSIRE_8 = new System.Windows.Forms.Label();
            this.lblSIRE_7 = new System.Windows.Forms.Label();
            this.lblSIRE_6 = new System.Windows.Forms.Label();
            this.lblSIRE_5 = new System.Windows.Forms.Label();
            this.lblSIRE_4 = new System.Windows.Forms.Label();
            this.lblSIRE_3 = new System.Windows.Forms.Label();
            this.lblSIRE_2 = new System.Windows.Forms.Label();
            this.pbSIRE_6 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_10 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_9 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_8 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_7 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_1 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_5 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_4 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_3 = new System.Windows.Forms.PictureBox();
            this.pbSIRE_2 = new System.Windows.Forms.PictureBox();
            this.UP_Tapparelle = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTapparelle = new System.Windows.Forms.Panel();
            this.lblTAPP_1 = new System.Windows.Forms.Label();
            this.lblTAPP_30 = new System.Windows.Forms.Label();
            this.lblTAPP_29 = new System.Windows.Forms.Label();
            this.lblTAPP_28 = new System.Windows.Forms.Label();
            this.lblTAPP_27 = new System.Windows.Forms.Label();
            this.lblTAPP_26 = new System.Windows.Forms.Label();
            this.lblTAPP_25 = new System.Windows.Forms.Label();
            this.lblTAPP_24 = new System.Windows.Forms.Label();
            this.lblTAPP_23 = new System.Windows.Forms.Label();
            this.lblTAPP_22 = new System.Windows.Forms.Label();
            this.lblTAPP_21 = new System.Windows.Forms.Label();
            this.lblTAPP_20 = new System.Windows.Forms.Label();
            this.lblTAPP_19 = new System.Windows.Forms.Label();
            this.lblTAPP_18 = new System.Windows.Forms.Label();
            this.lblTAPP_17 = new System.Windows.Forms.Label();
            this.lblTAPP_16 = new System.Windows.Forms.Label();
            this.lblTAPP_15 = new System.Windows.Forms.Label();
            this.lblTAPP_14 = new System.Windows.Forms.Label();
            this.lblTAPP_13 = new System.Windows.Forms.Label();
            this.lblTAPP_12 = new System.Windows.Forms.Label();
            this.lblTAPP_11 = new System.Windows.Forms.Label();
            this.lblTAPP_10 = new System.Windows.Forms.Label();
            this.lblTAPP_9 = new System.Windows.Forms.Label();
            this.lblTAPP_8 = new System.Windows.Forms.Label();
            this.lblTAPP_7 = new System.Windows.Forms.Label();
            this.lblTAPP_6 = new System.Windows.Forms.Label();
            this.lblTAPP_5 = new System.Windows.Forms.Label();
            this.lblTAPP_4 = new System.Windows.Forms.Label();
            this.lblTAPP_3 = new System.Windows.Forms.Label();
            this.lblTAPP_2 = new System.Windows.Forms.Label();
            this.pbTAPP_30 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_25 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_29 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_28 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_27 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_26 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_24 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_19 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_23 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_22 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_21 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_20 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_18 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_13 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_17 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_16 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_15 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_14 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_12 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_7 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_11 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_10 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_9 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_8 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_6 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_1 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_5 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_4 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_3 = new System.Windows.Forms.PictureBox();
            this.pbTAPP_2 = new System.Windows.Forms.PictureBox();
            this.UP_Temperatura = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTemperatura = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblSTERM_1 = new System.Windows.Forms.Label();
            this.lblSTERM_15 = new System.Windows.Forms.Label();
            this.lblSTERM_14 = new System.Windows.Forms.Label();
            this.lblSTERM_13 = new System.Windows.Forms.Label();
            this.lblSTERM_12 = new System.Windows.Forms.Label();
            this.lblSTERM_11 = new System.Windows.Forms.Label();
            this.lblSTERM_10 = new System.Windows.Forms.Label();
            this.lblSTERM_9 = new System.Windows.Forms.Label();
            this.lblSTERM_8 = new System.Windows.Forms.Label();
            this.lblSTERM_7 = new System.Windows.Forms.Label();
            this.lblSTERM_6 = new System.Windows.Forms.Label();
            this.lblSTERM_5 = new System.Windows.Forms.Label();
            this.lblSTERM_4 = new System.Windows.Forms.Label();
            this.lblSTERM_3 = new System.Windows.Forms.Label();
            this.lblSTERM_2 = new System.Windows.Forms.Label();
            this.pbSTERM_11 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_15 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_14 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_13 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_12 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_6 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_10 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_9 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_8 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_7 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_1 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_5 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_4 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_3 = new System.Windows.Forms.PictureBox();
            this.pbSTERM_2 = new System.Windows.Forms.PictureBox();
            this.UP_Stazioni = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlStazioni = new System.Windows.Forms.Panel();
            this.lblSTAZ_1 = new System.Windows.Forms.Label();
            this.lblSTAZ_10 = new System.Windows.Forms.Label();
            this.lblSTAZ_9 = new System.Windows.Forms.Label();
            this.pbSTAZ_10 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_9 = new System.Windows.Forms.PictureBox();
            this.lblSTAZ_8 = new System.Windows.Forms.Label();
            this.lblSTAZ_7 = new System.Windows.Forms.Label();
            this.lblSTAZ_6 = new System.Windows.Forms.Label();
            this.lblSTAZ_5 = new System.Windows.Forms.Label();
            this.lblSTAZ_4 = new System.Windows.Forms.Label();
            this.lblSTAZ_3 = new System.Windows.Forms.Label();
            this.lblSTAZ_2 = new System.Windows.Forms.Label();
            this.pbSTAZ_6 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_8 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_7 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_1 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_5 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_4 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_3 = new System.Windows.Forms.PictureBox();
            this.pbSTAZ_2 = new System.Windows.Forms.PictureBox();
            this.UP_Nebbiogeni = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNebbiogeni = new System.Windows.Forms.Panel();
            this.lblNEBB_1 = new System.Windows.Forms.Label();
            this.lblNEBB_2 = new System.Windows.Forms.Label();
            this.lblNEBB_3 = new System.Windows.Forms.Label();
            this.lblNEBB_4 = new System.Windows.Forms.Label();
            this.lblNEBB_5 = new System.Windows.Forms.Label();
            this.lblNEBB_6 = new System.Windows.Forms.Label();
            this.lblNEBB_7 = new System.Windows.Forms.Label();
            this.lblNEBB_8 = new System.Windows.Forms.Label();
            this.lblNEBB_9 = new System.Windows.Forms.Label();
            this.lblNEBB_10 = new System.Windows.Forms.Label();
            this.pbNEBB_1 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_2 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_3 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_4 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_5 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_6 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_7 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_8 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_9 = new System.Windows.Forms.PictureBox();
            this.pbNEBB_10 = new System.Windows.Forms.PictureBox();
            this.bntAnnulla = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.UT_PRJ = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.img_Temperatura = new System.Windows.Forms.ImageList(this.components);
            this.img_Tastiere = new System.Windows.Forms.ImageList(this.components);
            this.img_Lettori = new System.Windows.Forms.ImageList(this.components);
            this.btnSelezionatutto = new System.Windows.Forms.Button();
            this.btnDeselezionatutto = new System.Windows.Forms.Button();
            this.img_Sirene = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.img_Stazioni = new System.Windows.Forms.ImageList(this.components);
            this.img_Espansioni = new System.Windows.Forms.ImageList(this.components);
            this.img_Tapparelle = new System.Windows.Forms.ImageList(this.components);
            this.img_Nebbiogeni = new System.Windows.Forms.ImageList(this.components);
            this.UP_Espansioni.SuspendLayout();
            this.pnlEspansioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_2)).BeginInit();
            this.UP_Tastiere.SuspendLayout();
            this.pnlTastiere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAST_2)).BeginInit();
            this.UP_Lettori.SuspendLayout();
            this.pnlLettori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLETT_2)).BeginInit();
            this.UP_Sirene.SuspendLayout();
            this.pnlSirene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSIRE_2)).BeginInit();
            this.UP_Tapparelle.SuspendLayout();
            this.pnlTapparelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTAPP_2)).BeginInit();
            this.UP_Temperatura.SuspendLayout();
            this.pnlTemperatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTERM_2)).BeginInit();
            this.UP_Stazioni.SuspendLayout();
            this.pnlStazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_2)).BeginInit();
            this.UP_Nebbiogeni.SuspendLayout();
            this.pnlNebbiogeni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEBB_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UT_PRJ)).BeginInit();
            ((System.Windows.Forms.Control)this.UT_PRJ).SuspendLayout();
            this.SuspendLayout();
            // 
            // UP_Espansioni
            // 
            this.UP_Espansioni.AutoScroll = true;
            this.UP_Espansioni.Controls.Add(this.pnlEspansioni);
            this.UP_Espansioni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UP_Espansioni.Location = new System.Drawing.Point(166, 1);
            this.UP_Espansioni.Name = "UP_Espansioni";
            this.UP_Espansioni.Size = new System.Drawing.Size(876, 582);
            this.UP_Espansioni.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pnlEspansioni
            // 
            this.pnlEspansioni.Controls.Add(this.lblESP_1);
            this.pnlEspansioni.Controls.Add(this.lblESP_100);
            this.pnlEspansioni.Controls.Add(this.lblESP_99);
            this.pnlEspansioni.Controls.Add(this.lblESP_98);
            this.pnlEspansioni.Controls.Add(this.lblESP_97);
            this.pnlEspansioni.Controls.Add(this.lblESP_94);
            this.pnlEspansioni.Controls.Add(this.lblESP_96);
            this.pnlEspansioni.Controls.Add(this.lblESP_93);
            this.pnlEspansioni.Controls.Add(this.lblESP_95);
            this.pnlEspansioni.Controls.Add(this.lblESP_92);
            this.pnlEspansioni.Controls.Add(this.lblESP_91);
            this.pnlEspansioni.Controls.Add(this.lblESP_90);
            this.pnlEspansioni.Controls.Add(this.lblESP_89);
            this.pnlEspansioni.Controls.Add(this.lblESP_88);
            this.pnlEspansioni.Controls.Add(this.lblESP_87);
            this.pnlEspansioni.Controls.Add(this.lblESP_84);
            this.pnlEspansioni.Controls.Add(this.lblESP_86);
            this.pnlEspansioni.Controls.Add(this.lblESP_83);
            this.pnlEspansioni.Controls.Add(this.lblESP_85);
            this.pnlEspansioni.Controls.Add(this.lblESP_82);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
        }
		private void InitializeComponentPart9()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
			Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance("ESPA");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance("TAST");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance("LETT");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance("TAPP");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance("TEMP");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			this.pbNEBB_4.TabIndex = 1299;
			this.pbNEBB_4.TabStop = false;
			this.pbNEBB_4.Tag = "105";
			this.pbNEBB_4.Click += pbDEVICE_Click;
			// 
			// pbNEBB_5
			// 
			this.pbNEBB_5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_5.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_5.Image");
			this.pbNEBB_5.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_5.InitialImage");
			this.pbNEBB_5.Location = new System.Drawing.Point(457, 37);
			this.pbNEBB_5.Name = "pbNEBB_5";
			this.pbNEBB_5.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_5.TabIndex = 1300;
			this.pbNEBB_5.TabStop = false;
			this.pbNEBB_5.Tag = "106";
			this.pbNEBB_5.Click += pbDEVICE_Click;
			// 
			// pbNEBB_6
			// 
			this.pbNEBB_6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_6.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_6.Image");
			this.pbNEBB_6.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_6.InitialImage");
			this.pbNEBB_6.Location = new System.Drawing.Point(17, 208);
			this.pbNEBB_6.Name = "pbNEBB_6";
			this.pbNEBB_6.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_6.TabIndex = 1304;
			this.pbNEBB_6.TabStop = false;
			this.pbNEBB_6.Tag = "107";
			this.pbNEBB_6.Click += pbDEVICE_Click;
			// 
			// pbNEBB_7
			// 
			this.pbNEBB_7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_7.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_7.Image");
			this.pbNEBB_7.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_7.InitialImage");
			this.pbNEBB_7.Location = new System.Drawing.Point(127, 208);
			this.pbNEBB_7.Name = "pbNEBB_7";
			this.pbNEBB_7.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_7.TabIndex = 1302;
			this.pbNEBB_7.TabStop = false;
			this.pbNEBB_7.Tag = "108";
			this.pbNEBB_7.Click += pbDEVICE_Click;
			// 
			// pbNEBB_8
			// 
			this.pbNEBB_8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_8.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_8.Image");
			this.pbNEBB_8.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_8.InitialImage");
			this.pbNEBB_8.Location = new System.Drawing.Point(237, 208);
			this.pbNEBB_8.Name = "pbNEBB_8";
			this.pbNEBB_8.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_8.TabIndex = 1303;
			this.pbNEBB_8.TabStop = false;
			this.pbNEBB_8.Tag = "109";
			this.pbNEBB_8.Click += pbDEVICE_Click;
			// 
			// pbNEBB_9
			// 
			this.pbNEBB_9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_9.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_9.Image");
			this.pbNEBB_9.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_9.InitialImage");
			this.pbNEBB_9.Location = new System.Drawing.Point(347, 208);
			this.pbNEBB_9.Name = "pbNEBB_9";
			this.pbNEBB_9.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_9.TabIndex = 1329;
			this.pbNEBB_9.TabStop = false;
			this.pbNEBB_9.Tag = "110";
			this.pbNEBB_9.Click += pbDEVICE_Click;
			// 
			// pbNEBB_10
			// 
			this.pbNEBB_10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_10.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_10.Image");
			this.pbNEBB_10.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_10.InitialImage");
			this.pbNEBB_10.Location = new System.Drawing.Point(457, 208);
			this.pbNEBB_10.Name = "pbNEBB_10";
			this.pbNEBB_10.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_10.TabIndex = 1330;
			this.pbNEBB_10.TabStop = false;
			this.pbNEBB_10.Tag = "111";
			this.pbNEBB_10.Click += pbDEVICE_Click;
			// 
			// bntAnnulla
			// 
			this.bntAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bntAnnulla.Location = new System.Drawing.Point(850, 590);
			this.bntAnnulla.Name = "bntAnnulla";
			this.bntAnnulla.Size = new System.Drawing.Size(75, 26);
			this.bntAnnulla.TabIndex = 8;
			this.bntAnnulla.Text = "_Annulla";
			this.bntAnnulla.UseVisualStyleBackColor = true;
			this.bntAnnulla.Click += bntAnnulla_Click;
			// 
			// btOk
			// 
			this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btOk.Location = new System.Drawing.Point(931, 590);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 26);
			this.btOk.TabIndex = 8;
			this.btOk.Text = "_OK";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += btOk_Click;
			// 
			// UT_PRJ
			// 
			this.UT_PRJ.AllowDrop = true;
			this.UT_PRJ.Controls.Add(this.ultraTabSharedControlsPage2);
			this.UT_PRJ.Controls.Add(this.UP_Espansioni);
			this.UT_PRJ.Controls.Add(this.UP_Tastiere);
			this.UT_PRJ.Controls.Add(this.UP_Lettori);
			this.UT_PRJ.Controls.Add(this.UP_Tapparelle);
			this.UT_PRJ.Controls.Add(this.UP_Temperatura);
			this.UT_PRJ.Controls.Add(this.UP_Sirene);
			this.UT_PRJ.Controls.Add(this.UP_Stazioni);
			this.UT_PRJ.Controls.Add(this.UP_Nebbiogeni);
			this.UT_PRJ.Location = new System.Drawing.Point(0, 0);
			this.UT_PRJ.Name = "UT_PRJ";
			appearance123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
			this.UT_PRJ.SelectedTabAppearance = appearance123;
			this.UT_PRJ.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.UT_PRJ.Size = new System.Drawing.Size(1045, 586);
			this.UT_PRJ.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.UT_PRJ.TabIndex = 98;
			this.UT_PRJ.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
			this.UT_PRJ.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
			appearance124.TextHAlignAsString = "Left";
			ultraTab5.Appearance = appearance124;
			ultraTab5.Key = "ESPA";
			ultraTab5.TabPage = this.UP_Espansioni;
			ultraTab5.Text = "- _ESPANSIONI";
			appearance125.TextHAlignAsString = "Left";
			ultraTab6.Appearance = appearance125;
			ultraTab6.Key = "TAST";
			ultraTab6.TabPage = this.UP_Tastiere;
			ultraTab6.Text = "- _TASTIERE";
			appearance126.TextHAlignAsString = "Left";
			ultraTab7.Appearance = appearance126;
			ultraTab7.Key = "LETT";
			ultraTab7.TabPage = this.UP_Lettori;
			ultraTab7.Text = "- _LETTORI";
			appearance127.TextHAlignAsString = "Left";
			ultraTab8.Appearance = appearance127;
			ultraTab8.Key = "SIRE";
			ultraTab8.TabPage = this.UP_Sirene;
			ultraTab8.Text = "- _SIRENE";
			appearance128.TextHAlignAsString = "Left";
			ultraTab9.Appearance = appearance128;
			ultraTab9.Key = "STAP";
			ultraTab9.TabPage = this.UP_Tapparelle;
			ultraTab9.Text = "- _SCHEDE TAPPARELLA";
			appearance129.TextHAlignAsString = "Left";
			ultraTab10.Appearance = appearance129;
			ultraTab10.Key = "STEM";
			ultraTab10.TabPage = this.UP_Temperatura;
			ultraTab10.Text = "- _SENSORI TEMPERATURA";
			appearance130.TextHAlignAsString = "Left";
			ultraTab11.Appearance = appearance130;
			ultraTab11.Key = "STAZ";
			ultraTab11.TabPage = this.UP_Stazioni;
			ultraTab11.Text = "- _STAZIONI DI ALIM.";
			appearance131.TextHAlignAsString = "Left";
			ultraTab12.Appearance = appearance131;
			ultraTab12.Key = "NEBB";
			ultraTab12.TabPage = this.UP_Nebbiogeni;
			ultraTab12.Text = "- _NEBBIOGENI";
			this.UT_PRJ.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
			this.UT_PRJ.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(876, 582);
			// 
			// img_Temperatura
			// 
			this.img_Temperatura.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Temperatura.ImageStream")));
			this.img_Temperatura.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Temperatura.Images.SetKeyName(0, "Temperatura_PRJ_NoTerm.bmp");
			this.img_Temperatura.Images.SetKeyName(1, "Temperatura_PRJ_NoTerm_1.bmp");
			this.img_Temperatura.Images.SetKeyName(2, "Temperatura_PRJ_ViaRadio_2.bmp");
			// 
			// img_Tastiere
			// 
			this.img_Tastiere.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Tastiere.ImageStream")));
			this.img_Tastiere.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Tastiere.Images.SetKeyName(0, "Tastiera_PRJ_Dis.bmp");
			this.img_Tastiere.Images.SetKeyName(1, "Tastiera_PRJ_1.bmp");
			this.img_Tastiere.Images.SetKeyName(2, "Tastiera_PRJ_Wireless.bmp");
			// 
			// img_Lettori
			// 
			this.img_Lettori.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Lettori.ImageStream")));
			this.img_Lettori.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Lettori.Images.SetKeyName(0, "Lettore_PRJ.bmp");
			this.img_Lettori.Images.SetKeyName(1, "Lettore_PRJ_Abilitato.bmp");
			this.img_Lettori.Images.SetKeyName(2, "Lettore_PRJ_Abilitato_Terminale.bmp");
			this.img_Lettori.Images.SetKeyName(3, "Lettore_PRJ_Abilitato_VR.bmp");
			// 
			// btnSelezionatutto
			// 
			this.btnSelezionatutto.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSelezionatutto.Location = new System.Drawing.Point(171, 590);
			this.btnSelezionatutto.Name = "btnSelezionatutto";
			this.btnSelezionatutto.Size = new System.Drawing.Size(154, 26);
			this.btnSelezionatutto.TabIndex = 99;
			this.btnSelezionatutto.Text = "_Seleziona tutti";
			this.btnSelezionatutto.UseVisualStyleBackColor = true;
			this.btnSelezionatutto.Click += btnSelezionatutto_Click;
			// 
			// btnDeselezionatutto
			// 
			this.btnDeselezionatutto.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDeselezionatutto.Location = new System.Drawing.Point(331, 590);
			this.btnDeselezionatutto.Name = "btnDeselezionatutto";
			this.btnDeselezionatutto.Size = new System.Drawing.Size(154, 26);
			this.btnDeselezionatutto.TabIndex = 100;
			this.btnDeselezionatutto.Text = "_Deseleziona tutti";
			this.btnDeselezionatutto.UseVisualStyleBackColor = true;
			this.btnDeselezionatutto.Click += btnDeselezionatutto_Click;
			// 
			// img_Sirene
			// 
			this.img_Sirene.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Sirene.ImageStream")));
			this.img_Sirene.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Sirene.Images.SetKeyName(0, "Sirena_PRJ.bmp");
			this.img_Sirene.Images.SetKeyName(1, "Sirena_PR_AbilitatoJ.bmp");
			this.img_Sirene.Images.SetKeyName(2, "Sirena_PR_AbilitatoJ - ViaRadio_1.bmp");
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// ultraToolTipManager1
			// 
			appearance132.BackColor = System.Drawing.Color.White;
			this.ultraToolTipManager1.Appearance = appearance132;
			this.ultraToolTipManager1.AutoPopDelay = 0;
			this.ultraToolTipManager1.ContainingControl = this;
			this.ultraToolTipManager1.InitialDelay = 100;
			// 
			// img_Stazioni
			// 
			this.img_Stazioni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Stazioni.ImageStream")));
			this.img_Stazioni.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Stazioni.Images.SetKeyName(0, "Stazione_PRJ_Dis.bmp");
			this.img_Stazioni.Images.SetKeyName(1, "Stazione_PRJ_11.bmp");
			// 
			// img_Espansioni
			// 
			this.img_Espansioni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Espansioni.ImageStream")));
			this.img_Espansioni.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Espansioni.Images.SetKeyName(0, "Espansione_Disabilitata.bmp");
			this.img_Espansioni.Images.SetKeyName(1, "Espansione_Abilitata.bmp");
			this.img_Espansioni.Images.SetKeyName(2, "exp1t1.jpg");
			// 
			// img_Tapparelle
			// 
			this.img_Tapparelle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Tapparelle.ImageStream")));
			this.img_Tapparelle.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Tapparelle.Images.SetKeyName(0, "Tapparella_PRJ_Dis.bmp");
			this.img_Tapparelle.Images.SetKeyName(1, "Tapparella_PR_1.bmp");
			this.img_Tapparelle.Images.SetKeyName(2, "Tapparella_PR_2_VR.bmp");
			// 
			// img_Nebbiogeni
			// 
			this.img_Nebbiogeni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Nebbiogeni.ImageStream")));
			this.img_Nebbiogeni.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Nebbiogeni.Images.SetKeyName(0, "Nebbiogeno_PRJ_Dis.bmp");
			this.img_Nebbiogeni.Images.SetKeyName(1, "Nebbiogeno_PRJ.bmp");
			this.img_Nebbiogeni.Images.SetKeyName(2, "Nebbiogeno_VR_PRJ.bmp");
			// 
			// frmAggiungiDispositiviBus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1039, 620);
			this.Controls.Add(this.UT_PRJ);
			this.Controls.Add(this.btnDeselezionatutto);
			this.Controls.Add(this.btnSelezionatutto);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.bntAnnulla);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAggiungiDispositiviBus";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "_Aggiungi dispositivi su Bus";
			this.KeyPress += frmAggiungiDispositiviBus_KeyPress;
			this.UP_Espansioni.ResumeLayout(false);
			this.pnlEspansioni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbESP_96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_95)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_88)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_65)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_2)).EndInit();
			this.UP_Tastiere.ResumeLayout(false);
			this.pnlTastiere.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_2)).EndInit();
			this.UP_Lettori.ResumeLayout(false);
			this.pnlLettori.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_2)).EndInit();
			this.UP_Sirene.ResumeLayout(false);
			this.pnlSirene.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_2)).EndInit();
			this.UP_Tapparelle.ResumeLayout(false);
			this.pnlTapparelle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_2)).EndInit();
			this.UP_Temperatura.ResumeLayout(false);
			this.pnlTemperatura.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_2)).EndInit();
			this.UP_Stazioni.ResumeLayout(false);
			this.pnlStazioni.ResumeLayout(false);
			this.pnlStazioni.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_2)).EndInit();
			this.UP_Nebbiogeni.ResumeLayout(false);
			this.pnlNebbiogeni.ResumeLayout(false);
			this.pnlNebbiogeni.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UT_PRJ)).EndInit();
			this.UT_PRJ.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        /// <summary>
        /// Each pbESP_N carries Tag "N+1" (pbESP_60 is "61"); all start hidden and share
        /// pbDEVICE_Click.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            UltraToolTipInfo ultraToolTipInfo52 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo53 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo54 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo55 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo56 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo57 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo58 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo59 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo60 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo61 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo62 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo63 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo64 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo65 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo66 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo67 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo68 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo69 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo70 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo71 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo72 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo73 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo74 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo75 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo76 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo77 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo78 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo79 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo80 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo81 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo82 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo83 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo84 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo85 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo86 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo87 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo88 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo89 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo90 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo91 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo92 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo93 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo94 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo95 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo96 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo97 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo98 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo99 = new UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            this.pbESP_60.Location = new Point(776, 302);
            this.pbESP_60.Name = "pbESP_60";
            this.pbESP_60.Size = new Size(70, 39);
            this.pbESP_60.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_60.TabIndex = 116;
            this.pbESP_60.TabStop = false;
            this.pbESP_60.Tag = "61";
            appearance52.Image = resources.GetObject("appearance52.Image");
            ultraToolTipInfo52.Appearance = appearance52;
            ultraToolTipInfo52.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_60, ultraToolTipInfo52);
            this.pbESP_60.Visible = false;
            this.pbESP_60.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_59.Cursor = Cursors.Hand;
            this.pbESP_59.Image = (Image)resources.GetObject("pbESP_59.Image");
            this.pbESP_59.Location = new Point(691, 302);
            this.pbESP_59.Name = "pbESP_59";
            this.pbESP_59.Size = new Size(70, 39);
            this.pbESP_59.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_59.TabIndex = 115;
            this.pbESP_59.TabStop = false;
            this.pbESP_59.Tag = "60";
            appearance53.Image = resources.GetObject("appearance53.Image");
            ultraToolTipInfo53.Appearance = appearance53;
            ultraToolTipInfo53.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_59, ultraToolTipInfo53);
            this.pbESP_59.Visible = false;
            this.pbESP_59.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_58.Cursor = Cursors.Hand;
            this.pbESP_58.Image = (Image)resources.GetObject("pbESP_58.Image");
            this.pbESP_58.Location = new Point(605, 302);
            this.pbESP_58.Name = "pbESP_58";
            this.pbESP_58.Size = new Size(70, 39);
            this.pbESP_58.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_58.TabIndex = 114;
            this.pbESP_58.TabStop = false;
            this.pbESP_58.Tag = "59";
            appearance54.Image = resources.GetObject("appearance54.Image");
            ultraToolTipInfo54.Appearance = appearance54;
            ultraToolTipInfo54.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_58, ultraToolTipInfo54);
            this.pbESP_58.Visible = false;
            this.pbESP_58.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_57.Cursor = Cursors.Hand;
            this.pbESP_57.Image = (Image)resources.GetObject("pbESP_57.Image");
            this.pbESP_57.Location = new Point(520, 302);
            this.pbESP_57.Name = "pbESP_57";
            this.pbESP_57.Size = new Size(70, 39);
            this.pbESP_57.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_57.TabIndex = 113;
            this.pbESP_57.TabStop = false;
            this.pbESP_57.Tag = "58";
            appearance55.Image = resources.GetObject("appearance55.Image");
            ultraToolTipInfo55.Appearance = appearance55;
            ultraToolTipInfo55.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_57, ultraToolTipInfo55);
            this.pbESP_57.Visible = false;
            this.pbESP_57.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_51.Cursor = Cursors.Hand;
            this.pbESP_51.Image = (Image)resources.GetObject("pbESP_51.Image");
            this.pbESP_51.Location = new Point(11, 302);
            this.pbESP_51.Name = "pbESP_51";
            this.pbESP_51.Size = new Size(70, 39);
            this.pbESP_51.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_51.TabIndex = 112;
            this.pbESP_51.TabStop = false;
            this.pbESP_51.Tag = "52";
            appearance56.Image = resources.GetObject("appearance56.Image");
            ultraToolTipInfo56.Appearance = appearance56;
            ultraToolTipInfo56.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_51, ultraToolTipInfo56);
            this.pbESP_51.Visible = false;
            this.pbESP_51.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_55.Cursor = Cursors.Hand;
            this.pbESP_55.Image = (Image)resources.GetObject("pbESP_55.Image");
            this.pbESP_55.Location = new Point(351, 302);
            this.pbESP_55.Name = "pbESP_55";
            this.pbESP_55.Size = new Size(70, 39);
            this.pbESP_55.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_55.TabIndex = 111;
            this.pbESP_55.TabStop = false;
            this.pbESP_55.Tag = "56";
            appearance57.Image = resources.GetObject("appearance57.Image");
            ultraToolTipInfo57.Appearance = appearance57;
            ultraToolTipInfo57.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_55, ultraToolTipInfo57);
            this.pbESP_55.Visible = false;
            this.pbESP_55.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_54.Cursor = Cursors.Hand;
            this.pbESP_54.Image = (Image)resources.GetObject("pbESP_54.Image");
            this.pbESP_54.Location = new Point(266, 302);
            this.pbESP_54.Name = "pbESP_54";
            this.pbESP_54.Size = new Size(70, 39);
            this.pbESP_54.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_54.TabIndex = 110;
            this.pbESP_54.TabStop = false;
            this.pbESP_54.Tag = "55";
            appearance58.Image = resources.GetObject("appearance58.Image");
            ultraToolTipInfo58.Appearance = appearance58;
            ultraToolTipInfo58.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_54, ultraToolTipInfo58);
            this.pbESP_54.Visible = false;
            this.pbESP_54.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_53.Cursor = Cursors.Hand;
            this.pbESP_53.Image = (Image)resources.GetObject("pbESP_53.Image");
            this.pbESP_53.Location = new Point(180, 302);
            this.pbESP_53.Name = "pbESP_53";
            this.pbESP_53.Size = new Size(70, 39);
            this.pbESP_53.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_53.TabIndex = 109;
            this.pbESP_53.TabStop = false;
            this.pbESP_53.Tag = "54";
            appearance59.Image = resources.GetObject("appearance59.Image");
            ultraToolTipInfo59.Appearance = appearance59;
            ultraToolTipInfo59.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_53, ultraToolTipInfo59);
            this.pbESP_53.Visible = false;
            this.pbESP_53.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_52.Cursor = Cursors.Hand;
            this.pbESP_52.Image = (Image)resources.GetObject("pbESP_52.Image");
            this.pbESP_52.Location = new Point(95, 302);
            this.pbESP_52.Name = "pbESP_52";
            this.pbESP_52.Size = new Size(70, 39);
            this.pbESP_52.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_52.TabIndex = 108;
            this.pbESP_52.TabStop = false;
            this.pbESP_52.Tag = "53";
            appearance60.Image = resources.GetObject("appearance60.Image");
            ultraToolTipInfo60.Appearance = appearance60;
            ultraToolTipInfo60.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_52, ultraToolTipInfo60);
            this.pbESP_52.Visible = false;
            this.pbESP_52.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_46.Cursor = Cursors.Hand;
            this.pbESP_46.Image = (Image)resources.GetObject("pbESP_46.Image");
            this.pbESP_46.Location = new Point(436, 245);
            this.pbESP_46.Name = "pbESP_46";
            this.pbESP_46.Size = new Size(70, 39);
            this.pbESP_46.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_46.TabIndex = 102;
            this.pbESP_46.TabStop = false;
            this.pbESP_46.Tag = "47";
            appearance61.Image = resources.GetObject("appearance61.Image");
            ultraToolTipInfo61.Appearance = appearance61;
            ultraToolTipInfo61.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_46, ultraToolTipInfo61);
            this.pbESP_46.Visible = false;
            this.pbESP_46.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_50.Cursor = Cursors.Hand;
            this.pbESP_50.Image = (Image)resources.GetObject("pbESP_50.Image");
            this.pbESP_50.Location = new Point(776, 245);
            this.pbESP_50.Name = "pbESP_50";
            this.pbESP_50.Size = new Size(70, 39);
            this.pbESP_50.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_50.TabIndex = 101;
            this.pbESP_50.TabStop = false;
            this.pbESP_50.Tag = "51";
            appearance62.Image = resources.GetObject("appearance62.Image");
            ultraToolTipInfo62.Appearance = appearance62;
            ultraToolTipInfo62.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_50, ultraToolTipInfo62);
            this.pbESP_50.Visible = false;
            this.pbESP_50.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_49.Cursor = Cursors.Hand;
            this.pbESP_49.Image = (Image)resources.GetObject("pbESP_49.Image");
            this.pbESP_49.Location = new Point(691, 245);
            this.pbESP_49.Name = "pbESP_49";
            this.pbESP_49.Size = new Size(70, 39);
            this.pbESP_49.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_49.TabIndex = 100;
            this.pbESP_49.TabStop = false;
            this.pbESP_49.Tag = "50";
            appearance63.Image = resources.GetObject("appearance63.Image");
            ultraToolTipInfo63.Appearance = appearance63;
            ultraToolTipInfo63.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_49, ultraToolTipInfo63);
            this.pbESP_49.Visible = false;
            this.pbESP_49.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_48.Cursor = Cursors.Hand;
            this.pbESP_48.Image = (Image)resources.GetObject("pbESP_48.Image");
            this.pbESP_48.Location = new Point(605, 245);
            this.pbESP_48.Name = "pbESP_48";
            this.pbESP_48.Size = new Size(70, 39);
            this.pbESP_48.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_48.TabIndex = 99;
            this.pbESP_48.TabStop = false;
            this.pbESP_48.Tag = "49";
            appearance64.Image = resources.GetObject("appearance64.Image");
            ultraToolTipInfo64.Appearance = appearance64;
            ultraToolTipInfo64.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_48, ultraToolTipInfo64);
            this.pbESP_48.Visible = false;
            this.pbESP_48.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_47.Cursor = Cursors.Hand;
            this.pbESP_47.Image = (Image)resources.GetObject("pbESP_47.Image");
            this.pbESP_47.Location = new Point(520, 245);
            this.pbESP_47.Name = "pbESP_47";
            this.pbESP_47.Size = new Size(70, 39);
            this.pbESP_47.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_47.TabIndex = 98;
            this.pbESP_47.TabStop = false;
            this.pbESP_47.Tag = "48";
            appearance65.Image = resources.GetObject("appearance65.Image");
            ultraToolTipInfo65.Appearance = appearance65;
            ultraToolTipInfo65.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_47, ultraToolTipInfo65);
            this.pbESP_47.Visible = false;
            this.pbESP_47.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_41.Cursor = Cursors.Hand;
            this.pbESP_41.Image = (Image)resources.GetObject("pbESP_41.Image");
            this.pbESP_41.Location = new Point(11, 245);
            this.pbESP_41.Name = "pbESP_41";
            this.pbESP_41.Size = new Size(70, 39);
            this.pbESP_41.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_41.TabIndex = 97;
            this.pbESP_41.TabStop = false;
            this.pbESP_41.Tag = "42";
            appearance66.Image = resources.GetObject("appearance66.Image");
            ultraToolTipInfo66.Appearance = appearance66;
            ultraToolTipInfo66.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_41, ultraToolTipInfo66);
            this.pbESP_41.Visible = false;
            this.pbESP_41.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_45.Cursor = Cursors.Hand;
            this.pbESP_45.Image = (Image)resources.GetObject("pbESP_45.Image");
            this.pbESP_45.Location = new Point(351, 245);
            this.pbESP_45.Name = "pbESP_45";
            this.pbESP_45.Size = new Size(70, 39);
            this.pbESP_45.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_45.TabIndex = 96;
            this.pbESP_45.TabStop = false;
            this.pbESP_45.Tag = "46";
            appearance67.Image = resources.GetObject("appearance67.Image");
            ultraToolTipInfo67.Appearance = appearance67;
            ultraToolTipInfo67.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_45, ultraToolTipInfo67);
            this.pbESP_45.Visible = false;
            this.pbESP_45.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_44.Cursor = Cursors.Hand;
            this.pbESP_44.Image = (Image)resources.GetObject("pbESP_44.Image");
            this.pbESP_44.Location = new Point(266, 245);
            this.pbESP_44.Name = "pbESP_44";
            this.pbESP_44.Size = new Size(70, 39);
            this.pbESP_44.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_44.TabIndex = 95;
            this.pbESP_44.TabStop = false;
            this.pbESP_44.Tag = "45";
            appearance68.Image = resources.GetObject("appearance68.Image");
            ultraToolTipInfo68.Appearance = appearance68;
            ultraToolTipInfo68.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_44, ultraToolTipInfo68);
            this.pbESP_44.Visible = false;
            this.pbESP_44.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_43.Cursor = Cursors.Hand;
            this.pbESP_43.Image = (Image)resources.GetObject("pbESP_43.Image");
            this.pbESP_43.Location = new Point(180, 245);
            this.pbESP_43.Name = "pbESP_43";
            this.pbESP_43.Size = new Size(70, 39);
            this.pbESP_43.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_43.TabIndex = 94;
            this.pbESP_43.TabStop = false;
            this.pbESP_43.Tag = "44";
            appearance69.Image = resources.GetObject("appearance69.Image");
            ultraToolTipInfo69.Appearance = appearance69;
            ultraToolTipInfo69.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_43, ultraToolTipInfo69);
            this.pbESP_43.Visible = false;
            this.pbESP_43.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_42.Cursor = Cursors.Hand;
            this.pbESP_42.Image = (Image)resources.GetObject("pbESP_42.Image");
            this.pbESP_42.Location = new Point(95, 245);
            this.pbESP_42.Name = "pbESP_42";
            this.pbESP_42.Size = new Size(70, 39);
            this.pbESP_42.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_42.TabIndex = 93;
            this.pbESP_42.TabStop = false;
            this.pbESP_42.Tag = "43";
            appearance70.Image = resources.GetObject("appearance70.Image");
            ultraToolTipInfo70.Appearance = appearance70;
            ultraToolTipInfo70.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_42, ultraToolTipInfo70);
            this.pbESP_42.Visible = false;
            this.pbESP_42.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_36.Cursor = Cursors.Hand;
            this.pbESP_36.Image = (Image)resources.GetObject("pbESP_36.Image");
            this.pbESP_36.Location = new Point(436, 188);
            this.pbESP_36.Name = "pbESP_36";
            this.pbESP_36.Size = new Size(70, 39);
            this.pbESP_36.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_36.TabIndex = 87;
            this.pbESP_36.TabStop = false;
            this.pbESP_36.Tag = "37";
            appearance71.Image = resources.GetObject("appearance71.Image");
            ultraToolTipInfo71.Appearance = appearance71;
            ultraToolTipInfo71.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_36, ultraToolTipInfo71);
            this.pbESP_36.Visible = false;
            this.pbESP_36.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_40.Cursor = Cursors.Hand;
            this.pbESP_40.Image = (Image)resources.GetObject("pbESP_40.Image");
            this.pbESP_40.Location = new Point(776, 188);
            this.pbESP_40.Name = "pbESP_40";
            this.pbESP_40.Size = new Size(70, 39);
            this.pbESP_40.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_40.TabIndex = 86;
            this.pbESP_40.TabStop = false;
            this.pbESP_40.Tag = "41";
            appearance72.Image = resources.GetObject("appearance72.Image");
            ultraToolTipInfo72.Appearance = appearance72;
            ultraToolTipInfo72.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_40, ultraToolTipInfo72);
            this.pbESP_40.Visible = false;
            this.pbESP_40.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_39.Cursor = Cursors.Hand;
            this.pbESP_39.Image = (Image)resources.GetObject("pbESP_39.Image");
            this.pbESP_39.Location = new Point(691, 188);
            this.pbESP_39.Name = "pbESP_39";
            this.pbESP_39.Size = new Size(70, 39);
            this.pbESP_39.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_39.TabIndex = 85;
            this.pbESP_39.TabStop = false;
            this.pbESP_39.Tag = "40";
            appearance73.Image = resources.GetObject("appearance73.Image");
            ultraToolTipInfo73.Appearance = appearance73;
            ultraToolTipInfo73.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_39, ultraToolTipInfo73);
            this.pbESP_39.Visible = false;
            this.pbESP_39.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_38.Cursor = Cursors.Hand;
            this.pbESP_38.Image = (Image)resources.GetObject("pbESP_38.Image");
            this.pbESP_38.Location = new Point(605, 188);
            this.pbESP_38.Name = "pbESP_38";
            this.pbESP_38.Size = new Size(70, 39);
            this.pbESP_38.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_38.TabIndex = 84;
            this.pbESP_38.TabStop = false;
            this.pbESP_38.Tag = "39";
            appearance74.Image = resources.GetObject("appearance74.Image");
            ultraToolTipInfo74.Appearance = appearance74;
            ultraToolTipInfo74.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_38, ultraToolTipInfo74);
            this.pbESP_38.Visible = false;
            this.pbESP_38.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_37.Cursor = Cursors.Hand;
            this.pbESP_37.Image = (Image)resources.GetObject("pbESP_37.Image");
            this.pbESP_37.Location = new Point(520, 188);
            this.pbESP_37.Name = "pbESP_37";
            this.pbESP_37.Size = new Size(70, 39);
            this.pbESP_37.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_37.TabIndex = 83;
            this.pbESP_37.TabStop = false;
            this.pbESP_37.Tag = "38";
            appearance75.Image = resources.GetObject("appearance75.Image");
            ultraToolTipInfo75.Appearance = appearance75;
            ultraToolTipInfo75.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_37, ultraToolTipInfo75);
            this.pbESP_37.Visible = false;
            this.pbESP_37.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_31.Cursor = Cursors.Hand;
            this.pbESP_31.Image = (Image)resources.GetObject("pbESP_31.Image");
            this.pbESP_31.Location = new Point(11, 188);
            this.pbESP_31.Name = "pbESP_31";
            this.pbESP_31.Size = new Size(70, 39);
            this.pbESP_31.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_31.TabIndex = 82;
            this.pbESP_31.TabStop = false;
            this.pbESP_31.Tag = "32";
            appearance76.Image = resources.GetObject("appearance76.Image");
            ultraToolTipInfo76.Appearance = appearance76;
            ultraToolTipInfo76.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_31, ultraToolTipInfo76);
            this.pbESP_31.Visible = false;
            this.pbESP_31.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_35.Cursor = Cursors.Hand;
            this.pbESP_35.Image = (Image)resources.GetObject("pbESP_35.Image");
            this.pbESP_35.Location = new Point(351, 188);
            this.pbESP_35.Name = "pbESP_35";
            this.pbESP_35.Size = new Size(70, 39);
            this.pbESP_35.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_35.TabIndex = 81;
            this.pbESP_35.TabStop = false;
            this.pbESP_35.Tag = "36";
            appearance77.Image = resources.GetObject("appearance77.Image");
            ultraToolTipInfo77.Appearance = appearance77;
            ultraToolTipInfo77.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_35, ultraToolTipInfo77);
            this.pbESP_35.Visible = false;
            this.pbESP_35.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_34.Cursor = Cursors.Hand;
            this.pbESP_34.Image = (Image)resources.GetObject("pbESP_34.Image");
            this.pbESP_34.Location = new Point(266, 188);
            this.pbESP_34.Name = "pbESP_34";
            this.pbESP_34.Size = new Size(70, 39);
            this.pbESP_34.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_34.TabIndex = 80;
            this.pbESP_34.TabStop = false;
            this.pbESP_34.Tag = "35";
            appearance78.Image = resources.GetObject("appearance78.Image");
            ultraToolTipInfo78.Appearance = appearance78;
            ultraToolTipInfo78.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_34, ultraToolTipInfo78);
            this.pbESP_34.Visible = false;
            this.pbESP_34.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_33.Cursor = Cursors.Hand;
            this.pbESP_33.Image = (Image)resources.GetObject("pbESP_33.Image");
            this.pbESP_33.Location = new Point(180, 188);
            this.pbESP_33.Name = "pbESP_33";
            this.pbESP_33.Size = new Size(70, 39);
            this.pbESP_33.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_33.TabIndex = 79;
            this.pbESP_33.TabStop = false;
            this.pbESP_33.Tag = "34";
            appearance79.Image = resources.GetObject("appearance79.Image");
            ultraToolTipInfo79.Appearance = appearance79;
            ultraToolTipInfo79.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_33, ultraToolTipInfo79);
            this.pbESP_33.Visible = false;
            this.pbESP_33.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_32.Cursor = Cursors.Hand;
            this.pbESP_32.Image = (Image)resources.GetObject("pbESP_32.Image");
            this.pbESP_32.Location = new Point(95, 188);
            this.pbESP_32.Name = "pbESP_32";
            this.pbESP_32.Size = new Size(70, 39);
            this.pbESP_32.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_32.TabIndex = 78;
            this.pbESP_32.TabStop = false;
            this.pbESP_32.Tag = "33";
            appearance80.Image = resources.GetObject("appearance80.Image");
            ultraToolTipInfo80.Appearance = appearance80;
            ultraToolTipInfo80.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_32, ultraToolTipInfo80);
            this.pbESP_32.Visible = false;
            this.pbESP_32.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_26.Cursor = Cursors.Hand;
            this.pbESP_26.Image = (Image)resources.GetObject("pbESP_26.Image");
            this.pbESP_26.Location = new Point(436, 131);
            this.pbESP_26.Name = "pbESP_26";
            this.pbESP_26.Size = new Size(70, 39);
            this.pbESP_26.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_26.TabIndex = 72;
            this.pbESP_26.TabStop = false;
            this.pbESP_26.Tag = "27";
            appearance81.Image = resources.GetObject("appearance81.Image");
            ultraToolTipInfo81.Appearance = appearance81;
            ultraToolTipInfo81.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_26, ultraToolTipInfo81);
            this.pbESP_26.Visible = false;
            this.pbESP_26.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_30.Cursor = Cursors.Hand;
            this.pbESP_30.Image = (Image)resources.GetObject("pbESP_30.Image");
            this.pbESP_30.Location = new Point(776, 131);
            this.pbESP_30.Name = "pbESP_30";
            this.pbESP_30.Size = new Size(70, 39);
            this.pbESP_30.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_30.TabIndex = 71;
            this.pbESP_30.TabStop = false;
            this.pbESP_30.Tag = "31";
            appearance82.Image = resources.GetObject("appearance82.Image");
            ultraToolTipInfo82.Appearance = appearance82;
            ultraToolTipInfo82.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_30, ultraToolTipInfo82);
            this.pbESP_30.Visible = false;
            this.pbESP_30.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_29.Cursor = Cursors.Hand;
            this.pbESP_29.Image = (Image)resources.GetObject("pbESP_29.Image");
            this.pbESP_29.Location = new Point(691, 131);
            this.pbESP_29.Name = "pbESP_29";
            this.pbESP_29.Size = new Size(70, 39);
            this.pbESP_29.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_29.TabIndex = 70;
            this.pbESP_29.TabStop = false;
            this.pbESP_29.Tag = "30";
            appearance83.Image = resources.GetObject("appearance83.Image");
            ultraToolTipInfo83.Appearance = appearance83;
            ultraToolTipInfo83.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_29, ultraToolTipInfo83);
            this.pbESP_29.Visible = false;
            this.pbESP_29.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_28.Cursor = Cursors.Hand;
            this.pbESP_28.Image = (Image)resources.GetObject("pbESP_28.Image");
            this.pbESP_28.Location = new Point(605, 131);
            this.pbESP_28.Name = "pbESP_28";
            this.pbESP_28.Size = new Size(70, 39);
            this.pbESP_28.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_28.TabIndex = 69;
            this.pbESP_28.TabStop = false;
            this.pbESP_28.Tag = "29";
            appearance84.Image = resources.GetObject("appearance84.Image");
            ultraToolTipInfo84.Appearance = appearance84;
            ultraToolTipInfo84.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_28, ultraToolTipInfo84);
            this.pbESP_28.Visible = false;
            this.pbESP_28.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_27.Cursor = Cursors.Hand;
            this.pbESP_27.Image = (Image)resources.GetObject("pbESP_27.Image");
            this.pbESP_27.Location = new Point(520, 131);
            this.pbESP_27.Name = "pbESP_27";
            this.pbESP_27.Size = new Size(70, 39);
            this.pbESP_27.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_27.TabIndex = 68;
            this.pbESP_27.TabStop = false;
            this.pbESP_27.Tag = "28";
            appearance85.Image = resources.GetObject("appearance85.Image");
            ultraToolTipInfo85.Appearance = appearance85;
            ultraToolTipInfo85.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_27, ultraToolTipInfo85);
            this.pbESP_27.Visible = false;
            this.pbESP_27.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_21.Cursor = Cursors.Hand;
            this.pbESP_21.Image = (Image)resources.GetObject("pbESP_21.Image");
            this.pbESP_21.Location = new Point(11, 131);
            this.pbESP_21.Name = "pbESP_21";
            this.pbESP_21.Size = new Size(70, 39);
            this.pbESP_21.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_21.TabIndex = 67;
            this.pbESP_21.TabStop = false;
            this.pbESP_21.Tag = "22";
            appearance86.Image = resources.GetObject("appearance86.Image");
            ultraToolTipInfo86.Appearance = appearance86;
            ultraToolTipInfo86.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_21, ultraToolTipInfo86);
            this.pbESP_21.Visible = false;
            this.pbESP_21.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_25.Cursor = Cursors.Hand;
            this.pbESP_25.Image = (Image)resources.GetObject("pbESP_25.Image");
            this.pbESP_25.Location = new Point(351, 131);
            this.pbESP_25.Name = "pbESP_25";
            this.pbESP_25.Size = new Size(70, 39);
            this.pbESP_25.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_25.TabIndex = 66;
            this.pbESP_25.TabStop = false;
            this.pbESP_25.Tag = "26";
            appearance87.Image = resources.GetObject("appearance87.Image");
            ultraToolTipInfo87.Appearance = appearance87;
            ultraToolTipInfo87.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_25, ultraToolTipInfo87);
            this.pbESP_25.Visible = false;
            this.pbESP_25.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_24.Cursor = Cursors.Hand;
            this.pbESP_24.Image = (Image)resources.GetObject("pbESP_24.Image");
            this.pbESP_24.Location = new Point(266, 131);
            this.pbESP_24.Name = "pbESP_24";
            this.pbESP_24.Size = new Size(70, 39);
            this.pbESP_24.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_24.TabIndex = 65;
            this.pbESP_24.TabStop = false;
            this.pbESP_24.Tag = "25";
            appearance88.Image = resources.GetObject("appearance88.Image");
            ultraToolTipInfo88.Appearance = appearance88;
            ultraToolTipInfo88.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_24, ultraToolTipInfo88);
            this.pbESP_24.Visible = false;
            this.pbESP_24.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_23.Cursor = Cursors.Hand;
            this.pbESP_23.Image = (Image)resources.GetObject("pbESP_23.Image");
            this.pbESP_23.Location = new Point(180, 131);
            this.pbESP_23.Name = "pbESP_23";
            this.pbESP_23.Size = new Size(70, 39);
            this.pbESP_23.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_23.TabIndex = 64;
            this.pbESP_23.TabStop = false;
            this.pbESP_23.Tag = "24";
            appearance89.Image = resources.GetObject("appearance89.Image");
            ultraToolTipInfo89.Appearance = appearance89;
            ultraToolTipInfo89.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_23, ultraToolTipInfo89);
            this.pbESP_23.Visible = false;
            this.pbESP_23.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_22.Cursor = Cursors.Hand;
            this.pbESP_22.Image = (Image)resources.GetObject("pbESP_22.Image");
            this.pbESP_22.Location = new Point(95, 131);
            this.pbESP_22.Name = "pbESP_22";
            this.pbESP_22.Size = new Size(70, 39);
            this.pbESP_22.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_22.TabIndex = 63;
            this.pbESP_22.TabStop = false;
            this.pbESP_22.Tag = "23";
            appearance90.Image = resources.GetObject("appearance90.Image");
            ultraToolTipInfo90.Appearance = appearance90;
            ultraToolTipInfo90.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_22, ultraToolTipInfo90);
            this.pbESP_22.Visible = false;
            this.pbESP_22.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_16.Cursor = Cursors.Hand;
            this.pbESP_16.Image = (Image)resources.GetObject("pbESP_16.Image");
            this.pbESP_16.Location = new Point(436, 74);
            this.pbESP_16.Name = "pbESP_16";
            this.pbESP_16.Size = new Size(70, 39);
            this.pbESP_16.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_16.TabIndex = 57;
            this.pbESP_16.TabStop = false;
            this.pbESP_16.Tag = "17";
            appearance91.Image = resources.GetObject("appearance91.Image");
            ultraToolTipInfo91.Appearance = appearance91;
            ultraToolTipInfo91.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_16, ultraToolTipInfo91);
            this.pbESP_16.Visible = false;
            this.pbESP_16.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_20.Cursor = Cursors.Hand;
            this.pbESP_20.Image = (Image)resources.GetObject("pbESP_20.Image");
            this.pbESP_20.Location = new Point(776, 74);
            this.pbESP_20.Name = "pbESP_20";
            this.pbESP_20.Size = new Size(70, 39);
            this.pbESP_20.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_20.TabIndex = 56;
            this.pbESP_20.TabStop = false;
            this.pbESP_20.Tag = "21";
            appearance92.Image = resources.GetObject("appearance92.Image");
            ultraToolTipInfo92.Appearance = appearance92;
            ultraToolTipInfo92.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_20, ultraToolTipInfo92);
            this.pbESP_20.Visible = false;
            this.pbESP_20.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_19.Cursor = Cursors.Hand;
            this.pbESP_19.Image = (Image)resources.GetObject("pbESP_19.Image");
            this.pbESP_19.Location = new Point(691, 74);
            this.pbESP_19.Name = "pbESP_19";
            this.pbESP_19.Size = new Size(70, 39);
            this.pbESP_19.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_19.TabIndex = 55;
            this.pbESP_19.TabStop = false;
            this.pbESP_19.Tag = "20";
            appearance93.Image = resources.GetObject("appearance93.Image");
            ultraToolTipInfo93.Appearance = appearance93;
            ultraToolTipInfo93.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_19, ultraToolTipInfo93);
            this.pbESP_19.Visible = false;
            this.pbESP_19.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_18.Cursor = Cursors.Hand;
            this.pbESP_18.Image = (Image)resources.GetObject("pbESP_18.Image");
            this.pbESP_18.Location = new Point(605, 74);
            this.pbESP_18.Name = "pbESP_18";
            this.pbESP_18.Size = new Size(70, 39);
            this.pbESP_18.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_18.TabIndex = 54;
            this.pbESP_18.TabStop = false;
            this.pbESP_18.Tag = "19";
            appearance94.Image = resources.GetObject("appearance94.Image");
            ultraToolTipInfo94.Appearance = appearance94;
            ultraToolTipInfo94.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_18, ultraToolTipInfo94);
            this.pbESP_18.Visible = false;
            this.pbESP_18.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_17.Cursor = Cursors.Hand;
            this.pbESP_17.Image = (Image)resources.GetObject("pbESP_17.Image");
            this.pbESP_17.Location = new Point(520, 74);
            this.pbESP_17.Name = "pbESP_17";
            this.pbESP_17.Size = new Size(70, 39);
            this.pbESP_17.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_17.TabIndex = 53;
            this.pbESP_17.TabStop = false;
            this.pbESP_17.Tag = "18";
            appearance95.Image = resources.GetObject("appearance95.Image");
            ultraToolTipInfo95.Appearance = appearance95;
            ultraToolTipInfo95.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_17, ultraToolTipInfo95);
            this.pbESP_17.Visible = false;
            this.pbESP_17.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_11.Cursor = Cursors.Hand;
            this.pbESP_11.Image = (Image)resources.GetObject("pbESP_11.Image");
            this.pbESP_11.Location = new Point(11, 74);
            this.pbESP_11.Name = "pbESP_11";
            this.pbESP_11.Size = new Size(70, 39);
            this.pbESP_11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_11.TabIndex = 52;
            this.pbESP_11.TabStop = false;
            this.pbESP_11.Tag = "12";
            appearance96.BackColor = Color.White;
            appearance96.Image = resources.GetObject("appearance96.Image");
            ultraToolTipInfo96.Appearance = appearance96;
            ultraToolTipInfo96.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_11, ultraToolTipInfo96);
            this.pbESP_11.Visible = false;
            this.pbESP_11.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_15.Cursor = Cursors.Hand;
            this.pbESP_15.Image = (Image)resources.GetObject("pbESP_15.Image");
            this.pbESP_15.Location = new Point(351, 74);
            this.pbESP_15.Name = "pbESP_15";
            this.pbESP_15.Size = new Size(70, 39);
            this.pbESP_15.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_15.TabIndex = 51;
            this.pbESP_15.TabStop = false;
            this.pbESP_15.Tag = "16";
            appearance97.Image = resources.GetObject("appearance97.Image");
            ultraToolTipInfo97.Appearance = appearance97;
            ultraToolTipInfo97.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_15, ultraToolTipInfo97);
            this.pbESP_15.Visible = false;
            this.pbESP_15.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_14.Cursor = Cursors.Hand;
            this.pbESP_14.Image = (Image)resources.GetObject("pbESP_14.Image");
            this.pbESP_14.Location = new Point(266, 74);
            this.pbESP_14.Name = "pbESP_14";
            this.pbESP_14.Size = new Size(70, 39);
            this.pbESP_14.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_14.TabIndex = 50;
            this.pbESP_14.TabStop = false;
            this.pbESP_14.Tag = "15";
            appearance98.Image = resources.GetObject("appearance98.Image");
            ultraToolTipInfo98.Appearance = appearance98;
            ultraToolTipInfo98.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_14, ultraToolTipInfo98);
            this.pbESP_14.Visible = false;
            this.pbESP_14.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_13.Cursor = Cursors.Hand;
            this.pbESP_13.Image = (Image)resources.GetObject("pbESP_13.Image");
            this.pbESP_13.Location = new Point(180, 74);
            this.pbESP_13.Name = "pbESP_13";
            this.pbESP_13.Size = new Size(70, 39);
            this.pbESP_13.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_13.TabIndex = 49;
            this.pbESP_13.TabStop = false;
            this.pbESP_13.Tag = "14";
            appearance99.BackColor = Color.White;
            appearance99.Image = resources.GetObject("appearance99.Image");
            ultraToolTipInfo99.Appearance = appearance99;
            ultraToolTipInfo99.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_13, ultraToolTipInfo99);
            this.pbESP_13.Visible = false;
            this.pbESP_13.Click += new EventHandler(this.pbDEVICE_Click);
            this.pbESP_12.Cursor = Cursors.Hand;
            this.pbESP_12.Image = (Image)resources.GetObject("pbESP_12.Image");
            this.pbESP_12.Location = new Point(95, 74);
            this.pbESP_12.Name = "pbESP_12";
            this.pbESP_12.Size = new Size(70, 39);
            this.pbESP_12.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_12.TabIndex = 48;
            this.pbESP_12.TabStop = false;
            this.pbESP_12.Tag = "13";
        }
        /// <summary>
        /// metodo InitializeComponentPart6
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            this.pnlLettori.Controls.Add(this.pbLETT_35);
            this.pnlLettori.Controls.Add(this.pbLETT_34);
            this.pnlLettori.Controls.Add(this.pbLETT_33);
            this.pnlLettori.Controls.Add(this.pbLETT_32);
            this.pnlLettori.Controls.Add(this.lblLETT_30);
            this.pnlLettori.Controls.Add(this.lblLETT_29);
            this.pnlLettori.Controls.Add(this.lblLETT_28);
            this.pnlLettori.Controls.Add(this.lblLETT_27);
            this.pnlLettori.Controls.Add(this.lblLETT_26);
            this.pnlLettori.Controls.Add(this.lblLETT_25);
            this.pnlLettori.Controls.Add(this.lblLETT_24);
            this.pnlLettori.Controls.Add(this.lblLETT_23);
            this.pnlLettori.Controls.Add(this.lblLETT_22);
            this.pnlLettori.Controls.Add(this.lblLETT_21);
            this.pnlLettori.Controls.Add(this.lblLETT_20);
            this.pnlLettori.Controls.Add(this.lblLETT_19);
            this.pnlLettori.Controls.Add(this.lblLETT_18);
            this.pnlLettori.Controls.Add(this.lblLETT_17);
            this.pnlLettori.Controls.Add(this.lblLETT_16);
            this.pnlLettori.Controls.Add(this.lblLETT_15);
            this.pnlLettori.Controls.Add(this.lblLETT_14);
            this.pnlLettori.Controls.Add(this.lblLETT_13);
            this.pnlLettori.Controls.Add(this.lblLETT_12);
            this.pnlLettori.Controls.Add(this.lblLETT_11);
            this.pnlLettori.Controls.Add(this.lblLETT_10);
            this.pnlLettori.Controls.Add(this.lblLETT_9);
            this.pnlLettori.Controls.Add(this.lblLETT_8);
            this.pnlLettori.Controls.Add(this.lblLETT_7);
            this.pnlLettori.Controls.Add(this.lblLETT_6);
            this.pnlLettori.Controls.Add(this.lblLETT_5);
            this.pnlLettori.Controls.Add(this.lblLETT_4);
            this.pnlLettori.Controls.Add(this.lblLETT_3);
            this.pnlLettori.Controls.Add(this.lblLETT_2);
            this.pnlLettori.Controls.Add(this.pbLETT_30);
            this.pnlLettori.Controls.Add(this.pbLETT_25);
            this.pnlLettori.Controls.Add(this.pbLETT_29);
            this.pnlLettori.Controls.Add(this.pbLETT_28);
            this.pnlLettori.Controls.Add(this.pbLETT_27);
            this.pnlLettori.Controls.Add(this.pbLETT_26);
            this.pnlLettori.Controls.Add(this.pbLETT_24);
            this.pnlLettori.Controls.Add(this.pbLETT_19);
            this.pnlLettori.Controls.Add(this.pbLETT_23);
            this.pnlLettori.Controls.Add(this.pbLETT_22);
            this.pnlLettori.Controls.Add(this.pbLETT_21);
            this.pnlLettori.Controls.Add(this.pbLETT_20);
            this.pnlLettori.Controls.Add(this.pbLETT_18);
            this.pnlLettori.Controls.Add(this.pbLETT_13);
            this.pnlLettori.Controls.Add(this.pbLETT_17);
            this.pnlLettori.Controls.Add(this.pbLETT_16);
            this.pnlLettori.Controls.Add(this.pbLETT_15);
            this.pnlLettori.Controls.Add(this.pbLETT_14);
            this.pnlLettori.Controls.Add(this.pbLETT_12);
            this.pnlLettori.Controls.Add(this.pbLETT_7);
            this.pnlLettori.Controls.Add(this.pbLETT_11);
            this.pnlLettori.Controls.Add(this.pbLETT_10);
            this.pnlLettori.Controls.Add(this.pbLETT_9);
            this.pnlLettori.Controls.Add(this.pbLETT_8);
            this.pnlLettori.Controls.Add(this.pbLETT_6);
            this.pnlLettori.Controls.Add(this.pbLETT_1);
            this.pnlLettori.Controls.Add(this.pbLETT_5);
            this.pnlLettori.Controls.Add(this.pbLETT_4);
            this.pnlLettori.Controls.Add(this.pbLETT_3);
            this.pnlLettori.Controls.Add(this.pbLETT_2);
            this.pnlLettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLettori.Location = new System.Drawing.Point(0, 0);
            this.pnlLettori.Name = "pnlLettori";
            this.pnlLettori.Size = new System.Drawing.Size(876, 582);
            this.pnlLettori.TabIndex = 223;

            this.lblLETT_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_1.Location = new System.Drawing.Point(9, 9);
            this.lblLETT_1.Name = "lblLETT_1";
            this.lblLETT_1.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_1.TabIndex = 133;
            this.lblLETT_1.Text = "Lett. 001";
            this.lblLETT_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_1.Visible = false;

            this.lblLETT_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_60.Location = new System.Drawing.Point(760, 469);
            this.lblLETT_60.Name = "lblLETT_60";
            this.lblLETT_60.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_60.TabIndex = 222;
            this.lblLETT_60.Text = "Lett. 060";
            this.lblLETT_60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_60.Visible = false;

            this.lblLETT_59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_59.Location = new System.Drawing.Point(677, 469);
            this.lblLETT_59.Name = "lblLETT_59";
            this.lblLETT_59.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_59.TabIndex = 221;
            this.lblLETT_59.Text = "Lett. 059";
            this.lblLETT_59.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_59.Visible = false;

            this.lblLETT_58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_58.Location = new System.Drawing.Point(595, 469);
            this.lblLETT_58.Name = "lblLETT_58";
            this.lblLETT_58.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_58.TabIndex = 220;
            this.lblLETT_58.Text = "Lett. 058";
            this.lblLETT_58.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_58.Visible = false;

            this.lblLETT_57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_57.Location = new System.Drawing.Point(512, 469);
            this.lblLETT_57.Name = "lblLETT_57";
            this.lblLETT_57.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_57.TabIndex = 219;
            this.lblLETT_57.Text = "Lett. 057";
            this.lblLETT_57.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_57.Visible = false;

            this.lblLETT_56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_56.Location = new System.Drawing.Point(429, 469);
            this.lblLETT_56.Name = "lblLETT_56";
            this.lblLETT_56.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_56.TabIndex = 218;
            this.lblLETT_56.Text = "Lett. 056";
            this.lblLETT_56.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_56.Visible = false;

            this.lblLETT_55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_55.Location = new System.Drawing.Point(345, 469);
            this.lblLETT_55.Name = "lblLETT_55";
            this.lblLETT_55.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_55.TabIndex = 217;
            this.lblLETT_55.Text = "Lett. 055";
            this.lblLETT_55.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_55.Visible = false;

            this.pbLETT_60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_60.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_60.Image")));
            this.pbLETT_60.Location = new System.Drawing.Point(760, 487);
            this.pbLETT_60.Name = "pbLETT_60";
            this.pbLETT_60.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_60.TabIndex = 216;
            this.pbLETT_60.TabStop = false;
            this.pbLETT_60.Tag = "140";
            this.pbLETT_60.Visible = false;
            this.pbLETT_60.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_55.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_55.Image")));
            this.pbLETT_55.Location = new System.Drawing.Point(345, 487);
            this.pbLETT_55.Name = "pbLETT_55";
            this.pbLETT_55.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_55.TabIndex = 215;
            this.pbLETT_55.TabStop = false;
            this.pbLETT_55.Tag = "135";
            this.pbLETT_55.Visible = false;
            this.pbLETT_55.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_59.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_59.Image")));
            this.pbLETT_59.Location = new System.Drawing.Point(677, 487);
            this.pbLETT_59.Name = "pbLETT_59";
            this.pbLETT_59.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_59.TabIndex = 214;
            this.pbLETT_59.TabStop = false;
            this.pbLETT_59.Tag = "139";
            this.pbLETT_59.Visible = false;
            this.pbLETT_59.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_58.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_58.Image")));
            this.pbLETT_58.Location = new System.Drawing.Point(595, 487);
            this.pbLETT_58.Name = "pbLETT_58";
            this.pbLETT_58.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_58.TabIndex = 213;
            this.pbLETT_58.TabStop = false;
            this.pbLETT_58.Tag = "138";
            this.pbLETT_58.Visible = false;
            this.pbLETT_58.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_57.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_57.Image")));
            this.pbLETT_57.Location = new System.Drawing.Point(512, 487);
            this.pbLETT_57.Name = "pbLETT_57";
            this.pbLETT_57.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_57.TabIndex = 212;
            this.pbLETT_57.TabStop = false;
            this.pbLETT_57.Tag = "137";
            this.pbLETT_57.Visible = false;
            this.pbLETT_57.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_56.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_56.Image")));
            this.pbLETT_56.Location = new System.Drawing.Point(429, 487);
            this.pbLETT_56.Name = "pbLETT_56";
            this.pbLETT_56.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_56.TabIndex = 211;
            this.pbLETT_56.TabStop = false;
            this.pbLETT_56.Tag = "136";
            this.pbLETT_56.Visible = false;
            this.pbLETT_56.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_54.Location = new System.Drawing.Point(261, 469);
            this.lblLETT_54.Name = "lblLETT_54";
            this.lblLETT_54.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_54.TabIndex = 210;
            this.lblLETT_54.Text = "Lett. 054";
            this.lblLETT_54.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_54.Visible = false;

            this.lblLETT_53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_53.Location = new System.Drawing.Point(177, 469);
            this.lblLETT_53.Name = "lblLETT_53";
            this.lblLETT_53.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_53.TabIndex = 209;
            this.lblLETT_53.Text = "Lett. 053";
            this.lblLETT_53.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_53.Visible = false;

            this.lblLETT_52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_52.Location = new System.Drawing.Point(93, 469);
            this.lblLETT_52.Name = "lblLETT_52";
            this.lblLETT_52.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_52.TabIndex = 208;
            this.lblLETT_52.Text = "Lett. 052";
            this.lblLETT_52.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_52.Visible = false;

            this.lblLETT_51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_51.Location = new System.Drawing.Point(9, 469);
            this.lblLETT_51.Name = "lblLETT_51";
            this.lblLETT_51.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_51.TabIndex = 207;
            this.lblLETT_51.Text = "Lett. 051";
            this.lblLETT_51.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_51.Visible = false;

            this.lblLETT_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_50.Location = new System.Drawing.Point(760, 376);
            this.lblLETT_50.Name = "lblLETT_50";
            this.lblLETT_50.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_50.TabIndex = 206;
            this.lblLETT_50.Text = "Lett. 050";
            this.lblLETT_50.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_50.Visible = false;

            this.lblLETT_49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_49.Location = new System.Drawing.Point(677, 376);
            this.lblLETT_49.Name = "lblLETT_49";
            this.lblLETT_49.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_49.TabIndex = 205;
            this.lblLETT_49.Text = "Lett. 049";
            this.lblLETT_49.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_49.Visible = false;

            this.pbLETT_54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_54.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_54.Image")));
            this.pbLETT_54.Location = new System.Drawing.Point(261, 487);
            this.pbLETT_54.Name = "pbLETT_54";
            this.pbLETT_54.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_54.TabIndex = 204;
            this.pbLETT_54.TabStop = false;
            this.pbLETT_54.Tag = "146";
            this.pbLETT_54.Visible = false;
            this.pbLETT_54.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_49.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_49.Image")));
            this.pbLETT_49.Location = new System.Drawing.Point(677, 394);
            this.pbLETT_49.Name = "pbLETT_49";
            this.pbLETT_49.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_49.TabIndex = 203;
            this.pbLETT_49.TabStop = false;
            this.pbLETT_49.Tag = "141";
            this.pbLETT_49.Visible = false;
            this.pbLETT_49.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_53.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_53.Image")));
            this.pbLETT_53.Location = new System.Drawing.Point(177, 487);
            this.pbLETT_53.Name = "pbLETT_53";
            this.pbLETT_53.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_53.TabIndex = 202;
            this.pbLETT_53.TabStop = false;
            this.pbLETT_53.Tag = "145";
            this.pbLETT_53.Visible = false;
            this.pbLETT_53.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_52.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_52.Image")));
            this.pbLETT_52.Location = new System.Drawing.Point(93, 487);
            this.pbLETT_52.Name = "pbLETT_52";
            this.pbLETT_52.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_52.TabIndex = 201;
            this.pbLETT_52.TabStop = false;
            this.pbLETT_52.Tag = "144";
            this.pbLETT_52.Visible = false;
            this.pbLETT_52.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_51.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_51.Image")));
            this.pbLETT_51.Location = new System.Drawing.Point(9, 487);
            this.pbLETT_51.Name = "pbLETT_51";
            this.pbLETT_51.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_51.TabIndex = 200;
            this.pbLETT_51.TabStop = false;
            this.pbLETT_51.Tag = "143";
            this.pbLETT_51.Visible = false;
            this.pbLETT_51.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_50.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_50.Image")));
            this.pbLETT_50.Location = new System.Drawing.Point(760, 394);
            this.pbLETT_50.Name = "pbLETT_50";
            this.pbLETT_50.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_50.TabIndex = 199;
            this.pbLETT_50.TabStop = false;
            this.pbLETT_50.Tag = "142";
            this.pbLETT_50.Visible = false;
            this.pbLETT_50.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_48.Location = new System.Drawing.Point(595, 376);
            this.lblLETT_48.Name = "lblLETT_48";
            this.lblLETT_48.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_48.TabIndex = 198;
            this.lblLETT_48.Text = "Lett. 048";
            this.lblLETT_48.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_48.Visible = false;

            this.lblLETT_47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_47.Location = new System.Drawing.Point(512, 376);
            this.lblLETT_47.Name = "lblLETT_47";
            this.lblLETT_47.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_47.TabIndex = 197;
            this.lblLETT_47.Text = "Lett. 047";
            this.lblLETT_47.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_47.Visible = false;

            this.lblLETT_46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_46.Location = new System.Drawing.Point(429, 376);
            this.lblLETT_46.Name = "lblLETT_46";
            this.lblLETT_46.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_46.TabIndex = 196;
            this.lblLETT_46.Text = "Lett. 046";
            this.lblLETT_46.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_46.Visible = false;

            this.lblLETT_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_45.Location = new System.Drawing.Point(345, 376);
            this.lblLETT_45.Name = "lblLETT_45";
            this.lblLETT_45.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_45.TabIndex = 195;
            this.lblLETT_45.Text = "Lett. 045";
            this.lblLETT_45.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_45.Visible = false;

            this.lblLETT_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_44.Location = new System.Drawing.Point(261, 376);
            this.lblLETT_44.Name = "lblLETT_44";
            this.lblLETT_44.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_44.TabIndex = 194;
            this.lblLETT_44.Text = "Lett. 044";
            this.lblLETT_44.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_44.Visible = false;

            this.lblLETT_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_43.Location = new System.Drawing.Point(177, 376);
            this.lblLETT_43.Name = "lblLETT_43";
            this.lblLETT_43.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_43.TabIndex = 193;
            this.lblLETT_43.Text = "Lett. 043";
            this.lblLETT_43.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_43.Visible = false;

            this.pbLETT_48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_48.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_48.Image")));
            this.pbLETT_48.Location = new System.Drawing.Point(595, 394);
            this.pbLETT_48.Name = "pbLETT_48";
            this.pbLETT_48.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_48.TabIndex = 192;
            this.pbLETT_48.TabStop = false;
            this.pbLETT_48.Tag = "140";
            this.pbLETT_48.Visible = false;
            this.pbLETT_48.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_43.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_43.Image")));
            this.pbLETT_43.Location = new System.Drawing.Point(177, 394);
            this.pbLETT_43.Name = "pbLETT_43";
            this.pbLETT_43.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_43.TabIndex = 191;
            this.pbLETT_43.TabStop = false;
            this.pbLETT_43.Tag = "135";
            this.pbLETT_43.Visible = false;
            this.pbLETT_43.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_47.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_47.Image")));
            this.pbLETT_47.Location = new System.Drawing.Point(512, 394);
            this.pbLETT_47.Name = "pbLETT_47";
            this.pbLETT_47.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_47.TabIndex = 190;
            this.pbLETT_47.TabStop = false;
            this.pbLETT_47.Tag = "139";
            this.pbLETT_47.Visible = false;
            this.pbLETT_47.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_46.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_46.Image")));
            this.pbLETT_46.Location = new System.Drawing.Point(429, 394);
            this.pbLETT_46.Name = "pbLETT_46";
            this.pbLETT_46.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_46.TabIndex = 189;
            this.pbLETT_46.TabStop = false;
            this.pbLETT_46.Tag = "138";
            this.pbLETT_46.Visible = false;
            this.pbLETT_46.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_45.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_45.Image")));
            this.pbLETT_45.Location = new System.Drawing.Point(345, 394);
            this.pbLETT_45.Name = "pbLETT_45";
            this.pbLETT_45.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_45.TabIndex = 188;
            this.pbLETT_45.TabStop = false;
            this.pbLETT_45.Tag = "137";
            this.pbLETT_45.Visible = false;
            this.pbLETT_45.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_44.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_44.Image")));
            this.pbLETT_44.Location = new System.Drawing.Point(261, 394);
            this.pbLETT_44.Name = "pbLETT_44";
            this.pbLETT_44.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_44.TabIndex = 187;
            this.pbLETT_44.TabStop = false;
            this.pbLETT_44.Tag = "136";
            this.pbLETT_44.Visible = false;
            this.pbLETT_44.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_42.Location = new System.Drawing.Point(93, 376);
            this.lblLETT_42.Name = "lblLETT_42";
            this.lblLETT_42.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_42.TabIndex = 186;
            this.lblLETT_42.Text = "Lett. 042";
            this.lblLETT_42.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_42.Visible = false;

            this.lblLETT_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_41.Location = new System.Drawing.Point(9, 376);
            this.lblLETT_41.Name = "lblLETT_41";
            this.lblLETT_41.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_41.TabIndex = 185;
            this.lblLETT_41.Text = "Lett. 041";
            this.lblLETT_41.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_41.Visible = false;

            this.lblLETT_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_40.Location = new System.Drawing.Point(760, 283);
            this.lblLETT_40.Name = "lblLETT_40";
            this.lblLETT_40.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_40.TabIndex = 184;
            this.lblLETT_40.Text = "Lett. 040";
            this.lblLETT_40.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_40.Visible = false;

            this.lblLETT_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_39.Location = new System.Drawing.Point(677, 283);
            this.lblLETT_39.Name = "lblLETT_39";
            this.lblLETT_39.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_39.TabIndex = 183;
            this.lblLETT_39.Text = "Lett. 039";
            this.lblLETT_39.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_39.Visible = false;

            this.lblLETT_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_38.Location = new System.Drawing.Point(595, 283);
            this.lblLETT_38.Name = "lblLETT_38";
            this.lblLETT_38.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_38.TabIndex = 182;
            this.lblLETT_38.Text = "Lett. 038";
            this.lblLETT_38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_38.Visible = false;

            this.lblLETT_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_37.Location = new System.Drawing.Point(512, 283);
            this.lblLETT_37.Name = "lblLETT_37";
            this.lblLETT_37.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_37.TabIndex = 181;
            this.lblLETT_37.Text = "Lett. 037";
            this.lblLETT_37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_37.Visible = false;

            this.pbLETT_42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_42.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_42.Image")));
            this.pbLETT_42.Location = new System.Drawing.Point(93, 394);
            this.pbLETT_42.Name = "pbLETT_42";
            this.pbLETT_42.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_42.TabIndex = 180;
            this.pbLETT_42.TabStop = false;
            this.pbLETT_42.Tag = "146";
            this.pbLETT_42.Visible = false;
            this.pbLETT_42.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_37.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_37.Image")));
            this.pbLETT_37.Location = new System.Drawing.Point(512, 301);
            this.pbLETT_37.Name = "pbLETT_37";
            this.pbLETT_37.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_37.TabIndex = 179;
            this.pbLETT_37.TabStop = false;
            this.pbLETT_37.Tag = "141";
            this.pbLETT_37.Visible = false;
            this.pbLETT_37.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_41.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_41.Image")));
            this.pbLETT_41.Location = new System.Drawing.Point(9, 394);
            this.pbLETT_41.Name = "pbLETT_41";
            this.pbLETT_41.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_41.TabIndex = 178;
            this.pbLETT_41.TabStop = false;
            this.pbLETT_41.Tag = "145";
            this.pbLETT_41.Visible = false;
            this.pbLETT_41.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_40.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_40.Image")));
            this.pbLETT_40.Location = new System.Drawing.Point(760, 301);
            this.pbLETT_40.Name = "pbLETT_40";
            this.pbLETT_40.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_40.TabIndex = 177;
            this.pbLETT_40.TabStop = false;
            this.pbLETT_40.Tag = "144";
            this.pbLETT_40.Visible = false;
            this.pbLETT_40.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_39.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_39.Image")));
            this.pbLETT_39.Location = new System.Drawing.Point(677, 301);
            this.pbLETT_39.Name = "pbLETT_39";
            this.pbLETT_39.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_39.TabIndex = 176;
            this.pbLETT_39.TabStop = false;
            this.pbLETT_39.Tag = "143";
            this.pbLETT_39.Visible = false;
            this.pbLETT_39.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_38.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_38.Image")));
            this.pbLETT_38.Location = new System.Drawing.Point(595, 301);
            this.pbLETT_38.Name = "pbLETT_38";
            this.pbLETT_38.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_38.TabIndex = 175;
            this.pbLETT_38.TabStop = false;
            this.pbLETT_38.Tag = "142";
            this.pbLETT_38.Visible = false;
            this.pbLETT_38.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_36.Location = new System.Drawing.Point(429, 283);
            this.lblLETT_36.Name = "lblLETT_36";
            this.lblLETT_36.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_36.TabIndex = 174;
            this.lblLETT_36.Text = "Lett. 036";
            this.lblLETT_36.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_36.Visible = false;

            this.lblLETT_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_35.Location = new System.Drawing.Point(345, 283);
            this.lblLETT_35.Name = "lblLETT_35";
            this.lblLETT_35.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_35.TabIndex = 173;
            this.lblLETT_35.Text = "Lett. 035";
            this.lblLETT_35.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_35.Visible = false;

            this.lblLETT_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_34.Location = new System.Drawing.Point(261, 283);
            this.lblLETT_34.Name = "lblLETT_34";
            this.lblLETT_34.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_34.TabIndex = 172;
            this.lblLETT_34.Text = "Lett. 034";
            this.lblLETT_34.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_34.Visible = false;

            this.lblLETT_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_33.Location = new System.Drawing.Point(177, 283);
            this.lblLETT_33.Name = "lblLETT_33";
            this.lblLETT_33.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_33.TabIndex = 171;
            this.lblLETT_33.Text = "Lett. 033";
            this.lblLETT_33.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_33.Visible = false;

            this.lblLETT_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_32.Location = new System.Drawing.Point(93, 283);
            this.lblLETT_32.Name = "lblLETT_32";
            this.lblLETT_32.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_32.TabIndex = 170;
            this.lblLETT_32.Text = "Lett. 032";
            this.lblLETT_32.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_32.Visible = false;

            this.lblLETT_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_31.Location = new System.Drawing.Point(9, 283);
            this.lblLETT_31.Name = "lblLETT_31";
            this.lblLETT_31.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_31.TabIndex = 169;
            this.lblLETT_31.Text = "Lett. 031";
            this.lblLETT_31.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_31.Visible = false;

            this.pbLETT_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_36.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_36.Image")));
            this.pbLETT_36.Location = new System.Drawing.Point(429, 301);
            this.pbLETT_36.Name = "pbLETT_36";
            this.pbLETT_36.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_36.TabIndex = 168;
            this.pbLETT_36.TabStop = false;
            this.pbLETT_36.Tag = "140";
            this.pbLETT_36.Visible = false;
            this.pbLETT_36.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_31.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_31.Image")));
            this.pbLETT_31.Location = new System.Drawing.Point(9, 301);
            this.pbLETT_31.Name = "pbLETT_31";
            this.pbLETT_31.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_31.TabIndex = 167;
            this.pbLETT_31.TabStop = false;
            this.pbLETT_31.Tag = "135";
            this.pbLETT_31.Visible = false;
            this.pbLETT_31.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_35.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_35.Image")));
            this.pbLETT_35.Location = new System.Drawing.Point(345, 301);
            this.pbLETT_35.Name = "pbLETT_35";
            this.pbLETT_35.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_35.TabIndex = 166;
            this.pbLETT_35.TabStop = false;
            this.pbLETT_35.Tag = "139";
            this.pbLETT_35.Visible = false;
            this.pbLETT_35.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_34.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_34.Image")));
            this.pbLETT_34.Location = new System.Drawing.Point(261, 301);
            this.pbLETT_34.Name = "pbLETT_34";
            this.pbLETT_34.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_34.TabIndex = 165;
            this.pbLETT_34.TabStop = false;
            this.pbLETT_34.Tag = "138";
            this.pbLETT_34.Visible = false;
            this.pbLETT_34.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_33.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_33.Image")));
            this.pbLETT_33.Location = new System.Drawing.Point(177, 301);
            this.pbLETT_33.Name = "pbLETT_33";
            this.pbLETT_33.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_33.TabIndex = 164;
            this.pbLETT_33.TabStop = false;
            this.pbLETT_33.Tag = "137";
            this.pbLETT_33.Visible = false;
            this.pbLETT_33.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_32.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_32.Image")));
            this.pbLETT_32.Location = new System.Drawing.Point(93, 301);
            this.pbLETT_32.Name = "pbLETT_32";
            this.pbLETT_32.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_32.TabIndex = 163;
            this.pbLETT_32.TabStop = false;
            this.pbLETT_32.Tag = "136";
            this.pbLETT_32.Visible = false;
            this.pbLETT_32.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_30.Location = new System.Drawing.Point(760, 191);
            this.lblLETT_30.Name = "lblLETT_30";
            this.lblLETT_30.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_30.TabIndex = 162;
            this.lblLETT_30.Text = "Lett. 030";
            this.lblLETT_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_30.Visible = false;

            this.lblLETT_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_29.Location = new System.Drawing.Point(677, 191);
            this.lblLETT_29.Name = "lblLETT_29";
            this.lblLETT_29.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_29.TabIndex = 161;
            this.lblLETT_29.Text = "Lett. 029";
            this.lblLETT_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_29.Visible = false;

            this.lblLETT_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_28.Location = new System.Drawing.Point(595, 191);
            this.lblLETT_28.Name = "lblLETT_28";
            this.lblLETT_28.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_28.TabIndex = 160;
            this.lblLETT_28.Text = "Lett. 028";
            this.lblLETT_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_28.Visible = false;

            this.lblLETT_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_27.Location = new System.Drawing.Point(512, 191);
            this.lblLETT_27.Name = "lblLETT_27";
            this.lblLETT_27.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_27.TabIndex = 159;
            this.lblLETT_27.Text = "Lett. 027";
            this.lblLETT_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_27.Visible = false;

            this.lblLETT_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_26.Location = new System.Drawing.Point(429, 191);
            this.lblLETT_26.Name = "lblLETT_26";
            this.lblLETT_26.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_26.TabIndex = 158;
            this.lblLETT_26.Text = "Lett. 026";
            this.lblLETT_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_26.Visible = false;

            this.lblLETT_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_25.Location = new System.Drawing.Point(345, 191);
            this.lblLETT_25.Name = "lblLETT_25";
            this.lblLETT_25.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_25.TabIndex = 157;
            this.lblLETT_25.Text = "Lett. 025";
            this.lblLETT_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_25.Visible = false;

            this.lblLETT_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_24.Location = new System.Drawing.Point(261, 191);
            this.lblLETT_24.Name = "lblLETT_24";
            this.lblLETT_24.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_24.TabIndex = 156;
            this.lblLETT_24.Text = "Lett. 024";
            this.lblLETT_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_24.Visible = false;

            this.lblLETT_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_23.Location = new System.Drawing.Point(177, 191);
            this.lblLETT_23.Name = "lblLETT_23";
            this.lblLETT_23.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_23.TabIndex = 155;
            this.lblLETT_23.Text = "Lett. 023";
            this.lblLETT_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_23.Visible = false;

            this.lblLETT_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_22.Location = new System.Drawing.Point(93, 191);
            this.lblLETT_22.Name = "lblLETT_22";
            this.lblLETT_22.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_22.TabIndex = 154;
            this.lblLETT_22.Text = "Lett. 022";
            this.lblLETT_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_22.Visible = false;

            this.lblLETT_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_21.Location = new System.Drawing.Point(9, 191);
            this.lblLETT_21.Name = "lblLETT_21";
            this.lblLETT_21.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_21.TabIndex = 153;
            this.lblLETT_21.Text = "Lett. 021";
            this.lblLETT_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_21.Visible = false;

            this.lblLETT_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_20.Location = new System.Drawing.Point(760, 103);
            this.lblLETT_20.Name = "lblLETT_20";
            this.lblLETT_20.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_20.TabIndex = 152;
            this.lblLETT_20.Text = "Lett. 020";
            this.lblLETT_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_20.Visible = false;

            this.lblLETT_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_19.Location = new System.Drawing.Point(677, 103);
            this.lblLETT_19.Name = "lblLETT_19";
            this.lblLETT_19.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_19.TabIndex = 151;
            this.lblLETT_19.Text = "Lett. 019";
            this.lblLETT_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_19.Visible = false;

            this.lblLETT_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_18.Location = new System.Drawing.Point(595, 103);
            this.lblLETT_18.Name = "lblLETT_18";
            this.lblLETT_18.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_18.TabIndex = 150;
            this.lblLETT_18.Text = "Lett. 018";
            this.lblLETT_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_18.Visible = false;

            this.lblLETT_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_17.Location = new System.Drawing.Point(512, 103);
            this.lblLETT_17.Name = "lblLETT_17";
            this.lblLETT_17.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_17.TabIndex = 149;
            this.lblLETT_17.Text = "Lett. 017";
            this.lblLETT_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_17.Visible = false;

            this.lblLETT_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_16.Location = new System.Drawing.Point(429, 103);
            this.lblLETT_16.Name = "lblLETT_16";
            this.lblLETT_16.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_16.TabIndex = 148;
            this.lblLETT_16.Text = "Lett. 016";
            this.lblLETT_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_16.Visible = false;

            this.lblLETT_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_15.Location = new System.Drawing.Point(345, 103);
            this.lblLETT_15.Name = "lblLETT_15";
            this.lblLETT_15.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_15.TabIndex = 147;
            this.lblLETT_15.Text = "Lett. 015";
            this.lblLETT_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_15.Visible = false;

            this.lblLETT_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_14.Location = new System.Drawing.Point(261, 103);
            this.lblLETT_14.Name = "lblLETT_14";
            this.lblLETT_14.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_14.TabIndex = 146;
            this.lblLETT_14.Text = "Lett. 014";
            this.lblLETT_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_14.Visible = false;

            this.lblLETT_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_13.Location = new System.Drawing.Point(177, 103);
            this.lblLETT_13.Name = "lblLETT_13";
            this.lblLETT_13.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_13.TabIndex = 145;
            this.lblLETT_13.Text = "Lett. 013";
            this.lblLETT_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_13.Visible = false;

            this.lblLETT_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_12.Location = new System.Drawing.Point(93, 103);
            this.lblLETT_12.Name = "lblLETT_12";
            this.lblLETT_12.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_12.TabIndex = 144;
            this.lblLETT_12.Text = "Lett. 012";
            this.lblLETT_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_12.Visible = false;

            this.lblLETT_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_11.Location = new System.Drawing.Point(9, 103);
            this.lblLETT_11.Name = "lblLETT_11";
            this.lblLETT_11.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_11.TabIndex = 143;
            this.lblLETT_11.Text = "Lett. 011";
            this.lblLETT_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_11.Visible = false;

            this.lblLETT_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_10.Location = new System.Drawing.Point(760, 9);
            this.lblLETT_10.Name = "lblLETT_10";
            this.lblLETT_10.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_10.TabIndex = 142;
            this.lblLETT_10.Text = "Lett. 010";
            this.lblLETT_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_10.Visible = false;

            this.lblLETT_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_9.Location = new System.Drawing.Point(677, 9);
            this.lblLETT_9.Name = "lblLETT_9";
            this.lblLETT_9.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_9.TabIndex = 141;
            this.lblLETT_9.Text = "Lett. 009";
            this.lblLETT_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_9.Visible = false;

            this.lblLETT_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_8.Location = new System.Drawing.Point(595, 9);
            this.lblLETT_8.Name = "lblLETT_8";
            this.lblLETT_8.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_8.TabIndex = 140;
            this.lblLETT_8.Text = "Lett. 008";
            this.lblLETT_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_8.Visible = false;

            this.lblLETT_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_7.Location = new System.Drawing.Point(512, 9);
            this.lblLETT_7.Name = "lblLETT_7";
            this.lblLETT_7.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_7.TabIndex = 139;
            this.lblLETT_7.Text = "Lett. 007";
            this.lblLETT_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_7.Visible = false;

            this.lblLETT_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_6.Location = new System.Drawing.Point(429, 9);
            this.lblLETT_6.Name = "lblLETT_6";
            this.lblLETT_6.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_6.TabIndex = 138;
            this.lblLETT_6.Text = "Lett. 006";
            this.lblLETT_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_6.Visible = false;

            this.lblLETT_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_5.Location = new System.Drawing.Point(345, 9);
            this.lblLETT_5.Name = "lblLETT_5";
            this.lblLETT_5.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_5.TabIndex = 137;
            this.lblLETT_5.Text = "Lett. 005";
            this.lblLETT_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_5.Visible = false;

            this.lblLETT_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_4.Location = new System.Drawing.Point(261, 9);
            this.lblLETT_4.Name = "lblLETT_4";
            this.lblLETT_4.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_4.TabIndex = 136;
            this.lblLETT_4.Text = "Lett. 004";
            this.lblLETT_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_4.Visible = false;

            this.lblLETT_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_3.Location = new System.Drawing.Point(177, 9);
            this.lblLETT_3.Name = "lblLETT_3";
            this.lblLETT_3.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_3.TabIndex = 135;
            this.lblLETT_3.Text = "Lett. 003";
            this.lblLETT_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_3.Visible = false;

            this.lblLETT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_2.Location = new System.Drawing.Point(93, 9);
            this.lblLETT_2.Name = "lblLETT_2";
            this.lblLETT_2.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_2.TabIndex = 134;
            this.lblLETT_2.Text = "Lett. 002";
            this.lblLETT_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_2.Visible = false;

            this.pbLETT_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_30.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_30.Image")));
            this.pbLETT_30.Location = new System.Drawing.Point(760, 209);
            this.pbLETT_30.Name = "pbLETT_30";
            this.pbLETT_30.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_30.TabIndex = 132;
            this.pbLETT_30.TabStop = false;
            this.pbLETT_30.Tag = "146";
            this.pbLETT_30.Visible = false;
            this.pbLETT_30.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_25.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_25.Image")));
            this.pbLETT_25.Location = new System.Drawing.Point(345, 209);
            this.pbLETT_25.Name = "pbLETT_25";
            this.pbLETT_25.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_25.TabIndex = 131;
            this.pbLETT_25.TabStop = false;
            this.pbLETT_25.Tag = "141";
            this.pbLETT_25.Visible = false;
            this.pbLETT_25.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_29.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_29.Image")));
            this.pbLETT_29.Location = new System.Drawing.Point(677, 209);
            this.pbLETT_29.Name = "pbLETT_29";
            this.pbLETT_29.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_29.TabIndex = 130;
            this.pbLETT_29.TabStop = false;
            this.pbLETT_29.Tag = "145";
            this.pbLETT_29.Visible = false;
            this.pbLETT_29.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_28.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_28.Image")));
            this.pbLETT_28.Location = new System.Drawing.Point(595, 209);
            this.pbLETT_28.Name = "pbLETT_28";
        }
        /// <summary>
        /// Each picture's Tag holds the device code read by pbDEVICE_Click.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            // 
            // pbTAPP_21
            // 
            this.pbTAPP_21.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_21.TabIndex = 122;
            this.pbTAPP_21.TabStop = false;
            this.pbTAPP_21.Tag = "167";
            this.pbTAPP_21.Visible = false;
            this.pbTAPP_21.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_20
            // 
            this.pbTAPP_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_20.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_20.Image")));
            this.pbTAPP_20.Location = new System.Drawing.Point(629, 210);
            this.pbTAPP_20.Name = "pbTAPP_20";
            this.pbTAPP_20.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_20.TabIndex = 121;
            this.pbTAPP_20.TabStop = false;
            this.pbTAPP_20.Tag = "166";
            this.pbTAPP_20.Visible = false;
            this.pbTAPP_20.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_18
            // 
            this.pbTAPP_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_18.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_18.Image")));
            this.pbTAPP_18.Location = new System.Drawing.Point(382, 210);
            this.pbTAPP_18.Name = "pbTAPP_18";
            this.pbTAPP_18.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_18.TabIndex = 120;
            this.pbTAPP_18.TabStop = false;
            this.pbTAPP_18.Tag = "164";
            this.pbTAPP_18.Visible = false;
            this.pbTAPP_18.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_13
            // 
            this.pbTAPP_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_13.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_13.Image")));
            this.pbTAPP_13.Location = new System.Drawing.Point(629, 124);
            this.pbTAPP_13.Name = "pbTAPP_13";
            this.pbTAPP_13.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_13.TabIndex = 119;
            this.pbTAPP_13.TabStop = false;
            this.pbTAPP_13.Tag = "159";
            this.pbTAPP_13.Visible = false;
            this.pbTAPP_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_17
            // 
            this.pbTAPP_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_17.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_17.Image")));
            this.pbTAPP_17.Location = new System.Drawing.Point(258, 210);
            this.pbTAPP_17.Name = "pbTAPP_17";
            this.pbTAPP_17.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_17.TabIndex = 118;
            this.pbTAPP_17.TabStop = false;
            this.pbTAPP_17.Tag = "163";
            this.pbTAPP_17.Visible = false;
            this.pbTAPP_17.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_16
            // 
            this.pbTAPP_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_16.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_16.Image")));
            this.pbTAPP_16.Location = new System.Drawing.Point(134, 210);
            this.pbTAPP_16.Name = "pbTAPP_16";
            this.pbTAPP_16.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_16.TabIndex = 117;
            this.pbTAPP_16.TabStop = false;
            this.pbTAPP_16.Tag = "162";
            this.pbTAPP_16.Visible = false;
            this.pbTAPP_16.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_15
            // 
            this.pbTAPP_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_15.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_15.Image")));
            this.pbTAPP_15.Location = new System.Drawing.Point(9, 210);
            this.pbTAPP_15.Name = "pbTAPP_15";
            this.pbTAPP_15.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_15.TabIndex = 116;
            this.pbTAPP_15.TabStop = false;
            this.pbTAPP_15.Tag = "161";
            this.pbTAPP_15.Visible = false;
            this.pbTAPP_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_14
            // 
            this.pbTAPP_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_14.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_14.Image")));
            this.pbTAPP_14.Location = new System.Drawing.Point(753, 124);
            this.pbTAPP_14.Name = "pbTAPP_14";
            this.pbTAPP_14.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_14.TabIndex = 115;
            this.pbTAPP_14.TabStop = false;
            this.pbTAPP_14.Tag = "160";
            this.pbTAPP_14.Visible = false;
            this.pbTAPP_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_12
            // 
            this.pbTAPP_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_12.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_12.Image")));
            this.pbTAPP_12.Location = new System.Drawing.Point(506, 124);
            this.pbTAPP_12.Name = "pbTAPP_12";
            this.pbTAPP_12.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_12.TabIndex = 114;
            this.pbTAPP_12.TabStop = false;
            this.pbTAPP_12.Tag = "158";
            this.pbTAPP_12.Visible = false;
            this.pbTAPP_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_7
            // 
            this.pbTAPP_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_7.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_7.Image")));
            this.pbTAPP_7.Location = new System.Drawing.Point(753, 37);
            this.pbTAPP_7.Name = "pbTAPP_7";
            this.pbTAPP_7.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_7.TabIndex = 113;
            this.pbTAPP_7.TabStop = false;
            this.pbTAPP_7.Tag = "153";
            this.pbTAPP_7.Visible = false;
            this.pbTAPP_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_11
            // 
            this.pbTAPP_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_11.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_11.Image")));
            this.pbTAPP_11.Location = new System.Drawing.Point(382, 124);
            this.pbTAPP_11.Name = "pbTAPP_11";
            this.pbTAPP_11.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_11.TabIndex = 112;
            this.pbTAPP_11.TabStop = false;
            this.pbTAPP_11.Tag = "157";
            this.pbTAPP_11.Visible = false;
            this.pbTAPP_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_10
            // 
            this.pbTAPP_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_10.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_10.Image")));
            this.pbTAPP_10.Location = new System.Drawing.Point(258, 124);
            this.pbTAPP_10.Name = "pbTAPP_10";
            this.pbTAPP_10.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_10.TabIndex = 111;
            this.pbTAPP_10.TabStop = false;
            this.pbTAPP_10.Tag = "156";
            this.pbTAPP_10.Visible = false;
            this.pbTAPP_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_9
            // 
            this.pbTAPP_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_9.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_9.Image")));
            this.pbTAPP_9.Location = new System.Drawing.Point(134, 124);
            this.pbTAPP_9.Name = "pbTAPP_9";
            this.pbTAPP_9.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_9.TabIndex = 110;
            this.pbTAPP_9.TabStop = false;
            this.pbTAPP_9.Tag = "155";
            this.pbTAPP_9.Visible = false;
            this.pbTAPP_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_8
            // 
            this.pbTAPP_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_8.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_8.Image")));
            this.pbTAPP_8.Location = new System.Drawing.Point(9, 124);
            this.pbTAPP_8.Name = "pbTAPP_8";
            this.pbTAPP_8.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_8.TabIndex = 109;
            this.pbTAPP_8.TabStop = false;
            this.pbTAPP_8.Tag = "154";
            this.pbTAPP_8.Visible = false;
            this.pbTAPP_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_6
            // 
            this.pbTAPP_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_6.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_6.Image")));
            this.pbTAPP_6.Location = new System.Drawing.Point(629, 37);
            this.pbTAPP_6.Name = "pbTAPP_6";
            this.pbTAPP_6.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_6.TabIndex = 108;
            this.pbTAPP_6.TabStop = false;
            this.pbTAPP_6.Tag = "152";
            this.pbTAPP_6.Visible = false;
            this.pbTAPP_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_1
            // 
            this.pbTAPP_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_1.Image")));
            this.pbTAPP_1.Location = new System.Drawing.Point(9, 37);
            this.pbTAPP_1.Name = "pbTAPP_1";
            this.pbTAPP_1.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_1.TabIndex = 107;
            this.pbTAPP_1.TabStop = false;
            this.pbTAPP_1.Tag = "147";
            this.pbTAPP_1.Visible = false;
            this.pbTAPP_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_5
            // 
            this.pbTAPP_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_5.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_5.Image")));
            this.pbTAPP_5.Location = new System.Drawing.Point(506, 37);
            this.pbTAPP_5.Name = "pbTAPP_5";
            this.pbTAPP_5.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_5.TabIndex = 106;
            this.pbTAPP_5.TabStop = false;
            this.pbTAPP_5.Tag = "151";
            this.pbTAPP_5.Visible = false;
            this.pbTAPP_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_4
            // 
            this.pbTAPP_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_4.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_4.Image")));
            this.pbTAPP_4.Location = new System.Drawing.Point(382, 37);
            this.pbTAPP_4.Name = "pbTAPP_4";
            this.pbTAPP_4.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_4.TabIndex = 105;
            this.pbTAPP_4.TabStop = false;
            this.pbTAPP_4.Tag = "150";
            this.pbTAPP_4.Visible = false;
            this.pbTAPP_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_3
            // 
            this.pbTAPP_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_3.Image")));
            this.pbTAPP_3.Location = new System.Drawing.Point(258, 37);
            this.pbTAPP_3.Name = "pbTAPP_3";
            this.pbTAPP_3.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_3.TabIndex = 104;
            this.pbTAPP_3.TabStop = false;
            this.pbTAPP_3.Tag = "149";
            this.pbTAPP_3.Visible = false;
            this.pbTAPP_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_2
            // 
            this.pbTAPP_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_2.Image")));
            this.pbTAPP_2.Location = new System.Drawing.Point(134, 37);
            this.pbTAPP_2.Name = "pbTAPP_2";
            this.pbTAPP_2.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_2.TabIndex = 103;
            this.pbTAPP_2.TabStop = false;
            this.pbTAPP_2.Tag = "148";
            this.pbTAPP_2.Visible = false;
            this.pbTAPP_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Temperatura
            // 
            this.UP_Temperatura.AutoScroll = true;
            this.UP_Temperatura.Controls.Add(this.pnlTemperatura);
            this.UP_Temperatura.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Temperatura.Name = "UP_Temperatura";
            this.UP_Temperatura.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlTemperatura
            // 
            this.pnlTemperatura.Controls.Add(this.lblInfo);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_1);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_15);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_14);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_13);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_12);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_11);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_10);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_9);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_8);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_7);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_6);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_5);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_4);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_3);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_2);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_11);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_15);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_14);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_13);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_12);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_6);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_10);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_9);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_8);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_7);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_1);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_5);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_4);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_3);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_2);
            this.pnlTemperatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTemperatura.Location = new System.Drawing.Point(0, 0);
            this.pnlTemperatura.Name = "pnlTemperatura";
            this.pnlTemperatura.Size = new System.Drawing.Size(876, 582);
            this.pnlTemperatura.TabIndex = 620;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(7, 353);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(591, 27);
            this.lblInfo.TabIndex = 621;
            this.lblInfo.Text = "_(*) Questa sonda fa riferimento ad una zona di tipo \"sonda NTC\" su espansione";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSTERM_1
            // 
            this.lblSTERM_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_1.Location = new System.Drawing.Point(7, 6);
            this.lblSTERM_1.Name = "lblSTERM_1";
            this.lblSTERM_1.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_1.TabIndex = 605;
            this.lblSTERM_1.Text = "_Sonda temp. 001";
            this.lblSTERM_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_1.Visible = false;
            // 
            // lblSTERM_15
            // 
            this.lblSTERM_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_15.Location = new System.Drawing.Point(482, 207);
            this.lblSTERM_15.Name = "lblSTERM_15";
            this.lblSTERM_15.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_15.TabIndex = 619;
            this.lblSTERM_15.Text = "_Sonda temp. 015";
            this.lblSTERM_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_15.Visible = false;
            // 
            // lblSTERM_14
            // 
            this.lblSTERM_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_14.Location = new System.Drawing.Point(364, 207);
            this.lblSTERM_14.Name = "lblSTERM_14";
            this.lblSTERM_14.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_14.TabIndex = 618;
            this.lblSTERM_14.Text = "_Sonda temp. 014";
            this.lblSTERM_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_14.Visible = false;
            // 
            // lblSTERM_13
            // 
            this.lblSTERM_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_13.Location = new System.Drawing.Point(246, 207);
            this.lblSTERM_13.Name = "lblSTERM_13";
            this.lblSTERM_13.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_13.TabIndex = 617;
            this.lblSTERM_13.Text = "_Sonda temp. 013";
            this.lblSTERM_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_13.Visible = false;
            // 
            // lblSTERM_12
            // 
            this.lblSTERM_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_12.Location = new System.Drawing.Point(126, 207);
            this.lblSTERM_12.Name = "lblSTERM_12";
            this.lblSTERM_12.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_12.TabIndex = 616;
            this.lblSTERM_12.Text = "_Sonda temp. 012";
            this.lblSTERM_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_12.Visible = false;
            // 
            // lblSTERM_11
            // 
            this.lblSTERM_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_11.Location = new System.Drawing.Point(7, 207);
            this.lblSTERM_11.Name = "lblSTERM_11";
            this.lblSTERM_11.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_11.TabIndex = 615;
            this.lblSTERM_11.Text = "_Sonda temp. 011";
            this.lblSTERM_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_11.Visible = false;
            // 
            // lblSTERM_10
            // 
            this.lblSTERM_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_10.Location = new System.Drawing.Point(482, 107);
            this.lblSTERM_10.Name = "lblSTERM_10";
            this.lblSTERM_10.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_10.TabIndex = 614;
            this.lblSTERM_10.Text = "_Sonda temp. 010";
            this.lblSTERM_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_10.Visible = false;
            // 
            // lblSTERM_9
            // 
            this.lblSTERM_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_9.Location = new System.Drawing.Point(364, 107);
            this.lblSTERM_9.Name = "lblSTERM_9";
            this.lblSTERM_9.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_9.TabIndex = 613;
            this.lblSTERM_9.Text = "_Sonda temp. 009";
            this.lblSTERM_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_9.Visible = false;
            // 
            // lblSTERM_8
            // 
            this.lblSTERM_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_8.Location = new System.Drawing.Point(246, 107);
            this.lblSTERM_8.Name = "lblSTERM_8";
            this.lblSTERM_8.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_8.TabIndex = 612;
            this.lblSTERM_8.Text = "_Sonda temp. 008";
            this.lblSTERM_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_8.Visible = false;
            // 
            // lblSTERM_7
            // 
            this.lblSTERM_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_7.Location = new System.Drawing.Point(126, 107);
            this.lblSTERM_7.Name = "lblSTERM_7";
            this.lblSTERM_7.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_7.TabIndex = 611;
            this.lblSTERM_7.Text = "_Sonda temp. 007";
            this.lblSTERM_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_7.Visible = false;
            // 
            // lblSTERM_6
            // 
            this.lblSTERM_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_6.Location = new System.Drawing.Point(7, 107);
            this.lblSTERM_6.Name = "lblSTERM_6";
            this.lblSTERM_6.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_6.TabIndex = 610;
            this.lblSTERM_6.Text = "_Sonda temp. 006";
            this.lblSTERM_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_6.Visible = false;
            // 
            // lblSTERM_5
            // 
            this.lblSTERM_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_5.Location = new System.Drawing.Point(482, 6);
            this.lblSTERM_5.Name = "lblSTERM_5";
            this.lblSTERM_5.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_5.TabIndex = 609;
            this.lblSTERM_5.Text = "_Sonda temp. 005";
            this.lblSTERM_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_5.Visible = false;
            // 
            // lblSTERM_4
            // 
            this.lblSTERM_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_4.Location = new System.Drawing.Point(364, 6);
            this.lblSTERM_4.Name = "lblSTERM_4";
            this.lblSTERM_4.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_4.TabIndex = 608;
            this.lblSTERM_4.Text = "_Sonda temp. 004";
            this.lblSTERM_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_4.Visible = false;
            // 
            // lblSTERM_3
            // 
            this.lblSTERM_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_3.Location = new System.Drawing.Point(246, 6);
            this.lblSTERM_3.Name = "lblSTERM_3";
            this.lblSTERM_3.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_3.TabIndex = 607;
            this.lblSTERM_3.Text = "_Sonda temp. 003";
            this.lblSTERM_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_3.Visible = false;
            // 
            // lblSTERM_2
            // 
            this.lblSTERM_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_2.Location = new System.Drawing.Point(126, 6);
            this.lblSTERM_2.Name = "lblSTERM_2";
            this.lblSTERM_2.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_2.TabIndex = 606;
            this.lblSTERM_2.Text = "_Sonda temp. 002";
            this.lblSTERM_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_2.Visible = false;
            // 
            // pbSTERM_11
            // 
            this.pbSTERM_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_11.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_11.Image")));
            this.pbSTERM_11.Location = new System.Drawing.Point(7, 236);
            this.pbSTERM_11.Name = "pbSTERM_11";
            this.pbSTERM_11.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_11.TabIndex = 134;
            this.pbSTERM_11.TabStop = false;
            this.pbSTERM_11.Tag = "187";
            this.pbSTERM_11.Visible = false;
            this.pbSTERM_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_15
            // 
            this.pbSTERM_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_15.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_15.Image")));
            this.pbSTERM_15.Location = new System.Drawing.Point(482, 236);
            this.pbSTERM_15.Name = "pbSTERM_15";
            this.pbSTERM_15.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_15.TabIndex = 133;
            this.pbSTERM_15.TabStop = false;
            this.pbSTERM_15.Tag = "191";
            this.pbSTERM_15.Visible = false;
            this.pbSTERM_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_14
            // 
            this.pbSTERM_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_14.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_14.Image")));
            this.pbSTERM_14.Location = new System.Drawing.Point(364, 236);
            this.pbSTERM_14.Name = "pbSTERM_14";
            this.pbSTERM_14.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_14.TabIndex = 132;
            this.pbSTERM_14.TabStop = false;
            this.pbSTERM_14.Tag = "190";
            this.pbSTERM_14.Visible = false;
            this.pbSTERM_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_13
            // 
            this.pbSTERM_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_13.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_13.Image")));
            this.pbSTERM_13.Location = new System.Drawing.Point(246, 236);
            this.pbSTERM_13.Name = "pbSTERM_13";
            this.pbSTERM_13.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_13.TabIndex = 131;
            this.pbSTERM_13.TabStop = false;
            this.pbSTERM_13.Tag = "189";
            this.pbSTERM_13.Visible = false;
            this.pbSTERM_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_12
            // 
            this.pbSTERM_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_12.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_12.Image")));
            this.pbSTERM_12.Location = new System.Drawing.Point(126, 236);
            this.pbSTERM_12.Name = "pbSTERM_12";
            this.pbSTERM_12.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_12.TabIndex = 130;
            this.pbSTERM_12.TabStop = false;
            this.pbSTERM_12.Tag = "188";
            this.pbSTERM_12.Visible = false;
            this.pbSTERM_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_6
            // 
            this.pbSTERM_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_6.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_6.Image")));
            this.pbSTERM_6.Location = new System.Drawing.Point(7, 136);
            this.pbSTERM_6.Name = "pbSTERM_6";
            this.pbSTERM_6.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_6.TabIndex = 129;
            this.pbSTERM_6.TabStop = false;
            this.pbSTERM_6.Tag = "182";
            this.pbSTERM_6.Visible = false;
            this.pbSTERM_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_10
            // 
            this.pbSTERM_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_10.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_10.Image")));
            this.pbSTERM_10.Location = new System.Drawing.Point(482, 136);
            this.pbSTERM_10.Name = "pbSTERM_10";
            this.pbSTERM_10.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_10.TabIndex = 128;
            this.pbSTERM_10.TabStop = false;
            this.pbSTERM_10.Tag = "186";
            this.pbSTERM_10.Visible = false;
            this.pbSTERM_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_9
            // 
            this.pbSTERM_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_9.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_9.Image")));
            this.pbSTERM_9.Location = new System.Drawing.Point(364, 136);
            this.pbSTERM_9.Name = "pbSTERM_9";
            this.pbSTERM_9.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_9.TabIndex = 127;
            this.pbSTERM_9.TabStop = false;
            this.pbSTERM_9.Tag = "185";
            this.pbSTERM_9.Visible = false;
            this.pbSTERM_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_8
            // 
            this.pbSTERM_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_8.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_8.Image")));
            this.pbSTERM_8.Location = new System.Drawing.Point(246, 136);
            this.pbSTERM_8.Name = "pbSTERM_8";
            this.pbSTERM_8.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_8.TabIndex = 126;
            this.pbSTERM_8.TabStop = false;
            this.pbSTERM_8.Tag = "184";
            this.pbSTERM_8.Visible = false;
            this.pbSTERM_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_7
            // 
            this.pbSTERM_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_7.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_7.Image")));
            this.pbSTERM_7.Location = new System.Drawing.Point(126, 136);
            this.pbSTERM_7.Name = "pbSTERM_7";
            this.pbSTERM_7.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_7.TabIndex = 125;
            this.pbSTERM_7.TabStop = false;
            this.pbSTERM_7.Tag = "183";
            this.pbSTERM_7.Visible = false;
            this.pbSTERM_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_1
            // 
            this.pbSTERM_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_1.Image")));
            this.pbSTERM_1.Location = new System.Drawing.Point(7, 36);
            this.pbSTERM_1.Name = "pbSTERM_1";
            this.pbSTERM_1.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_1.TabIndex = 124;
            this.pbSTERM_1.TabStop = false;
            this.pbSTERM_1.Tag = "177";
            this.pbSTERM_1.Visible = false;
            this.pbSTERM_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_5
            // 
            this.pbSTERM_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_5.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_5.Image")));
            this.pbSTERM_5.Location = new System.Drawing.Point(482, 36);
            this.pbSTERM_5.Name = "pbSTERM_5";
            this.pbSTERM_5.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_5.TabIndex = 123;
            this.pbSTERM_5.TabStop = false;
            this.pbSTERM_5.Tag = "181";
            this.pbSTERM_5.Visible = false;
            this.pbSTERM_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_4
            // 
            this.pbSTERM_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_4.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_4.Image")));
            this.pbSTERM_4.Location = new System.Drawing.Point(364, 36);
            this.pbSTERM_4.Name = "pbSTERM_4";
            this.pbSTERM_4.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_4.TabIndex = 122;
            this.pbSTERM_4.TabStop = false;
            this.pbSTERM_4.Tag = "180";
            this.pbSTERM_4.Visible = false;
            this.pbSTERM_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_3
            // 
            this.pbSTERM_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_3.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_3.Image")));
            this.pbSTERM_3.Location = new System.Drawing.Point(246, 36);
            this.pbSTERM_3.Name = "pbSTERM_3";
            this.pbSTERM_3.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_3.TabIndex = 121;
            this.pbSTERM_3.TabStop = false;
            this.pbSTERM_3.Tag = "179";
            this.pbSTERM_3.Visible = false;
            this.pbSTERM_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_2
            // 
            this.pbSTERM_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_2.Image")));
            this.pbSTERM_2.Location = new System.Drawing.Point(126, 36);
            this.pbSTERM_2.Name = "pbSTERM_2";
            this.pbSTERM_2.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_2.TabIndex = 120;
            this.pbSTERM_2.TabStop = false;
            this.pbSTERM_2.Tag = "178";
            this.pbSTERM_2.Visible = false;
            this.pbSTERM_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Stazioni
            // 
            this.UP_Stazioni.Controls.Add(this.pnlStazioni);
            this.UP_Stazioni.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Stazioni.Name = "UP_Stazioni";
            this.UP_Stazioni.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlStazioni
            // 
            this.pnlStazioni.Controls.Add(this.lblSTAZ_1);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_10);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_9);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_10);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_9);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_8);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_7);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_6);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_5);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_4);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_3);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_6);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_8);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_7);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_5);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_4);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_3);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_2);
            this.pnlStazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStazioni.Location = new System.Drawing.Point(0, 0);
            this.pnlStazioni.Name = "pnlStazioni";
            this.pnlStazioni.Size = new System.Drawing.Size(876, 582);
            this.pnlStazioni.TabIndex = 1310;
            // 
            // lblSTAZ_1
            // 
            this.lblSTAZ_1.AutoSize = true;
            this.lblSTAZ_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_1.Location = new System.Drawing.Point(17, 19);
            this.lblSTAZ_1.Name = "lblSTAZ_1";
            this.lblSTAZ_1.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_1.TabIndex = 1274;
            this.lblSTAZ_1.Text = "Stazione 001";
            this.lblSTAZ_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_1.Visible = false;
            // 
            // lblSTAZ_10
            // 
            this.lblSTAZ_10.AutoSize = true;
            this.lblSTAZ_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_10.Location = new System.Drawing.Point(457, 151);
            this.lblSTAZ_10.Name = "lblSTAZ_10";
            this.lblSTAZ_10.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_10.TabIndex = 1309;
            this.lblSTAZ_10.Text = "Stazione 010";
            this.lblSTAZ_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_10.Visible = false;
            // 
            // lblSTAZ_9
            // 
            this.lblSTAZ_9.AutoSize = true;
            this.lblSTAZ_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_9.Location = new System.Drawing.Point(347, 151);
            this.lblSTAZ_9.Name = "lblSTAZ_9";
            this.lblSTAZ_9.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_9.TabIndex = 1308;
            this.lblSTAZ_9.Text = "Stazione 009";
            this.lblSTAZ_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_9.Visible = false;
            // 
            // pbSTAZ_10
            // 
            this.pbSTAZ_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_10.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_10.Image")));
            this.pbSTAZ_10.Location = new System.Drawing.Point(459, 169);
            this.pbSTAZ_10.Name = "pbSTAZ_10";
            this.pbSTAZ_10.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_10.TabIndex = 1307;
            this.pbSTAZ_10.TabStop = false;
            this.pbSTAZ_10.Tag = "111";
            this.pbSTAZ_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_9
            // 
            this.pbSTAZ_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_9.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_9.Image")));
            this.pbSTAZ_9.Location = new System.Drawing.Point(349, 169);
            this.pbSTAZ_9.Name = "pbSTAZ_9";
            this.pbSTAZ_9.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_9.TabIndex = 1306;
            this.pbSTAZ_9.TabStop = false;
            this.pbSTAZ_9.Tag = "110";
            this.pbSTAZ_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblSTAZ_8
            // 
            this.lblSTAZ_8.AutoSize = true;
            this.lblSTAZ_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_8.Location = new System.Drawing.Point(237, 151);
            this.lblSTAZ_8.Name = "lblSTAZ_8";
            this.lblSTAZ_8.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_8.TabIndex = 1281;
            this.lblSTAZ_8.Text = "Stazione 008";
            this.lblSTAZ_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_8.Visible = false;
            // 
            // lblSTAZ_7
            // 
            this.lblSTAZ_7.AutoSize = true;
            this.lblSTAZ_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_7.Location = new System.Drawing.Point(127, 151);
            this.lblSTAZ_7.Name = "lblSTAZ_7";
            this.lblSTAZ_7.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_7.TabIndex = 1280;
            this.lblSTAZ_7.Text = "Stazione 007";
            this.lblSTAZ_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_7.Visible = false;
            // 
            // lblSTAZ_6
            // 
            this.lblSTAZ_6.AutoSize = true;
            this.lblSTAZ_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_6.Location = new System.Drawing.Point(17, 151);
            this.lblSTAZ_6.Name = "lblSTAZ_6";
            this.lblSTAZ_6.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_6.TabIndex = 1279;
            this.lblSTAZ_6.Text = "Stazione 006";
            this.lblSTAZ_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_6.Visible = false;
            // 
            // lblSTAZ_5
            // 
            this.lblSTAZ_5.AutoSize = true;
            this.lblSTAZ_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_5.Location = new System.Drawing.Point(457, 19);
            this.lblSTAZ_5.Name = "lblSTAZ_5";
            this.lblSTAZ_5.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_5.TabIndex = 1278;
            this.lblSTAZ_5.Text = "Stazione 005";
            this.lblSTAZ_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_5.Visible = false;
            // 
            // lblSTAZ_4
            // 
            this.lblSTAZ_4.AutoSize = true;
            this.lblSTAZ_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_4.Location = new System.Drawing.Point(347, 19);
            this.lblSTAZ_4.Name = "lblSTAZ_4";
            this.lblSTAZ_4.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_4.TabIndex = 1277;
            this.lblSTAZ_4.Text = "Stazione 004";
            this.lblSTAZ_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_4.Visible = false;
            // 
            // lblSTAZ_3
            // 
            this.lblSTAZ_3.AutoSize = true;
            this.lblSTAZ_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_3.Location = new System.Drawing.Point(237, 19);
            this.lblSTAZ_3.Name = "lblSTAZ_3";
            this.lblSTAZ_3.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_3.TabIndex = 1276;
            this.lblSTAZ_3.Text = "Stazione 003";
            this.lblSTAZ_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_3.Visible = false;
            // 
            // lblSTAZ_2
            // 
            this.lblSTAZ_2.AutoSize = true;
            this.lblSTAZ_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_2.Location = new System.Drawing.Point(127, 19);
            this.lblSTAZ_2.Name = "lblSTAZ_2";
            this.lblSTAZ_2.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_2.TabIndex = 1275;
            this.lblSTAZ_2.Text = "Stazione 002";
            this.lblSTAZ_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_2.Visible = false;
            // 
            // pbSTAZ_6
            // 
            this.pbSTAZ_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_6.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_6.Image")));
            this.pbSTAZ_6.Location = new System.Drawing.Point(19, 169);
            this.pbSTAZ_6.Name = "pbSTAZ_6";
            this.pbSTAZ_6.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_6.TabIndex = 1273;
            this.pbSTAZ_6.TabStop = false;
            this.pbSTAZ_6.Tag = "107";
            this.pbSTAZ_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_8
            // 
            this.pbSTAZ_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_8.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_8.Image")));
            this.pbSTAZ_8.Location = new System.Drawing.Point(239, 169);
            this.pbSTAZ_8.Name = "pbSTAZ_8";
            this.pbSTAZ_8.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_8.TabIndex = 1272;
            this.pbSTAZ_8.TabStop = false;
            this.pbSTAZ_8.Tag = "109";
            this.pbSTAZ_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_7
            // 
            this.pbSTAZ_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_7.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_7.Image")));
            this.pbSTAZ_7.Location = new System.Drawing.Point(129, 169);
            this.pbSTAZ_7.Name = "pbSTAZ_7";
            this.pbSTAZ_7.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_7.TabIndex = 1271;
            this.pbSTAZ_7.TabStop = false;
            this.pbSTAZ_7.Tag = "108";
            this.pbSTAZ_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_1
            // 
            this.pbSTAZ_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_1.Image")));
            this.pbSTAZ_1.Location = new System.Drawing.Point(19, 37);
            this.pbSTAZ_1.Name = "pbSTAZ_1";
            this.pbSTAZ_1.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_1.TabIndex = 1270;
            this.pbSTAZ_1.TabStop = false;
            this.pbSTAZ_1.Tag = "102";
            this.pbSTAZ_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_5
            // 
            this.pbSTAZ_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_5.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_5.Image")));
            this.pbSTAZ_5.Location = new System.Drawing.Point(459, 37);
            this.pbSTAZ_5.Name = "pbSTAZ_5";
            this.pbSTAZ_5.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_5.TabIndex = 1269;
            this.pbSTAZ_5.TabStop = false;
            this.pbSTAZ_5.Tag = "106";
            this.pbSTAZ_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_4
            // 
            this.pbSTAZ_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_4.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_4.Image")));
            this.pbSTAZ_4.Location = new System.Drawing.Point(349, 37);
            this.pbSTAZ_4.Name = "pbSTAZ_4";
            this.pbSTAZ_4.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_4.TabIndex = 1268;
            this.pbSTAZ_4.TabStop = false;
            this.pbSTAZ_4.Tag = "105";
            this.pbSTAZ_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_3
            // 
            this.pbSTAZ_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_3.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_3.Image")));
            this.pbSTAZ_3.Location = new System.Drawing.Point(239, 37);
            this.pbSTAZ_3.Name = "pbSTAZ_3";
            this.pbSTAZ_3.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_3.TabIndex = 1267;
            this.pbSTAZ_3.TabStop = false;
            this.pbSTAZ_3.Tag = "104";
            this.pbSTAZ_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_2
            // 
            this.pbSTAZ_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_2.Image")));
            this.pbSTAZ_2.Location = new System.Drawing.Point(129, 37);
            this.pbSTAZ_2.Name = "pbSTAZ_2";
            this.pbSTAZ_2.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_2.TabIndex = 1266;
            this.pbSTAZ_2.TabStop = false;
            this.pbSTAZ_2.Tag = "103";
            this.pbSTAZ_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Nebbiogeni
            // 
            this.UP_Nebbiogeni.Controls.Add(this.pnlNebbiogeni);
            this.UP_Nebbiogeni.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Nebbiogeni.Name = "UP_Nebbiogeni";
            this.UP_Nebbiogeni.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlNebbiogeni
            // 
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_1);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_2);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_3);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_4);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_5);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_6);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_7);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_8);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_9);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_10);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_1);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_2);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_3);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_4);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_5);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_6);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_7);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_8);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_9);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_10);
            this.pnlNebbiogeni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNebbiogeni.Location = new System.Drawing.Point(0, 0);
            this.pnlNebbiogeni.Name = "pnlNebbiogeni";
            this.pnlNebbiogeni.Size = new System.Drawing.Size(876, 582);
            this.pnlNebbiogeni.TabIndex = 1340;
            // 
            // lblNEBB_1
            // 
            this.lblNEBB_1.AutoSize = true;
            this.lblNEBB_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_1.Location = new System.Drawing.Point(17, 19);
            this.lblNEBB_1.Name = "lblNEBB_1";
            this.lblNEBB_1.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_1.TabIndex = 1305;
            this.lblNEBB_1.Text = "Nebbiogeno 001";
            this.lblNEBB_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_1.Visible = false;
            // 
            // lblNEBB_2
            // 
            this.lblNEBB_2.AutoSize = true;
            this.lblNEBB_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_2.Location = new System.Drawing.Point(125, 19);
            this.lblNEBB_2.Name = "lblNEBB_2";
            this.lblNEBB_2.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_2.TabIndex = 1306;
            this.lblNEBB_2.Text = "Nebbiogeno 002";
            this.lblNEBB_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_2.Visible = false;
            // 
            // lblNEBB_3
            // 
            this.lblNEBB_3.AutoSize = true;
            this.lblNEBB_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_3.Location = new System.Drawing.Point(235, 19);
            this.lblNEBB_3.Name = "lblNEBB_3";
            this.lblNEBB_3.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_3.TabIndex = 1307;
            this.lblNEBB_3.Text = "Nebbiogeno 003";
            this.lblNEBB_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_3.Visible = false;
            // 
            // lblNEBB_4
            // 
            this.lblNEBB_4.AutoSize = true;
            this.lblNEBB_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_4.Location = new System.Drawing.Point(345, 19);
            this.lblNEBB_4.Name = "lblNEBB_4";
            this.lblNEBB_4.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_4.TabIndex = 1308;
            this.lblNEBB_4.Text = "Nebbiogeno 004";
            this.lblNEBB_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_4.Visible = false;
            // 
            // lblNEBB_5
            // 
            this.lblNEBB_5.AutoSize = true;
            this.lblNEBB_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_5.Location = new System.Drawing.Point(455, 19);
            this.lblNEBB_5.Name = "lblNEBB_5";
            this.lblNEBB_5.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_5.TabIndex = 1309;
            this.lblNEBB_5.Text = "Nebbiogeno 005";
            this.lblNEBB_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_5.Visible = false;
            // 
            // lblNEBB_6
            // 
            this.lblNEBB_6.AutoSize = true;
            this.lblNEBB_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_6.Location = new System.Drawing.Point(15, 190);
            this.lblNEBB_6.Name = "lblNEBB_6";
            this.lblNEBB_6.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_6.TabIndex = 1310;
            this.lblNEBB_6.Text = "Nebbiogeno 006";
            this.lblNEBB_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_6.Visible = false;
            // 
            // lblNEBB_7
            // 
            this.lblNEBB_7.AutoSize = true;
            this.lblNEBB_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_7.Location = new System.Drawing.Point(125, 190);
            this.lblNEBB_7.Name = "lblNEBB_7";
            this.lblNEBB_7.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_7.TabIndex = 1311;
            this.lblNEBB_7.Text = "Nebbiogeno 007";
            this.lblNEBB_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_7.Visible = false;
            // 
            // lblNEBB_8
            // 
            this.lblNEBB_8.AutoSize = true;
            this.lblNEBB_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_8.Location = new System.Drawing.Point(235, 190);
            this.lblNEBB_8.Name = "lblNEBB_8";
            this.lblNEBB_8.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_8.TabIndex = 1312;
            this.lblNEBB_8.Text = "Nebbiogeno 008";
            this.lblNEBB_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_8.Visible = false;
            // 
            // lblNEBB_9
            // 
            this.lblNEBB_9.AutoSize = true;
            this.lblNEBB_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_9.Location = new System.Drawing.Point(345, 190);
            this.lblNEBB_9.Name = "lblNEBB_9";
            this.lblNEBB_9.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_9.TabIndex = 1331;
            this.lblNEBB_9.Text = "Nebbiogeno 009";
            this.lblNEBB_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_9.Visible = false;
            // 
            // lblNEBB_10
            // 
            this.lblNEBB_10.AutoSize = true;
            this.lblNEBB_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_10.Location = new System.Drawing.Point(455, 190);
            this.lblNEBB_10.Name = "lblNEBB_10";
            this.lblNEBB_10.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_10.TabIndex = 1332;
            this.lblNEBB_10.Text = "Nebbiogeno 010";
            this.lblNEBB_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_10.Visible = false;
            // 
            // pbNEBB_1
            // 
            this.pbNEBB_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_1.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_1.Image")));
            this.pbNEBB_1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_1.InitialImage")));
            this.pbNEBB_1.Location = new System.Drawing.Point(17, 37);
            this.pbNEBB_1.Name = "pbNEBB_1";
            this.pbNEBB_1.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEBB_1.TabIndex = 1301;
            this.pbNEBB_1.TabStop = false;
            this.pbNEBB_1.Tag = "102";
            this.pbNEBB_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbNEBB_2
            // 
            this.pbNEBB_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_2.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_2.Image")));
            this.pbNEBB_2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_2.InitialImage")));
            this.pbNEBB_2.Location = new System.Drawing.Point(127, 37);
            this.pbNEBB_2.Name = "pbNEBB_2";
            this.pbNEBB_2.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEBB_2.TabIndex = 1297;
            this.pbNEBB_2.TabStop = false;
            this.pbNEBB_2.Tag = "103";
            this.pbNEBB_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbNEBB_3
            // 
            this.pbNEBB_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_3.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_3.Image")));
            this.pbNEBB_3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_3.InitialImage")));
            this.pbNEBB_3.Location = new System.Drawing.Point(237, 37);
            this.pbNEBB_3.Name = "pbNEBB_3";
            this.pbNEBB_3.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEBB_3.TabIndex = 1298;
            this.pbNEBB_3.TabStop = false;
            this.pbNEBB_3.Tag = "104";
            this.pbNEBB_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbNEBB_4
            // 
            this.pbNEBB_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_4.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_4.Image")));
            this.pbNEBB_4.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_4.InitialImage")));
            this.pbNEBB_4.Location = new System.Drawing.Point(347, 37);
            this.pbNEBB_4.Name = "pbNEBB_4";
            this.pbNEBB_4.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        }
        private void InitializeComponentPart2()
        {
            this.pnlEspansioni.Controls.Add(this.lblESP_81);
			this.pnlEspansioni.Controls.Add(this.lblESP_80);
			this.pnlEspansioni.Controls.Add(this.lblESP_79);
			this.pnlEspansioni.Controls.Add(this.lblESP_78);
			this.pnlEspansioni.Controls.Add(this.lblESP_77);
			this.pnlEspansioni.Controls.Add(this.lblESP_74);
			this.pnlEspansioni.Controls.Add(this.lblESP_76);
			this.pnlEspansioni.Controls.Add(this.lblESP_73);
			this.pnlEspansioni.Controls.Add(this.lblESP_75);
			this.pnlEspansioni.Controls.Add(this.lblESP_72);
			this.pnlEspansioni.Controls.Add(this.lblESP_71);
			this.pnlEspansioni.Controls.Add(this.lblESP_70);
			this.pnlEspansioni.Controls.Add(this.lblESP_69);
			this.pnlEspansioni.Controls.Add(this.lblESP_60);
			this.pnlEspansioni.Controls.Add(this.lblESP_68);
			this.pnlEspansioni.Controls.Add(this.lblESP_50);
			this.pnlEspansioni.Controls.Add(this.lblESP_67);
			this.pnlEspansioni.Controls.Add(this.lblESP_59);
			this.pnlEspansioni.Controls.Add(this.lblESP_64);
			this.pnlEspansioni.Controls.Add(this.lblESP_40);
			this.pnlEspansioni.Controls.Add(this.lblESP_66);
			this.pnlEspansioni.Controls.Add(this.lblESP_58);
			this.pnlEspansioni.Controls.Add(this.lblESP_63);
			this.pnlEspansioni.Controls.Add(this.lblESP_49);
			this.pnlEspansioni.Controls.Add(this.lblESP_65);
			this.pnlEspansioni.Controls.Add(this.lblESP_57);
			this.pnlEspansioni.Controls.Add(this.lblESP_62);
			this.pnlEspansioni.Controls.Add(this.lblESP_30);
			this.pnlEspansioni.Controls.Add(this.lblESP_61);
			this.pnlEspansioni.Controls.Add(this.lblESP_54);
			this.pnlEspansioni.Controls.Add(this.lblESP_48);
			this.pnlEspansioni.Controls.Add(this.lblESP_56);
			this.pnlEspansioni.Controls.Add(this.lblESP_39);
			this.pnlEspansioni.Controls.Add(this.lblESP_53);
			this.pnlEspansioni.Controls.Add(this.lblESP_47);
			this.pnlEspansioni.Controls.Add(this.lblESP_55);
			this.pnlEspansioni.Controls.Add(this.lblESP_20);
			this.pnlEspansioni.Controls.Add(this.lblESP_52);
			this.pnlEspansioni.Controls.Add(this.lblESP_44);
			this.pnlEspansioni.Controls.Add(this.lblESP_51);
			this.pnlEspansioni.Controls.Add(this.lblESP_38);
			this.pnlEspansioni.Controls.Add(this.lblESP_46);
			this.pnlEspansioni.Controls.Add(this.lblESP_29);
			this.pnlEspansioni.Controls.Add(this.lblESP_43);
			this.pnlEspansioni.Controls.Add(this.lblESP_37);
			this.pnlEspansioni.Controls.Add(this.lblESP_45);
			this.pnlEspansioni.Controls.Add(this.lblESP_10);
			this.pnlEspansioni.Controls.Add(this.lblESP_42);
			this.pnlEspansioni.Controls.Add(this.lblESP_34);
			this.pnlEspansioni.Controls.Add(this.lblESP_41);
			this.pnlEspansioni.Controls.Add(this.lblESP_28);
			this.pnlEspansioni.Controls.Add(this.lblESP_36);
			this.pnlEspansioni.Controls.Add(this.lblESP_19);
			this.pnlEspansioni.Controls.Add(this.lblESP_33);
			this.pnlEspansioni.Controls.Add(this.lblESP_27);
			this.pnlEspansioni.Controls.Add(this.lblESP_35);
			this.pnlEspansioni.Controls.Add(this.lblESP_9);
			this.pnlEspansioni.Controls.Add(this.lblESP_32);
			this.pnlEspansioni.Controls.Add(this.lblESP_24);
			this.pnlEspansioni.Controls.Add(this.lblESP_31);
			this.pnlEspansioni.Controls.Add(this.lblESP_18);
			this.pnlEspansioni.Controls.Add(this.lblESP_26);
			this.pnlEspansioni.Controls.Add(this.lblESP_8);
			this.pnlEspansioni.Controls.Add(this.lblESP_23);
			this.pnlEspansioni.Controls.Add(this.lblESP_17);
			this.pnlEspansioni.Controls.Add(this.lblESP_25);
			this.pnlEspansioni.Controls.Add(this.lblESP_7);
			this.pnlEspansioni.Controls.Add(this.lblESP_22);
			this.pnlEspansioni.Controls.Add(this.lblESP_14);
			this.pnlEspansioni.Controls.Add(this.lblESP_21);
			this.pnlEspansioni.Controls.Add(this.lblESP_4);
			this.pnlEspansioni.Controls.Add(this.lblESP_16);
			this.pnlEspansioni.Controls.Add(this.lblESP_6);
			this.pnlEspansioni.Controls.Add(this.lblESP_13);
			this.pnlEspansioni.Controls.Add(this.lblESP_3);
			this.pnlEspansioni.Controls.Add(this.lblESP_15);
			this.pnlEspansioni.Controls.Add(this.lblESP_5);
			this.pnlEspansioni.Controls.Add(this.lblESP_12);
			this.pnlEspansioni.Controls.Add(this.lblESP_2);
			this.pnlEspansioni.Controls.Add(this.lblESP_11);
			this.pnlEspansioni.Controls.Add(this.pbESP_96);
			this.pnlEspansioni.Controls.Add(this.pbESP_100);
			this.pnlEspansioni.Controls.Add(this.pbESP_99);
			this.pnlEspansioni.Controls.Add(this.pbESP_98);
			this.pnlEspansioni.Controls.Add(this.pbESP_97);
			this.pnlEspansioni.Controls.Add(this.pbESP_91);
			this.pnlEspansioni.Controls.Add(this.pbESP_95);
			this.pnlEspansioni.Controls.Add(this.pbESP_94);
			this.pnlEspansioni.Controls.Add(this.pbESP_93);
			this.pnlEspansioni.Controls.Add(this.pbESP_92);
			this.pnlEspansioni.Controls.Add(this.pbESP_86);
			this.pnlEspansioni.Controls.Add(this.pbESP_90);
			this.pnlEspansioni.Controls.Add(this.pbESP_89);
			this.pnlEspansioni.Controls.Add(this.pbESP_88);
			this.pnlEspansioni.Controls.Add(this.pbESP_87);
			this.pnlEspansioni.Controls.Add(this.pbESP_81);
			this.pnlEspansioni.Controls.Add(this.pbESP_85);
			this.pnlEspansioni.Controls.Add(this.pbESP_84);
			this.pnlEspansioni.Controls.Add(this.pbESP_83);
			this.pnlEspansioni.Controls.Add(this.pbESP_82);
			this.pnlEspansioni.Controls.Add(this.pbESP_76);
			this.pnlEspansioni.Controls.Add(this.pbESP_80);
			this.pnlEspansioni.Controls.Add(this.pbESP_79);
			this.pnlEspansioni.Controls.Add(this.pbESP_78);
			this.pnlEspansioni.Controls.Add(this.pbESP_77);
			this.pnlEspansioni.Controls.Add(this.pbESP_71);
			this.pnlEspansioni.Controls.Add(this.pbESP_75);
			this.pnlEspansioni.Controls.Add(this.pbESP_74);
			this.pnlEspansioni.Controls.Add(this.pbESP_73);
			this.pnlEspansioni.Controls.Add(this.pbESP_72);
			this.pnlEspansioni.Controls.Add(this.pbESP_66);
			this.pnlEspansioni.Controls.Add(this.pbESP_70);
			this.pnlEspansioni.Controls.Add(this.pbESP_69);
			this.pnlEspansioni.Controls.Add(this.pbESP_68);
			this.pnlEspansioni.Controls.Add(this.pbESP_67);
			this.pnlEspansioni.Controls.Add(this.pbESP_61);
			this.pnlEspansioni.Controls.Add(this.pbESP_65);
			this.pnlEspansioni.Controls.Add(this.pbESP_64);
			this.pnlEspansioni.Controls.Add(this.pbESP_63);
			this.pnlEspansioni.Controls.Add(this.pbESP_62);
			this.pnlEspansioni.Controls.Add(this.pbESP_56);
			this.pnlEspansioni.Controls.Add(this.pbESP_60);
			this.pnlEspansioni.Controls.Add(this.pbESP_59);
			this.pnlEspansioni.Controls.Add(this.pbESP_58);
			this.pnlEspansioni.Controls.Add(this.pbESP_57);
			this.pnlEspansioni.Controls.Add(this.pbESP_51);
			this.pnlEspansioni.Controls.Add(this.pbESP_55);
			this.pnlEspansioni.Controls.Add(this.pbESP_54);
			this.pnlEspansioni.Controls.Add(this.pbESP_53);
			this.pnlEspansioni.Controls.Add(this.pbESP_52);
			this.pnlEspansioni.Controls.Add(this.pbESP_46);
			this.pnlEspansioni.Controls.Add(this.pbESP_50);
			this.pnlEspansioni.Controls.Add(this.pbESP_49);
			this.pnlEspansioni.Controls.Add(this.pbESP_48);
			this.pnlEspansioni.Controls.Add(this.pbESP_47);
			this.pnlEspansioni.Controls.Add(this.pbESP_41);
			this.pnlEspansioni.Controls.Add(this.pbESP_45);
			this.pnlEspansioni.Controls.Add(this.pbESP_44);
			this.pnlEspansioni.Controls.Add(this.pbESP_43);
			this.pnlEspansioni.Controls.Add(this.pbESP_42);
			this.pnlEspansioni.Controls.Add(this.pbESP_36);
			this.pnlEspansioni.Controls.Add(this.pbESP_40);
			this.pnlEspansioni.Controls.Add(this.pbESP_39);
			this.pnlEspansioni.Controls.Add(this.pbESP_38);
			this.pnlEspansioni.Controls.Add(this.pbESP_37);
			this.pnlEspansioni.Controls.Add(this.pbESP_31);
			this.pnlEspansioni.Controls.Add(this.pbESP_35);
			this.pnlEspansioni.Controls.Add(this.pbESP_34);
			this.pnlEspansioni.Controls.Add(this.pbESP_33);
			this.pnlEspansioni.Controls.Add(this.pbESP_32);
			this.pnlEspansioni.Controls.Add(this.pbESP_26);
			this.pnlEspansioni.Controls.Add(this.pbESP_30);
			this.pnlEspansioni.Controls.Add(this.pbESP_29);
			this.pnlEspansioni.Controls.Add(this.pbESP_28);
			this.pnlEspansioni.Controls.Add(this.pbESP_27);
			this.pnlEspansioni.Controls.Add(this.pbESP_21);
			this.pnlEspansioni.Controls.Add(this.pbESP_25);
			this.pnlEspansioni.Controls.Add(this.pbESP_24);
			this.pnlEspansioni.Controls.Add(this.pbESP_23);
			this.pnlEspansioni.Controls.Add(this.pbESP_22);
			this.pnlEspansioni.Controls.Add(this.pbESP_16);
			this.pnlEspansioni.Controls.Add(this.pbESP_20);
			this.pnlEspansioni.Controls.Add(this.pbESP_19);
			this.pnlEspansioni.Controls.Add(this.pbESP_18);
			this.pnlEspansioni.Controls.Add(this.pbESP_17);
			this.pnlEspansioni.Controls.Add(this.pbESP_11);
			this.pnlEspansioni.Controls.Add(this.pbESP_15);
			this.pnlEspansioni.Controls.Add(this.pbESP_14);
			this.pnlEspansioni.Controls.Add(this.pbESP_13);
			this.pnlEspansioni.Controls.Add(this.pbESP_12);
			this.pnlEspansioni.Controls.Add(this.pbESP_6);
			this.pnlEspansioni.Controls.Add(this.pbESP_10);
			this.pnlEspansioni.Controls.Add(this.pbESP_9);
			this.pnlEspansioni.Controls.Add(this.pbESP_8);
			this.pnlEspansioni.Controls.Add(this.pbESP_7);
            this.pnlEspansioni.Controls.Add(this.pbESP_1);
            this.pnlEspansioni.Controls.Add(this.pbESP_5);
            this.pnlEspansioni.Controls.Add(this.pbESP_4);
            this.pnlEspansioni.Controls.Add(this.pbESP_3);
            this.pnlEspansioni.Controls.Add(this.pbESP_2);
			this.pnlEspansioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEspansioni.Location = new System.Drawing.Point(0, 0);
            this.pnlEspansioni.Name = "pnlEspansioni";
            this.pnlEspansioni.Size = new System.Drawing.Size(876, 582);
            this.pnlEspansioni.TabIndex = 1186;

            this.lblESP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_1.Location = new System.Drawing.Point(13, 2);
			this.lblESP_1.Name = "lblESP_1";
			this.lblESP_1.Size = new System.Drawing.Size(86, 15);
			this.lblESP_1.TabIndex = 99;
			this.lblESP_1.Text = "Espan. 001";
			this.lblESP_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_1.Visible = false;
			this.lblESP_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_100.Location = new System.Drawing.Point(780, 515);
			this.lblESP_100.Name = "lblESP_100";
			this.lblESP_100.Size = new System.Drawing.Size(86, 14);
			this.lblESP_100.TabIndex = 1185;
			this.lblESP_100.Text = "Espan. 100";
			this.lblESP_100.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_100.Visible = false;
			this.lblESP_99.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_99.Location = new System.Drawing.Point(693, 515);
			this.lblESP_99.Name = "lblESP_99";
			this.lblESP_99.Size = new System.Drawing.Size(86, 14);
			this.lblESP_99.TabIndex = 1184;
			this.lblESP_99.Text = "Espan. 099";
			this.lblESP_99.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_99.Visible = false;
			this.lblESP_98.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_98.Location = new System.Drawing.Point(609, 515);
			this.lblESP_98.Name = "lblESP_98";
			this.lblESP_98.Size = new System.Drawing.Size(86, 14);
			this.lblESP_98.TabIndex = 1183;
			this.lblESP_98.Text = "Espan. 098";
			this.lblESP_98.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_98.Visible = false;
			this.lblESP_97.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_97.Location = new System.Drawing.Point(522, 515);
			this.lblESP_97.Name = "lblESP_97";
			this.lblESP_97.Size = new System.Drawing.Size(86, 14);
			this.lblESP_97.TabIndex = 1182;
			this.lblESP_97.Text = "Espan. 097";
			this.lblESP_97.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_97.Visible = false;
			this.lblESP_94.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_94.Location = new System.Drawing.Point(268, 515);
			this.lblESP_94.Name = "lblESP_94";
			this.lblESP_94.Size = new System.Drawing.Size(86, 14);
			this.lblESP_94.TabIndex = 1179;
			this.lblESP_94.Text = "Espan. 094";
			this.lblESP_94.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_94.Visible = false;
			this.lblESP_96.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_96.Location = new System.Drawing.Point(438, 515);
			this.lblESP_96.Name = "lblESP_96";
			this.lblESP_96.Size = new System.Drawing.Size(86, 14);
			this.lblESP_96.TabIndex = 1181;
			this.lblESP_96.Text = "Espan. 096";
			this.lblESP_96.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_96.Visible = false;
			this.lblESP_93.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_93.Location = new System.Drawing.Point(182, 515);
			this.lblESP_93.Name = "lblESP_93";
			this.lblESP_93.Size = new System.Drawing.Size(86, 14);
			this.lblESP_93.TabIndex = 1178;
			this.lblESP_93.Text = "Espan. 093";
			this.lblESP_93.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_93.Visible = false;
			this.lblESP_95.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_95.Location = new System.Drawing.Point(352, 515);
			this.lblESP_95.Name = "lblESP_95";
			this.lblESP_95.Size = new System.Drawing.Size(86, 14);
			this.lblESP_95.TabIndex = 1180;
			this.lblESP_95.Text = "Espan. 095";
			this.lblESP_95.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_95.Visible = false;
			this.lblESP_92.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_92.Location = new System.Drawing.Point(97, 515);
			this.lblESP_92.Name = "lblESP_92";
			this.lblESP_92.Size = new System.Drawing.Size(86, 14);
			this.lblESP_92.TabIndex = 1177;
			this.lblESP_92.Text = "Espan. 092";
			this.lblESP_92.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_92.Visible = false;
			this.lblESP_91.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_91.Location = new System.Drawing.Point(13, 515);
			this.lblESP_91.Name = "lblESP_91";
			this.lblESP_91.Size = new System.Drawing.Size(86, 14);
			this.lblESP_91.TabIndex = 1176;
			this.lblESP_91.Text = "Espan. 091";
			this.lblESP_91.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_91.Visible = false;
			this.lblESP_90.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_90.Location = new System.Drawing.Point(779, 458);
			this.lblESP_90.Name = "lblESP_90";
			this.lblESP_90.Size = new System.Drawing.Size(86, 14);
			this.lblESP_90.TabIndex = 1175;
			this.lblESP_90.Text = "Espan. 090";
			this.lblESP_90.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_90.Visible = false;
			this.lblESP_89.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_89.Location = new System.Drawing.Point(692, 458);
			this.lblESP_89.Name = "lblESP_89";
			this.lblESP_89.Size = new System.Drawing.Size(86, 14);
			this.lblESP_89.TabIndex = 1174;
			this.lblESP_89.Text = "Espan. 089";
			this.lblESP_89.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_89.Visible = false;
			this.lblESP_88.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_88.Location = new System.Drawing.Point(608, 458);
			this.lblESP_88.Name = "lblESP_88";
			this.lblESP_88.Size = new System.Drawing.Size(86, 14);
			this.lblESP_88.TabIndex = 1173;
			this.lblESP_88.Text = "Espan. 088";
			this.lblESP_88.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_88.Visible = false;
			this.lblESP_87.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_87.Location = new System.Drawing.Point(521, 458);
			this.lblESP_87.Name = "lblESP_87";
			this.lblESP_87.Size = new System.Drawing.Size(86, 14);
			this.lblESP_87.TabIndex = 1172;
			this.lblESP_87.Text = "Espan. 087";
			this.lblESP_87.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_87.Visible = false;
			this.lblESP_84.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_84.Location = new System.Drawing.Point(267, 458);
			this.lblESP_84.Name = "lblESP_84";
			this.lblESP_84.Size = new System.Drawing.Size(86, 14);
			this.lblESP_84.TabIndex = 1169;
			this.lblESP_84.Text = "Espan. 084";
			this.lblESP_84.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_84.Visible = false;
			this.lblESP_86.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_86.Location = new System.Drawing.Point(437, 458);
			this.lblESP_86.Name = "lblESP_86";
			this.lblESP_86.Size = new System.Drawing.Size(86, 14);
			this.lblESP_86.TabIndex = 1171;
			this.lblESP_86.Text = "Espan. 086";
			this.lblESP_86.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_86.Visible = false;
			this.lblESP_83.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_83.Location = new System.Drawing.Point(181, 458);
			this.lblESP_83.Name = "lblESP_83";
			this.lblESP_83.Size = new System.Drawing.Size(86, 14);
			this.lblESP_83.TabIndex = 1168;
			this.lblESP_83.Text = "Espan. 083";
			this.lblESP_83.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_83.Visible = false;
			this.lblESP_85.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_85.Location = new System.Drawing.Point(351, 458);
			this.lblESP_85.Name = "lblESP_85";
			this.lblESP_85.Size = new System.Drawing.Size(86, 14);
			this.lblESP_85.TabIndex = 1170;
			this.lblESP_85.Text = "Espan. 085";
			this.lblESP_85.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_85.Visible = false;
			this.lblESP_82.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_82.Location = new System.Drawing.Point(96, 458);
			this.lblESP_82.Name = "lblESP_82";
			this.lblESP_82.Size = new System.Drawing.Size(86, 14);
			this.lblESP_82.TabIndex = 1167;
			this.lblESP_82.Text = "Espan. 082";
			this.lblESP_82.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_82.Visible = false;
			this.lblESP_81.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_81.Location = new System.Drawing.Point(12, 458);
			this.lblESP_81.Name = "lblESP_81";
			this.lblESP_81.Size = new System.Drawing.Size(86, 14);
			this.lblESP_81.TabIndex = 1166;
			this.lblESP_81.Text = "Espan. 081";
			this.lblESP_81.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_81.Visible = false;
			this.lblESP_80.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_80.Location = new System.Drawing.Point(780, 401);
			this.lblESP_80.Name = "lblESP_80";
			this.lblESP_80.Size = new System.Drawing.Size(86, 14);
			this.lblESP_80.TabIndex = 1165;
			this.lblESP_80.Text = "Espan. 080";
			this.lblESP_80.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_80.Visible = false;
			this.lblESP_79.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_79.Location = new System.Drawing.Point(693, 401);
			this.lblESP_79.Name = "lblESP_79";
			this.lblESP_79.Size = new System.Drawing.Size(86, 14);
			this.lblESP_79.TabIndex = 1164;
			this.lblESP_79.Text = "Espan. 079";
			this.lblESP_79.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_79.Visible = false;
			this.lblESP_78.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_78.Location = new System.Drawing.Point(609, 401);
			this.lblESP_78.Name = "lblESP_78";
			this.lblESP_78.Size = new System.Drawing.Size(86, 14);
			this.lblESP_78.TabIndex = 1163;
			this.lblESP_78.Text = "Espan. 078";
			this.lblESP_78.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_78.Visible = false;
			this.lblESP_77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_77.Location = new System.Drawing.Point(521, 401);
			this.lblESP_77.Name = "lblESP_77";
			this.lblESP_77.Size = new System.Drawing.Size(86, 14);
			this.lblESP_77.TabIndex = 1162;
			this.lblESP_77.Text = "Espan. 077";
			this.lblESP_77.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_77.Visible = false;
			this.lblESP_74.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_74.Location = new System.Drawing.Point(268, 401);
			this.lblESP_74.Name = "lblESP_74";
			this.lblESP_74.Size = new System.Drawing.Size(86, 14);
			this.lblESP_74.TabIndex = 1159;
			this.lblESP_74.Text = "Espan. 074";
			this.lblESP_74.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_74.Visible = false;
			this.lblESP_76.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_76.Location = new System.Drawing.Point(437, 401);
			this.lblESP_76.Name = "lblESP_76";
			this.lblESP_76.Size = new System.Drawing.Size(86, 14);
			this.lblESP_76.TabIndex = 1161;
			this.lblESP_76.Text = "Espan. 076";
			this.lblESP_76.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_76.Visible = false;
			this.lblESP_73.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_73.Location = new System.Drawing.Point(182, 401);
			this.lblESP_73.Name = "lblESP_73";
			this.lblESP_73.Size = new System.Drawing.Size(86, 14);
			this.lblESP_73.TabIndex = 1158;
			this.lblESP_73.Text = "Espan. 073";
			this.lblESP_73.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_73.Visible = false;
			this.lblESP_75.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_75.Location = new System.Drawing.Point(352, 401);
			this.lblESP_75.Name = "lblESP_75";
			this.lblESP_75.Size = new System.Drawing.Size(86, 14);
			this.lblESP_75.TabIndex = 1160;
			this.lblESP_75.Text = "Espan. 075";
			this.lblESP_75.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_75.Visible = false;
			this.lblESP_72.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_72.Location = new System.Drawing.Point(97, 401);
			this.lblESP_72.Name = "lblESP_72";
			this.lblESP_72.Size = new System.Drawing.Size(86, 14);
			this.lblESP_72.TabIndex = 1157;
			this.lblESP_72.Text = "Espan. 072";
			this.lblESP_72.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_72.Visible = false;
			this.lblESP_71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_71.Location = new System.Drawing.Point(13, 401);
			this.lblESP_71.Name = "lblESP_71";
			this.lblESP_71.Size = new System.Drawing.Size(86, 14);
			this.lblESP_71.TabIndex = 1156;
			this.lblESP_71.Text = "Espan. 071";
			this.lblESP_71.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_71.Visible = false;
			this.lblESP_70.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_70.Location = new System.Drawing.Point(780, 344);
			this.lblESP_70.Name = "lblESP_70";
			this.lblESP_70.Size = new System.Drawing.Size(86, 15);
			this.lblESP_70.TabIndex = 1155;
			this.lblESP_70.Text = "Espan. 070";
			this.lblESP_70.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_70.Visible = false;
			this.lblESP_69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_69.Location = new System.Drawing.Point(693, 344);
			this.lblESP_69.Name = "lblESP_69";
			this.lblESP_69.Size = new System.Drawing.Size(86, 15);
			this.lblESP_69.TabIndex = 1154;
			this.lblESP_69.Text = "Espan. 069";
			this.lblESP_69.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_69.Visible = false;
			this.lblESP_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_60.Location = new System.Drawing.Point(780, 287);
			this.lblESP_60.Name = "lblESP_60";
			this.lblESP_60.Size = new System.Drawing.Size(86, 15);
			this.lblESP_60.TabIndex = 1155;
			this.lblESP_60.Text = "Espan. 060";
			this.lblESP_60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_60.Visible = false;
			this.lblESP_68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_68.Location = new System.Drawing.Point(609, 344);
			this.lblESP_68.Name = "lblESP_68";
			this.lblESP_68.Size = new System.Drawing.Size(86, 15);
			this.lblESP_68.TabIndex = 1153;
			this.lblESP_68.Text = "Espan. 068";
			this.lblESP_68.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_68.Visible = false;
			this.lblESP_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_50.Location = new System.Drawing.Point(780, 230);
			this.lblESP_50.Name = "lblESP_50";
			this.lblESP_50.Size = new System.Drawing.Size(86, 15);
			this.lblESP_50.TabIndex = 1155;
			this.lblESP_50.Text = "Espan. 050";
			this.lblESP_50.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_50.Visible = false;
			this.lblESP_67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_67.Location = new System.Drawing.Point(521, 344);
			this.lblESP_67.Name = "lblESP_67";
			this.lblESP_67.Size = new System.Drawing.Size(86, 15);
			this.lblESP_67.TabIndex = 1152;
			this.lblESP_67.Text = "Espan. 067";
			this.lblESP_67.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_67.Visible = false;
			this.lblESP_59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_59.Location = new System.Drawing.Point(693, 287);
			this.lblESP_59.Name = "lblESP_59";
			this.lblESP_59.Size = new System.Drawing.Size(86, 15);
			this.lblESP_59.TabIndex = 1154;
			this.lblESP_59.Text = "Espan. 059";
			this.lblESP_59.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_59.Visible = false;
			this.lblESP_64.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_64.Location = new System.Drawing.Point(268, 344);
			this.lblESP_64.Name = "lblESP_64";
			this.lblESP_64.Size = new System.Drawing.Size(86, 15);
			this.lblESP_64.TabIndex = 1149;
			this.lblESP_64.Text = "Espan. 064";
			this.lblESP_64.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_64.Visible = false;
			this.lblESP_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_40.Location = new System.Drawing.Point(780, 173);
			this.lblESP_40.Name = "lblESP_40";
			this.lblESP_40.Size = new System.Drawing.Size(86, 15);
			this.lblESP_40.TabIndex = 1155;
			this.lblESP_40.Text = "Espan. 040";
			this.lblESP_40.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_40.Visible = false;
			this.lblESP_66.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_66.Location = new System.Drawing.Point(437, 344);
			this.lblESP_66.Name = "lblESP_66";
			this.lblESP_66.Size = new System.Drawing.Size(86, 15);
			this.lblESP_66.TabIndex = 1151;
			this.lblESP_66.Text = "Espan. 066";
			this.lblESP_66.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_66.Visible = false;
			this.lblESP_58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_58.Location = new System.Drawing.Point(609, 287);
			this.lblESP_58.Name = "lblESP_58";
			this.lblESP_58.Size = new System.Drawing.Size(86, 15);
			this.lblESP_58.TabIndex = 1153;
			this.lblESP_58.Text = "Espan. 058";
			this.lblESP_58.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_58.Visible = false;
			this.lblESP_63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_63.Location = new System.Drawing.Point(182, 344);
			this.lblESP_63.Name = "lblESP_63";
			this.lblESP_63.Size = new System.Drawing.Size(86, 15);
			this.lblESP_63.TabIndex = 1148;
			this.lblESP_63.Text = "Espan. 063";
			this.lblESP_63.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_63.Visible = false;
			this.lblESP_49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_49.Location = new System.Drawing.Point(693, 230);
			this.lblESP_49.Name = "lblESP_49";
			this.lblESP_49.Size = new System.Drawing.Size(86, 15);
			this.lblESP_49.TabIndex = 1154;
			this.lblESP_49.Text = "Espan. 049";
			this.lblESP_49.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_49.Visible = false;
			this.lblESP_65.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_65.Location = new System.Drawing.Point(352, 344);
			this.lblESP_65.Name = "lblESP_65";
			this.lblESP_65.Size = new System.Drawing.Size(86, 15);
			this.lblESP_65.TabIndex = 1150;
			this.lblESP_65.Text = "Espan. 065";
			this.lblESP_65.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_65.Visible = false;
			this.lblESP_57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_57.Location = new System.Drawing.Point(521, 287);
			this.lblESP_57.Name = "lblESP_57";
			this.lblESP_57.Size = new System.Drawing.Size(86, 15);
			this.lblESP_57.TabIndex = 1152;
			this.lblESP_57.Text = "Espan. 057";
			this.lblESP_57.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_57.Visible = false;
			this.lblESP_62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_62.Location = new System.Drawing.Point(97, 344);
			this.lblESP_62.Name = "lblESP_62";
			this.lblESP_62.Size = new System.Drawing.Size(86, 15);
			this.lblESP_62.TabIndex = 1147;
			this.lblESP_62.Text = "Espan. 062";
			this.lblESP_62.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_62.Visible = false;
			this.lblESP_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_30.Location = new System.Drawing.Point(780, 116);
			this.lblESP_30.Name = "lblESP_30";
			this.lblESP_30.Size = new System.Drawing.Size(86, 15);
			this.lblESP_30.TabIndex = 1155;
			this.lblESP_30.Text = "Espan. 030";
			this.lblESP_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_30.Visible = false;
			this.lblESP_61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_61.Location = new System.Drawing.Point(13, 344);
			this.lblESP_61.Name = "lblESP_61";
			this.lblESP_61.Size = new System.Drawing.Size(86, 15);
			this.lblESP_61.TabIndex = 1146;
			this.lblESP_61.Text = "Espan. 061";
			this.lblESP_61.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_61.Visible = false;
			this.lblESP_54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_54.Location = new System.Drawing.Point(268, 287);
			this.lblESP_54.Name = "lblESP_54";
			this.lblESP_54.Size = new System.Drawing.Size(86, 15);
			this.lblESP_54.TabIndex = 1149;
			this.lblESP_54.Text = "Espan. 054";
			this.lblESP_54.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_54.Visible = false;
			this.lblESP_48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_48.Location = new System.Drawing.Point(609, 230);
			this.lblESP_48.Name = "lblESP_48";
			this.lblESP_48.Size = new System.Drawing.Size(86, 15);
			this.lblESP_48.TabIndex = 1153;
			this.lblESP_48.Text = "Espan. 048";
			this.lblESP_48.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_48.Visible = false;
			this.lblESP_56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_56.Location = new System.Drawing.Point(437, 287);
			this.lblESP_56.Name = "lblESP_56";
			this.lblESP_56.Size = new System.Drawing.Size(86, 15);
			this.lblESP_56.TabIndex = 1151;
			this.lblESP_56.Text = "Espan. 056";
			this.lblESP_56.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_56.Visible = false;
			this.lblESP_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_39.Location = new System.Drawing.Point(693, 173);
			this.lblESP_39.Name = "lblESP_39";
			this.lblESP_39.Size = new System.Drawing.Size(86, 15);
			this.lblESP_39.TabIndex = 1154;
			this.lblESP_39.Text = "Espan. 039";
			this.lblESP_39.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_39.Visible = false;
			this.lblESP_53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_53.Location = new System.Drawing.Point(182, 287);
			this.lblESP_53.Name = "lblESP_53";
			this.lblESP_53.Size = new System.Drawing.Size(86, 15);
			this.lblESP_53.TabIndex = 1148;
			this.lblESP_53.Text = "Espan. 053";
			this.lblESP_53.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_53.Visible = false;
			this.lblESP_47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_47.Location = new System.Drawing.Point(521, 230);
			this.lblESP_47.Name = "lblESP_47";
			this.lblESP_47.Size = new System.Drawing.Size(86, 15);
			this.lblESP_47.TabIndex = 1152;
			this.lblESP_47.Text = "Espan. 047";
			this.lblESP_47.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_47.Visible = false;
			this.lblESP_55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_55.Location = new System.Drawing.Point(352, 287);
			this.lblESP_55.Name = "lblESP_55";
			this.lblESP_55.Size = new System.Drawing.Size(86, 15);
			this.lblESP_55.TabIndex = 1150;
			this.lblESP_55.Text = "Espan. 055";
			this.lblESP_55.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_55.Visible = false;
			this.lblESP_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_20.Location = new System.Drawing.Point(780, 59);
			this.lblESP_20.Name = "lblESP_20";
			this.lblESP_20.Size = new System.Drawing.Size(86, 15);
			this.lblESP_20.TabIndex = 1155;
			this.lblESP_20.Text = "Espan. 020";
			this.lblESP_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_20.Visible = false;
			this.lblESP_52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_52.Location = new System.Drawing.Point(97, 287);
			this.lblESP_52.Name = "lblESP_52";
			this.lblESP_52.Size = new System.Drawing.Size(86, 15);
			this.lblESP_52.TabIndex = 1147;
			this.lblESP_52.Text = "Espan. 052";
			this.lblESP_52.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_52.Visible = false;
			this.lblESP_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_44.Location = new System.Drawing.Point(268, 230);
			this.lblESP_44.Name = "lblESP_44";
			this.lblESP_44.Size = new System.Drawing.Size(86, 15);
			this.lblESP_44.TabIndex = 1149;
			this.lblESP_44.Text = "Espan. 044";
			this.lblESP_44.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_44.Visible = false;
			this.lblESP_51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_51.Location = new System.Drawing.Point(13, 287);
			this.lblESP_51.Name = "lblESP_51";
			this.lblESP_51.Size = new System.Drawing.Size(86, 15);
			this.lblESP_51.TabIndex = 1146;
			this.lblESP_51.Text = "Espan. 051";
			this.lblESP_51.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_51.Visible = false;
			this.lblESP_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_38.Location = new System.Drawing.Point(609, 173);
			this.lblESP_38.Name = "lblESP_38";
			this.lblESP_38.Size = new System.Drawing.Size(86, 15);
			this.lblESP_38.TabIndex = 1153;
			this.lblESP_38.Text = "Espan. 038";
			this.lblESP_38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_38.Visible = false;
			this.lblESP_46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_46.Location = new System.Drawing.Point(437, 230);
			this.lblESP_46.Name = "lblESP_46";
			this.lblESP_46.Size = new System.Drawing.Size(86, 15);
			this.lblESP_46.TabIndex = 1151;
			this.lblESP_46.Text = "Espan. 046";
			this.lblESP_46.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_46.Visible = false;
			this.lblESP_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_29.Location = new System.Drawing.Point(693, 116);
			this.lblESP_29.Name = "lblESP_29";
			this.lblESP_29.Size = new System.Drawing.Size(86, 15);
			this.lblESP_29.TabIndex = 1154;
			this.lblESP_29.Text = "Espan. 029";
			this.lblESP_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_29.Visible = false;
			this.lblESP_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_43.Location = new System.Drawing.Point(182, 230);
			this.lblESP_43.Name = "lblESP_43";
			this.lblESP_43.Size = new System.Drawing.Size(86, 15);
			this.lblESP_43.TabIndex = 1148;
			this.lblESP_43.Text = "Espan. 043";
			this.lblESP_43.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_43.Visible = false;
			this.lblESP_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_37.Location = new System.Drawing.Point(521, 173);
			this.lblESP_37.Name = "lblESP_37";
			this.lblESP_37.Size = new System.Drawing.Size(86, 15);
			this.lblESP_37.TabIndex = 1152;
			this.lblESP_37.Text = "Espan. 037";
			this.lblESP_37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_37.Visible = false;
			this.lblESP_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_45.Location = new System.Drawing.Point(352, 230);
			this.lblESP_45.Name = "lblESP_45";
			this.lblESP_45.Size = new System.Drawing.Size(86, 15);
			this.lblESP_45.TabIndex = 1150;
			this.lblESP_45.Text = "Espan. 045";
			this.lblESP_45.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_45.Visible = false;
			this.lblESP_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_10.Location = new System.Drawing.Point(780, 2);
			this.lblESP_10.Name = "lblESP_10";
			this.lblESP_10.Size = new System.Drawing.Size(86, 15);
			this.lblESP_10.TabIndex = 1145;
			this.lblESP_10.Text = "Espan. 010";
			this.lblESP_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_10.Visible = false;
			this.lblESP_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_42.Location = new System.Drawing.Point(97, 230);
			this.lblESP_42.Name = "lblESP_42";
			this.lblESP_42.Size = new System.Drawing.Size(86, 15);
			this.lblESP_42.TabIndex = 1147;
			this.lblESP_42.Text = "Espan. 042";
			this.lblESP_42.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_42.Visible = false;
			this.lblESP_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_34.Location = new System.Drawing.Point(268, 173);
			this.lblESP_34.Name = "lblESP_34";
			this.lblESP_34.Size = new System.Drawing.Size(86, 15);
			this.lblESP_34.TabIndex = 1149;
			this.lblESP_34.Text = "Espan. 034";
			this.lblESP_34.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_34.Visible = false;
			this.lblESP_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_41.Location = new System.Drawing.Point(13, 230);
			this.lblESP_41.Name = "lblESP_41";
			this.lblESP_41.Size = new System.Drawing.Size(86, 15);
			this.lblESP_41.TabIndex = 1146;
			this.lblESP_41.Text = "Espan. 041";
			this.lblESP_41.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_41.Visible = false;
			this.lblESP_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_28.Location = new System.Drawing.Point(609, 116);
			this.lblESP_28.Name = "lblESP_28";
			this.lblESP_28.Size = new System.Drawing.Size(86, 15);
			this.lblESP_28.TabIndex = 1153;
			this.lblESP_28.Text = "Espan. 028";
			this.lblESP_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_28.Visible = false;
			this.lblESP_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_36.Location = new System.Drawing.Point(437, 173);
			this.lblESP_36.Name = "lblESP_36";
			this.lblESP_36.Size = new System.Drawing.Size(86, 15);
			this.lblESP_36.TabIndex = 1151;
			this.lblESP_36.Text = "Espan. 036";
			this.lblESP_36.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_36.Visible = false;
			this.lblESP_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_19.Location = new System.Drawing.Point(693, 59);
			this.lblESP_19.Name = "lblESP_19";
			this.lblESP_19.Size = new System.Drawing.Size(86, 15);
			this.lblESP_19.TabIndex = 1154;
			this.lblESP_19.Text = "Espan. 019";
			this.lblESP_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_19.Visible = false;
			this.lblESP_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_33.Location = new System.Drawing.Point(182, 173);
			this.lblESP_33.Name = "lblESP_33";
			this.lblESP_33.Size = new System.Drawing.Size(86, 15);
			this.lblESP_33.TabIndex = 1148;
			this.lblESP_33.Text = "Espan. 033";
			this.lblESP_33.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_33.Visible = false;
			this.lblESP_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_27.Location = new System.Drawing.Point(521, 116);
			this.lblESP_27.Name = "lblESP_27";
			this.lblESP_27.Size = new System.Drawing.Size(86, 15);
			this.lblESP_27.TabIndex = 1152;
			this.lblESP_27.Text = "Espan. 027";
			this.lblESP_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_27.Visible = false;
			this.lblESP_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_35.Location = new System.Drawing.Point(352, 173);
			this.lblESP_35.Name = "lblESP_35";
			this.lblESP_35.Size = new System.Drawing.Size(86, 15);
			this.lblESP_35.TabIndex = 1150;
			this.lblESP_35.Text = "Espan. 035";
			this.lblESP_35.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_35.Visible = false;
			this.lblESP_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_9.Location = new System.Drawing.Point(693, 2);
			this.lblESP_9.Name = "lblESP_9";
			this.lblESP_9.Size = new System.Drawing.Size(86, 15);
			this.lblESP_9.TabIndex = 1144;
			this.lblESP_9.Text = "Espan. 009";
			this.lblESP_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_9.Visible = false;
			this.lblESP_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_32.Location = new System.Drawing.Point(97, 173);
			this.lblESP_32.Name = "lblESP_32";
			this.lblESP_32.Size = new System.Drawing.Size(86, 15);
			this.lblESP_32.TabIndex = 1147;
			this.lblESP_32.Text = "Espan. 032";
			this.lblESP_32.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_32.Visible = false;
			this.lblESP_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_24.Location = new System.Drawing.Point(268, 116);
			this.lblESP_24.Name = "lblESP_24";
			this.lblESP_24.Size = new System.Drawing.Size(86, 15);
			this.lblESP_24.TabIndex = 1149;
			this.lblESP_24.Text = "Espan. 024";
			this.lblESP_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_24.Visible = false;
			this.lblESP_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_31.Location = new System.Drawing.Point(13, 173);
			this.lblESP_31.Name = "lblESP_31";
			this.lblESP_31.Size = new System.Drawing.Size(86, 15);
			this.lblESP_31.TabIndex = 1146;
			this.lblESP_31.Text = "Espan. 031";
			this.lblESP_31.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_31.Visible = false;
			this.lblESP_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_18.Location = new System.Drawing.Point(609, 59);
			this.lblESP_18.Name = "lblESP_18";
			this.lblESP_18.Size = new System.Drawing.Size(86, 15);
			this.lblESP_18.TabIndex = 1153;
			this.lblESP_18.Text = "Espan. 018";
			this.lblESP_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_18.Visible = false;
			this.lblESP_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_26.Location = new System.Drawing.Point(437, 116);
			this.lblESP_26.Name = "lblESP_26";
			this.lblESP_26.Size = new System.Drawing.Size(86, 15);
			this.lblESP_26.TabIndex = 1151;
			this.lblESP_26.Text = "Espan. 026";
			this.lblESP_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblESP_26.Visible = false;
			this.lblESP_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblESP_8.Location = new System.Drawing.Point(609, 2);
			this.lblESP_8.Name = "lblESP_8";
			this.lblESP_8.Size = new System.Drawing.Size(86, 15);
			this.lblESP_8.TabIndex = 1143;
			this.lblESP_8.Text = "Espan. 008";
			this.lblESP_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        }
    }
}
