/*
 * Runs a dialog in which the user picks one data point from a two-level tree and sets an
 * activation value and a restore value for it. The constructor fills all captions and the tree
 * from the global string table. Load then calls StructToForm, which reads the public key, flag and
 * value fields set before display, preselects the node, shows the matching input panel and decodes
 * the stored 16-bit values into it. Selecting a node swaps among three overlapping group boxes
 * and, for most keys, sets the unit, range and precision of one shared pair of numeric boxes. OK
 * encodes the inputs back into the public ushort fields using the inverse of the load-time
 * scaling, so the switch in StructToForm and the switch in btnOK_Click must stay in step.
 */
using myLib;
using Infragistics.Win.UltraWinTree;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using Centrale6;

namespace Centrale6
{
	public partial class frmAggiungiDataPoint : Form
	{
		#region Inizializzazione e variabili

		/// <summary>
		/// Source of every localized text on the form; each lookup passes its StringheGlobali. It
		/// must be assigned before ImpostaLingua or CaricaMascheraDataPoint run.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _cliente;

		/// <summary>
		/// Input and output. StructToForm reads it to preselect a node and decode values, where the
		/// empty default means no preselection. btnOK_Click overwrites it with the key of the
		/// selected node, which can be a group key such as "7" if a group row was selected.
		/// </summary>
		public String strDataPoint_Key = "";
		/// <summary>
		/// Written only by btnOK_Click, from the selected node's display text, so it is in the
		/// current language of the string table.
		/// </summary>
		public String strDataPoint_Description = "";

		/// <summary>
		/// Raw 16-bit encoding of the activation value. How to read it depends on the key: plain
		/// for most keys, hundredths for 7.003, tenths for 7.004, two's-complement short for 8.001,
		/// and the general.ets_* helpers for the 9.xxx keys.
		/// </summary>
		public ushort iValueAttivazione = 0;
		public ushort iValueRipristino = 0;

		/// <summary>
		/// Decide whether StructToForm loads the preset value into each input and whether that
		/// input is enabled. btnOK_Click reads both inputs whatever these flags hold.
		/// </summary>
		public bool bAttivazione = false;
		public bool bRipristino = false;

		#endregion

		/// <summary>
		/// The order matters: controls must exist before _DatiGlobali is used, and captions and
		/// tree nodes are built here, so by the time Load fires the tree already holds every node
		/// that StructToForm searches.
		/// </summary>
		public frmAggiungiDataPoint(globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm)
		{
			Personal.personalSettings perSetting = new Personal.personalSettings();

			// Creates every control that the following calls write to; moving it later would make
			// them hit null fields.
			InitializeComponent();
			
			// Needed before ImpostaLingua, which reads the string table from this field for every
			// caption and tree node.
			_DatiGlobali = DatiGlobali;
			_cliente = cliente;

			this.ApplicaSkin();
			// Besides translating captions, this call ends by building the data point tree through
			// CaricaDataPoint.
			this.ImpostaLingua();
		}

		/// <summary>
		/// Runs after the caller has had the chance to set the public fields, so StructToForm sees
		/// the preset key, flags and values rather than the defaults.
		/// </summary>
		private void frmAggiungiDataPoint_Load(object sender, EventArgs e)
		{
			this.StructToForm();
		}

		/// <summary>
		/// Pushes the public fields into the controls. The panel for the key is configured first,
		/// then the node is selected, then values are decoded. For an empty or unlisted key nothing
		/// is shown or changed.
		/// </summary>
		private void StructToForm()
		{
			// Must come before the value assignments below. ConfiguraMaschera_5001 widens the
			// numeric boxes' Minimum and Maximum, and assigning a Value outside the current range
			// makes NumericUpDown throw ArgumentOutOfRangeException.
			CaricaMascheraDataPoint(this.strDataPoint_Key);

			if (this.strDataPoint_Key != "")
			{
				// Leaf keys are unique across groups, so the search visits each top-level group
				// and acts on the one whose children contain the key.
				for (int j = 0; j < utDataPoint.Nodes.Count; j++)
				{
					if (utDataPoint.Nodes[j].Nodes.IndexOf(this.strDataPoint_Key) >= 0)
					{
						// Expands the parent so that the selected child is visible in the tree.
						utDataPoint.Nodes[j].ExpandAll();
						utDataPoint.Nodes[j].Nodes[this.strDataPoint_Key].Selected = true;
					}
				}
			}

			// Each case decodes the stored ushort into the control's units and enables each input
			// per its flag. A disabled input keeps whatever value it already had.
			switch (this.strDataPoint_Key)
			{
				case "1.001":
					// The 1.001 boxes range from 0 to 1 in the designer, so a stored value above 1
					// would be rejected when assigned.
					nudValore_Attivazione_1001.Enabled = bAttivazione;
					nudValore_Ripristino_1001.Enabled = bRipristino;
					if (bAttivazione == true)
						nudValore_Attivazione_1001.Value = Convert.ToUInt16(iValueAttivazione);
					if (bRipristino == true)
						nudValore_Ripristino_1001.Value = Convert.ToUInt16(iValueRipristino);
					break;
				// The track bars range from 0 to 15. Assigning a new Value raises
				// tbValore_3007_ValueChanged, which rewrites the text label under the bar.
				case "3.007":
					if (bAttivazione == true)
						tbValore_Attivazione_3007.Value = Convert.ToUInt16(iValueAttivazione);
					if (bRipristino == true)
						tbValore_Ripristino_3007.Value = Convert.ToUInt16(iValueRipristino);
					tbValore_Attivazione_3007.Enabled = bAttivazione;
					tbValore_Ripristino_3007.Enabled = bRipristino;
					break;
				// These keys store the plain integer shown in the box, so no scaling is applied.
				// The box range set by ConfiguraMaschera_5001 (0 to 100 for 5.001, 0 to 65535 for
				// the others) accepts any stored value within it.
				case "5.001":
				case "7.001":
				case "7.002":
				case "7.005":
				case "7.006":
				case "7.007":
				case "7.011":
				case "7.012":
				case "7.013":
					if (bAttivazione == true)
						nudValore_Attivazione_5001.Value = Convert.ToUInt16(iValueAttivazione);
					if (bRipristino == true)
						nudValore_Ripristino_5001.Value = Convert.ToUInt16(iValueRipristino);
					nudValore_Attivazione_5001.Enabled = bAttivazione;
					nudValore_Ripristino_5001.Enabled = bRipristino;
					break;
				// The stored value is in hundredths. For example, 1234 becomes 1234 / 100.0 =
				// 12.34, which the box shows with two decimals. The largest stored value, 65535,
				// maps to the box's maximum of 655.35.
				case "7.003":
					if (bAttivazione == true)
						nudValore_Attivazione_5001.Value = Convert.ToDecimal(Convert.ToUInt16(iValueAttivazione)/Convert.ToDouble(100));
					if (bRipristino == true)
						nudValore_Ripristino_5001.Value = Convert.ToDecimal(Convert.ToUInt16(iValueRipristino)/Convert.ToDouble(100));
					nudValore_Attivazione_5001.Enabled = bAttivazione;
					nudValore_Ripristino_5001.Enabled = bRipristino;
					break;
				// The stored value is in tenths. For example, 4321 becomes 432.1, and 65535 maps
				// to the box's maximum of 6553.5.
				case "7.004":
					if (bAttivazione == true)
						nudValore_Attivazione_5001.Value = Convert.ToDecimal(Convert.ToUInt16(iValueAttivazione) / Convert.ToDouble(10));
					if (bRipristino == true)
						nudValore_Ripristino_5001.Value = Convert.ToDecimal(Convert.ToUInt16(iValueRipristino) / Convert.ToDouble(10));
					nudValore_Attivazione_5001.Enabled = bAttivazione;
					nudValore_Ripristino_5001.Enabled = bRipristino;
					break;
				// The ushort bits are read back as a signed short so that negative values survive
				// the round trip. For example, a stored 65535 becomes -1, and btnOK_Click turns -1
				// back into 65535.
				case "8.001":
					if (bAttivazione == true)
						nudValore_Attivazione_5001.Value = (short)Convert.ToUInt16(iValueAttivazione);
					if (bRipristino == true)
						nudValore_Ripristino_5001.Value = (short)Convert.ToUInt16(iValueRipristino);
					nudValore_Attivazione_5001.Enabled = bAttivazione;
					nudValore_Ripristino_5001.Enabled = bRipristino;
					break;
				// These keys are decoded by general.ets_to_double into a value with two decimals.
				// The result must fall inside the range that ConfiguraMaschera_5001 set for the
				// key, or the assignment throws.
				case "9.001":
				case "9.002":
				case "9.003":
				case "9.004":
				case "9.005":
				case "9.006":
				case "9.007":
				case "9.008":
				case "9.009":
				case "9.010":
				case "9.011":
				case "9.020":
				case "9.021":
				case "9.022":
				case "9.023":
					if (bAttivazione == true)
						nudValore_Attivazione_5001.Value = Convert.ToDecimal(general.ets_to_double(iValueAttivazione));
					if (bRipristino == true)
						nudValore_Ripristino_5001.Value = Convert.ToDecimal(general.ets_to_double(iValueRipristino));
					nudValore_Attivazione_5001.Enabled = bAttivazione;
					nudValore_Ripristino_5001.Enabled = bRipristino;
					break;
			}
		}

		/// <summary>
		/// Builds the fixed tree. Each group node is keyed by its prefix ("1", "3", "5", "7", "8",
		/// "9") and each child by a full key such as "7.003". These keys are the strings matched by
		/// every switch in the form. The visible text of every node comes from the string table.
		/// </summary>
		private void CaricaDataPoint()
		{
			utDataPoint.Nodes.Add("1", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 131, true));
			// Child nodes are added through the parent's key, so a parent must exist before its
			// children are added.
			utDataPoint.Nodes["1"].Nodes.Add("1.001", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 132, true));
			
			utDataPoint.Nodes.Add("3", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 133, true));
			utDataPoint.Nodes["3"].Nodes.Add("3.007", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 134, true));
			
			utDataPoint.Nodes.Add("5", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 135, true));
			utDataPoint.Nodes["5"].Nodes.Add("5.001", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 136, true));

			utDataPoint.Nodes.Add("7", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 141, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.001", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 142, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.002", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 143, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.003", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 144, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.004", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 145, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.005", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 146, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.006", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 147, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.007", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 148, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.011", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 150, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.012", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 151, true));
			utDataPoint.Nodes["7"].Nodes.Add("7.013", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 152, true));
			
			utDataPoint.Nodes.Add("8", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 137, true));
			utDataPoint.Nodes["8"].Nodes.Add("8.001", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 138, true));
			
			utDataPoint.Nodes.Add("9", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 164, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.001", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 165, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.002", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 166, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.003", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 167, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.004", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 168, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.005", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 169, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.006", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 170, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.007", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 171, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.008", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 172, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.009", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 173, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.010", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 174, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.011", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 175, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.020", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 176, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.021", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 177, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.022", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 178, true));
			utDataPoint.Nodes["9"].Nodes.Add("9.023", StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 179, true));
		}

		/// <summary>
		/// Translates captions from the string table. All three group boxes share one caption ID,
		/// and so do their activation and restore labels. It then builds the tree, so the tree is
		/// also in the current language.
		/// </summary>
		private void ImpostaLingua()
		{
			this.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 110, true);
			gbValue_1001.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 106, true);
			lblAttivazione_1001.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 103, true);
			lblRipristino_1001.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 104, true);
			gbValue_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 106, true);
			lblAttivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 103, true);
			lblRipristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 104, true);
			gbValue_5001.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 106, true);
			lblAttivazione_5001.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 103, true);
			lblRipristino_5001.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 104, true);
			btnOK.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 139, true);
			btnAnnulla.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 140, true);

			// The tree is built only here, once per form instance. Calling ImpostaLingua again
			// would try to add the same node keys a second time.
			this.CaricaDataPoint();
		}

		/// <summary>
		/// KeyPreview is enabled in the designer, so Escape pressed on any child control also
		/// reaches this handler. It closes the form without setting DialogResult or touching the
		/// public fields.
		/// </summary>
		private void frmAggiungiDataPoint_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(Keys.Escape))
				this.Close();
		}

		/// <summary>
		/// Switches the visible input panel to match the selected node. The public fields are not
		/// touched here; they are written only in btnOK_Click.
		/// </summary>
		private void utDataPoint_AfterSelect(object sender, SelectEventArgs e)
		{
			// Reacts only to single selections. Any other number of selected nodes leaves the
			// panel as it was.
			if (e.NewSelections.All.Length == 1)
			{
				UltraTreeNode node = (UltraTreeNode)e.NewSelections.All[0];

				// Listed keys get their own panel. Group rows and any other key fall to the
				// default, which blanks the description and hides all panels.
				switch (node.Key)
				{
					case "1.001":
					case "3.007":
					case "5.001":
					case "7.001":
					case "7.002":
					case "7.003":
					case "7.004":
					case "7.005":
					case "7.006":
					case "7.007":
					case "7.010":
					case "7.011":
					case "7.012":
					case "7.013":
					case "8.001":
					case "9.001":
					case "9.002":
					case "9.003":
					case "9.004":
					case "9.005":
					case "9.006":
					case "9.007":
					case "9.008":
					case "9.009":
					case "9.010":
					case "9.011":
					case "9.020":
					case "9.021":
					case "9.022":
					case "9.023":
						CaricaMascheraDataPoint(node.Key);
						break;
					default:
						PulisciMascheraDataPoint();
						break;
				}
			}
		}

		/// <summary>
		/// Clears the description and hides all three input group boxes, leaving no value inputs on
		/// screen.
		/// </summary>
		private void PulisciMascheraDataPoint()
		{
			lblInfo.Text = "";

			gbValue_1001.Visible = false;
			gbValue_3007.Visible = false;
			gbValue_5001.Visible = false;
		}

		/// <summary>
		/// Sets the unit label, range, step and decimal places of the shared activation and restore
		/// numeric boxes for one key. Changing Minimum or Maximum moves a current Value that falls
		/// outside the new range to the nearest bound. An unlisted key leaves both boxes as they
		/// were.
		/// </summary>
		private void ConfiguraMaschera_5001(String sDataPoint)
		{
			switch (sDataPoint)
			{
				// A percentage from 0 to 100 in whole steps. Convert.ToUInt16 in btnOK_Click can
				// take any value in this range.
				case "5.001":
					lblValore_Attivazione_5001.Text = "%";
					lblValore_Ripristino_5001.Text = "%";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(100);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(100);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				// The integer keys from 7.001 onward share the 0 to 65535 whole-number range,
				// which is exactly the ushort range that btnOK_Click converts to. Only the unit
				// label differs between them.
				case "7.001":
					lblValore_Attivazione_5001.Text = "pulse";
					lblValore_Ripristino_5001.Text = "pulse";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.002":
					lblValore_Attivazione_5001.Text = "ms";
					lblValore_Ripristino_5001.Text = "ms";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.003":
					lblValore_Attivazione_5001.Text = "s";
					lblValore_Ripristino_5001.Text = "s";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					// The range 0 to 655.35 in steps of 0.01 matches the hundredths scaling in
					// StructToForm and btnOK_Click, because 655.35 × 100 = 65535.
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(655.35);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(655.35);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "7.004":
					lblValore_Attivazione_5001.Text = "s";
					lblValore_Ripristino_5001.Text = "s";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					// The range 0 to 6553.5 in steps of 0.1 matches the tenths scaling, because
					// 6553.5 × 10 = 65535.
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(6553.5);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(1);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(6553.5);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(1);
					break;
				case "7.005":
					lblValore_Attivazione_5001.Text = "s";
					lblValore_Ripristino_5001.Text = "s";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.006":
					lblValore_Attivazione_5001.Text = "min";
					lblValore_Ripristino_5001.Text = "min";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.007":
					lblValore_Attivazione_5001.Text = "h";
					lblValore_Ripristino_5001.Text = "h";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				// Minimum and Maximum are both 0, so both boxes are held at 0. btnOK_Click leaves
				// the stored values unchanged for this key.
				case "7.010":
					lblValore_Attivazione_5001.Text = "";
					lblValore_Ripristino_5001.Text = "";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.011":
					lblValore_Attivazione_5001.Text = "mm";
					lblValore_Ripristino_5001.Text = "mm";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.012":
					lblValore_Attivazione_5001.Text = "mA";
					lblValore_Ripristino_5001.Text = "mA";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				case "7.013":
					lblValore_Attivazione_5001.Text = "lux";
					lblValore_Ripristino_5001.Text = "lux";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(65535);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				// The signed short range, -32768 to 32767, so that Convert.ToInt16 in btnOK_Click
				// can never overflow before the bits are reinterpreted as ushort.
				case "8.001":
					lblValore_Attivazione_5001.Text = "";
					lblValore_Ripristino_5001.Text = "";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(Int16.MinValue);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(Int16.MaxValue);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(1);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(0);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(Int16.MinValue);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(Int16.MaxValue);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(1);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(0);
					break;
				// Two-decimal values for the 9.xxx keys, with a lower bound of -273 for this key.
				// The other 9.xxx keys use either 0 or -671088.64 as the lower bound, and all of
				// them share the upper bound 670433.28.
				case "9.001":
					lblValore_Attivazione_5001.Text = "°C";
					lblValore_Ripristino_5001.Text = "°C";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-273);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-273);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.002":
					lblValore_Attivazione_5001.Text = "K";
					lblValore_Ripristino_5001.Text = "K";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.003":
					lblValore_Attivazione_5001.Text = "K/h";
					lblValore_Ripristino_5001.Text = "K/h";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				// Keys 9.004 to 9.008 start at 0, so negative values cannot be entered for them.
				// They still use the same upper bound and step of 0.01.
				case "9.004":
					lblValore_Attivazione_5001.Text = "Lux";
					lblValore_Ripristino_5001.Text = "Lux";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.005":
					lblValore_Attivazione_5001.Text = "m/s";
					lblValore_Ripristino_5001.Text = "m/s";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.006":
					lblValore_Attivazione_5001.Text = "Pa";
					lblValore_Ripristino_5001.Text = "Pa";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.007":
					lblValore_Attivazione_5001.Text = "%";
					lblValore_Ripristino_5001.Text = "%";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.008":
					lblValore_Attivazione_5001.Text = "ppm";
					lblValore_Ripristino_5001.Text = "ppm";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(0);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.009":
					lblValore_Attivazione_5001.Text = "m³/h";
					lblValore_Ripristino_5001.Text = "m³/h";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.010":
					lblValore_Attivazione_5001.Text = "s";
					lblValore_Ripristino_5001.Text = "s";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.011":
					lblValore_Attivazione_5001.Text = "ms";
					lblValore_Ripristino_5001.Text = "ms";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.020":
					lblValore_Attivazione_5001.Text = "mV";
					lblValore_Ripristino_5001.Text = "mV";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.021":
					lblValore_Attivazione_5001.Text = "mA";
					lblValore_Ripristino_5001.Text = "mA";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.022":
					lblValore_Attivazione_5001.Text = "W/m²";
					lblValore_Ripristino_5001.Text = "W/m²";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
				case "9.023":
					lblValore_Attivazione_5001.Text = "K/%";
					lblValore_Ripristino_5001.Text = "K/%";
					nudValore_Attivazione_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Attivazione_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Attivazione_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Attivazione_5001.DecimalPlaces = Convert.ToInt32(2);
					nudValore_Ripristino_5001.Minimum = Convert.ToDecimal(-671088.64);
					nudValore_Ripristino_5001.Maximum = Convert.ToDecimal(670433.28);
					nudValore_Ripristino_5001.Increment = Convert.ToDecimal(0.01);
					nudValore_Ripristino_5001.DecimalPlaces = Convert.ToInt32(2);
					break;
			}
		}

		/// <summary>
		/// Shows the description text and the single group box for a key. The three boxes sit at
		/// the same position in the designer, so visibility alone decides which one is on screen.
		/// Every key that uses the shared numeric box also has its unit and range configured. An
		/// unlisted key changes nothing.
		/// </summary>
		private void CaricaMascheraDataPoint(String sDataPoint)
		{
			switch (sDataPoint)
			{
				case "1.001":
					// Texts in the string table mark line breaks with "@#@", which is turned into
					// the platform newline so that the label can show several lines.
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 111, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = true;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = false;
					break;
				case "3.007":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 112, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = true;
					gbValue_5001.Visible = false;
					break;
				case "5.001":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 113, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					// Configuring runs after the box is made visible but before any value is
					// assigned. StructToForm relies on this order when it loads preset values.
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.001":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 153, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.002":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 154, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.003":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 155, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.004":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 156, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.005":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 157, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.006":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 158, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.007":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 159, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.010":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 160, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.011":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 161, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.012":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 162, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "7.013":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 163, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "8.001":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 114, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.001":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 180, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.002":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 181, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.003":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 182, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.004":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 183, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.005":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 184, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.006":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 185, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.007":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 186, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.008":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 187, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.009":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 188, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.010":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 189, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.011":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 190, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.020":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 191, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.021":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 192, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.022":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 193, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
				case "9.023":
					lblInfo.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 194, true).Replace("@#@", Environment.NewLine);
					gbValue_1001.Visible = false;
					gbValue_3007.Visible = false;
					gbValue_5001.Visible = true;
					ConfiguraMaschera_5001(sDataPoint);
					break;
			}
		}

		/// <summary>
		/// Cancel leaves every public field as it was before the dialog opened.
		/// </summary>
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Encodes the visible inputs back into the public ushort fields, using the inverse of the
		/// decoding in StructToForm, and closes with OK. If the number of selected nodes is not
		/// exactly one, nothing is written and the dialog still returns OK with the fields as
		/// preset.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (utDataPoint.SelectedNodes.Count == 1)
			{
				// Key and description are taken before the switch. A group row therefore still
				// sets a key such as "7", while its values fall to the default below.
				this.strDataPoint_Key = utDataPoint.SelectedNodes[0].Key;
				this.strDataPoint_Description = utDataPoint.SelectedNodes[0].Text;

				switch (utDataPoint.SelectedNodes[0].Key)
				{
					// Leaves both values untouched for this key, so they keep whatever was preset.
					case "7.010":
						break;
					case "1.001":
						// Both inputs are read even if StructToForm disabled one of them. A
						// disabled input contributes its current, possibly default, value.
						this.iValueAttivazione = Convert.ToUInt16(nudValore_Attivazione_1001.Value);
						this.iValueRipristino = Convert.ToUInt16(nudValore_Ripristino_1001.Value);
						break;
					case "3.007":
						this.iValueAttivazione = Convert.ToUInt16(tbValore_Attivazione_3007.Value);
						this.iValueRipristino = Convert.ToUInt16(tbValore_Ripristino_3007.Value);
						break;
					case "5.001":
						// Convert.ToUInt16 on a decimal rounds to the nearest integer, with ties
						// going to the even one, and throws OverflowException outside 0 to 65535.
						// The box ranges keep these keys inside that span.
						this.iValueAttivazione = Convert.ToUInt16(nudValore_Attivazione_5001.Value);
						this.iValueRipristino = Convert.ToUInt16(nudValore_Ripristino_5001.Value);
						break;
					case "7.001":
					case "7.002":
					case "7.005":
					case "7.006":
					case "7.007":
					case "7.011":
					case "7.012":
					case "7.013":
						this.iValueAttivazione = Convert.ToUInt16(nudValore_Attivazione_5001.Value);
						this.iValueRipristino = Convert.ToUInt16(nudValore_Ripristino_5001.Value);
						break;
					case "7.003":
						// Inverse of the hundredths decoding. For example, 12.34 × 100 = 1234. The
						// box allows only two decimals, so the product is always a whole number.
						this.iValueAttivazione = Convert.ToUInt16(nudValore_Attivazione_5001.Value * 100);
						this.iValueRipristino = Convert.ToUInt16(nudValore_Ripristino_5001.Value * 100);
						break;
					case "7.004":
						// Inverse of the tenths decoding. For example, 432.1 × 10 = 4321, and the
						// maximum of 6553.5 gives 65535.
						this.iValueAttivazione = Convert.ToUInt16(nudValore_Attivazione_5001.Value * 10);
						this.iValueRipristino = Convert.ToUInt16(nudValore_Ripristino_5001.Value * 10);
						break;
					case "8.001":
						// Converts to a signed short first, then casts to ushort to keep the bits.
						// For example, -1 becomes 65535 and -32768 becomes 32768.
						this.iValueAttivazione = (ushort)Convert.ToInt16(nudValore_Attivazione_5001.Value);
						this.iValueRipristino = (ushort)Convert.ToInt16(nudValore_Ripristino_5001.Value);
						break;
					case "9.001":
					case "9.002":
					case "9.003":
					case "9.004":
					case "9.005":
					case "9.006":
					case "9.007":
					case "9.008":
					case "9.009":
					case "9.010":
					case "9.011":
					case "9.020":
					case "9.021":
					case "9.022":
					case "9.023":
						// Encodes through general.double_To_ets, and the cast keeps the result as
						// the 16-bit stored value. StructToForm decodes it with
						// general.ets_to_double.
						this.iValueAttivazione = (ushort)general.double_To_ets(Convert.ToDouble(nudValore_Attivazione_5001.Value));
						this.iValueRipristino = (ushort)general.double_To_ets(Convert.ToDouble(nudValore_Ripristino_5001.Value));
						break;
					// Any other key, such as a group row, stores zero for both values.
					default:
						//Solo per sicurezza.
						this.iValueAttivazione = Convert.ToUInt16(0);
						this.iValueRipristino = Convert.ToUInt16(0);
						break;
				}
			}

			// The OK result is set even when nothing was selected, so a result of OK alone does
			// not guarantee that the fields were updated here.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Shared by both track bars. The designer sets Tag to "A" on the activation bar and to "R"
		/// on the restore bar; this tag picks which label to update. Each bar position from 0 to 15
		/// maps to string ID 115 plus the position.
		/// </summary>
		private void tbValore_3007_ValueChanged(object sender, EventArgs e)
		{
			TrackBar current = (TrackBar)sender;

			// For example, position 3 on the bar tagged "R" loads string 118 into the restore
			// label.
			switch (current.Value)
			{
				case 0:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 115, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 115, true);
					break;
				case 1:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 116, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 116, true);
					break;
				case 2:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 117, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 117, true);
					break;
				case 3:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 118, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 118, true);
					break;
				case 4:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 119, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 119, true);
					break;
				case 5:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 120, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 120, true);
					break;
				case 6:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 121, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 121, true);
					break;
				case 7:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 122, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 122, true);
					break;
				case 8:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 123, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 123, true);
					break;
				case 9:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 124, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 124, true);
					break;
				case 10:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 125, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 125, true);
					break;
				case 11:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 126, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 126, true);
					break;
				case 12:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 127, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 127, true);
					break;
				case 13:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 128, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 128, true);
					break;
				case 14:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 129, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 129, true);
					break;
				case 15:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 130, true);
					else
						lblValore_Ripristino_3007.Text = StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 130, true);
					break;
				// Reached only if a bar's Maximum is raised above 15 or its Minimum lowered below
				// 0. The label is then blanked instead of showing stale text.
				default:
					if (current.Tag.ToString() == "A")
						lblValore_Attivazione_3007.Text = "";
					else
						lblValore_Ripristino_3007.Text = "";
					break;
			}
		}

		/// <summary>
		/// Attached to both shared numeric boxes. Both '.' and ',' are turned into the current
		/// culture's decimal separator, so either key enters a fraction regardless of the keyboard
		/// locale.
		/// </summary>
		private void nudValore_Att_Rip_5001_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
				e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
		}

		/// <summary>
		/// Applies the global skin colour from myLib.general to the toolbar strip. This overrides
		/// the fixed colour set in the designer.
		/// </summary>
		private void ApplicaSkin()
		{
			Color ColoreGenerale = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

			this.toolStrip1.BackColor = ColoreGenerale;
		}
	}
}
