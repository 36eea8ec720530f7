/*
 * Declares the field state of a partial Windows Forms form: the Infragistics tab control UT_PRJ
 * with eight page fields, each page matched by a panel, an image list and a fixed set of numbered
 * label and picture box pairs. The form also holds the buttons btOk, bntAnnulla, btnSelezionatutto
 * and btnDeselezionatutto, plus a context menu, a tooltip manager and an info label. Four public
 * instance fields can be read and written from outside, and five public byte constants expose
 * fixed codes to other classes. No field here has an initializer, so every control field stays
 * null until some member of the class assigns it, and code that touches a control must run after
 * that. Slots are individual named fields rather than array elements, so a slot number reaches its
 * controls only through the field name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Public fields are set from outside the form rather than passed to a constructor, so
        /// anything that reads them must run after the caller has assigned them. Until then they
        /// hold their default value.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Like _DatiGlobali, this is a plain public field with no property behind it. An
        /// assignment from outside runs no code in the form, so anything the form derived from an
        /// earlier value stays as it was until the form reads the field again.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// The type of _Cliente is nested inside globaldef.globaldatatype, the same outer type as
        /// _DatiGlobali, but the two fields are independent. Nothing here links _Cliente to any
        /// value inside _DatiGlobali, so whoever sets them decides whether they agree.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        
        /// <summary>
        /// These public constants are compiled into every caller that uses them. Changing a value
        /// means rebuilding those callers too, or they keep using the old number.
        /// </summary>
        public const byte inibizione = 0x50;
         /// <summary>
         /// This value is one higher than inibizione. Keep the two distinct, because nothing here
         /// stops them from being set to the same byte.
         /// </summary>
         public const byte attivazione = 0x51;

        /// <summary>
        /// The decimal value and the hex in the trailing comment must stay in step. 128 is 0x80,
        /// and the next two constants follow it one by one.
        /// </summary>
        public const byte StatoNexus = 128; //0x80;
        /// <summary>
        /// This is 129, which is 0x81.
        /// </summary>
        public const byte RichiestaCredito = 129; //0x81;
        /// <summary>
        /// This is 130, which is 0x82. All three values sit above 127, so they need the unsigned
        /// byte type; an sbyte could not hold them.
        /// </summary>
        public const byte ClientGRPS  = 130; //0x82;

		/// <summary>
		/// The value is unsigned, so it can never be negative. Any code that subtracts from it must
		/// guard against wrapping round to a very large number.
		/// </summary>
		public uint _OldTapparella;
		/// <summary>
		/// This field is private, so it has to be assigned from inside the class. It stays null
		/// until some member of the partial class sets it.
		/// </summary>
		private frmMain _myMainForm;
        /// <summary>
        /// Components that belong to the form are kept in this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four Button fields use three prefixes: bnt here, bt on btOk, and btn on the two
        /// selection buttons. A text search for any one prefix therefore finds only some of them.
        /// </summary>
        private System.Windows.Forms.Button bntAnnulla;
        /// <summary>
        /// Declaring the field gives the button no DialogResult. In Windows Forms, a button closes
        /// a modal form with a result only through that property or when it is set as the form's
        /// AcceptButton or CancelButton, so that behaviour depends on how btOk and bntAnnulla are
        /// configured.
        /// </summary>
        private System.Windows.Forms.Button btOk;
        /// <summary>
        /// This tab control holds one page for each device family. The pages are the UP_ fields
        /// declared below.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UT_PRJ;
        /// <summary>
        /// Infragistics uses this page for controls that appear on every tab. It is kept apart from
        /// the per-family pages.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        /// <summary>
        /// The device families are split across separate tab pages, and each page has its own panel
        /// (pnl*) and image list (img_*). The families cover expansions, keypads, readers,
        /// temperature sensors, shutters, sirens, stations and fog generators.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Espansioni;
        /// <summary>
        /// Slots for this page use the TAST prefix and run 1 to 30, with pnlTastiere as their panel
        /// and img_Tastiere as their image list. The page name and the slot prefix differ, so
        /// search by prefix to find the slot fields.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Tastiere;
        /// <summary>
        /// The 60 LETT slots are declared in two separate groups, but they share the single set
        /// UP_Lettori, pnlLettori and img_Lettori. No second reader page or panel field exists.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Lettori;
        /// <summary>
        /// The slots matched to this page carry the STERM prefix, not a form of the page name, and
        /// are numbered 1 to 15. pnlTemperatura and img_Temperatura complete the set.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Temperatura;
        /// <summary>
        /// Every expansion slot pairs an lblESP_n with a pbESP_n that has the same n, and n runs
        /// from 1 to 100. If you add or remove a slot, change both fields together, or the caption
        /// and the picture will stop matching. The order of these declarations carries no meaning.
        /// </summary>
        private System.Windows.Forms.Label lblESP_100;
        /// <summary>
        /// A slot's label and its picture box are declared far apart: lblESP_1 is the last label of
        /// this block, while pbESP_1 sits near the end of the next block. Finding a pair therefore
        /// means searching both groups by full name.
        /// </summary>
        private System.Windows.Forms.Label lblESP_99;
        private System.Windows.Forms.Label lblESP_98;
        private System.Windows.Forms.Label lblESP_97;
        private System.Windows.Forms.Label lblESP_94;
        private System.Windows.Forms.Label lblESP_96;
        private System.Windows.Forms.Label lblESP_93;
        private System.Windows.Forms.Label lblESP_95;
        private System.Windows.Forms.Label lblESP_92;
        private System.Windows.Forms.Label lblESP_91;
        private System.Windows.Forms.Label lblESP_90;
        private System.Windows.Forms.Label lblESP_89;
        private System.Windows.Forms.Label lblESP_88;
        private System.Windows.Forms.Label lblESP_87;
        private System.Windows.Forms.Label lblESP_84;
        private System.Windows.Forms.Label lblESP_86;
        private System.Windows.Forms.Label lblESP_83;
        private System.Windows.Forms.Label lblESP_85;
        private System.Windows.Forms.Label lblESP_82;
        private System.Windows.Forms.Label lblESP_81;
        private System.Windows.Forms.Label lblESP_80;
        private System.Windows.Forms.Label lblESP_79;
        private System.Windows.Forms.Label lblESP_78;
        private System.Windows.Forms.Label lblESP_77;
        private System.Windows.Forms.Label lblESP_74;
        private System.Windows.Forms.Label lblESP_76;
        private System.Windows.Forms.Label lblESP_73;
        private System.Windows.Forms.Label lblESP_75;
        private System.Windows.Forms.Label lblESP_72;
        private System.Windows.Forms.Label lblESP_71;
        private System.Windows.Forms.Label lblESP_70;
        private System.Windows.Forms.Label lblESP_69;
        /// <summary>
        /// From lblESP_60 onward the labels mix decades, with 60, 50, 40, 30, 20 and 10 each
        /// appearing among higher numbers. The last eleven lines of the block hold 4, 16, 6, 13, 3,
        /// 15, 5, 12, 2, 11 and 1 in that order.
        /// </summary>
        private System.Windows.Forms.Label lblESP_60;
        private System.Windows.Forms.Label lblESP_68;
        private System.Windows.Forms.Label lblESP_50;
        private System.Windows.Forms.Label lblESP_67;
        private System.Windows.Forms.Label lblESP_59;
        private System.Windows.Forms.Label lblESP_64;
        private System.Windows.Forms.Label lblESP_40;
        private System.Windows.Forms.Label lblESP_66;
        private System.Windows.Forms.Label lblESP_58;
        private System.Windows.Forms.Label lblESP_63;
        private System.Windows.Forms.Label lblESP_49;
        private System.Windows.Forms.Label lblESP_65;
        private System.Windows.Forms.Label lblESP_57;
        private System.Windows.Forms.Label lblESP_62;
        private System.Windows.Forms.Label lblESP_30;
        private System.Windows.Forms.Label lblESP_61;
        private System.Windows.Forms.Label lblESP_54;
        private System.Windows.Forms.Label lblESP_48;
        private System.Windows.Forms.Label lblESP_56;
        private System.Windows.Forms.Label lblESP_39;
        private System.Windows.Forms.Label lblESP_53;
        private System.Windows.Forms.Label lblESP_47;
        private System.Windows.Forms.Label lblESP_55;
        private System.Windows.Forms.Label lblESP_20;
        private System.Windows.Forms.Label lblESP_52;
        private System.Windows.Forms.Label lblESP_44;
        private System.Windows.Forms.Label lblESP_51;
        private System.Windows.Forms.Label lblESP_38;
        private System.Windows.Forms.Label lblESP_46;
        private System.Windows.Forms.Label lblESP_29;
        private System.Windows.Forms.Label lblESP_43;
        private System.Windows.Forms.Label lblESP_37;
        private System.Windows.Forms.Label lblESP_45;
        private System.Windows.Forms.Label lblESP_10;
        private System.Windows.Forms.Label lblESP_42;
        private System.Windows.Forms.Label lblESP_34;
        private System.Windows.Forms.Label lblESP_41;
        private System.Windows.Forms.Label lblESP_28;
        private System.Windows.Forms.Label lblESP_36;
        private System.Windows.Forms.Label lblESP_19;
        private System.Windows.Forms.Label lblESP_33;
        private System.Windows.Forms.Label lblESP_27;
        private System.Windows.Forms.Label lblESP_35;
        private System.Windows.Forms.Label lblESP_9;
        private System.Windows.Forms.Label lblESP_32;
        private System.Windows.Forms.Label lblESP_24;
        private System.Windows.Forms.Label lblESP_31;
        private System.Windows.Forms.Label lblESP_18;
        private System.Windows.Forms.Label lblESP_26;
        private System.Windows.Forms.Label lblESP_8;
        private System.Windows.Forms.Label lblESP_23;
        private System.Windows.Forms.Label lblESP_17;
        private System.Windows.Forms.Label lblESP_25;
        private System.Windows.Forms.Label lblESP_7;
        private System.Windows.Forms.Label lblESP_22;
        private System.Windows.Forms.Label lblESP_14;
        private System.Windows.Forms.Label lblESP_21;
        private System.Windows.Forms.Label lblESP_4;
        private System.Windows.Forms.Label lblESP_16;
        private System.Windows.Forms.Label lblESP_6;
        private System.Windows.Forms.Label lblESP_13;
        private System.Windows.Forms.Label lblESP_3;
        private System.Windows.Forms.Label lblESP_15;
        private System.Windows.Forms.Label lblESP_5;
        private System.Windows.Forms.Label lblESP_12;
        private System.Windows.Forms.Label lblESP_2;
        private System.Windows.Forms.Label lblESP_11;
        /// <summary>
        /// With 100 slots, ESP is the largest family. Of the 265 slot labels in the class, 100 are
        /// ESP, 60 LETT, 30 TAST, 30 TAPP, 15 STERM, and 10 each SIRE, STAZ and NEBB; the picture
        /// boxes match these counts one for one.
        /// </summary>
        private System.Windows.Forms.Label lblESP_1;
        /// <summary>
        /// These picture boxes share their numbers with the lblESP_ labels above and cover the same
        /// range, 1 to 100.
        /// </summary>
        private System.Windows.Forms.PictureBox pbESP_96;
        /// <summary>
        /// The picture boxes follow a fixed layout in blocks of five: the lowest number of the
        /// block comes first, then the rest in descending order, so this block reads 96, 100, 99,
        /// 98, 97. Slot n sits in the block whose first number is 5 × floor((n − 1) / 5) + 1; for
        /// slot 100 that gives 5 × 19 + 1 = 96.
        /// </summary>
        private System.Windows.Forms.PictureBox pbESP_100;
        private System.Windows.Forms.PictureBox pbESP_99;
        private System.Windows.Forms.PictureBox pbESP_98;
        private System.Windows.Forms.PictureBox pbESP_97;
        private System.Windows.Forms.PictureBox pbESP_91;
        private System.Windows.Forms.PictureBox pbESP_95;
        private System.Windows.Forms.PictureBox pbESP_94;
        private System.Windows.Forms.PictureBox pbESP_93;
        private System.Windows.Forms.PictureBox pbESP_92;
        private System.Windows.Forms.PictureBox pbESP_86;
        private System.Windows.Forms.PictureBox pbESP_90;
        private System.Windows.Forms.PictureBox pbESP_89;
        private System.Windows.Forms.PictureBox pbESP_88;
        private System.Windows.Forms.PictureBox pbESP_87;
        private System.Windows.Forms.PictureBox pbESP_81;
        private System.Windows.Forms.PictureBox pbESP_85;
        private System.Windows.Forms.PictureBox pbESP_84;
        private System.Windows.Forms.PictureBox pbESP_83;
        private System.Windows.Forms.PictureBox pbESP_82;
        private System.Windows.Forms.PictureBox pbESP_76;
        private System.Windows.Forms.PictureBox pbESP_80;
        private System.Windows.Forms.PictureBox pbESP_79;
        private System.Windows.Forms.PictureBox pbESP_78;
        private System.Windows.Forms.PictureBox pbESP_77;
        private System.Windows.Forms.PictureBox pbESP_71;
        private System.Windows.Forms.PictureBox pbESP_75;
        private System.Windows.Forms.PictureBox pbESP_74;
        private System.Windows.Forms.PictureBox pbESP_73;
        private System.Windows.Forms.PictureBox pbESP_72;
        private System.Windows.Forms.PictureBox pbESP_66;
        private System.Windows.Forms.PictureBox pbESP_70;
        private System.Windows.Forms.PictureBox pbESP_69;
        private System.Windows.Forms.PictureBox pbESP_68;
        private System.Windows.Forms.PictureBox pbESP_67;
        private System.Windows.Forms.PictureBox pbESP_61;
        private System.Windows.Forms.PictureBox pbESP_65;
        private System.Windows.Forms.PictureBox pbESP_64;
        private System.Windows.Forms.PictureBox pbESP_63;
        private System.Windows.Forms.PictureBox pbESP_62;
        private System.Windows.Forms.PictureBox pbESP_56;
        private System.Windows.Forms.PictureBox pbESP_60;
        private System.Windows.Forms.PictureBox pbESP_59;
        private System.Windows.Forms.PictureBox pbESP_58;
        private System.Windows.Forms.PictureBox pbESP_57;
        private System.Windows.Forms.PictureBox pbESP_51;
        private System.Windows.Forms.PictureBox pbESP_55;
        private System.Windows.Forms.PictureBox pbESP_54;
        private System.Windows.Forms.PictureBox pbESP_53;
        private System.Windows.Forms.PictureBox pbESP_52;
        private System.Windows.Forms.PictureBox pbESP_46;
        private System.Windows.Forms.PictureBox pbESP_50;
        private System.Windows.Forms.PictureBox pbESP_49;
        private System.Windows.Forms.PictureBox pbESP_48;
        private System.Windows.Forms.PictureBox pbESP_47;
        private System.Windows.Forms.PictureBox pbESP_41;
        private System.Windows.Forms.PictureBox pbESP_45;
        private System.Windows.Forms.PictureBox pbESP_44;
        private System.Windows.Forms.PictureBox pbESP_43;
        private System.Windows.Forms.PictureBox pbESP_42;
        private System.Windows.Forms.PictureBox pbESP_36;
        private System.Windows.Forms.PictureBox pbESP_40;
        private System.Windows.Forms.PictureBox pbESP_39;
        private System.Windows.Forms.PictureBox pbESP_38;
        private System.Windows.Forms.PictureBox pbESP_37;
        private System.Windows.Forms.PictureBox pbESP_31;
        private System.Windows.Forms.PictureBox pbESP_35;
        private System.Windows.Forms.PictureBox pbESP_34;
        private System.Windows.Forms.PictureBox pbESP_33;
        private System.Windows.Forms.PictureBox pbESP_32;
        private System.Windows.Forms.PictureBox pbESP_26;
        private System.Windows.Forms.PictureBox pbESP_30;
        private System.Windows.Forms.PictureBox pbESP_29;
        private System.Windows.Forms.PictureBox pbESP_28;
        private System.Windows.Forms.PictureBox pbESP_27;
        private System.Windows.Forms.PictureBox pbESP_21;
        private System.Windows.Forms.PictureBox pbESP_25;
        private System.Windows.Forms.PictureBox pbESP_24;
        private System.Windows.Forms.PictureBox pbESP_23;
        private System.Windows.Forms.PictureBox pbESP_22;
        private System.Windows.Forms.PictureBox pbESP_16;
        private System.Windows.Forms.PictureBox pbESP_20;
        private System.Windows.Forms.PictureBox pbESP_19;
        private System.Windows.Forms.PictureBox pbESP_18;
        private System.Windows.Forms.PictureBox pbESP_17;
        private System.Windows.Forms.PictureBox pbESP_11;
        private System.Windows.Forms.PictureBox pbESP_15;
        private System.Windows.Forms.PictureBox pbESP_14;
        private System.Windows.Forms.PictureBox pbESP_13;
        private System.Windows.Forms.PictureBox pbESP_12;
        private System.Windows.Forms.PictureBox pbESP_6;
        private System.Windows.Forms.PictureBox pbESP_10;
        private System.Windows.Forms.PictureBox pbESP_9;
        private System.Windows.Forms.PictureBox pbESP_8;
        private System.Windows.Forms.PictureBox pbESP_7;
        /// <summary>
        /// Worked case of the five-block layout: slot 3 gives 5 × floor(2 / 5) + 1 = 1. So pbESP_3
        /// is in the block that starts with pbESP_1 here and runs 1, 5, 4, 3, 2.
        /// </summary>
        private System.Windows.Forms.PictureBox pbESP_1;
        private System.Windows.Forms.PictureBox pbESP_5;
        private System.Windows.Forms.PictureBox pbESP_4;
        private System.Windows.Forms.PictureBox pbESP_3;
        /// <summary>
        /// Each of these 100 picture boxes is its own field, and nothing in the declarations
        /// derives the count; 100 is simply the highest suffix present. Changing the number of ESP
        /// slots means adding or removing both an lblESP_ and a pbESP_ field.
        /// </summary>
        private System.Windows.Forms.PictureBox pbESP_2;
        /// <summary>
        /// Reader labels 1 to 30 are declared here. Readers 31 to 60 are declared further down, so
        /// the reader range is 1 to 60 in total.
        /// </summary>
        private System.Windows.Forms.Label lblLETT_30;
        /// <summary>
        /// Unlike the ESP labels, the LETT labels in this group run in strict descending order from
        /// 30 to 1, one per line.
        /// </summary>
        private System.Windows.Forms.Label lblLETT_29;
        private System.Windows.Forms.Label lblLETT_28;
        private System.Windows.Forms.Label lblLETT_27;
        private System.Windows.Forms.Label lblLETT_26;
        private System.Windows.Forms.Label lblLETT_25;
        private System.Windows.Forms.Label lblLETT_24;
        private System.Windows.Forms.Label lblLETT_23;
        private System.Windows.Forms.Label lblLETT_22;
        private System.Windows.Forms.Label lblLETT_21;
        private System.Windows.Forms.Label lblLETT_20;
        private System.Windows.Forms.Label lblLETT_19;
        private System.Windows.Forms.Label lblLETT_18;
        private System.Windows.Forms.Label lblLETT_17;
        private System.Windows.Forms.Label lblLETT_16;
        private System.Windows.Forms.Label lblLETT_15;
        private System.Windows.Forms.Label lblLETT_14;
        private System.Windows.Forms.Label lblLETT_13;
        private System.Windows.Forms.Label lblLETT_12;
        private System.Windows.Forms.Label lblLETT_11;
        private System.Windows.Forms.Label lblLETT_10;
        private System.Windows.Forms.Label lblLETT_9;
        private System.Windows.Forms.Label lblLETT_8;
        private System.Windows.Forms.Label lblLETT_7;
        private System.Windows.Forms.Label lblLETT_6;
        private System.Windows.Forms.Label lblLETT_5;
        private System.Windows.Forms.Label lblLETT_4;
        private System.Windows.Forms.Label lblLETT_3;
        private System.Windows.Forms.Label lblLETT_2;
        /// <summary>
        /// No family here has a slot with suffix 0, since every numbering starts at 1. A zero-based
        /// position converts to a name by adding one: position 0 gives lblLETT_1, and position 59
        /// gives lblLETT_60.
        /// </summary>
        private System.Windows.Forms.Label lblLETT_1;
        /// <summary>
        /// These are the reader pictures for slots 1 to 30. Each one pairs with the lblLETT_ label
        /// of the same number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLETT_30;
        /// <summary>
        /// These picture boxes come in blocks of six: the highest number first, then the lowest,
        /// then the rest in descending order. The first block reads 30, 25, 29, 28, 27, 26, and
        /// five such blocks cover slots 30 down to 1.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLETT_25;
        private System.Windows.Forms.PictureBox pbLETT_29;
        private System.Windows.Forms.PictureBox pbLETT_28;
        private System.Windows.Forms.PictureBox pbLETT_27;
        private System.Windows.Forms.PictureBox pbLETT_26;
        private System.Windows.Forms.PictureBox pbLETT_24;
        private System.Windows.Forms.PictureBox pbLETT_19;
        private System.Windows.Forms.PictureBox pbLETT_23;
        private System.Windows.Forms.PictureBox pbLETT_22;
        private System.Windows.Forms.PictureBox pbLETT_21;
        private System.Windows.Forms.PictureBox pbLETT_20;
        private System.Windows.Forms.PictureBox pbLETT_18;
        private System.Windows.Forms.PictureBox pbLETT_13;
        private System.Windows.Forms.PictureBox pbLETT_17;
        private System.Windows.Forms.PictureBox pbLETT_16;
        private System.Windows.Forms.PictureBox pbLETT_15;
        private System.Windows.Forms.PictureBox pbLETT_14;
        private System.Windows.Forms.PictureBox pbLETT_12;
        private System.Windows.Forms.PictureBox pbLETT_7;
        private System.Windows.Forms.PictureBox pbLETT_11;
        private System.Windows.Forms.PictureBox pbLETT_10;
        private System.Windows.Forms.PictureBox pbLETT_9;
        private System.Windows.Forms.PictureBox pbLETT_8;
        private System.Windows.Forms.PictureBox pbLETT_6;
        /// <summary>
        /// Slot 1 sits second in its block because the six-block layout puts the highest number, 6,
        /// first and the lowest second, giving 6, 1, 5, 4, 3, 2.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLETT_1;
        private System.Windows.Forms.PictureBox pbLETT_5;
        private System.Windows.Forms.PictureBox pbLETT_4;
        private System.Windows.Forms.PictureBox pbLETT_3;
        private System.Windows.Forms.PictureBox pbLETT_2;
        /// <summary>
        /// Temperature-sensor slots run from 1 to 15. Each lblSTERM_n pairs with the pbSTERM_n of
        /// the same number.
        /// </summary>
        private System.Windows.Forms.Label lblSTERM_15;
        /// <summary>
        /// Labels for this family run strictly from 15 down to 1. STERM has fewer slots than every
        /// family except the three with ten slots each.
        /// </summary>
        private System.Windows.Forms.Label lblSTERM_14;
        private System.Windows.Forms.Label lblSTERM_13;
        private System.Windows.Forms.Label lblSTERM_12;
        private System.Windows.Forms.Label lblSTERM_11;
        private System.Windows.Forms.Label lblSTERM_10;
        private System.Windows.Forms.Label lblSTERM_9;
        private System.Windows.Forms.Label lblSTERM_8;
        private System.Windows.Forms.Label lblSTERM_7;
        private System.Windows.Forms.Label lblSTERM_6;
        private System.Windows.Forms.Label lblSTERM_5;
        private System.Windows.Forms.Label lblSTERM_4;
        private System.Windows.Forms.Label lblSTERM_3;
        private System.Windows.Forms.Label lblSTERM_2;
        private System.Windows.Forms.Label lblSTERM_1;
        /// <summary>
        /// The STERM picture boxes use the same five-block layout as pbESP, starting 11, 15, 14,
        /// 13, 12. Exactly three blocks cover the 15 slots.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSTERM_11;
        private System.Windows.Forms.PictureBox pbSTERM_15;
        private System.Windows.Forms.PictureBox pbSTERM_14;
        private System.Windows.Forms.PictureBox pbSTERM_13;
        private System.Windows.Forms.PictureBox pbSTERM_12;
        private System.Windows.Forms.PictureBox pbSTERM_6;
        private System.Windows.Forms.PictureBox pbSTERM_10;
        private System.Windows.Forms.PictureBox pbSTERM_9;
        private System.Windows.Forms.PictureBox pbSTERM_8;
        private System.Windows.Forms.PictureBox pbSTERM_7;
        /// <summary>
        /// pbSTERM_1 opens the final block, 1, 5, 4, 3, 2, which has the same shape as the last
        /// pbESP and pbSIRE blocks.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSTERM_1;
        private System.Windows.Forms.PictureBox pbSTERM_5;
        private System.Windows.Forms.PictureBox pbSTERM_4;
        private System.Windows.Forms.PictureBox pbSTERM_3;
        private System.Windows.Forms.PictureBox pbSTERM_2;
        /// <summary>
        /// The shutter page holds 30 slots. Each lblTAPP_n pairs with the pbTAPP_n of the same
        /// number.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Tapparelle;
        /// <summary>
        /// TAPP labels are declared from 30 down to 1 with no gaps or interleaving, matching the
        /// layout of lblLETT_1 to lblLETT_30.
        /// </summary>
        private System.Windows.Forms.Label lblTAPP_30;
        private System.Windows.Forms.Label lblTAPP_29;
        private System.Windows.Forms.Label lblTAPP_28;
        private System.Windows.Forms.Label lblTAPP_27;
        private System.Windows.Forms.Label lblTAPP_26;
        private System.Windows.Forms.Label lblTAPP_25;
        private System.Windows.Forms.Label lblTAPP_24;
        private System.Windows.Forms.Label lblTAPP_23;
        private System.Windows.Forms.Label lblTAPP_22;
        private System.Windows.Forms.Label lblTAPP_21;
        private System.Windows.Forms.Label lblTAPP_20;
        private System.Windows.Forms.Label lblTAPP_19;
        private System.Windows.Forms.Label lblTAPP_18;
        private System.Windows.Forms.Label lblTAPP_17;
        private System.Windows.Forms.Label lblTAPP_16;
        private System.Windows.Forms.Label lblTAPP_15;
        private System.Windows.Forms.Label lblTAPP_14;
        private System.Windows.Forms.Label lblTAPP_13;
        private System.Windows.Forms.Label lblTAPP_12;
        private System.Windows.Forms.Label lblTAPP_11;
        private System.Windows.Forms.Label lblTAPP_10;
        private System.Windows.Forms.Label lblTAPP_9;
        private System.Windows.Forms.Label lblTAPP_8;
        private System.Windows.Forms.Label lblTAPP_7;
        private System.Windows.Forms.Label lblTAPP_6;
        private System.Windows.Forms.Label lblTAPP_5;
        private System.Windows.Forms.Label lblTAPP_4;
        private System.Windows.Forms.Label lblTAPP_3;
        private System.Windows.Forms.Label lblTAPP_2;
        private System.Windows.Forms.Label lblTAPP_1;
        /// <summary>
        /// The TAPP picture boxes repeat the six-block layout of pbLETT_1 to pbLETT_30 exactly: 30
        /// and 25 first, then 29 to 26, and so on down to 6, 1, 5, 4, 3, 2.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTAPP_30;
        private System.Windows.Forms.PictureBox pbTAPP_25;
        private System.Windows.Forms.PictureBox pbTAPP_29;
        private System.Windows.Forms.PictureBox pbTAPP_28;
        private System.Windows.Forms.PictureBox pbTAPP_27;
        private System.Windows.Forms.PictureBox pbTAPP_26;
        private System.Windows.Forms.PictureBox pbTAPP_24;
        private System.Windows.Forms.PictureBox pbTAPP_19;
        private System.Windows.Forms.PictureBox pbTAPP_23;
        private System.Windows.Forms.PictureBox pbTAPP_22;
        private System.Windows.Forms.PictureBox pbTAPP_21;
        private System.Windows.Forms.PictureBox pbTAPP_20;
        private System.Windows.Forms.PictureBox pbTAPP_18;
        private System.Windows.Forms.PictureBox pbTAPP_13;
        private System.Windows.Forms.PictureBox pbTAPP_17;
        private System.Windows.Forms.PictureBox pbTAPP_16;
        private System.Windows.Forms.PictureBox pbTAPP_15;
        private System.Windows.Forms.PictureBox pbTAPP_14;
        private System.Windows.Forms.PictureBox pbTAPP_12;
        private System.Windows.Forms.PictureBox pbTAPP_7;
        private System.Windows.Forms.PictureBox pbTAPP_11;
        private System.Windows.Forms.PictureBox pbTAPP_10;
        private System.Windows.Forms.PictureBox pbTAPP_9;
        private System.Windows.Forms.PictureBox pbTAPP_8;
        private System.Windows.Forms.PictureBox pbTAPP_6;
        private System.Windows.Forms.PictureBox pbTAPP_1;
        private System.Windows.Forms.PictureBox pbTAPP_5;
        private System.Windows.Forms.PictureBox pbTAPP_4;
        private System.Windows.Forms.PictureBox pbTAPP_3;
        /// <summary>
        /// As in every family, the TAPP labels and picture boxes form two separate lists of 30.
        /// Renumbering a slot means renaming one field in each list, or the pair stops matching.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTAPP_2;
        /// <summary>
        /// Each device family has its own image list. Picture boxes on one page should take their
        /// images from that family's list.
        /// </summary>
        private System.Windows.Forms.ImageList img_Temperatura;
        /// <summary>
        /// A PictureBox has no ImageList property, so an image from img_Tastiere reaches a pbTAST_
        /// box only when code assigns an entry of the list's Images collection to the box's Image
        /// property. An index outside that collection throws rather than leaving the box empty.
        /// </summary>
        private System.Windows.Forms.ImageList img_Tastiere;
        /// <summary>
        /// An ImageList stores every image at its single ImageSize, which is 16 by 16 pixels unless
        /// set otherwise, and scales images to that size. Any pictures taken from img_Lettori
        /// therefore share the same dimensions, whatever size the 60 pbLETT_ boxes are.
        /// </summary>
        private System.Windows.Forms.ImageList img_Lettori;
        /// <summary>
        /// These two buttons select or deselect every item. Which page they act on is not fixed by
        /// these declarations.
        /// </summary>
        private System.Windows.Forms.Button btnSelezionatutto;
        /// <summary>
        /// Slots per page range from 10 on the SIRE, STAZ and NEBB pages to 100 on the ESP page.
        /// That range bounds how many picture boxes any pass over a single page's slots must visit.
        /// </summary>
        private System.Windows.Forms.Button btnDeselezionatutto;
        /// <summary>
        /// The siren page holds 10 slots. Each lblSIRE_n pairs with the pbSIRE_n of the same
        /// number.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Sirene;
        /// <summary>
        /// SIRE labels run in strict descending order from 10 to 1.
        /// </summary>
        private System.Windows.Forms.Label lblSIRE_10;
        private System.Windows.Forms.Label lblSIRE_9;
        private System.Windows.Forms.Label lblSIRE_8;
        private System.Windows.Forms.Label lblSIRE_7;
        private System.Windows.Forms.Label lblSIRE_6;
        private System.Windows.Forms.Label lblSIRE_5;
        private System.Windows.Forms.Label lblSIRE_4;
        private System.Windows.Forms.Label lblSIRE_3;
        private System.Windows.Forms.Label lblSIRE_2;
        private System.Windows.Forms.Label lblSIRE_1;
        /// <summary>
        /// Siren picture boxes use the five-block layout: 6, 10, 9, 8, 7, then 1, 5, 4, 3, 2.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSIRE_6;
        private System.Windows.Forms.PictureBox pbSIRE_10;
        private System.Windows.Forms.PictureBox pbSIRE_9;
        private System.Windows.Forms.PictureBox pbSIRE_8;
        private System.Windows.Forms.PictureBox pbSIRE_7;
        private System.Windows.Forms.PictureBox pbSIRE_1;
        private System.Windows.Forms.PictureBox pbSIRE_5;
        private System.Windows.Forms.PictureBox pbSIRE_4;
        private System.Windows.Forms.PictureBox pbSIRE_3;
        private System.Windows.Forms.PictureBox pbSIRE_2;
        /// <summary>
        /// This image list is declared right after its family's fields, while the other image lists
        /// sit elsewhere. img_Temperatura, img_Tastiere and img_Lettori are declared together,
        /// img_Stazioni and img_Espansioni together, and img_Tapparelle on its own.
        /// </summary>
        private System.Windows.Forms.ImageList img_Sirene;
        /// <summary>
        /// Keypad slots run from 1 to 30 but are declared in scattered groups. Check that every
        /// lblTAST_n has a matching pbTAST_n before you rely on the numbering.
        /// </summary>
        private System.Windows.Forms.Label lblTAST_30;
        /// <summary>
        /// TAST fields come in five clusters: labels 30 to 25 with their pictures, slot 24 alone,
        /// labels 23 to 17 with their pictures, slot 16 alone, then labels 15 to 1 followed by
        /// their pictures. Each cluster holds equal numbers of labels and pictures, 30 of each in
        /// total.
        /// </summary>
        private System.Windows.Forms.Label lblTAST_29;
        private System.Windows.Forms.Label lblTAST_28;
        private System.Windows.Forms.Label lblTAST_27;
        private System.Windows.Forms.Label lblTAST_26;
        private System.Windows.Forms.Label lblTAST_25;
        /// <summary>
        /// This cluster of pictures reads 27, 30, 29, 28, 26, 25, which matches neither the
        /// five-block nor the six-block layout used by the other families.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTAST_27;
        private System.Windows.Forms.PictureBox pbTAST_30;
        private System.Windows.Forms.PictureBox pbTAST_29;
        private System.Windows.Forms.PictureBox pbTAST_28;
        private System.Windows.Forms.PictureBox pbTAST_26;
        private System.Windows.Forms.PictureBox pbTAST_25;
        private System.Windows.Forms.Label lblTAST_24;
        /// <summary>
        /// Slot 24 is one of only two TAST slots, the other being slot 16, whose label and picture
        /// box are declared on adjacent lines.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTAST_24;
        private System.Windows.Forms.Label lblTAST_23;
        private System.Windows.Forms.Label lblTAST_22;
        private System.Windows.Forms.Label lblTAST_21;
        private System.Windows.Forms.Label lblTAST_20;
        private System.Windows.Forms.Label lblTAST_19;
        private System.Windows.Forms.Label lblTAST_18;
        private System.Windows.Forms.Label lblTAST_17;
        /// <summary>
        /// Pictures 17 to 23 are listed as 19, 23, 22, 21, 20, 18, 17. These seven entries match
        /// the seven labels just above.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTAST_19;
        private System.Windows.Forms.PictureBox pbTAST_23;
        private System.Windows.Forms.PictureBox pbTAST_22;
        private System.Windows.Forms.PictureBox pbTAST_21;
        private System.Windows.Forms.PictureBox pbTAST_20;
        private System.Windows.Forms.PictureBox pbTAST_18;
        private System.Windows.Forms.PictureBox pbTAST_17;
        private System.Windows.Forms.Label lblTAST_16;
        private System.Windows.Forms.PictureBox pbTAST_16;
        /// <summary>
        /// Labels 15 to 1 run in strict descending order, and their fifteen pictures follow
        /// directly after in the five-block layout: 11, 15, 14, 13, 12, then 6 to 10 and 1 to 5 in
        /// the same shape.
        /// </summary>
        private System.Windows.Forms.Label lblTAST_15;
        private System.Windows.Forms.Label lblTAST_14;
        private System.Windows.Forms.Label lblTAST_13;
        private System.Windows.Forms.Label lblTAST_12;
        private System.Windows.Forms.Label lblTAST_11;
        private System.Windows.Forms.Label lblTAST_10;
        private System.Windows.Forms.Label lblTAST_9;
        private System.Windows.Forms.Label lblTAST_8;
        private System.Windows.Forms.Label lblTAST_7;
        private System.Windows.Forms.Label lblTAST_6;
        private System.Windows.Forms.Label lblTAST_5;
        private System.Windows.Forms.Label lblTAST_4;
        private System.Windows.Forms.Label lblTAST_3;
        private System.Windows.Forms.Label lblTAST_2;
        private System.Windows.Forms.Label lblTAST_1;
        private System.Windows.Forms.PictureBox pbTAST_11;
        private System.Windows.Forms.PictureBox pbTAST_15;
        private System.Windows.Forms.PictureBox pbTAST_14;
        private System.Windows.Forms.PictureBox pbTAST_13;
        private System.Windows.Forms.PictureBox pbTAST_12;
        private System.Windows.Forms.PictureBox pbTAST_6;
        private System.Windows.Forms.PictureBox pbTAST_10;
        private System.Windows.Forms.PictureBox pbTAST_9;
        private System.Windows.Forms.PictureBox pbTAST_8;
        private System.Windows.Forms.PictureBox pbTAST_7;
        private System.Windows.Forms.PictureBox pbTAST_1;
        private System.Windows.Forms.PictureBox pbTAST_5;
        private System.Windows.Forms.PictureBox pbTAST_4;
        private System.Windows.Forms.PictureBox pbTAST_3;
        private System.Windows.Forms.PictureBox pbTAST_2;
        /// <summary>
        /// These are reader slots 31 to 60, which continue the 1 to 30 group above. Each lblLETT_n
        /// pairs with the pbLETT_n of the same number.
        /// </summary>
        private System.Windows.Forms.Label lblLETT_60;
        /// <summary>
        /// Reader slots 31 to 60 are grouped differently from 1 to 30. Each group of six labels is
        /// followed at once by the six pictures for the same slots, so a label and its picture box
        /// always fall within the same group of twelve declarations.
        /// </summary>
        private System.Windows.Forms.Label lblLETT_59;
        private System.Windows.Forms.Label lblLETT_58;
        private System.Windows.Forms.Label lblLETT_57;
        private System.Windows.Forms.Label lblLETT_56;
        private System.Windows.Forms.Label lblLETT_55;
        private System.Windows.Forms.PictureBox pbLETT_60;
        /// <summary>
        /// Within each group the pictures read highest, lowest, then descending, as in the 1 to 30
        /// reader block: 60, 55, 59, 58, 57, 56.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLETT_55;
        private System.Windows.Forms.PictureBox pbLETT_59;
        private System.Windows.Forms.PictureBox pbLETT_58;
        private System.Windows.Forms.PictureBox pbLETT_57;
        private System.Windows.Forms.PictureBox pbLETT_56;
        private System.Windows.Forms.Label lblLETT_54;
        private System.Windows.Forms.Label lblLETT_53;
        private System.Windows.Forms.Label lblLETT_52;
        private System.Windows.Forms.Label lblLETT_51;
        private System.Windows.Forms.Label lblLETT_50;
        private System.Windows.Forms.Label lblLETT_49;
        private System.Windows.Forms.PictureBox pbLETT_54;
        private System.Windows.Forms.PictureBox pbLETT_49;
        private System.Windows.Forms.PictureBox pbLETT_53;
        private System.Windows.Forms.PictureBox pbLETT_52;
        private System.Windows.Forms.PictureBox pbLETT_51;
        private System.Windows.Forms.PictureBox pbLETT_50;
        private System.Windows.Forms.Label lblLETT_48;
        private System.Windows.Forms.Label lblLETT_47;
        private System.Windows.Forms.Label lblLETT_46;
        private System.Windows.Forms.Label lblLETT_45;
        private System.Windows.Forms.Label lblLETT_44;
        private System.Windows.Forms.Label lblLETT_43;
        private System.Windows.Forms.PictureBox pbLETT_48;
        private System.Windows.Forms.PictureBox pbLETT_43;
        private System.Windows.Forms.PictureBox pbLETT_47;
        private System.Windows.Forms.PictureBox pbLETT_46;
        private System.Windows.Forms.PictureBox pbLETT_45;
        private System.Windows.Forms.PictureBox pbLETT_44;
        private System.Windows.Forms.Label lblLETT_42;
        private System.Windows.Forms.Label lblLETT_41;
        private System.Windows.Forms.Label lblLETT_40;
        private System.Windows.Forms.Label lblLETT_39;
        private System.Windows.Forms.Label lblLETT_38;
        private System.Windows.Forms.Label lblLETT_37;
        private System.Windows.Forms.PictureBox pbLETT_42;
        private System.Windows.Forms.PictureBox pbLETT_37;
        private System.Windows.Forms.PictureBox pbLETT_41;
        private System.Windows.Forms.PictureBox pbLETT_40;
        private System.Windows.Forms.PictureBox pbLETT_39;
        private System.Windows.Forms.PictureBox pbLETT_38;
        private System.Windows.Forms.Label lblLETT_36;
        private System.Windows.Forms.Label lblLETT_35;
        private System.Windows.Forms.Label lblLETT_34;
        private System.Windows.Forms.Label lblLETT_33;
        private System.Windows.Forms.Label lblLETT_32;
        private System.Windows.Forms.Label lblLETT_31;
        private System.Windows.Forms.PictureBox pbLETT_36;
        private System.Windows.Forms.PictureBox pbLETT_31;
        private System.Windows.Forms.PictureBox pbLETT_35;
        private System.Windows.Forms.PictureBox pbLETT_34;
        private System.Windows.Forms.PictureBox pbLETT_33;
        /// <summary>
        /// pbLETT_32 closes the last group of six, which reads 36, 31, 35, 34, 33, 32. Together
        /// with the first reader block, every suffix from 1 to 60 appears exactly once for both
        /// labels and picture boxes.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLETT_32;
        /// <summary>
        /// The context menu and the tooltip manager are shared by the whole form; they are not tied
        /// to any one tab.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// A single tooltip manager and a single context menu are declared for all 530 slot
        /// controls. Nothing in these declarations ties either one to a particular control, so any
        /// per-slot tooltip or menu binding has to be set control by control.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// The station page holds 10 slots. Each lblSTAZ_n pairs with the pbSTAZ_n of the same
        /// number.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Stazioni;
        /// <summary>
        /// Station fields start with slots 10 and 9, two labels and then two pictures, before
        /// labels 8 to 1. The remaining pictures read 6, 8, 7, 1, 5, 4, 3, 2.
        /// </summary>
        private System.Windows.Forms.Label lblSTAZ_10;
        private System.Windows.Forms.Label lblSTAZ_9;
        private System.Windows.Forms.PictureBox pbSTAZ_10;
        private System.Windows.Forms.PictureBox pbSTAZ_9;
        private System.Windows.Forms.Label lblSTAZ_8;
        private System.Windows.Forms.Label lblSTAZ_7;
        private System.Windows.Forms.Label lblSTAZ_6;
        private System.Windows.Forms.Label lblSTAZ_5;
        private System.Windows.Forms.Label lblSTAZ_4;
        private System.Windows.Forms.Label lblSTAZ_3;
        private System.Windows.Forms.Label lblSTAZ_2;
        private System.Windows.Forms.Label lblSTAZ_1;
        private System.Windows.Forms.PictureBox pbSTAZ_6;
        private System.Windows.Forms.PictureBox pbSTAZ_8;
        private System.Windows.Forms.PictureBox pbSTAZ_7;
        private System.Windows.Forms.PictureBox pbSTAZ_1;
        private System.Windows.Forms.PictureBox pbSTAZ_5;
        private System.Windows.Forms.PictureBox pbSTAZ_4;
        private System.Windows.Forms.PictureBox pbSTAZ_3;
        private System.Windows.Forms.PictureBox pbSTAZ_2;
        /// <summary>
        /// img_Stazioni and img_Espansioni are declared together here, away from both their pages
        /// and their slot fields.
        /// </summary>
        private System.Windows.Forms.ImageList img_Stazioni;
        private System.Windows.Forms.ImageList img_Espansioni;
        /// <summary>
        /// Each family's panel sits on that family's tab page and holds its label and picture
        /// pairs.
        /// </summary>
        private System.Windows.Forms.Panel pnlEspansioni;
        /// <summary>
        /// Panels are declared in the order Espansioni, Tastiere, Lettori, Sirene, Tapparelle,
        /// Temperatura, Stazioni, which matches neither the order of the page fields nor that of
        /// the image lists. pnlNebbiogeni is declared separately, next to its page.
        /// </summary>
        private System.Windows.Forms.Panel pnlTastiere;
        private System.Windows.Forms.Panel pnlLettori;
        private System.Windows.Forms.Panel pnlSirene;
        private System.Windows.Forms.Panel pnlTapparelle;
        private System.Windows.Forms.Panel pnlTemperatura;
        private System.Windows.Forms.Panel pnlStazioni;
        /// <summary>
        /// This info label sits outside the tab pages.
        /// </summary>
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// img_Tapparelle is declared between the info label and the NEBB page, far from the TAPP
        /// slot fields it is named after.
        /// </summary>
        private System.Windows.Forms.ImageList img_Tapparelle;
        /// <summary>
        /// The fog-generator page holds 10 slots. Each lblNEBB_n pairs with the pbNEBB_n of the
        /// same number.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Nebbiogeni;
        /// <summary>
        /// pnlNebbiogeni is the only panel declared next to its page field rather than in the panel
        /// group above.
        /// </summary>
        private System.Windows.Forms.Panel pnlNebbiogeni;
        /// <summary>
        /// NEBB labels are the only slot labels declared in ascending order, 1 to 10.
        /// </summary>
        private System.Windows.Forms.Label lblNEBB_1;
        private System.Windows.Forms.Label lblNEBB_2;
        private System.Windows.Forms.Label lblNEBB_3;
        private System.Windows.Forms.Label lblNEBB_4;
        private System.Windows.Forms.Label lblNEBB_5;
        private System.Windows.Forms.Label lblNEBB_6;
        private System.Windows.Forms.Label lblNEBB_7;
        private System.Windows.Forms.Label lblNEBB_8;
        private System.Windows.Forms.Label lblNEBB_9;
        private System.Windows.Forms.Label lblNEBB_10;
        /// <summary>
        /// The NEBB picture boxes are likewise the only ones in plain ascending order. For every n,
        /// lblNEBB_n and pbNEBB_n are therefore exactly ten lines apart.
        /// </summary>
        private System.Windows.Forms.PictureBox pbNEBB_1;
        private System.Windows.Forms.PictureBox pbNEBB_2;
        private System.Windows.Forms.PictureBox pbNEBB_3;
        private System.Windows.Forms.PictureBox pbNEBB_4;
        private System.Windows.Forms.PictureBox pbNEBB_5;
        private System.Windows.Forms.PictureBox pbNEBB_6;
        private System.Windows.Forms.PictureBox pbNEBB_7;
        private System.Windows.Forms.PictureBox pbNEBB_8;
        private System.Windows.Forms.PictureBox pbNEBB_9;
        private System.Windows.Forms.PictureBox pbNEBB_10;
        /// <summary>
        /// This is the eighth image list, so each of the eight page fields, UP_Espansioni through
        /// UP_Nebbiogeni, has exactly one panel and one image list named after it.
        /// </summary>
        private System.Windows.Forms.ImageList img_Nebbiogeni;
	}
}
