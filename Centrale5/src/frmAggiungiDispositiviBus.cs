/*
 * A Windows Forms dialog's field set: links to shared application data, a client record and the
 * main form, plus one Label and PictureBox pair for each numbered device slot. The slots are split
 * across eight tab pages hosted in one tab control, each page with its own panel and image list.
 * Per page: 100 expansion slots, 30 keypad slots, 60 reader slots, 15 temperature slots, 30
 * shutter slots, 10 siren slots, 10 station slots and 10 fog-generator slots. In each kind, a
 * label and a picture box belong together when their names end in the same number. Declaration
 * order does not follow that number.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;

namespace Centrale5
{
    public partial class frmAggiungiDispositiviBus : Form
    {
        /// <summary>
        /// Public and without an initializer, it holds its type's default until a caller assigns
        /// it. Code that reads it must be able to assume it was set before the form is used.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Also public and unset here, so it has the same requirement as the global data field: it
        /// must be assigned before any code depends on it.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Its type is nested inside globaldatatype. A caller assigns it separately from
        /// _DatiGlobali, so the two are not kept in step by anything in this file.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// As a const, this value is copied into every place that uses it when compiled. Changing
        /// it means rebuilding all of those callers. It is 80 in decimal, and the next constant is
        /// one higher at 81.
        /// </summary>
        public const byte inibizione = 0x50;
        public const byte attivazione = 0x51;
        /// <summary>
        /// This constant and the two after it are 128, 129 and 130 in decimal. They fit because
        /// byte is unsigned. Any of them would fail to compile if the type were changed to sbyte,
        /// which stops at 127.
        /// </summary>
        public const byte StatoNexus = 0x80;
        public const byte RichiestaCredito = 0x81;
        public const byte ClientGRPS = 0x82;
        /// <summary>
        /// A uint with no initializer, so it reads 0 until assigned. It cannot go negative, so
        /// subtracting past zero wraps around instead of producing a negative result.
        /// </summary>
        public uint _OldTapparella;
        /// <summary>
        /// Set to a non-null string at construction, so string methods can be called on it before
        /// anything else assigns it.
        /// </summary>
        public string _sTab = string.Empty;
        /// <summary>
        /// A private string with no initializer, so it stays null until assigned. Check it for null
        /// before calling any instance method on it.
        /// </summary>
        string _pbName;
        /// <summary>
        /// A private reference to the application's main form type. It is null until assigned, so
        /// code that calls back into the main form must run after that assignment.
        /// </summary>
        frmMain _myMainForm;
        /// <summary>
        /// The field initializer builds a new settings object for each instance of this form before
        /// the constructor body runs. Two open dialogs therefore never share this object.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings();

        /// <summary>
        /// Holds the form's non-visual components, typed by System.ComponentModel. Components added
        /// to it are tracked in one place instead of as separate fields.
        /// </summary>
        private IContainer components;
        private Button bntAnnulla;
        private Button btOk;
        /// <summary>
        /// The single tab control that hosts every device page. Each UltraTabPageControl field
        /// below is one of its pages, eight in all.
        /// </summary>
        private UltraTabControl UT_PRJ;
        /// <summary>
        /// In the UltraTabControl model, a shared controls page carries controls that appear on
        /// every tab rather than on one page.
        /// </summary>
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;

        // Espansioni
        private UltraTabPageControl UP_Espansioni;
        /// <summary>
        /// One hundred expansion labels, suffixes 1 to 100, declared here in roughly descending
        /// order. Each pairs with the pbESP picture box of the same suffix. Adding a slot means
        /// adding both fields with a matching number.
        /// </summary>
        private Label lblESP_100;
        private Label lblESP_99;
        private Label lblESP_98;
        private Label lblESP_97;
        private Label lblESP_94;
        private Label lblESP_96;
        private Label lblESP_93;
        private Label lblESP_95;
        private Label lblESP_92;
        private Label lblESP_91;
        private Label lblESP_90;
        private Label lblESP_89;
        private Label lblESP_88;
        private Label lblESP_87;
        private Label lblESP_84;
        private Label lblESP_86;
        private Label lblESP_83;
        private Label lblESP_85;
        private Label lblESP_82;
        private Label lblESP_81;
        private Label lblESP_80;
        private Label lblESP_79;
        private Label lblESP_78;
        private Label lblESP_77;
        private Label lblESP_74;
        private Label lblESP_76;
        private Label lblESP_73;
        private Label lblESP_75;
        private Label lblESP_72;
        private Label lblESP_71;
        private Label lblESP_70;
        private Label lblESP_69;
        private Label lblESP_60;
        private Label lblESP_68;
        private Label lblESP_50;
        private Label lblESP_67;
        private Label lblESP_59;
        private Label lblESP_64;
        private Label lblESP_40;
        private Label lblESP_66;
        private Label lblESP_58;
        private Label lblESP_63;
        private Label lblESP_49;
        private Label lblESP_65;
        private Label lblESP_57;
        private Label lblESP_62;
        private Label lblESP_30;
        private Label lblESP_61;
        private Label lblESP_54;
        private Label lblESP_48;
        private Label lblESP_56;
        private Label lblESP_39;
        private Label lblESP_53;
        private Label lblESP_47;
        private Label lblESP_55;
        private Label lblESP_20;
        private Label lblESP_52;
        private Label lblESP_44;
        private Label lblESP_51;
        private Label lblESP_38;
        private Label lblESP_46;
        private Label lblESP_29;
        private Label lblESP_43;
        private Label lblESP_37;
        private Label lblESP_45;
        private Label lblESP_10;
        private Label lblESP_42;
        private Label lblESP_34;
        private Label lblESP_41;
        private Label lblESP_28;
        private Label lblESP_36;
        private Label lblESP_19;
        private Label lblESP_33;
        private Label lblESP_27;
        private Label lblESP_35;
        private Label lblESP_9;
        private Label lblESP_32;
        private Label lblESP_24;
        private Label lblESP_31;
        private Label lblESP_18;
        private Label lblESP_26;
        private Label lblESP_8;
        private Label lblESP_23;
        private Label lblESP_17;
        private Label lblESP_25;
        private Label lblESP_7;
        private Label lblESP_22;
        private Label lblESP_14;
        private Label lblESP_21;
        private Label lblESP_4;
        private Label lblESP_16;
        private Label lblESP_6;
        private Label lblESP_13;
        private Label lblESP_3;
        private Label lblESP_15;
        private Label lblESP_5;
        private Label lblESP_12;
        private Label lblESP_2;
        private Label lblESP_11;
        private Label lblESP_1;
        /// <summary>
        /// One hundred expansion picture boxes, suffixes 1 to 100, listed in blocks of five such as
        /// 96, 100, 99, 98, 97. Code that pairs them with labels must go by the suffix, not by
        /// position in this list.
        /// </summary>
        private PictureBox pbESP_96;
        private PictureBox pbESP_100;
        private PictureBox pbESP_99;
        private PictureBox pbESP_98;
        private PictureBox pbESP_97;
        private PictureBox pbESP_91;
        private PictureBox pbESP_95;
        private PictureBox pbESP_94;
        private PictureBox pbESP_93;
        private PictureBox pbESP_92;
        private PictureBox pbESP_86;
        private PictureBox pbESP_90;
        private PictureBox pbESP_89;
        private PictureBox pbESP_88;
        private PictureBox pbESP_87;
        private PictureBox pbESP_81;
        private PictureBox pbESP_85;
        private PictureBox pbESP_84;
        private PictureBox pbESP_83;
        private PictureBox pbESP_82;
        private PictureBox pbESP_76;
        private PictureBox pbESP_80;
        private PictureBox pbESP_79;
        private PictureBox pbESP_78;
        private PictureBox pbESP_77;
        private PictureBox pbESP_71;
        private PictureBox pbESP_75;
        private PictureBox pbESP_74;
        private PictureBox pbESP_73;
        private PictureBox pbESP_72;
        private PictureBox pbESP_66;
        private PictureBox pbESP_70;
        private PictureBox pbESP_69;
        private PictureBox pbESP_68;
        private PictureBox pbESP_67;
        private PictureBox pbESP_61;
        private PictureBox pbESP_65;
        private PictureBox pbESP_64;
        private PictureBox pbESP_63;
        private PictureBox pbESP_62;
        private PictureBox pbESP_56;
        private PictureBox pbESP_60;
        private PictureBox pbESP_59;
        private PictureBox pbESP_58;
        private PictureBox pbESP_57;
        private PictureBox pbESP_51;
        private PictureBox pbESP_55;
        private PictureBox pbESP_54;
        private PictureBox pbESP_53;
        private PictureBox pbESP_52;
        private PictureBox pbESP_46;
        private PictureBox pbESP_50;
        private PictureBox pbESP_49;
        private PictureBox pbESP_48;
        private PictureBox pbESP_47;
        private PictureBox pbESP_41;
        private PictureBox pbESP_45;
        private PictureBox pbESP_44;
        private PictureBox pbESP_43;
        private PictureBox pbESP_42;
        private PictureBox pbESP_36;
        private PictureBox pbESP_40;
        private PictureBox pbESP_39;
        private PictureBox pbESP_38;
        private PictureBox pbESP_37;
        private PictureBox pbESP_31;
        private PictureBox pbESP_35;
        private PictureBox pbESP_34;
        private PictureBox pbESP_33;
        private PictureBox pbESP_32;
        private PictureBox pbESP_26;
        private PictureBox pbESP_30;
        private PictureBox pbESP_29;
        private PictureBox pbESP_28;
        private PictureBox pbESP_27;
        private PictureBox pbESP_21;
        private PictureBox pbESP_25;
        private PictureBox pbESP_24;
        private PictureBox pbESP_23;
        private PictureBox pbESP_22;
        private PictureBox pbESP_16;
        private PictureBox pbESP_20;
        private PictureBox pbESP_19;
        private PictureBox pbESP_18;
        private PictureBox pbESP_17;
        private PictureBox pbESP_11;
        private PictureBox pbESP_15;
        private PictureBox pbESP_14;
        private PictureBox pbESP_13;
        private PictureBox pbESP_12;
        private PictureBox pbESP_6;
        private PictureBox pbESP_10;
        private PictureBox pbESP_9;
        private PictureBox pbESP_8;
        private PictureBox pbESP_7;
        private PictureBox pbESP_1;
        private PictureBox pbESP_5;
        private PictureBox pbESP_4;
        private PictureBox pbESP_3;
        private PictureBox pbESP_2;

        // Tastiere e Lettori
        private UltraTabPageControl UP_Tastiere;
        /// <summary>
        /// The reader page. Its labels and picture boxes are numbered 1 to 30 here and 31 to 60
        /// further down, so the reader page has 60 slots, twice as many as the keypad and shutter
        /// pages.
        /// </summary>
        private UltraTabPageControl UP_Lettori;
        /// <summary>
        /// Reader labels 1 to 30, in descending order. The pbLETT boxes with the same suffixes
        /// follow.
        /// </summary>
        private Label lblLETT_30;
        private Label lblLETT_29;
        private Label lblLETT_28;
        private Label lblLETT_27;
        private Label lblLETT_26;
        private Label lblLETT_25;
        private Label lblLETT_24;
        private Label lblLETT_23;
        private Label lblLETT_22;
        private Label lblLETT_21;
        private Label lblLETT_20;
        private Label lblLETT_19;
        private Label lblLETT_18;
        private Label lblLETT_17;
        private Label lblLETT_16;
        private Label lblLETT_15;
        private Label lblLETT_14;
        private Label lblLETT_13;
        private Label lblLETT_12;
        private Label lblLETT_11;
        private Label lblLETT_10;
        private Label lblLETT_9;
        private Label lblLETT_8;
        private Label lblLETT_7;
        private Label lblLETT_6;
        private Label lblLETT_5;
        private Label lblLETT_4;
        private Label lblLETT_3;
        private Label lblLETT_2;
        private Label lblLETT_1;
        /// <summary>
        /// Reader picture boxes 1 to 30, grouped in sixes (30, 25, 29, 28, 27, 26 and so on). The
        /// suffix, not the position, links each one to its label.
        /// </summary>
        private PictureBox pbLETT_30;
        private PictureBox pbLETT_25;
        private PictureBox pbLETT_29;
        private PictureBox pbLETT_28;
        private PictureBox pbLETT_27;
        private PictureBox pbLETT_26;
        private PictureBox pbLETT_24;
        private PictureBox pbLETT_19;
        private PictureBox pbLETT_23;
        private PictureBox pbLETT_22;
        private PictureBox pbLETT_21;
        private PictureBox pbLETT_20;
        private PictureBox pbLETT_18;
        private PictureBox pbLETT_13;
        private PictureBox pbLETT_17;
        private PictureBox pbLETT_16;
        private PictureBox pbLETT_15;
        private PictureBox pbLETT_14;
        private PictureBox pbLETT_12;
        private PictureBox pbLETT_7;
        private PictureBox pbLETT_11;
        private PictureBox pbLETT_10;
        private PictureBox pbLETT_9;
        private PictureBox pbLETT_8;
        private PictureBox pbLETT_6;
        private PictureBox pbLETT_1;
        private PictureBox pbLETT_5;
        private PictureBox pbLETT_4;
        private PictureBox pbLETT_3;
        private PictureBox pbLETT_2;

        // Temperatura
        private UltraTabPageControl UP_Temperatura;
        /// <summary>
        /// Fifteen temperature labels, suffixes 1 to 15. Each matches the pbSTERM box with the same
        /// number.
        /// </summary>
        private Label lblSTERM_15;
        private Label lblSTERM_14;
        private Label lblSTERM_13;
        private Label lblSTERM_12;
        private Label lblSTERM_11;
        private Label lblSTERM_10;
        private Label lblSTERM_9;
        private Label lblSTERM_8;
        private Label lblSTERM_7;
        private Label lblSTERM_6;
        private Label lblSTERM_5;
        private Label lblSTERM_4;
        private Label lblSTERM_3;
        private Label lblSTERM_2;
        private Label lblSTERM_1;
        /// <summary>
        /// Fifteen temperature picture boxes, declared in blocks of five (11, 15, 14, 13, 12, then
        /// 6, 10, 9, 8, 7, then 1, 5, 4, 3, 2), which covers 1 to 15 once each.
        /// </summary>
        private PictureBox pbSTERM_11;
        private PictureBox pbSTERM_15;
        private PictureBox pbSTERM_14;
        private PictureBox pbSTERM_13;
        private PictureBox pbSTERM_12;
        private PictureBox pbSTERM_6;
        private PictureBox pbSTERM_10;
        private PictureBox pbSTERM_9;
        private PictureBox pbSTERM_8;
        private PictureBox pbSTERM_7;
        private PictureBox pbSTERM_1;
        private PictureBox pbSTERM_5;
        private PictureBox pbSTERM_4;
        private PictureBox pbSTERM_3;
        private PictureBox pbSTERM_2;

        // Tapparelle
        private UltraTabPageControl UP_Tapparelle;
        /// <summary>
        /// Thirty shutter labels, suffixes 1 to 30, each paired with the pbTAPP box of the same
        /// number.
        /// </summary>
        private Label lblTAPP_30;
        private Label lblTAPP_29;
        private Label lblTAPP_28;
        private Label lblTAPP_27;
        private Label lblTAPP_26;
        private Label lblTAPP_25;
        private Label lblTAPP_24;
        private Label lblTAPP_23;
        private Label lblTAPP_22;
        private Label lblTAPP_21;
        private Label lblTAPP_20;
        private Label lblTAPP_19;
        private Label lblTAPP_18;
        private Label lblTAPP_17;
        private Label lblTAPP_16;
        private Label lblTAPP_15;
        private Label lblTAPP_14;
        private Label lblTAPP_13;
        private Label lblTAPP_12;
        private Label lblTAPP_11;
        private Label lblTAPP_10;
        private Label lblTAPP_9;
        private Label lblTAPP_8;
        private Label lblTAPP_7;
        private Label lblTAPP_6;
        private Label lblTAPP_5;
        private Label lblTAPP_4;
        private Label lblTAPP_3;
        private Label lblTAPP_2;
        private Label lblTAPP_1;
        /// <summary>
        /// Thirty shutter picture boxes, grouped in sixes out of numeric order. Each suffix from 1
        /// to 30 appears exactly once.
        /// </summary>
        private PictureBox pbTAPP_30;
        private PictureBox pbTAPP_25;
        private PictureBox pbTAPP_29;
        private PictureBox pbTAPP_28;
        private PictureBox pbTAPP_27;
        private PictureBox pbTAPP_26;
        private PictureBox pbTAPP_24;
        private PictureBox pbTAPP_19;
        private PictureBox pbTAPP_23;
        private PictureBox pbTAPP_22;
        private PictureBox pbTAPP_21;
        private PictureBox pbTAPP_20;
        private PictureBox pbTAPP_18;
        private PictureBox pbTAPP_13;
        private PictureBox pbTAPP_17;
        private PictureBox pbTAPP_16;
        private PictureBox pbTAPP_15;
        private PictureBox pbTAPP_14;
        private PictureBox pbTAPP_12;
        private PictureBox pbTAPP_7;
        private PictureBox pbTAPP_11;
        private PictureBox pbTAPP_10;
        private PictureBox pbTAPP_9;
        private PictureBox pbTAPP_8;
        private PictureBox pbTAPP_6;
        private PictureBox pbTAPP_1;
        private PictureBox pbTAPP_5;
        private PictureBox pbTAPP_4;
        private PictureBox pbTAPP_3;
        private PictureBox pbTAPP_2;
        /// <summary>
        /// One image list per device kind. This one and the seven declared later cover shutters,
        /// keypads, expansions, stations, temperature, sirens, readers and fog generators: eight
        /// lists for the eight pages.
        /// </summary>
        private ImageList img_Tapparelle;
        private ImageList img_Tastiere;
        private ImageList img_Espansioni;
        /// <summary>
        /// A single select-all button and a single deselect-all button for the whole form, not one
        /// pair per page.
        /// </summary>
        private Button btnSelezionatutto;
        private Button btnDeselezionatutto;

        // Sirene
        private UltraTabPageControl UP_Sirene;
        /// <summary>
        /// Ten siren labels, suffixes 1 to 10, paired by number with the pbSIRE boxes below.
        /// </summary>
        private Label lblSIRE_10;
        private Label lblSIRE_9;
        private Label lblSIRE_8;
        private Label lblSIRE_7;
        private Label lblSIRE_6;
        private Label lblSIRE_5;
        private Label lblSIRE_4;
        private Label lblSIRE_3;
        private Label lblSIRE_2;
        private Label lblSIRE_1;
        /// <summary>
        /// Ten siren picture boxes, in two blocks of five (6, 10, 9, 8, 7 and 1, 5, 4, 3, 2).
        /// </summary>
        private PictureBox pbSIRE_6;
        private PictureBox pbSIRE_10;
        private PictureBox pbSIRE_9;
        private PictureBox pbSIRE_8;
        private PictureBox pbSIRE_7;
        private PictureBox pbSIRE_1;
        private PictureBox pbSIRE_5;
        private PictureBox pbSIRE_4;
        private PictureBox pbSIRE_3;
        private PictureBox pbSIRE_2;

        // Tastiere
        private Label lblTAST_30;
        private Label lblTAST_29;
        private Label lblTAST_28;
        private Label lblTAST_27;
        private Label lblTAST_26;
        private Label lblTAST_25;
        /// <summary>
        /// Keypad picture boxes sit between the label blocks rather than after them. Only the
        /// shared suffix ties a box to its label.
        /// </summary>
        private PictureBox pbTAST_27;
        private PictureBox pbTAST_30;
        private PictureBox pbTAST_29;
        private PictureBox pbTAST_28;
        private PictureBox pbTAST_26;
        private PictureBox pbTAST_25;
        private Label lblTAST_24;
        private PictureBox pbTAST_24;
        private Label lblTAST_23;
        private Label lblTAST_22;
        private Label lblTAST_21;
        private Label lblTAST_20;
        private Label lblTAST_19;
        private Label lblTAST_18;
        private Label lblTAST_17;
        private PictureBox pbTAST_19;
        private PictureBox pbTAST_23;
        private PictureBox pbTAST_22;
        private PictureBox pbTAST_21;
        private PictureBox pbTAST_20;
        private PictureBox pbTAST_18;
        private PictureBox pbTAST_17;
        private Label lblTAST_16;
        private PictureBox pbTAST_16;
        private Label lblTAST_15;
        private Label lblTAST_14;
        private Label lblTAST_13;
        private Label lblTAST_12;
        private Label lblTAST_11;
        private Label lblTAST_10;
        private Label lblTAST_9;
        private Label lblTAST_8;
        private Label lblTAST_7;
        private Label lblTAST_6;
        private Label lblTAST_5;
        private Label lblTAST_4;
        private Label lblTAST_3;
        private Label lblTAST_2;
        private Label lblTAST_1;
        /// <summary>
        /// The last keypad picture boxes, 1 to 15, in blocks of five. With the ones above, every
        /// suffix from 1 to 30 is covered.
        /// </summary>
        private PictureBox pbTAST_11;
        private PictureBox pbTAST_15;
        private PictureBox pbTAST_14;
        private PictureBox pbTAST_13;
        private PictureBox pbTAST_12;
        private PictureBox pbTAST_6;
        private PictureBox pbTAST_10;
        private PictureBox pbTAST_9;
        private PictureBox pbTAST_8;
        private PictureBox pbTAST_7;
        private PictureBox pbTAST_1;
        private PictureBox pbTAST_5;
        private PictureBox pbTAST_4;
        private PictureBox pbTAST_3;
        private PictureBox pbTAST_2;

        // Lettori
        private Label lblLETT_60;
        private Label lblLETT_59;
        private Label lblLETT_58;
        private Label lblLETT_57;
        private Label lblLETT_56;
        private Label lblLETT_55;
        /// <summary>
        /// Reader picture boxes 55 to 60, in the same six-block layout as the earlier readers. Five
        /// more blocks of six follow, down to 31.
        /// </summary>
        private PictureBox pbLETT_60;
        private PictureBox pbLETT_55;
        private PictureBox pbLETT_59;
        private PictureBox pbLETT_58;
        private PictureBox pbLETT_57;
        private PictureBox pbLETT_56;
        private Label lblLETT_54;
        private Label lblLETT_53;
        private Label lblLETT_52;
        private Label lblLETT_51;
        private Label lblLETT_50;
        private Label lblLETT_49;
        private PictureBox pbLETT_54;
        private PictureBox pbLETT_49;
        private PictureBox pbLETT_53;
        private PictureBox pbLETT_52;
        private PictureBox pbLETT_51;
        private PictureBox pbLETT_50;
        private Label lblLETT_48;
        private Label lblLETT_47;
        private Label lblLETT_46;
        private Label lblLETT_45;
        private Label lblLETT_44;
        private Label lblLETT_43;
        private PictureBox pbLETT_48;
        private PictureBox pbLETT_43;
        private PictureBox pbLETT_47;
        private PictureBox pbLETT_46;
        private PictureBox pbLETT_45;
        private PictureBox pbLETT_44;
        private Label lblLETT_42;
        private Label lblLETT_41;
        private Label lblLETT_40;
        private Label lblLETT_39;
        private Label lblLETT_38;
        private Label lblLETT_37;
        private PictureBox pbLETT_42;
        private PictureBox pbLETT_37;
        private PictureBox pbLETT_41;
        private PictureBox pbLETT_40;
        private PictureBox pbLETT_39;
        private PictureBox pbLETT_38;
        private Label lblLETT_36;
        private Label lblLETT_35;
        private Label lblLETT_34;
        private Label lblLETT_33;
        private Label lblLETT_32;
        private Label lblLETT_31;
        private PictureBox pbLETT_36;
        /// <summary>
        /// The last reader block ends at 31, which closes the range 31 to 60 with no gaps.
        /// </summary>
        private PictureBox pbLETT_31;
        private PictureBox pbLETT_35;
        private PictureBox pbLETT_34;
        private PictureBox pbLETT_33;
        private PictureBox pbLETT_32;
        /// <summary>
        /// A single context menu for the form. Nothing in this file links it to a particular page
        /// or slot.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// One tooltip manager serves the whole form. Tooltips for any page's picture boxes are
        /// held by this one instance.
        /// </summary>
        private UltraToolTipManager ultraToolTipManager1;

        // Stazioni
        private UltraTabPageControl UP_Stazioni;
        private Label lblSTAZ_10;
        private Label lblSTAZ_9;
        /// <summary>
        /// Station boxes 10 and 9 are declared before the others, and 1 to 8 come later. Together
        /// they make ten, matching the ten lblSTAZ labels.
        /// </summary>
        private PictureBox pbSTAZ_10;
        private PictureBox pbSTAZ_9;
        private Label lblSTAZ_8;
        private Label lblSTAZ_7;
        private Label lblSTAZ_6;
        private Label lblSTAZ_5;
        private Label lblSTAZ_4;
        private Label lblSTAZ_3;
        private Label lblSTAZ_2;
        private Label lblSTAZ_1;
        private PictureBox pbSTAZ_6;
        private PictureBox pbSTAZ_8;
        private PictureBox pbSTAZ_7;
        private PictureBox pbSTAZ_1;
        private PictureBox pbSTAZ_5;
        private PictureBox pbSTAZ_4;
        private PictureBox pbSTAZ_3;
        private PictureBox pbSTAZ_2;
        private ImageList img_Stazioni;
        /// <summary>
        /// One panel per device page, eight in all, in the same set of kinds as the image lists.
        /// </summary>
        private Panel pnlEspansioni;
        private Panel pnlTastiere;
        private Panel pnlLettori;
        private Panel pnlSirene;
        private Panel pnlTapparelle;
        private Panel pnlTemperatura;
        private Panel pnlStazioni;
        /// <summary>
        /// A single information label for the form, separate from the numbered per-slot labels.
        /// </summary>
        private Label lblInfo;
        private ImageList img_Temperatura;
        private ImageList img_Sirene;
        private ImageList img_Lettori;

        // Nebbiogeni
        private UltraTabPageControl UP_Nebbiogeni;
        private Panel pnlNebbiogeni;
        private Label lblNEBB_1;
        private Label lblNEBB_2;
        private Label lblNEBB_3;
        private Label lblNEBB_4;
        private Label lblNEBB_5;
        private Label lblNEBB_6;
        private Label lblNEBB_7;
        private Label lblNEBB_8;
        private Label lblNEBB_9;
        private Label lblNEBB_10;
        /// <summary>
        /// Fog-generator picture boxes 1 to 10, each matching the lblNEBB label with the same
        /// suffix.
        /// </summary>
        private PictureBox pbNEBB_1;
        private PictureBox pbNEBB_2;
        private PictureBox pbNEBB_3;
        private PictureBox pbNEBB_4;
        private PictureBox pbNEBB_5;
        private PictureBox pbNEBB_6;
        private PictureBox pbNEBB_7;
        private PictureBox pbNEBB_8;
        private PictureBox pbNEBB_9;
        private PictureBox pbNEBB_10;
        /// <summary>
        /// The eighth and last image list, for the fog-generator page. Each device page has exactly
        /// one image list.
        /// </summary>
        private ImageList img_Nebbiogeni;
    }
}
