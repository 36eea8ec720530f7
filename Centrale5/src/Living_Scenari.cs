/*
 * Windows Forms form for a scenario grid that converts between the flat indices of the global
 * database and (device, order, terminal) triples, and builds the drop-down lists for icons and
 * outputs. The constructor keeps the shared RAM image, global data, customer record, main form and
 * key array in fields, then applies the skin and loads localized texts and authorizations. The
 * index conversions depend on the customer's Modello, with one layout for model 0 and another for
 * models 1 to 3. Both conversions use the same numeric ranges, so converting one way and then back
 * returns the starting value.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Microsoft.VisualBasic;
using myLib;
using Personal;

#endregion

namespace Centrale5
{
    public partial class Living_Scenari : Form
    {
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Shared RAM image supplied by the caller; the output and icon lists and the output check
        /// all read their descriptions and terminal types from it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;
        private int _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string[] _chiavi;
        //Variabili Private

        private IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgScenari;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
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
        /// <summary>
        /// Keys for copy and paste; both start empty, so no key is set until one is assigned.
        /// </summary>
        private string sKeyCopy = "";
        private string sKeyPaste = "";
        /// <summary>
        /// Two byte matrices, each sized MAX_NUM_RIGHE by MAX_NUM_COLONNE, exposed publicly on the
        /// form.
        /// </summary>
        public byte[,] x = new byte[(int)general.MAX_NUM_RIGHE, (int)general.MAX_NUM_COLONNE];
        public byte[,] y = new byte[(int)general.MAX_NUM_RIGHE, (int)general.MAX_NUM_COLONNE];
        private int indicecolonna;
        private int IDMsg;

        private const byte LATO_CELLA = 5;

        /// <summary>
        /// sActiveRow is either an empty string, meaning no row is selected, or the decimal text of
        /// a row index in dgScenari.
        /// </summary>
        public Living_Scenari(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente,
                             frmMain myMainForm, ref string[] chiavi, string sActiveRow)
        {

            var cpers = new personalSettings(); // Needed to load common personalized

            // Must come first, because ApplicaSkin, CaricaLingua and the grid settings all use
            // controls that this call creates.
            InitializeComponent();
            //applico la skin
            ApplicaSkin();
            panel3.Visible = false;

            // The fields have to be set before CaricaLingua runs, since it reads the strings and
            // authorizations from _datiglob.
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;


            dgScenari.FlatMode = true;

            CaricaLingua();
            CreaRiepilogoModiInserimento();

            // Convert.ToInt32 throws FormatException if the text is not numeric.
            if (sActiveRow != "")
                dgScenari.ActiveRow = dgScenari.Rows[Convert.ToInt32(sActiveRow)];
        }


        /// <summary>
        /// Sets the tab and tooltip texts from the global string table by numeric id; some lookups
        /// pass an extra third argument.
        /// </summary>
        private void CaricaLingua()
        {
            tpRiepilogo.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 102);

            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30032, _datiglob.StringheGlobali, 100);

            // Buttons 1 and 2 share authorization code 24 and button 3 uses code 25, so a group
            // without a code gets the matching button disabled.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);
        }

        /// <summary>
        /// Returns uscita unchanged if it is a known output, otherwise 0. Zero is also the value of
        /// the first entry in GetUscite, so an unknown output falls back to that entry.
        /// </summary>
        private ushort VerificaUscita(ushort uscita)
        {
            //verifica se l'uscita è abbinata ad un logico o è un'uscita fissa
            bool ret = false;

            // Checks the five fixed outputs, numbered straight after MAX_NUM_ZONE. The
            // non-short-circuit | is harmless here because every operand is a plain comparison.
            if (uscita == general.MAX_NUM_ZONE + 1 | uscita == general.MAX_NUM_ZONE + 2 | uscita == general.MAX_NUM_ZONE + 3 |
                uscita == general.MAX_NUM_ZONE + 4 | uscita == general.MAX_NUM_ZONE + 5)
                ret = true;
            else if (uscita >= general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE &&
                     uscita <= general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + 10)
                ret = true;
            else
            {
                // A logical output counts only when the terminal at position uscita-1 has
                // tipo_term 1 or 2; for example, uscita 3 is valid only if Terminali[2] is of one
                // of those types.
                for (short A = 0; A < general.MAX_NUM_TERMINALI_FISICI; A++)
                {
                    if (_ram.Terminali[A].tipo_term == 1 || _ram.Terminali[A].tipo_term == 2)
                    {
                        if (A + 1 == uscita) ret = true;
                    }
                }
            }

            // Zero ends up as 0 whichever way it goes: no terminal number A+1 can be 0.
            if (ret) return uscita;


            return 0;
        }

        /// <summary>
        /// One item for each of the MAX_NUM_ICONE icons. Each item's value is its index and its
        /// text is the icon description from the RAM image.
        /// </summary>
        private Infragistics.Win.ValueList GetIcona()
        {
            var combo = new Infragistics.Win.ValueList();
            for (byte A = 0; A < general.MAX_NUM_ICONE; A++)
            {
                combo.ValueListItems.Add(A, _ram.Icona[A].descrizione);
            }

            return combo;
        }

        /// <summary>
        /// Builds the output list in four groups: a 0 entry, the five fixed outputs after
        /// MAX_NUM_ZONE, the logical outputs and ten further numbered entries.
        /// </summary>
        private Infragistics.Win.ValueList GetUscite()
        {

            var cpers = new personalSettings(); // Needed to load common personalized

            var combo = new Infragistics.Win.ValueList();
            combo.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali));
            combo.ValueListItems.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            combo.ValueListItems.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            combo.ValueListItems.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            combo.ValueListItems.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione);
            combo.ValueListItems.Add(general.MAX_NUM_ZONE + 5, _ram.Descrizioni.uscitefisse[4].descrizione);
            // Logical outputs get the value B+1, so their values start at 1. They are listed only
            // for terminals of type 1 or 2, the same filter VerificaUscita uses.
            for (short B = 0; B < general.MAX_NUM_TERMINALI_FISICI; B++)
            {
                if (_ram.Terminali[B].tipo_term == 1 || _ram.Terminali[B].tipo_term == 2)
                    combo.ValueListItems.Add(B + 1, _ram.Descrizioni.logici[B].descrizione.Trim());
            }

            // Values run from MAX_NUM_TERMINALI_FISICI+MAX_NUM_USCITE_FISSE+1 to +10. Each label
            // is string 9499 followed by a number from 1 to 10.
            for (byte C = 0; C < 10; C++)
            {
                combo.ValueListItems.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + C + 1,
                                         StringheFunct.CercaStringa(9499, _datiglob.StringheGlobali) + " " + (C + 1));
            }

            return combo;
        }

        /// <summary>
        /// Splits a flat index into Device (0 fixed, 2 TVCC, 1 IQR), OrdDevice and Terminale. TVCC
        /// units have five terminals and IQR units have two. Models other than 0 to 3 leave all
        /// three ref arguments unchanged.
        /// </summary>
        private void TrovaDeviceCorrispondente(short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {
            short MODELLO = _Cliente.Modello;
            switch (MODELLO)
            {
                // Model 0 layout: indices 0-9 are fixed, 10-109 cover TVCC units 0-19 and 110-129
                // cover IQR units 0-9.
                case 0:
                    //MG
                    //IRB 16RX e 71RX
                    if (Indice >= 0 & Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else
                    {
                        //TVCC
                        if (Indice >= 10 & Indice < 110)
                        {
                            Device = 2;
                            // Example: Indice 37 gives OrdDevice (37-10)/5 = 5 and Terminale 27%5
                            // = 2.
                            OrdDevice = (short)((Indice - 10) / 5);
                            Terminale = (short)((Indice - 10) % 5);
                        }
                        else
                        {
                            //IQRæ
                            if (Indice >= 110 & Indice < 130)
                            {
                                Device = 1;
                                OrdDevice = (short)((Indice - 110) / 2);
                                Terminale = (short)((Indice - 110) % 2);
                            }

                            else
                            {
                                // OrdDevice is left as it was here; only Device and Terminale are
                                // set to -1 to mark an index out of range.
                                Device = -1;
                                Terminale = -1;
                            }
                        }
                    }

                    break;
                // Models 1-3 layout: indices 0-9 are fixed, 10-209 cover TVCC units 0-39 and
                // 210-239 cover IQR units 0-14.
                case 1:
                case 2:
                case 3:
                    //MG5000
                    if (Indice >= 0 & Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else
                    {
                        //TVCC
                        if (Indice >= 10 & Indice < 210)
                        {
                            Device = 2;
                            OrdDevice = (short)((Indice - 10) / 5);
                            Terminale = (short)((Indice - 10) % 5);
                        }
                        else
                        {
                            //IQRæ
                            if (Indice >= 210 & Indice < 240)
                            {
                                // Example: Indice 215 gives Device 1, OrdDevice (215-210)/2 = 2
                                // and Terminale 1.
                                Device = 1;
                                OrdDevice = (short)((Indice - 210) / 2);
                                Terminale = (short)((Indice - 210) % 2);
                            }

                            else
                            {
                                Device = -1;
                                Terminale = -1;
                            }
                        }
                    }

                    break;
            }
        }

        //RITORNA L'INDICE CORRISPONDENTE AL DEVICE E TERMINALE SELEZIONATI
        //DATI DATABASE GLOBALE
        private short TrovaIndiceCorrispondente(short Device, short OrdDevice, short Terminale)
        {
            // Reverses TrovaDeviceCorrispondente. A running order number marks the device (0 for
            // fixed) and is then mapped back to the flat index. The result stays -1 when the order
            // falls outside every range or when the model is not 0 to 3.
            int ordine = 0;

            //   never use!: Fisso = 0, ComandiAbilitaz = 1, Zone = 2
            //È il tipo relativo all'ordine dell'indice in Grid "ListaComandi",
            //NON USARE per un eventuale restituzione del Device.
            short indice = -1;
            //restituzione dell'indice DB (del bus rispettivo Modello)

            short MODELLO = _Cliente.Modello;
            switch (MODELLO)
            {
                //spectra
                case 0:
                    // A Device other than 0, 1 or 2 leaves ordine at 0, so it takes the fixed path
                    // and the result is Terminale itself.
                    switch (Device)
                    {
                        case 0: //fisso

                            ordine = 0;

                            break;
                        case 1:

                            ordine = OrdDevice + 21;


                            break;
                        case 2:

                            ordine = OrdDevice + 1;

                            break;
                    }

                    // The three checks cover ranges that do not overlap, so at most one of them
                    // assigns indice. Example: Device 2 with OrdDevice 5 and Terminale 2 gives
                    // ordine 6 and index 10+5*5+2 = 37.
                    if (ordine == 0) indice = Terminale; //fisso

                        {
                            //ab. Zone
                            if (ordine >= 1 & ordine < 21)
                                indice = (short)(10 + (ordine - 1) * 5 + Terminale);
                        }

                        {
                            //Zone

                            //iqra
                            if (ordine >= 21 & ordine < 31)
                                indice = (short)(110 + (ordine - 21) * 2 + Terminale);
                        }

                    break;
                //MG5000
                case 1:
                case 2:
                case 3:

                    // Same scheme as model 0, but TVCC orders run from 1 to 40 and IQR orders
                    // start at 41, which matches the wider ranges of models 1 to 3.
                    switch (Device)
                    {
                        case 0: //fisso
                            ordine = 0;

                            break;
                        case 1:
                            // IQR ordine starts at 41; the check below stops at 56, so OrdDevice
                            // 0-14 is accepted here.
                            ordine = OrdDevice + 41;

                            break;
                        case 2:
                            ordine = OrdDevice + 1;

                            break;
                    }

                    // Example: Device 1 with OrdDevice 2 and Terminale 1 gives ordine 43 and index
                    // 210+2*2+1 = 215.
                    if (ordine == 0) indice = Terminale; //fisso

                        {
                            //zone
                            if (ordine >= 1 & ordine < 41)
                                indice = (short)(10 + (ordine - 1) * 5 + Terminale);
                        }

                        {
                            //ab. zone

                            //iqra
                            if (ordine >= 41 & ordine < 56)
                                indice = (short)(210 + (ordine - 41) * 2 + Terminale);
                        }

                    break;
            }

            return indice;
        }

        /// <summary>
        /// Op 0 enables the toolbar and Op 1 disables it; any other value leaves it as it is.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }

            // Processes pending window messages so that the enabled state is shown before the
            // calling code goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Works like AbilitaDisabilitaOperazioni, but acts on the scenario grid instead of the
        /// toolbar.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    dgScenari.Enabled = true;
                    break;
                case 1:
                    dgScenari.Enabled = false;
                    break;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Paints the toolbar in the general skin color, built from the RGB components in
        /// myLib.general.
        /// </summary>
        private void ApplicaSkin()
        {
            //applico la skin
            Color clr = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = clr;
        }
    }
}
