/*
 * A dialog that lets the user pick one telegram from a list and reads back that telegram's key.
 * The constructor stores the list, then colours the toolbar, sets localized texts and fills the
 * tree. The load button parses an .esf text file or an .xml file into a fresh list, then always
 * rebuilds the tree from it. The list field is the only state the loaders and the tree builder
 * share. A double-click on a leaf stores the leaf's key in Telegramma and closes the form with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Personal;
using System.Data;
using System.IO;
using System.Xml;

namespace Centrale5
{
    /// <summary>
    /// Dialog that builds a three-level tree (Gruppo1, Gruppo2, telegram) from a telegram list and
    /// returns the key of the leaf the user double-clicks in Telegramma.
    /// </summary>
    public class frmAggiungiTelegramma
        : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the string table that ImpostaLingua reads.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;

        /// <summary>
        /// Read by CaricaListaTelegrammi and replaced as a whole by either loader, so after the
        /// dialog closes it holds the last list that was loaded or shown.
        /// </summary>
        public general.t_knx_telegramma _ListaTelegrammiKNX;
        private System.Windows.Forms.ImageList imageListDevices;
        private ToolStrip toolStrip1;
        private ToolStripButton tsLoadFile;
        private TreeView tvTelegrammi;
        private OpenFileDialog openFileDialog1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private IContainer components;

        private void ApplicaSkin()
        {
            // The runtime skin colour overrides the fixed toolbar colour set in
            // InitializeComponent, because the constructor calls this method after it.
            Color color = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = color;

        }

        //------------------------------------------------------------

        public string Telegramma = "";

        /// <summary>
        /// The list passed in is shown at once; loading a file replaces it with a new instance, so
        /// the caller's reference no longer sees later loads.
        /// </summary>
        public frmAggiungiTelegramma(general.t_knx_telegramma ListaTelegrammiKNX, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm)
        {
            Personal.personalSettings or = new personalSettings();

            // Must run first, since ApplicaSkin, ImpostaLingua and CaricaListaTelegrammi all touch
            // controls that it creates.
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            // Must be set before CaricaListaTelegrammi, which dereferences the list without a null
            // check.
            _ListaTelegrammiKNX = ListaTelegrammiKNX;

            ApplicaSkin();

            ImpostaLingua();

            CaricaListaTelegrammi();
        }

        //-------------------------------------------------------------------

        private void ImpostaLingua()
        {
            // Replaces the designer's placeholder texts, which start with "_", with strings looked
            // up in the global string table.
            this.Text = myLib.StringheFunct.CercaStringa(30044, _DatiGlobali.StringheGlobali, 100, true);

            tsLoadFile.ToolTipText = myLib.StringheFunct.CercaStringa(30044, _DatiGlobali.StringheGlobali, 101, true);

        }

        //-------------------------------------------------------------------
        private void CaricaListaTelegrammi()
        {
            // Clearing first means each reload starts from an empty tree, so no nodes from a
            // previous file survive.
            tvTelegrammi.Nodes.Clear();

            // A null NomeImpianto means nothing was loaded, so the tree stays empty. The XML
            // loader sets it to "" so that its data still displays.
            if (_ListaTelegrammiKNX.NomeImpianto != null)
            {
                // For XML data NomeImpianto is "", so the label shows nothing. For ESF it shows
                // the file's first line.
                toolStripLabel1.Text = _ListaTelegrammiKNX.NomeImpianto;

                // Tree nodes are keyed by their text, so telegrams with the same Gruppo1, Gruppo2
                // and Telegramma collapse into one leaf and the first description wins.
                for (int i = 0; i < _ListaTelegrammiKNX.Telegramma.Length; i++)
                {
                    if (String.IsNullOrEmpty(_ListaTelegrammiKNX.Telegramma[i].Gruppo1) || String.IsNullOrEmpty(_ListaTelegrammiKNX.Telegramma[i].Gruppo2))
                        continue;

                    // Key lookups on a TreeNodeCollection ignore case, so keys that differ only in
                    // case also merge into one node.
                    if (!tvTelegrammi.Nodes.ContainsKey(_ListaTelegrammiKNX.Telegramma[i].Gruppo1))
                    {
                        tvTelegrammi.Nodes.Add(_ListaTelegrammiKNX.Telegramma[i].Gruppo1, _ListaTelegrammiKNX.Telegramma[i].Gruppo1);
                    }

                    // An entry left empty by a short or malformed input line has no keys and is
                    // skipped above, so each lookup by key finds its node.
                    if (!tvTelegrammi.Nodes[_ListaTelegrammiKNX.Telegramma[i].Gruppo1].Nodes.ContainsKey(_ListaTelegrammiKNX.Telegramma[i].Gruppo2))
                    {
                        tvTelegrammi.Nodes[_ListaTelegrammiKNX.Telegramma[i].Gruppo1].Nodes.Add(_ListaTelegrammiKNX.Telegramma[i].Gruppo2, _ListaTelegrammiKNX.Telegramma[i].Gruppo2);
                    }

                    if (!tvTelegrammi.Nodes[_ListaTelegrammiKNX.Telegramma[i].Gruppo1].Nodes[_ListaTelegrammiKNX.Telegramma[i].Gruppo2].Nodes.ContainsKey(_ListaTelegrammiKNX.Telegramma[i].Telegramma))
                    {
                        // The key is only the third part (for example "3"), while the text adds
                        // the description, as in "3 - Luce". The double-click handler returns the
                        // key, not the full address.
                        tvTelegrammi.Nodes[_ListaTelegrammiKNX.Telegramma[i].Gruppo1].Nodes[_ListaTelegrammiKNX.Telegramma[i].Gruppo2].Nodes.Add(_ListaTelegrammiKNX.Telegramma[i].Telegramma, _ListaTelegrammiKNX.Telegramma[i].Telegramma + " - " + _ListaTelegrammiKNX.Telegramma[i].Descrizione);
                    }

                }
            }

        }

        //------------------------------------------------------------------------

        private void frmAggiungiTelegramma_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form has KeyPreview set, so Escape closes the dialog whatever control has focus.
            if (e.KeyChar == Keys.Escape.GetHashCode())
                Close();
        }

        //---------------------------------------------------

        private void CaricaFileDaESF(string NomeFile)
        {
            string Riga = "";
            bool Intestazione = false;
            int NumTelegrammi = 0;
            string[] VocidiRiga;
            string[] SottoVocidiRiga;
            StreamReader sr;

            // The path is taken from the dialog, not from NomeFile; both are the same file when
            // called from tsLoadFile_Click.
            sr = new StreamReader(new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read));

            // First pass counts lines after the header. For example, a header plus 4 lines gives
            // NumTelegrammi 4, and the array then gets 4 slots.
            Intestazione = true;
            while (!sr.EndOfStream)
            {
                Riga = sr.ReadLine();

                if (!Intestazione)
                    NumTelegrammi++;

                Intestazione = false;
            }

            // NomeImpianto stays null until the second pass reads a header. An empty file
            // therefore leaves it null, and the tree stays empty.
            _ListaTelegrammiKNX = new general.t_knx_telegramma();
            _ListaTelegrammiKNX.Telegramma = new general.t_telegramma[NumTelegrammi];

            Intestazione = true;
            NumTelegrammi = 0;
            // The counting reader is closed, and the file is then reopened so that the second pass
            // reads from the start.
            sr.Close();

            sr = new StreamReader(new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read));

            while (!sr.EndOfStream)
            {
                Riga = sr.ReadLine();

                // The first line is the project name and is never parsed as a telegram.
                if (Intestazione)
                {
                    _ListaTelegrammiKNX.NomeImpianto = Riga;
                }
                else
                {
                    // Only tab-separated lines with exactly 5 fields are filled, and only a first
                    // field of the form a.b.c fills the group and telegram keys. Other lines still
                    // take a slot, so the index stays aligned with the line count.
                    VocidiRiga = Riga.Split('\t');

                    // Example: "1.2.3\tLuce\tx\ty\tz" gives Gruppo1 "1", Gruppo2 "2", Telegramma
                    // "3" and Descrizione "Luce". A first field such as "1.2" still sets the
                    // description but leaves the keys unset.
                    if (VocidiRiga.Length == 5)
                    {
                        SottoVocidiRiga = VocidiRiga[0].Split('.');
                        if (SottoVocidiRiga.Length == 3)
                        {
                            _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Gruppo1 = SottoVocidiRiga[0];
                            _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Gruppo2 = SottoVocidiRiga[1];
                            _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Telegramma = SottoVocidiRiga[2];
                        }

                        _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Descrizione = VocidiRiga[1].Trim();
                    }

                    NumTelegrammi++;
                }

                Intestazione = false;
            }

            // There is no try/catch in this loader, unlike the XML one, so a read error reaches
            // the click handler.
            sr.Close();

        }

        //------------------------------------------------------------------

        private void CaricaFileDaXML(string NomeFile)
        {
            // ReadXml infers tables and nested relations from the XML. Relations are named
            // Parent_Child, which is what the name checks below match. Columns are then read by
            // position.
            DataSet ds = new DataSet();
            int NumTelegrammi = 0;

            string Indirizzo = "";

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are ignored and no resolver is set, so the file cannot pull in external
                // entities.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                // Unlike the ESF loader, this one opens the path it is given.
                using (XmlReader reader = XmlReader.Create(NomeFile, settings))
                {
                    ds.ReadXml(reader);
                }

                // The list is replaced before parsing the ranges. NomeImpianto is set to ""
                // instead of null so that CaricaListaTelegrammi still displays the result.
                _ListaTelegrammiKNX = new general.t_knx_telegramma();
                _ListaTelegrammiKNX.NomeImpianto = "";

                NumTelegrammi = 0;
                // First pass counts the address rows under every range, so the array is sized
                // before it is filled.
                foreach (System.Data.DataRelation drRelation in ds.Tables[0].ChildRelations)
                {
                    // Only the address relation is counted. Nested ranges add no telegrams, they
                    // only relabel them.
                    if (drRelation.RelationName == "GroupRange_GroupAddress")
                    {
                        foreach (DataRow drParent in ds.Tables[0].Rows)
                        {
                            DataRow[] drChild;

                            drChild = drParent.GetChildRows(drRelation);
                            NumTelegrammi += drChild.Length;
                        }
                    }
                }

                _ListaTelegrammiKNX.Telegramma = new general.t_telegramma[NumTelegrammi];

                NumTelegrammi = 0;
                // Two passes over the relations fill every address in pass 0 before pass 1
                // relabels any of them. The result then does not depend on the order in which
                // ChildRelations lists the relations.
                for (int pass = 0; pass < 2; pass++)
                foreach (System.Data.DataRelation drRelation in ds.Tables[0].ChildRelations)
                {
                    if (pass == 0 && drRelation.RelationName == "GroupRange_GroupAddress")
                    {
                        foreach (DataRow drParent in ds.Tables[0].Rows)
                        {
                            DataRow[] drChild;

                            drChild = drParent.GetChildRows(drRelation);
                            for (int i = 0; i < drChild.Length; i++)
                            {
                                // Because the child is reached through the same relation, this is
                                // the same row as drParent.
                                System.Data.DataRow drParentRow = drChild[i].GetParentRow(drRelation);

                                // A placeholder first level. It is replaced in the second branch
                                // when an outer range contains this address's range; otherwise it
                                // stays and shows as the top node.
                                _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Gruppo1 = "Ciccio";
                                // Columns 1 to 3 of the range row are joined with "-" into a key.
                                // The nested-range branch builds the same key so that it can find
                                // the matching entries.
                                _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Gruppo2 = Convert.ToString(drParentRow[1]) + "-" + Convert.ToString(drParentRow[2]) + "-" + Convert.ToString(drParentRow[3]);
                                // Column 1 of the address row becomes the leaf key, and column 0
                                // becomes its description.
                                _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Telegramma = Convert.ToString(drChild[i][1]);
                                _ListaTelegrammiKNX.Telegramma[NumTelegrammi].Descrizione = Convert.ToString(drChild[i][0]);

                                NumTelegrammi++;

                            }
                        }

                    }
                    else
                    {
                        if (pass == 1 && drRelation.RelationName == "GroupRange_GroupRange")
                        {
                            foreach (DataRow drParent in ds.Tables[0].Rows)
                            {
                                DataRow[] drChild;

                                drChild = drParent.GetChildRows(drRelation);
                                for (int i = 0; i < drChild.Length; i++)
                                {
                                    System.Data.DataRow drParentRow = drChild[i].GetParentRow(drRelation);

                                    // Example: a nested range row with columns 1 to 3 equal to
                                    // "A", "B" and "C" gives "A-B-C". This matches the Gruppo2 of
                                    // every address directly in that range.
                                    Indirizzo = Convert.ToString(drChild[i][1]) + "-" + Convert.ToString(drChild[i][2]) + "-" + Convert.ToString(drChild[i][3]);

                                    // Linear scan over every telegram for each nested range, so
                                    // the cost is ranges times telegrams.
                                    for (int j = 0; j < _ListaTelegrammiKNX.Telegramma.Length; j++)
                                    {
                                        if (_ListaTelegrammiKNX.Telegramma[j].Gruppo2 == Indirizzo)
                                        {
                                            // Only the immediate outer range becomes the first
                                            // level. For address range C inside B inside A, the
                                            // tree shows B > C > telegram, and A does not appear.
                                            _ListaTelegrammiKNX.Telegramma[j].Gruppo1 = Convert.ToString(drParentRow[1]) + "-" + Convert.ToString(drParentRow[2]) + "-" + Convert.ToString(drParentRow[3]);

                                        }
                                    }

                                }

                            }

                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // On any failure the previous list is discarded. The new instance has a null
                // NomeImpianto, so the tree that is rebuilt afterwards is empty.
                _ListaTelegrammiKNX = new general.t_knx_telegramma();
                MessageBox.Show(Err.Message);
            }
        }

        //--------------------------------------------

        private void tsLoadFile_Click(object sender, EventArgs e)
        {
            // FilterIndex is 2 in the designer, so the XML filter is preselected.
            openFileDialog1.Filter = "ESF Files|*.esf|XML Files|*.xml";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.InitialDirectory = @"c:\";
            // The same dialog's FileName is read again later by CaricaFileDaESF, so it must not be
            // reset before that call.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // The extension alone selects the parser, compared without case.
                if (String.Equals(Path.GetExtension(openFileDialog1.FileName), ".xml", StringComparison.OrdinalIgnoreCase))
                {
                    // Any extension other than .xml or .esf parses nothing, and the current list
                    // stays as it was.
                    CaricaFileDaXML(openFileDialog1.FileName);

                }
                else if (String.Equals(Path.GetExtension(openFileDialog1.FileName), ".esf", StringComparison.OrdinalIgnoreCase))
                {
                    CaricaFileDaESF(openFileDialog1.FileName);
                }
            }

            // Runs even after the file dialog is cancelled, which redraws the current list.
            CaricaListaTelegrammi();

        }

        //-------------------------------


        private void tvTelegrammi_DoubleClick(object sender, EventArgs e)
        {
            // The cast holds because this handler is wired only to tvTelegrammi.
            TreeView tvTemp = (TreeView)sender;

            // Only leaves are telegrams; group nodes always have children, so double-clicking them
            // does nothing.
            if (tvTemp.SelectedNode != null && tvTemp.SelectedNode.Nodes.Count == 0)
            {
                // The value is the node Name set when the tree was built. For ESF that is the
                // third address part, for XML it is address column 1, and it carries no
                // description.
                Telegramma = tvTemp.SelectedNode.Name;
                // The caller should check for OK. Closing with Escape leaves Telegramma as "" and
                // the result is not OK.
                DialogResult = DialogResult.OK;

                Close();

            }

        }

        //-----------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Disposes the container, which owns imageListDevices.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// KeyPreview is enabled here, which lets the form's KeyPress handler see Escape first. The
        /// toolbar colour set here is later overridden by ApplicaSkin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiTelegramma));
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLoadFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tvTelegrammi = new System.Windows.Forms.TreeView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "Air2_Small.jpg");
            this.imageListDevices.Images.SetKeyName(1, "Contatto_Small.jpg");
            this.imageListDevices.Images.SetKeyName(2, "Air2_FD100_Small.jpg");
            this.imageListDevices.Images.SetKeyName(3, "MC200_Small.jpg");
            this.imageListDevices.Images.SetKeyName(4, "DT200T.jpg");
            this.imageListDevices.Images.SetKeyName(5, "XDT200.jpg");
            this.imageListDevices.Images.SetKeyName(6, "XDT200.jpg");
            this.imageListDevices.Images.SetKeyName(7, "OTT100W.jpg");
            this.imageListDevices.Images.SetKeyName(8, "UT200.jpg");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLoadFile,
            this.toolStripSeparator1,
            this.toolStripLabel1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(428, 50);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsLoadFile
            // 
            this.tsLoadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLoadFile.Image = ((System.Drawing.Image)(resources.GetObject("tsLoadFile.Image")));
            this.tsLoadFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLoadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLoadFile.Name = "tsLoadFile";
            this.tsLoadFile.Size = new System.Drawing.Size(52, 47);
            this.tsLoadFile.Text = "toolStripButton14";
            this.tsLoadFile.ToolTipText = "_Carica file .esf";
            this.tsLoadFile.Click += new System.EventHandler(this.tsLoadFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 47);
            // 
            // tvTelegrammi
            // 
            this.tvTelegrammi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTelegrammi.Location = new System.Drawing.Point(0, 50);
            this.tvTelegrammi.Name = "tvTelegrammi";
            this.tvTelegrammi.Size = new System.Drawing.Size(428, 374);
            this.tvTelegrammi.TabIndex = 42;
            this.tvTelegrammi.DoubleClick += new System.EventHandler(this.tvTelegrammi_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FilterIndex = 2;
            // 
            // frmAggiungiTelegramma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(428, 424);
            this.Controls.Add(this.tvTelegrammi);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAggiungiTelegramma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Aggiungi telegramma KNX";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAggiungiTelegramma_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
