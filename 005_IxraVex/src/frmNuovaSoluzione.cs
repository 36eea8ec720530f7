/*
 * Shows a modal dialog where the user picks one Centrali model entry for a new solution. On Load,
 * CaricaStrutturaCentrali builds a nested array tree (Categorie → TipoCentrali → Centrali) from
 * personal settings and the localized string table. CaricaListaModelli and CaricaModelli then turn
 * that tree into lstRight groups and items. Each item's Name is a '#'-separated key holding its
 * tree position and codes. Selecting an item parses that key to fill the detail labels and the
 * public _TipoCentrale, _Modello and _Firmware fields, and OK is enabled only while a well-formed
 * item is selected.
 */
using System;
using System.Windows.Forms;

namespace IxraVex
{
    public class frmNuovaSoluzione : Form
    {
        /// <summary>
        /// Holds the string table used for every caption lookup and the group authorizations
        /// checked when choosing item icons.
        /// </summary>
        globaldef.globaldatatype DatiGlobali;

        /// <summary>
        /// Top level of the tree. Cat becomes the first field of every item key and is parsed back
        /// with Convert.ToInt32.
        /// </summary>
        public struct Categorie
        {
            public String Cat;
            public String Descrizione;
            public TipoCentrali[] MyListCentrali;
        }
        /// <summary>
        /// Tipo is also the lstRight group key, and Descrizione is that group's header.
        /// </summary>
        public struct TipoCentrali //tipo centrali
        {
            public String Tipo;
            public String Descrizione;
            public Centrali[] ListaCentrali;
        }

        /// <summary>
        /// One selectable model. It is listed only when all three description strings are non-null.
        /// </summary>
        public struct Centrali
        {
            public short TipoCentrale;
            public short Modello;
            public short Firmware;
            public String DescrizioneBreve;
            public String DescrizioneLunga;
            public String DescrizioneFirmware;
        }

        /// <summary>
        /// Selection results, written only by lstRight_SelectedIndexChanged from a valid key. They
        /// are not reset when the selection is cleared, so they keep the last valid pick.
        /// _TipoCentrale is also read while the tree is built, when it still holds its earlier
        /// value (0 unless set beforehand).
        /// </summary>
        public short _TipoCentrale = 0;
        public short _Modello = 0;
        public short _Firmware = 0;
        

        /// <summary>
        /// Null until Load runs CaricaStrutturaCentrali; both list-filling methods index into it.
        /// </summary>
        public Categorie[] MyCategorie;

        private GroupBox grpINFO;
        private Button btnAnnulla;
        private Button btnOK;
        private Label lblModelli;
        private ImageList imageList1;
        private ImageList imageList2;
        private Label lblFirmware;
        private Label lblTipoCentrale;
        private Label lblTipoProgetto;
        private ListView lstRight;
        private ColumnHeader Centrale;
        private ColumnHeader Firmware;
        /// <summary>
        /// Assigned as lstRight.SmallImageList in the constructor, replacing the designer's
        /// imageList2. Item ImageIndex values 0 and 1 refer to its two images.
        /// </summary>
        public ImageList imageListNuovaSoluzione_Small;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// ImpostaLingua must run after InitializeComponent because it writes to controls created
        /// there, overriding the designer captions.
        /// </summary>
        public frmNuovaSoluzione(ref globaldef.globaldatatype _DatiGlobali)
        {
            DatiGlobali = _DatiGlobali;
            InitializeComponent();
            ImpostaLingua();
            lstRight.SmallImageList = imageListNuovaSoluzione_Small;
        }
        /// <summary>
        /// Replaces the form, label, button and column captions with entries looked up by numeric
        /// id in DatiGlobali.StringheGlobali. Columns[0] and [1] are the Centrale and Firmware
        /// headers added in InitializeComponent.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 112, true);
            lblModelli.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 115, true);
            btnOK.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117, true);
            lstRight.Columns[0].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 127, true);
            lstRight.Columns[1].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 128, true);
        }

        /// <summary>
        /// Builds one category holding one panel type with a two-slot ListaCentrali. A slot is
        /// filled only when its model name is non-empty. An unfilled slot keeps the default struct
        /// with null strings, so CaricaModelli skips it. For example, with nomecentrale1_mod2
        /// empty, only one item is listed.
        /// </summary>
        private void CaricaStrutturaCentrali()
        {
            Personal.personalSettings PersonalInfo = new Personal.personalSettings();
            String StringaDaCaricare="";

            // Because there is only one category, every method that indexes MyCategorie checks
            // Length == 1 and forces index 0. Cat is "1", and indexing with it directly would be
            // out of range.
            MyCategorie = new Categorie[1]; //categoria antintrusione

            //generali
            MyCategorie[0].Cat = "1";
            MyCategorie[0].Descrizione = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true);

            MyCategorie[0].MyListCentrali = new TipoCentrali[1];
            MyCategorie[0].MyListCentrali[0].Tipo = "5";
            MyCategorie[0].MyListCentrali[0].Descrizione = PersonalInfo.nomecentrale1; 
            MyCategorie[0].MyListCentrali[0].ListaCentrali = new Centrali[2];

            if (PersonalInfo.nomecentrale1_mod1 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].TipoCentrale = 5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].Modello = 0;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].Firmware = 0;
                // DescrizioneBreve is the base name and the model name joined by a space. It fills
                // the first column.
                StringaDaCaricare = PersonalInfo.nomecentrale1 + " " + PersonalInfo.nomecentrale1_mod1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneBreve = StringaDaCaricare;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneLunga = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 121, true);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneFirmware = myLib.general.CodificaVersioneFW(PersonalInfo, "1.0x", _TipoCentrale);
            }
            if (PersonalInfo.nomecentrale1_mod2 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].TipoCentrale = 5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].Modello = 1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].Firmware = 0;
                StringaDaCaricare = PersonalInfo.nomecentrale1 + " " + PersonalInfo.nomecentrale1_mod2;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneBreve = StringaDaCaricare;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneLunga = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 122, true);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneFirmware = myLib.general.CodificaVersioneFW(PersonalInfo, "1.0x", _TipoCentrale);
            }



        }

        /// <summary>
        /// The tree must exist before the list is filled. Passing "" loads every category.
        /// </summary>
        private void frmNuovaSoluzione_Load(object sender, EventArgs e)
        {
            CaricaStrutturaCentrali();
            CaricaListaModelli("");
        }

        /// <summary>
        /// Adds one lstRight item per fully described entry of
        /// MyCategorie[Cat].MyListCentrali[IndiceCentrale] into the group keyed TipoCentrale. The
        /// key has six fields: Cat#IndiceCentrale#i#TipoCentrale#Modello#Firmware. For slot 1 this
        /// gives "1#0#1#5#1#0".
        /// </summary>
        private void CaricaModelli(String Cat, String TipoCentrale, int IndiceCentrale)
        {
            int Index = Convert.ToInt32(Cat);
            // Cat "1" becomes 1, which is out of range for the one-element array, so it is forced
            // to 0.
            if (MyCategorie.Length == 1) Index = 0;

            // The group is looked up by key, so CaricaListaModelli must add it before calling
            // here.
            lstRight.Groups[TipoCentrale].Items.Clear();

            String Chiave;
            String[] DaItemList;
            for (int i = 0; i < MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali.Length; i++)
            {
                if ((MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].DescrizioneBreve != null) && (MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].DescrizioneLunga != null) && (MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].DescrizioneFirmware != null))
                {
                    Chiave = Cat + "#" + IndiceCentrale.ToString() + "#" + i.ToString() + "#" + TipoCentrale + "#" + MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].Modello.ToString() + "#" + MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].Firmware.ToString();

                    DaItemList = new String[2];
                    DaItemList[0] = MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].DescrizioneBreve;
                    DaItemList[1] = MyCategorie[Index].MyListCentrali[IndiceCentrale].ListaCentrali[i].DescrizioneFirmware;

                    ListViewItem tmpItem = new ListViewItem(DaItemList);

                    tmpItem.Name = Chiave;
                    tmpItem.Group = lstRight.Groups[TipoCentrale];

                    // With a single category, the icon reflects whether the group holds
                    // authorization 1 (image 1) or not (image 0). With several categories, the
                    // category index is the image index.
                    if (MyCategorie.Length == 1)
                    {
                        if (!myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)1))
                        {
                            tmpItem.ImageIndex = 0;
                        }
                        else
                        {
                            tmpItem.ImageIndex = 1;
                        }
                    }
                    else
                    {
                        tmpItem.ImageIndex = Index;
                    }

                    lstRight.Items.Add(tmpItem);
                }
            }
        }

        /// <summary>
        /// Rebuilds lstRight from scratch. An empty IDCategoria loads all categories, and any other
        /// value is parsed as a category index.
        /// </summary>
        private void CaricaListaModelli(String IDCategoria)
        {
            for (int i = 0; i < lstRight.Groups.Count; i++)
            {
                lstRight.Groups[i].Items.Clear();
            }
            // Groups are added again below, each before its CaricaModelli call, because that
            // method finds the group by its Tipo key.
            lstRight.Groups.Clear();
            lstRight.Items.Clear();

            if (IDCategoria == "")
            {
                for (int j = 0; j < (MyCategorie.Length); j++)
                {
                    for (int i = 0; i < MyCategorie[j].MyListCentrali.Length; i++)
                    {
                        lstRight.Groups.Add(MyCategorie[j].MyListCentrali[i].Tipo, MyCategorie[j].MyListCentrali[i].Descrizione);
                        CaricaModelli(MyCategorie[j].Cat, MyCategorie[j].MyListCentrali[i].Tipo, i);
                    }
                }
            }
            else
            {
                // Convert.ToInt32 throws FormatException on a non-numeric id. With one category
                // the parsed value is ignored.
                int tmpj = Convert.ToInt32(IDCategoria);
                if (MyCategorie.Length == 1)
                {
                    tmpj = 0;
                }

                for (int i = 0; i < MyCategorie[tmpj].MyListCentrali.Length; i++)
                {
                    lstRight.Groups.Add(MyCategorie[tmpj].MyListCentrali[i].Tipo, MyCategorie[tmpj].MyListCentrali[i].Descrizione);
                    CaricaModelli(MyCategorie[tmpj].Cat, MyCategorie[tmpj].MyListCentrali[i].Tipo, i);
                }
            }
        }

        /// <summary>
        /// Reloads the model list for the category whose code is the selected item's Name. It
        /// reacts only to a single selection.
        /// </summary>
        private void lstLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView tmplstview = (ListView)sender;

            if (tmplstview.SelectedItems.Count == 1)
            {
                CaricaListaModelli(tmplstview.SelectedItems[0].Name);
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape closes the dialog even while a child
        /// control has focus.
        /// </summary>
        private void frpApriSoluzione_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)(Keys.Escape)))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs on every selection change, including when the selection is cleared, so OK and the
        /// labels follow the current selection. A key that does not split into exactly six fields
        /// is treated like no selection.
        /// </summary>
        private void lstRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView tmplstview = (ListView)sender;
            String[] ChiaveItem;
            String Cat = "";
            String lst = "";
            String Index = "";

            String tmpTC = "";
            String tmpMod = "";
            String tmpFW = "";

            if (tmplstview.SelectedItems.Count == 1)
            {
                btnOK.Enabled = true;

                // For "1#0#1#5#1#0", fields 0–2 locate ListaCentrali[1] of MyListCentrali[0], and
                // fields 3–5 become _TipoCentrale 5, _Modello 1 and _Firmware 0.
                ChiaveItem = tmplstview.SelectedItems[0].Name.Split(new Char[] { '#' });
                if (ChiaveItem.Length == 6)
                {
                    Cat = ChiaveItem[0];
                    lst = ChiaveItem[1];
                    Index = ChiaveItem[2];
                    tmpTC = ChiaveItem[3];
                    tmpMod = ChiaveItem[4];
                    tmpFW = ChiaveItem[5];
                    // The key carries the category code "1", but the array has only index 0.
                    if (MyCategorie.Length == 1) Cat = "0";
                    lblTipoProgetto.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 102, true) + " " + MyCategorie[Convert.ToInt32(Cat)].Descrizione;
                    lblTipoCentrale.Text = MyCategorie[Convert.ToInt32(Cat)].MyListCentrali[Convert.ToInt32(lst)].ListaCentrali[Convert.ToInt32(Index)].DescrizioneLunga;
                    lblFirmware.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 103, true) + " " + MyCategorie[Convert.ToInt32(Cat)].MyListCentrali[Convert.ToInt32(lst)].ListaCentrali[Convert.ToInt32(Index)].DescrizioneFirmware;
                    _TipoCentrale = Convert.ToInt16(tmpTC);
                    _Modello = Convert.ToInt16(tmpMod);
                    _Firmware = Convert.ToInt16(tmpFW);

                }
                else
                {
                    btnOK.Enabled = false;
                    lblTipoProgetto.Text = "";
                    lblTipoCentrale.Text = "";
                    lblFirmware.Text = "";

                }
            }
            else
            {
                btnOK.Enabled = false;
                lblTipoProgetto.Text = "";
                lblTipoCentrale.Text = "";
                lblFirmware.Text = "";
            }
        }

        /// <summary>
        /// Double-click confirms only when a valid selection has enabled OK, giving the same result
        /// as clicking it.
        /// </summary>
        private void lstRight_DoubleClick(object sender, EventArgs e)
        {
            if (btnOK.Enabled)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// components owns the three ImageLists created with it in InitializeComponent, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. btnOK starts disabled and carries DialogResult.OK, so clicking it
        /// closes a modal dialog with OK. btnAnnulla does the same with Cancel. The designer
        /// captions here are replaced by ImpostaLingua.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuovaSoluzione));
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grpINFO = new System.Windows.Forms.GroupBox();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblTipoCentrale = new System.Windows.Forms.Label();
            this.lblTipoProgetto = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblModelli = new System.Windows.Forms.Label();
            this.lstRight = new System.Windows.Forms.ListView();
            this.Centrale = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Firmware = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageListNuovaSoluzione_Small = new System.Windows.Forms.ImageList(this.components);
            this.grpINFO.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SmallAntincendio.bmp");
            this.imageList2.Images.SetKeyName(1, "SmallAntintrusione.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Antincendio.bmp");
            this.imageList1.Images.SetKeyName(1, "Antintrusione.bmp");
            // 
            // grpINFO
            // 
            this.grpINFO.Controls.Add(this.lblFirmware);
            this.grpINFO.Controls.Add(this.lblTipoCentrale);
            this.grpINFO.Controls.Add(this.lblTipoProgetto);
            this.grpINFO.Location = new System.Drawing.Point(9, 268);
            this.grpINFO.Name = "grpINFO";
            this.grpINFO.Size = new System.Drawing.Size(663, 70);
            this.grpINFO.TabIndex = 2;
            this.grpINFO.TabStop = false;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(6, 51);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(651, 13);
            this.lblFirmware.TabIndex = 8;
            // 
            // lblTipoCentrale
            // 
            this.lblTipoCentrale.Location = new System.Drawing.Point(6, 32);
            this.lblTipoCentrale.Name = "lblTipoCentrale";
            this.lblTipoCentrale.Size = new System.Drawing.Size(651, 13);
            this.lblTipoCentrale.TabIndex = 7;
            // 
            // lblTipoProgetto
            // 
            this.lblTipoProgetto.Location = new System.Drawing.Point(6, 12);
            this.lblTipoProgetto.Name = "lblTipoProgetto";
            this.lblTipoProgetto.Size = new System.Drawing.Size(651, 13);
            this.lblTipoProgetto.TabIndex = 6;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(590, 344);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(77, 25);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(507, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblModelli
            // 
            this.lblModelli.AutoSize = true;
            this.lblModelli.Location = new System.Drawing.Point(4, 12);
            this.lblModelli.Name = "lblModelli";
            this.lblModelli.Size = new System.Drawing.Size(43, 13);
            this.lblModelli.TabIndex = 6;
            this.lblModelli.Text = "Modelli:";
            // 
            // lstRight
            // 
            this.lstRight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
            this.lstRight.Location = new System.Drawing.Point(4, 29);
            this.lstRight.Name = "lstRight";
            this.lstRight.Size = new System.Drawing.Size(670, 242);
            this.lstRight.SmallImageList = this.imageList2;
            this.lstRight.TabIndex = 7;
            this.lstRight.UseCompatibleStateImageBehavior = false;
            this.lstRight.View = System.Windows.Forms.View.Details;
            this.lstRight.SelectedIndexChanged += new System.EventHandler(this.lstRight_SelectedIndexChanged);
            this.lstRight.DoubleClick += new System.EventHandler(this.lstRight_DoubleClick);
            // 
            // Centrale
            // 
            this.Centrale.Text = "_Centrale";
            this.Centrale.Width = 300;
            // 
            // Firmware
            // 
            this.Firmware.Text = "_Versione firmware";
            this.Firmware.Width = 150;
            // 
            // imageListNuovaSoluzione_Small
            // 
            this.imageListNuovaSoluzione_Small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNuovaSoluzione_Small.ImageStream")));
            this.imageListNuovaSoluzione_Small.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNuovaSoluzione_Small.Images.SetKeyName(0, "SmallAntincendio.bmp");
            this.imageListNuovaSoluzione_Small.Images.SetKeyName(1, "SmallAntintrusione.bmp");
            // 
            // frmNuovaSoluzione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(679, 374);
            this.Controls.Add(this.lstRight);
            this.Controls.Add(this.lblModelli);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.grpINFO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuovaSoluzione";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuova  soluzione";
            this.Load += new System.EventHandler(this.frmNuovaSoluzione_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frpApriSoluzione_KeyPress);
            this.grpINFO.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
