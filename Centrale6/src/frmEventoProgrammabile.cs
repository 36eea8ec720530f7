/*
 * A Windows Forms dialog for editing a programmable event. The constructor builds the controls,
 * colours the toolbar and stores the memory image, global data, customer record, progress bar and
 * main form it is given. It then runs language setup and the structtoform loaders. The logic shown
 * turns an event detail code and an element index into display text. Each
 * CodificaDescrizioneEventi variant compares the code against general.IDX_ constants and returns
 * either a description from _ram.Descrizioni or text from _DatiGlobali.StringheGlobali; the
 * variants differ only in how many codes they recognise. The description variants return an empty
 * string, never an error, for an unknown code or any exception, and TrovaCategoria maps a category
 * code to its label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win.UltraWinProgressBar;
using globaldef;
namespace Centrale6
{
    public partial class frmEventoProgrammabile : Form
    {

        #region abstract members
        /// <summary>
        /// Memory image whose Descrizioni member holds the per-element description arrays read by
        /// the coding methods (logici, aree, codici, chiavi, tastiere, proxi, telefono, timers,
        /// modins); each is indexed with the caller's i unchanged, with no offset.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies StringheGlobali, the string table passed to every StringheFunct.CercaStringa
        /// call in this form, both for event labels and for category labels.
        /// </summary>
        private globaldatatype _DatiGlobali;
        UltraProgressBar _pb;
        frmMain _myMainForm;

        /// <summary>
        /// _quale, _dettaglio and _quale_programmabile keep the constructor's selection arguments
        /// as passed; the coding methods below do not read them, since they take the detail code
        /// and index as parameters instead.
        /// </summary>
        private int _quale;
        private int _dettaglio;

        private byte _quale_programmabile;
        #endregion

        #region controls
        private IContainer components;
        private UltraGroupBox ugbOperatori;
        private TableLayoutPanel tlOperatori;
        private Button b1;
        private Button b2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraGroupBox ugoperatori;
        private Button button1;
        private Button button2;
        private Button b3;
        private Button b4;
        private Button b5;
        private Button b6;
        private Button b7;
        private Button b8;
        private Button b9;
        private Button b10;
        private Button b11;
        private Button b12;
        private Button b13;
        private UltraGroupBox ugevento;
        private UltraGroupBox ugvalore;
        private Button btnvalore;
        private NumericUpDown numericUpDown1;
        private Button btnevento;
        private UltraDataSource udtemporizzatori;
        private UltraDataSource udcontatori;
        private UltraGrid ugcontat;
        private UltraGrid ugtempo;
        private UltraDataSource ueeventi;
        private TextBox txtEquazione;
        private CheckBox cbOnsucont;
        private TextBox textBox2;
        private TextBox textBox3;
        private DataSet dataSet1;
        private Button button5;
        private ImageList imageList1;
        private Button button6;
        private Panel panel3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private TabControl tabControl1;
        private TabPage tabTemporizzatori;
        private TabPage tabContatori;
        private Label lblNota;
        private TextBox txtNota;
        private Button btnEqToDes;
        private UltraComboEditor uceCatEventi;
        private UltraComboEditor ucEventi1;
        private TextBox txtEquazioneDesc;
        private TabControl tabEventoProgrammabile;
        private TabPage tabPageEquazione;
        private TabPage tabTempCont;
        private UltraGroupBox ugContatori;
        private UltraComboEditor uceContatori;
        private Button btnContatori;
        private UltraGroupBox ugTemporizzatori;
        private UltraComboEditor uceTemporizzatori;
        private Button btnTemporizzatori;
        private GroupBox grpContatori;
        private Label label9;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label14;
        private UltraComboEditor fronteconon1;
        private Label label16;
        private Label label12;
        private Label label15;
        private Label label10;
        private Label label8;
        private Label label11;
        private Label label13;
        private UltraComboEditor fronteconon2;
        private UltraComboEditor fronteconres1;
        private UltraComboEditor fronteconon3;
        private UltraComboEditor fronteconon4;
        private UltraComboEditor fronteconres3;
        private UltraComboEditor fronteconres2;
        private Label label1;
        private UltraComboEditor fronteconres4;
        private GroupBox grpTimers;
        private Label lbfronteres4;
        private Label lbevon1;
        private UltraComboEditor fronteontem1;
        private UltraComboEditor fronterestem4;
        private Label lbfronteon1;
        private Label lbevres4;
        private Label lbevon2;
        private Label lbevres1;
        private Label lbevon3;
        private Label lbevon4;
        private Label lbevres3;
        private Label lbevres2;
        private UltraComboEditor fronteontem2;
        private UltraComboEditor fronterestem1;
        private UltraComboEditor fronteontem3;
        private UltraComboEditor fronteontem4;
        private UltraComboEditor fronterestem3;
        private UltraComboEditor fronterestem2;
        private Label lbfronteon2;
        private Label lbfronteres1;
        private Label lbfronteon3;
        private Label lbfronteon4;
        private Label lbfronteres3;
        private Label lbfronteres2;
        private Label lblTA2;
        private Label lblTA1;
        private Label lblTP2;
        private Label lblTP1;
        private Label lblTempo2;
        private Label lblTempo1;
        private Label lblEventoOff2;
        private Label lblEventoOn2;
        private Label lblEventoOn1;
        private UltraTextEditor txtDescrizione;
        private Label lblDescr;
        private UltraComboEditor cbrestemp4;
        private UltraComboEditor cbrestemp3;
        private UltraComboEditor cbrestemp2;
        private UltraComboEditor cbrestemp1;
        private UltraComboEditor cbontemp4;
        private UltraComboEditor cbontemp3;
        private UltraComboEditor cbontemp2;
        private UltraComboEditor cbontemp1;
        private UltraComboEditor cbrescon4;
        private UltraComboEditor cbrescon3;
        private UltraComboEditor cbrescon2;
        private UltraComboEditor cbrescon1;
        private UltraComboEditor cboncont4;
        private UltraComboEditor cboncont3;
        private UltraComboEditor cboncont2;
        private UltraComboEditor cboncont1;
        #endregion

        #region form constructors

        /// <summary>
        /// The memory image, global data, customer record and progress bar arrive by ref but are
        /// stored in fields, so the form keeps what each argument referred to at construction time;
        /// if the caller later reassigns its own variables, these fields do not follow.
        /// </summary>
        public frmEventoProgrammabile(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, frmMain myForm, int quale, int dettaglio, byte quale_programmabile)
        {
            // toolStrip1 has no field initializer, so ApplicaSkin, which writes its BackColor,
            // depends on InitializeComponent having already assigned it; swapping these two calls
            // would dereference a null field.
            InitializeComponent();
            ApplicaSkin();
            // All dependencies are stored before ImpostaLingua and the loaders run, so anything
            // those calls read from these fields is already set when they execute.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myForm;

            _quale = quale;
            _dettaglio = dettaglio;

            _quale_programmabile = quale_programmabile;

            // Language setup runs before the three loaders; the counter and timer loaders are each
            // passed 0 when the form opens.
            ImpostaLingua();
            structtoform();
            structtoformcontatore(0);
            structtoformtemporizzatore(0);
        }
        #endregion


        /// <summary>
        /// Paints only the toolbar, with the shared skin components from myLib.general. The
        /// three-argument Color.FromArgb gives a fully opaque colour and throws ArgumentException
        /// if any component lies outside 0 to 255, for example a red value of 256.
        /// </summary>
        private void ApplicaSkin()
        {
            Color col = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = col;
        }




        #region codifichedescrizioni
        /// <summary>
        /// Returns the display name of element i for event detail code dettaglio by testing the
        /// code against a fixed list of general.IDX_ constants in order. Every test returns, so the
        /// first match wins and the chain acts as an else-if ladder, even where an if shares a line
        /// with the previous closing brace. If two constants had the same value, only the earlier
        /// branch could ever be reached.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            // The try covers every array access. An index outside the chosen description array, a
            // missing entry or any other exception yields an empty string instead of an error, so
            // callers cannot tell a failed lookup from an unknown code.
            try
            {
                
                // Zone codes read the logici array and trim the result. Partition codes read aree
                // and return the text as stored, so any leading or trailing spaces there reach the
                // caller.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                } if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                // Total and perimeter arming alarms and partition tamper all read the same
                // partition descriptions; the event type only selects the array, and i selects the
                // entry.
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                // User code, valid key, keypad, reader, failed phone call and timer events each
                // pick their own array, but all use i directly as the array index.
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                // Supertasto has no description array; the label comes from the string table with
                // 100 + i as the third argument, so i = 0 asks for 100 and i = 4 for 104.
                if (dettaglio == general.IDX_SUPERTASTO)

                {
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }
                // Any detail code not in the list above falls through to an empty string,
                // including codes that only the later variants handle, such as IDX_TEMPOREALE_ZONE
                // or IDX_SCENARIO.
                return "";
            }
            catch
            {
                return "";
            }
            
        }

        /// <summary>
        /// Same ladder as CodificaDescrizioneEventi_1_2 plus four more codes: IDX_TEMPOREALE_ZONE
        /// (trimmed zone description), IDX_FORZINS_PARTIZIONE (partition), IDX_TERMOSTATO_TASTIERA
        /// (keypad) and IDX_SCENARIO (modins). Failure and fall-through behave the same way: an
        /// empty string.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                } if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                // Real-time zone codes read the zone array and are trimmed, like the other zone
                // codes.
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                // Thermostat codes reuse the keypad description array, so for this code i must be
                // a valid keypad index, or the catch returns an empty string.
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                // Scenario descriptions come from modins; no other branch in these methods reads
                // that array.
                if (dettaglio == general.IDX_SCENARIO)
                {
                    return _ram.Descrizioni.modins[i].descrizione;
                }

                // Unlike the other branches, this if has no braces. Only the single return belongs
                // to it, and the default return below still runs for every code not matched.
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);

                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Extends CodificaDescrizioneEventi_3 with IDX_MANCATO_INS_AREA, read from aree, and
        /// IDX_PROGRAMMABILE, whose text is built from the string table rather than an array. Every
        /// earlier branch is kept in the same order.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                } if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_SCENARIO)
                {
                    return _ram.Descrizioni.modins[i].descrizione;
                }
                // Programmable entries get a fixed label followed by a one-based number. For i = 0
                // the result is the label, a space and 1; for i = 7 it ends in 8. Callers
                // therefore pass the zero-based index.
                if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                }
                if (dettaglio == general.IDX_SUPERTASTO)

                {
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// The widest variant and the one CodificaDescrizioneEventi calls: the
        /// CodificaDescrizioneEventi_4 ladder plus IDX_PANICO and IDX_TEST_PERIODICI, both built
        /// from string-table text instead of description arrays.
        /// </summary>
        private string CodificaDescrizioneEventi_51(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                } if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                // Failure to arm an area is named by the partition description, like the other
                // area events.
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_SCENARIO)
                {
                    return _ram.Descrizioni.modins[i].descrizione;
                }
                // Same one-based numbering as in CodificaDescrizioneEventi_4: the label is
                // followed by a space and i + 1.
                if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                }
                if (dettaglio == general.IDX_SUPERTASTO)
                {
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }
                // Panic uses a fixed third argument of 101 for every i, so only the appended
                // number, i + 1, tells entries apart. For example, i = 2 gives the label, a space
                // and 3.
                if (dettaglio == general.IDX_PANICO)
                {
                    return StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                }
                // The inner if/else decides the text only for IDX_TEST_PERIODICI; the else binds
                // to the ISVALROTRASOFTWARE test, not to the outer code check, so other codes
                // still reach the empty-string default. With the flag set, the lookup uses 100 + i
                // as the third argument, like supertasto. Without it, a fixed lookup at 101 is
                // followed by a space and i + 1.
                if (dettaglio == general.IDX_TEST_PERIODICI)
                    if (general.ISVALROTRASOFTWARE)
                        return StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
                    else
                        return StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);

                // Reached for any code that none of the tests above matched.
                return "";

            }
            catch
            {
                // Also returned if reading ISVALROTRASOFTWARE or any CercaStringa call inside the
                // try throws.
                return "";
            }
        }

        #endregion 

        /// <summary>
        /// Single entry point for event descriptions. It forwards every request to
        /// CodificaDescrizioneEventi_51, so moving all callers to another variant means changing
        /// only this line.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            return CodificaDescrizioneEventi_51(dettaglio, i);
        }
        /// <summary>
        /// Returns a category label for codes from IDX_ALLARME_ZONA to
        /// IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA and an empty string outside that range. The code is
        /// offset by 500 for the lookup, so a category of 12, if within range, asks for 512. There
        /// is no try here, so an exception from CercaStringa reaches the caller.
        /// </summary>
        public string TrovaCategoria(int cat)
        {
            // The test is numeric with both bounds inclusive. Every integer between the two
            // constants is treated as a category, whether or not a named constant exists for it.
            if (cat >= general.IDX_ALLARME_ZONA && cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                return StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true);
            else
                return "";

        }



    }
}
