/*
 * Edits one rule linking the panel and a KNX group address, in the direction picked by _Modo.
 * Value 1 edits a panel event sent to the bus, with an optional datapoint line and a sync flag.
 * Any other value edits a bus telegram that drives a panel action. The constructor stores the
 * input lines, ImpostaLingua sets captions and fills the type and action combos, and StructToForm
 * shows one panel and parses the line into the controls. Each type or action change cascades
 * through ValueChanged handlers that rebuild the dependent lists from _ram. On OK the choices
 * become strings in public fields for the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DecodificaConfigurazioneLinearKnx = Centrale6.DecodificaConfigurazioneLinearKnx;

namespace Centrale5
{
	public class frmModificaKNX : Form
	{
		/// <summary>
		/// The first of the three trigger results in panel-to-bus mode. Each is the text of a
		/// combo's data value, for example "0", "3" and "1".
		/// </summary>
		public string sTipo;

		public string sElemento;

		public string sValore;

		/// <summary>
		/// Panel-to-bus group address written as a/b/c, such as "1/2/3".
		/// </summary>
		public string sTelegrammaKNX;

		/// <summary>
		/// Datapoint line written as "key,activation,restore", or "" when neither side has a value.
		/// </summary>
		public string sValoreAttRip;

		/// <summary>
		/// Bus-to-panel group address parts, filled only when _Modo is not 1.
		/// </summary>
		public string sNudTelegrammaEventoKNX_A;

		public string sNudTelegrammaEventoKNX_B;

		public string sNudTelegrammaEventoKNX_C;

		/// <summary>
		/// Mode digit, "0" to "3", taken from the checked radio button.
		/// </summary>
		public string sMode;

		/// <summary>
		/// Bus-to-panel action written as action|index|modality, for example "0|4|1".
		/// </summary>
		public string sAzioneIndiceModalita;

		/// <summary>
		/// Supplies the string table for every caption and list entry, and is also passed to the
		/// datapoint picker.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Source of the descriptions and terminal kinds that the element and index lists are built
		/// from.
		/// </summary>
		public general.Tag_RAM_Globale _ram;

		/// <summary>
		/// Passed only to the datapoint picker.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// 1 selects panel-to-bus and any other value selects bus-to-panel; StructToForm and
		/// btnOK_Click both branch on it.
		/// </summary>
		public byte _Modo;

		/// <summary>
		/// Set on OK from chkAbilitaSync, in panel-to-bus mode only.
		/// </summary>
		public bool Sync;

		/// <summary>
		/// The rule line parsed by StructToForm; it is never written back.
		/// </summary>
		private string _RigaPrg;

		/// <summary>
		/// Optional datapoint line for panel-to-bus rules.
		/// </summary>
		private string _RigaValoreAttRip;

		/// <summary>
		/// Initial state of chkAbilitaSync in panel-to-bus mode.
		/// </summary>
		private bool _bRigaSync;

		/// <summary>
		/// Handed on to the datapoint picker only.
		/// </summary>
		private frmMain _myMainForm;

		private IContainer components;

		/// <summary>
		/// Panel-to-bus controls. The panel shares location (3, 5) with pnlKNXCentrale, so only one
		/// of the two is kept visible.
		/// </summary>
		private Panel pnlCentraleKNX;

		/// <summary>
		/// Main part of the group address, limited by the designer to 0 to 31. Box B allows 0 to 7,
		/// and box C allows 0 to 255 with a default of 1.
		/// </summary>
		private NumericUpDown nudTelegrammaKNX_A;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbValoreTrigger;

		private Label lblTelegrammaKNX;

		private Label lblValoreTrigger;

		private Label lblElementoTrigger;

		private Label lblTipoTrigger;

		private Label label7;

		private Label label6;

		private Label label5;

		private Label label3;

		private Label label4;

		private NumericUpDown nudTelegrammaKNX_C;

		private NumericUpDown nudTelegrammaKNX_B;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbElementoTrigger;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoTrigger;

		private Panel pnlKNXCentrale;

		private RadioButton rbMode3;

		private RadioButton rbMode2;

		private RadioButton rbMode1;

		private RadioButton rbMode0;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAzione1;

		private Button btnESF1;

		private Label lblEventoKonnex;

		private Label lblModalita;

		private Label lblElemento;

		private Label lblAzioniCentrale;

		private Label label15;

		private Label label16;

		private Label label17;

		private Label label18;

		private Label label19;

		private NumericUpDown nudTelegrammaEventoKNX_C;

		private NumericUpDown nudTelegrammaEventoKNX_B;

		private NumericUpDown nudTelegrammaEventoKNX_A;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModalita1;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIndice1;

		private Button btnOK;

		private Button btnAnnulla;

		/// <summary>
		/// Hidden and checked by the designer; StructToForm_Centrale2KNX overwrites it from
		/// _bRigaSync.
		/// </summary>
		private CheckBox chkAbilitaSync;

		private Button btnDataPoint_DataPoint;

		/// <summary>
		/// Ticked means no restore datapoint. It starts ticked, so both datapoint sides start
		/// disabled.
		/// </summary>
		private CheckBox chkDataPoint_Ripristino_DataPoint;

		private CheckBox chkDataPoint_Attivazione_DataPoint;

		/// <summary>
		/// The raw value boxes are hidden beneath the display boxes at the same place. They hold
		/// the number that is parsed and saved, while the display boxes show the converted text.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Ripristino_Valore;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Attivazione_Valore;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Ripristino_DataPoint;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Attivazione_DataPoint;

		private Label lblDataPoint_Ripristino_Valore;

		private Label lblDataPoint_Attivazione_Valore;

		private Label lblDataPoint_Ripristino_DataPoint;

		private Label lblDataPoint_Attivazione_DataPoint;

		private Label lblDataPoint_Ripristino;

		private Label lblDataPoint_Attivazione;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Ripristino_Valore_Display;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Attivazione_Valore_Display;

		/// <summary>
		/// The string results start empty so that the fields the caller does not fill for the
		/// current direction read as "" rather than null. ImpostaLingua must run before
		/// StructToForm, because it fills the combos that StructToForm then selects from.
		/// </summary>
		public frmModificaKNX(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, byte Modo, string RigaPrg, string RigaValoreAttRip, bool bRigaSync, frmMain myMainForm)
		{
			this.sTipo = "";
			this.sElemento = "";
			this.sValore = "";
			this.sTelegrammaKNX = "";
			this.sValoreAttRip = "";
			this.sNudTelegrammaEventoKNX_A = "";
			this.sNudTelegrammaEventoKNX_B = "";
			this.sNudTelegrammaEventoKNX_C = "";
			this.sMode = "";
			this.sAzioneIndiceModalita = "";
			this._RigaPrg = "";
			this._RigaValoreAttRip = "";
			// The controls must exist before ImpostaLingua and StructToForm use them.
			this.InitializeComponent();
			this._myMainForm = myMainForm;
			this._DatiGlobali = DatiGlobali;
			this._Cliente = cliente;
			this._Modo = Modo;
			this._ram = ram;
			this._RigaPrg = RigaPrg;
			this._RigaValoreAttRip = RigaValoreAttRip;
			this._bRigaSync = bRigaSync;
			// Runs only after every field is set, because filling the type combo fires its
			// ValueChanged cascade, which reads _ram and _DatiGlobali.
			this.ImpostaLingua();
			// StructToForm replaces the default selections made by ImpostaLingua with the stored
			// rule.
			this.StructToForm();
		}

		/// <summary>
		/// Loads a panel-to-bus rule written as "type|element|value = a/b/c". An optional second
		/// line "datapoint,activation,restore" can follow, for example "5.001,10,0".
		/// </summary>
		private void StructToForm_Centrale2KNX()
		{
			string[] campi = new string[0];
			// For "0|3|1 = 1/2/3" the halves are "0|3|1 " and " 1/2/3". A line without exactly one
			// '=' skips straight to the datapoint line.
			string[] partiRiga = this._RigaPrg.Split(new char[]
			{
				'='
			});
			if (partiRiga.Length == 2)
			{
				string eventocentrale = partiRiga[0].Trim();
				string telegrammaknx = partiRiga[1].Trim();
				campi = eventocentrale.Split(new char[]
				{
					'|'
				});
				if (campi.Length == 3)
				{
					// Any parse or range failure below is swallowed, leaving whatever was already
					// assigned plus designer defaults in place; a partly malformed line can
					// therefore load half its fields.
					try
					{
						// The left side is expected as type|element|value; it is split again here
						// with the same result as the outer check.
						campi = eventocentrale.Split(new char[]
						{
							'|'
						});
						if (campi.Length == 3)
						{
							// Setting the type fires cmbTipoTrigger_ValueChanged, which refills
							// the element and value lists. It must come before the element and
							// value are assigned, or they would be cleared by the refill.
							this.cmbTipoTrigger.Value = campi[0];
							this.cmbElementoTrigger.Value = campi[1];
							this.cmbValoreTrigger.Value = campi[2];
						}
						campi = telegrammaknx.Split(new char[]
						{
							'/'
						});
						if (campi.Length == 3)
						{
							// The group address is main/middle/sub, for example "1/2/3".
							// Convert.ToByte throws on values above 255, and the numeric boxes
							// themselves throw when a value exceeds their maxima of 31, 7 and 255.
							this.nudTelegrammaKNX_A.Value = System.Convert.ToByte(campi[0]);
							this.nudTelegrammaKNX_B.Value = System.Convert.ToByte(campi[1]);
							this.nudTelegrammaKNX_C.Value = System.Convert.ToByte(campi[2]);
						}
					}
					catch
					{
					}
				}
			}
			// For "5.001,10,0", campi holds "5.001", "10" and "0". An empty line splits into one
			// empty field, so nothing loads and the "none" boxes stay ticked.
			campi = this._RigaValoreAttRip.Split(new char[]
			{
				','
			});
			if (campi.Length == 3)
			{
				this.txtDataPoint_Attivazione_DataPoint.Text = campi[0];
				// The restore datapoint box takes the same key as activation: the stored line
				// holds a single datapoint key that serves both values.
				this.txtDataPoint_Ripristino_DataPoint.Text = campi[0];
				this.txtDataPoint_Attivazione_Valore.Text = campi[1];
				// Both values are parsed as unsigned 16-bit integers, so a blank field becomes 0
				// and a non-numeric or negative value throws out of this method, since this block
				// sits outside the try.
				ushort iValueAttivazione = System.Convert.ToUInt16((campi[1].Trim() != "") ? System.Convert.ToUInt16(campi[1]) : 0);
				ushort iValueRipristino = System.Convert.ToUInt16((campi[2].Trim() != "") ? System.Convert.ToUInt16(campi[2]) : 0);
				string sValueAtt = "";
				string sValueRip = "";
				// The display strings are computed even for blank fields but are shown only when
				// the matching raw field is non-empty, so a blank value leaves its display box
				// unchanged.
				this.valuta_valori_da_mostrare(iValueAttivazione, iValueRipristino, campi[0], ref sValueAtt, ref sValueRip);
				// For "7.003,250,", activation shows 2.5 and the restore display box keeps its
				// text.
				if (campi[1] != "")
				{
					this.txtDataPoint_Attivazione_Valore_Display.Text = sValueAtt;
				}
				this.txtDataPoint_Ripristino_Valore.Text = campi[2];
				if (campi[2] != "")
				{
					this.txtDataPoint_Ripristino_Valore_Display.Text = sValueRip;
				}
				// A stored value unticks the matching "none" box; the CheckedChanged handler then
				// re-enables the labels and the datapoint button for that side.
				if (this.txtDataPoint_Attivazione_Valore.Text != "")
				{
					this.chkDataPoint_Attivazione_DataPoint.Checked = false;
				}
				if (this.txtDataPoint_Ripristino_Valore.Text != "")
				{
					this.chkDataPoint_Ripristino_DataPoint.Checked = false;
				}
			}
			// Applied whatever the rule line held, even when it failed to parse.
			this.chkAbilitaSync.Checked = this._bRigaSync;
		}

		/// <summary>
		/// Loads a bus-to-panel rule written as "a/b/c/mode = action|index|modality". Only mode
		/// values "0" to "3" select a radio button; any other mode leaves the designer default,
		/// rbMode0.
		/// </summary>
		private void StructToForm_KNX2Centrale()
		{
			string[] campi = new string[0];
			// For "1/2/3/2 = 0|4|1" the address is 1/2/3 with mode 2, and the action part sets
			// action 0, index 4 and modality 1.
			string[] partiRiga = this._RigaPrg.Split(new char[]
			{
				'='
			});
			if (partiRiga.Length == 2)
			{
				string eventoknx = partiRiga[0].Trim();
				string azionicentrale = partiRiga[1].Trim();
				// One try covers both halves, so an address part above a box's maximum also stops
				// the action part from loading.
				try
				{
					campi = eventoknx.Split(new char[]
					{
						'/'
					});
					// An address without the mode digit has three parts and is skipped, though the
					// action part still loads.
					if (campi.Length == 4)
					{
						this.nudTelegrammaEventoKNX_A.Value = System.Convert.ToByte(campi[0]);
						this.nudTelegrammaEventoKNX_B.Value = System.Convert.ToByte(campi[1]);
						this.nudTelegrammaEventoKNX_C.Value = System.Convert.ToByte(campi[2]);
						string modo;
						if ((modo = campi[3]) != null)
						{
							if (modo == "0")
							{
								this.rbMode0.Checked = true;
							}
							else
							{
								if (modo == "1")
								{
									this.rbMode1.Checked = true;
								}
								else
								{
									if (modo == "2")
									{
										this.rbMode2.Checked = true;
									}
									else
									{
										if (modo == "3")
										{
											this.rbMode3.Checked = true;
										}
									}
								}
							}
						}
					}
					campi = azionicentrale.Split(new char[]
					{
						'|'
					});
					if (campi.Length == 3)
					{
						// The action is assigned first because its ValueChanged handler rebuilds
						// the index and modality lists. Assigning index or modality earlier would
						// be wiped by that rebuild.
						this.cmbAzione1.Value = System.Convert.ToByte(campi[0]);
						this.cmbIndice1.Value = System.Convert.ToUInt16(campi[1]);
						this.cmbModalita1.Value = System.Convert.ToByte(campi[2]);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// _Modo 1 selects the panel-to-bus editor; every other value selects bus-to-panel. The two
		/// panels overlap at the same location, so exactly one of them is kept visible.
		/// </summary>
		public void StructToForm()
		{
			if (this._Modo == 1)
			{
				this.pnlCentraleKNX.Visible = true;
				this.pnlKNXCentrale.Visible = false;
				this.StructToForm_Centrale2KNX();
				return;
			}
			this.pnlCentraleKNX.Visible = false;
			this.pnlKNXCentrale.Visible = true;
			this.StructToForm_KNX2Centrale();
		}

		public void FormToStruct()
		{
		}

		/// <summary>
		/// Fills a category combo. "TIP" lists the six element types 0 to 5, and "AZI" lists the
		/// four action types 0 to 3. Any other mode returns without touching the combo.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			if (!(mode == "AZI"))
			{
				if (!(mode == "TIP"))
				{
					return;
				}
				// Type values are bytes 0 to 5 in list order, so sel is also the stored type.
				cmb.Items.Clear();
				cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 134));
				cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 135));
				cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 136));
				cmb.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 137));
				cmb.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 138));
				cmb.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 181));
				// The SelectedIndex assignment fires ValueChanged, which cascades into the
				// dependent combos.
				cmb.SelectedIndex = sel;
			}
			else
			{
				// Action values are bytes 0 to 3 in list order.
				cmb.Items.Clear();
				cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 130));
				cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 131));
				cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 132));
				cmb.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 133));
				cmb.SelectedIndex = sel;
			}
		}

		public void ImpostaLingua()
		{
			this.Text = "";
			this.lblTipoTrigger.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 114);
			this.lblElementoTrigger.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 115);
			this.lblValoreTrigger.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 116);
			this.lblTelegrammaKNX.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 117);
			this.lblEventoKonnex.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 118);
			this.lblAzioniCentrale.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 119);
			this.lblElemento.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 120);
			this.lblModalita.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 121);
			this.rbMode0.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 122);
			this.rbMode1.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 123);
			this.rbMode2.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 124);
			this.rbMode3.Text = myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 125);
			this.btnOK.Text = myLib.StringheFunct.CercaStringa(182, this._DatiGlobali.StringheGlobali, 116);
			this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(182, this._DatiGlobali.StringheGlobali, 117);
			this.chkAbilitaSync.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 108);
			this.lblDataPoint_Attivazione.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 103);
			this.lblDataPoint_Attivazione_DataPoint.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 105);
			this.lblDataPoint_Attivazione_Valore.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 106);
			this.lblDataPoint_Ripristino.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 104);
			this.lblDataPoint_Ripristino_DataPoint.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 105);
			this.lblDataPoint_Ripristino_Valore.Text = myLib.StringheFunct.CercaStringa(30106, this._DatiGlobali.StringheGlobali, 106);
			// Filling the type combo here triggers the cascade that fills the element and value
			// combos, so the dialog opens with consistent lists before StructToForm applies the
			// stored rule.
			this.CaricaCombo("TIP", ref this.cmbTipoTrigger, 0);
			// Filling the action combo fires cmbAzione1_ValueChanged, so the index and modality
			// lists exist before StructToForm_KNX2Centrale assigns them.
			this.CaricaCombo("AZI", ref this.cmbAzione1, 0);
		}

		private void frmModificaKNX_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Keys.Escape.GetHashCode() evaluates to the enum's integer value, which is the character
		/// code KeyChar carries for Escape.
		/// </summary>
		private void frmModificaKNX_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Escape closes the form without setting DialogResult. Because KeyPreview is on, this
			// works whichever control has focus.
			if (e.KeyChar == Keys.Escape.GetHashCode())
			{
				base.Close();
			}
		}

		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Fills the index combo for action type Azione: 0 lists areas, 1 lists terminals, 2 lists
		/// outputs, and 3 lists insertion modes. Any other action leaves a single "-" entry with
		/// value -1.
		/// </summary>
		private void CaricaComboIndiceAzione(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int Azione, byte selected)
		{
			// Tells whether any terminal qualified; only the terminals case reads it.
			bool trovato = false;
			mycombo.Items.Clear();
			switch (Azione)
			{
			// Area values are bytes from 0 up to the number of area descriptions minus one, while
			// the other lists use int values.
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.AREE:
			{
				for (byte area = 0; area < this._ram.Descrizioni.aree.Length; area += 1)
				{
					mycombo.Items.Add(area, this._ram.Descrizioni.aree[area].descrizione);
				}
				// Index 0 is selected after the items are added. If the list is empty, for example
				// when there are no areas, the assignment fails.
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.TERMINALI:
			{
				for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
				{
					// Kinds 0, 2 and 3 qualify. A kind-3 terminal 4 adds item 4 and, right after
					// it, item 4 + MAX_NUM_TERMINALI_LOGICI.
					if (this._ram.Terminali[i].tipo_term == 0 || this._ram.Terminali[i].tipo_term == 2 || this._ram.Terminali[i].tipo_term == 3)
					{
						mycombo.Items.Add(i, this._ram.Descrizioni.logici[i].descrizione);
						trovato = true;
					}
					if (this._ram.Terminali[i].tipo_term == 3)
					{
						// Type-3 terminals also get a second entry offset by
						// MAX_NUM_TERMINALI_LOGICI, so one physical terminal can appear twice with
						// different item values.
						mycombo.Items.Add(i + general.MAX_NUM_TERMINALI_LOGICI, this._ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
						trovato = true;
					}
				}
				// With no qualifying terminal, the single "-" item has value -1. It keeps
				// SelectedIndex 0 valid and tells the modality list to offer only "-".
				if (!trovato)
				{
					mycombo.Items.Add(-1, "-");
				}
				// selected is a list position, not an item value, and the callers pass 0.
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.USCITE:
			{
				for (int j = 0; j < general.MAX_NUM_USCITE_FISSE; j++)
				{
					// Fixed outputs are numbered after the zones, so their item value is
					// MAX_NUM_ZONE plus j rather than j itself.
					mycombo.Items.Add(general.MAX_NUM_ZONE + j, this._ram.Descrizioni.uscitefisse[j].descrizione);
				}
				// Kinds 1 and 2 follow the fixed outputs, so a kind-2 terminal appears both here
				// and in the terminal list.
				for (int k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
				{
					if (this._ram.Terminali[k].tipo_term == 1 || this._ram.Terminali[k].tipo_term == 2)
					{
						mycombo.Items.Add(k, this._ram.Descrizioni.logici[k].descrizione);
					}
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.MODI_INS:
			{
				for (int m = 0; m < general.MAX_NUM_MODI_INS; m++)
				{
					// Insertion modes use their index as their value.
					mycombo.Items.Add(m, this._ram.Descrizioni.modins[m].descrizione);
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			}
			// An unlisted action gets "-" with value -1, set through Value, so selected is
			// ignored.
			mycombo.Items.Add(-1, "-");
			mycombo.Value = -1;
		}

		/// <summary>
		/// The modality choices depend on the action. When no index was found (-1), only "-" is
		/// offered, which keeps the saved modality from pointing to a missing element.
		/// </summary>
		private void CaricaComboModalitaAzione(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int Azione, int Indice, byte selected)
		{
			mycombo.Items.Clear();
			switch (Azione)
			{
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.AREE:
				if (Indice != -1)
				{
					// Values 1 to 5 in list order, so selection 0 stores 1.
					mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 151));
					mycombo.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 152));
					mycombo.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 153));
					mycombo.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 154));
					mycombo.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 155));
				}
				else
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.TERMINALI:
				if (Indice != -1)
				{
					mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 156));
					// Item values run 1 then 0, so SelectedIndex 0 selects value 1, not 0.
					mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 157));
				}
				else
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.USCITE:
				// Outputs ignore Indice and always offer the two values 0 and 1.
				mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 158));
				mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 159));
				mycombo.SelectedIndex = (int)selected;
				return;
			case (int)DecodificaConfigurazioneLinearKnx.TipoAzione.MODI_INS:
				// Insertion modes offer the single value 1.
				mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 159));
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			// Unlisted actions get the same -1 placeholder as the index list.
			mycombo.Items.Add(-1, "-");
			mycombo.Value = -1;
		}

		/// <summary>
		/// Mirrors CaricaComboIndiceAzione for element types, except that type 2 lists only the
		/// offset entries of type-3 terminals and type 5 has no element, using value 0.
		/// </summary>
		private void CaricaComboOggettiTipo(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int TipoEvento, byte selected)
		{
			bool trovato = false;
			mycombo.Items.Clear();
			switch (TipoEvento)
			{
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.AREE:
			{
				for (byte area = 0; area < this._ram.Descrizioni.aree.Length; area += 1)
				{
					// The same area list as on the action side.
					mycombo.Items.Add(area, this._ram.Descrizioni.aree[area].descrizione);
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI:
			{
				for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
				{
					// Kinds 0, 2 and 3 again, but without the offset second entry, which is listed
					// under TERMINALI_RIFLESSO instead.
					if (this._ram.Terminali[i].tipo_term == 0 || this._ram.Terminali[i].tipo_term == 2 || this._ram.Terminali[i].tipo_term == 3)
					{
						mycombo.Items.Add(i, this._ram.Descrizioni.logici[i].descrizione);
						trovato = true;
					}
				}
				if (!trovato)
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI_RIFLESSO:
			{
				for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
				{
					if (this._ram.Terminali[j].tipo_term == 3)
					{
						// A kind-3 terminal 4 is listed only as 4 + MAX_NUM_TERMINALI_LOGICI, with
						// the description held in that slot.
						mycombo.Items.Add(j + general.MAX_NUM_TERMINALI_LOGICI, this._ram.Descrizioni.logici[j + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
						trovato = true;
					}
				}
				if (!trovato)
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.USCITE:
			{
				for (int k = 0; k < general.MAX_NUM_USCITE_FISSE; k++)
				{
					// Fixed outputs then kinds 1 and 2, built the same way as on the action side.
					mycombo.Items.Add(general.MAX_NUM_ZONE + k, this._ram.Descrizioni.uscitefisse[k].descrizione);
				}
				for (int l = 0; l < general.MAX_NUM_TERMINALI_FISICI; l++)
				{
					if (this._ram.Terminali[l].tipo_term == 1 || this._ram.Terminali[l].tipo_term == 2)
					{
						mycombo.Items.Add(l, this._ram.Descrizioni.logici[l].descrizione);
					}
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.MODI_INS:
			{
				for (int m = 0; m < general.MAX_NUM_MODI_INS; m++)
				{
					mycombo.Items.Add(m, this._ram.Descrizioni.modins[m].descrizione);
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.GENERALE:
			{
				// The general type has one "-" item with value 0, not -1, so its value list is
				// still built and OK stays enabled.
				mycombo.Items.Add(0, "-");
				mycombo.Value = 0;
				return;
			}
			}
			mycombo.Items.Add(-1, "-");
			mycombo.Value = -1;
		}

		/// <summary>
		/// Value lists per element type. Item values are the stored codes, which do not always
		/// match list positions; type 5, for example, starts at value 2, so SelectedIndex 0 means
		/// value 2.
		/// </summary>
		private void CaricaComboBITTipo(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int Tipo, int Oggetto, byte selected)
		{
			mycombo.Items.Clear();
			switch (Tipo)
			{
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.AREE:
			{
				// A -1 from the element list leaves only "-", which makes
				// cmbTipoTrigger_ValueChanged disable OK.
				if (Oggetto != -1)
				{
					mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 139));
					mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 140));
					mycombo.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 141));
					mycombo.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 142));
					mycombo.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 143));
					mycombo.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 144));
					mycombo.Items.Add((byte)6, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 145));
					mycombo.Items.Add((byte)7, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 146));
					mycombo.Items.Add((byte)8, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 147));
				}
				else
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI:
			{
				if (Oggetto != -1)
				{
					// Terminals offer values 0 to 5; values 2 and 5 carry different captions from
					// the area list.
					mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 139));
					mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 140));
					mycombo.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 148));
					mycombo.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 142));
					mycombo.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 143));
					mycombo.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 149));
				}
				else
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.TERMINALI_RIFLESSO:
			{
				if (Oggetto != -1)
				{
					// Identical to the terminal list.
					mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 139));
					mycombo.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 140));
					mycombo.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 148));
					mycombo.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 142));
					mycombo.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 143));
					mycombo.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 149));
				}
				else
				{
					mycombo.Items.Add(-1, "-");
				}
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.USCITE:
			{
				// Outputs have the single value 0, whatever the element.
				mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 150));
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.MODI_INS:
			{
				mycombo.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 150));
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			case (int)DecodificaConfigurazioneLinearKnx.TipoEvento.GENERALE:
			{
				// Values run from 2 to 43 with caption ids 582 to 623, each id being the value
				// plus 580. Selection 0 stores 2.
				mycombo.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 582));
				mycombo.Items.Add((byte)3, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 583));
				mycombo.Items.Add((byte)4, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 584));
				mycombo.Items.Add((byte)5, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 585));
				mycombo.Items.Add((byte)6, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 586));
				mycombo.Items.Add((byte)7, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 587));
				mycombo.Items.Add((byte)8, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 588));
				mycombo.Items.Add((byte)9, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 589));
				mycombo.Items.Add((byte)10, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 590));
				mycombo.Items.Add((byte)11, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 591));
				mycombo.Items.Add((byte)12, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 592));
				mycombo.Items.Add((byte)13, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 593));
				mycombo.Items.Add((byte)14, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 594));
				mycombo.Items.Add((byte)15, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 595));
				mycombo.Items.Add((byte)16, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 596));
				mycombo.Items.Add((byte)17, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 597));
				mycombo.Items.Add((byte)18, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 598));
				mycombo.Items.Add((byte)19, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 599));
				mycombo.Items.Add((byte)20, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 600));
				mycombo.Items.Add((byte)21, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 601));
				mycombo.Items.Add((byte)22, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 602));
				mycombo.Items.Add((byte)23, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 603));
				mycombo.Items.Add((byte)24, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 604));
				mycombo.Items.Add((byte)25, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 605));
				mycombo.Items.Add((byte)26, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 606));
				mycombo.Items.Add((byte)27, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 607));
				mycombo.Items.Add((byte)28, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 608));
				mycombo.Items.Add((byte)29, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 609));
				mycombo.Items.Add((byte)30, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 610));
				mycombo.Items.Add((byte)31, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 611));
				mycombo.Items.Add((byte)32, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 612));
				mycombo.Items.Add((byte)33, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 613));
				mycombo.Items.Add((byte)34, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 614));
				mycombo.Items.Add((byte)35, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 615));
				mycombo.Items.Add((byte)36, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 616));
				mycombo.Items.Add((byte)37, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 617));
				mycombo.Items.Add((byte)38, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 618));
				mycombo.Items.Add((byte)39, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 619));
				mycombo.Items.Add((byte)40, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 620));
				mycombo.Items.Add((byte)41, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 621));
				mycombo.Items.Add((byte)42, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 622));
				mycombo.Items.Add((byte)43, myLib.StringheFunct.CercaStringa(30034, this._DatiGlobali.StringheGlobali, 623));
				mycombo.SelectedIndex = (int)selected;
				return;
			}
			}
			mycombo.Items.Add(-1, "-");
			mycombo.Value = -1;
		}

		/// <summary>
		/// Rebuilds both dependent lists whenever the action changes. The modality list is built
		/// from the index list's new value, so the index list must be filled first.
		/// </summary>
		private void cmbAzione1_ValueChanged(object sender, EventArgs e)
		{
			// Both calls pass 0, so any action change resets the index and modality to their first
			// entries. StructToForm_KNX2Centrale sets the stored values after this reset.
			this.CaricaComboIndiceAzione(ref this.cmbIndice1, System.Convert.ToInt32(this.cmbAzione1.Value), 0);
			this.CaricaComboModalitaAzione(ref this.cmbModalita1, System.Convert.ToInt32(this.cmbAzione1.Value), System.Convert.ToInt32(this.cmbIndice1.Value), 0);
		}

		/// <summary>
		/// Same cascade for the trigger side. OK is enabled only when the value combo holds a real
		/// code and not the -1 placeholder.
		/// </summary>
		private void cmbTipoTrigger_ValueChanged(object sender, EventArgs e)
		{
			// Both calls pass 0, so a type change resets the element and value to their first
			// entries before any stored values are assigned.
			this.CaricaComboOggettiTipo(ref this.cmbElementoTrigger, System.Convert.ToInt32(this.cmbTipoTrigger.Value), 0);
			this.CaricaComboBITTipo(ref this.cmbValoreTrigger, System.Convert.ToInt32(this.cmbTipoTrigger.Value), System.Convert.ToInt32(this.cmbElementoTrigger.Value), 0);
			// btnOK.Enabled changes only here. In bus-to-panel mode it therefore keeps the state
			// left by the trigger lists filled at start-up.
			this.btnOK.Enabled = (System.Convert.ToInt32(this.cmbValoreTrigger.Value) != -1);
		}

		/// <summary>
		/// Writes the results into the public string fields that the caller reads after
		/// DialogResult.OK; nothing is stored back into the rule lines here.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			string sDataPoint_Key = "";
			if (this._Modo == 1)
			{
				// Each result is the combo's data value as text; for example, type 0, element 3
				// and value 1 give "0", "3" and "1".
				this.sTipo = this.cmbTipoTrigger.Value.ToString();
				this.sElemento = this.cmbElementoTrigger.Value.ToString();
				this.sValore = this.cmbValoreTrigger.Value.ToString();
				// Whole-number boxes format as plain integers, giving for example "1/2/3".
				this.sTelegrammaKNX = string.Concat(new string[]
				{
					this.nudTelegrammaKNX_A.Value.ToString(),
					"/",
					this.nudTelegrammaKNX_B.Value.ToString(),
					"/",
					this.nudTelegrammaKNX_C.Value.ToString()
				});
				// The datapoint line is written only when at least one value is present. If
				// neither side has a value, sValoreAttRip is empty, meaning no datapoint.
				if (this.txtDataPoint_Attivazione_Valore.Text != "" || this.txtDataPoint_Ripristino_Valore.Text != "")
				{
					if (this.txtDataPoint_Attivazione_DataPoint.Text != "")
					{
						sDataPoint_Key = this.txtDataPoint_Attivazione_DataPoint.Text;
					}
					// Both key boxes normally hold the same key; when both are set, the restore
					// key wins.
					if (this.txtDataPoint_Ripristino_DataPoint.Text != "")
					{
						sDataPoint_Key = this.txtDataPoint_Ripristino_DataPoint.Text;
					}
					// A side without a value is written as an empty field, for example "5.001,10,"
					// for activation only.
					this.sValoreAttRip = string.Concat(new string[]
					{
						sDataPoint_Key,
						",",
						this.txtDataPoint_Attivazione_Valore.Text,
						",",
						this.txtDataPoint_Ripristino_Valore.Text
					});
				}
				else
				{
					this.sValoreAttRip = "";
				}
				// Sync is left unchanged in the other mode.
				this.Sync = this.chkAbilitaSync.Checked;
			}
			else
			{
				// Each address part is kept as its own string, for example "1", "2" and "3".
				this.sNudTelegrammaEventoKNX_A = this.nudTelegrammaEventoKNX_A.Value.ToString();
				this.sNudTelegrammaEventoKNX_B = this.nudTelegrammaEventoKNX_B.Value.ToString();
				this.sNudTelegrammaEventoKNX_C = this.nudTelegrammaEventoKNX_C.Value.ToString();
				if (this.rbMode0.Checked)
				{
					// When no radio button is checked, sMode keeps its earlier value, which is ""
					// on first use.
					this.sMode = 0.ToString();
				}
				else
				{
					if (this.rbMode1.Checked)
					{
						this.sMode = 1.ToString();
					}
					else
					{
						if (this.rbMode2.Checked)
						{
							this.sMode = 2.ToString();
						}
						else
						{
							if (this.rbMode3.Checked)
							{
								this.sMode = 3.ToString();
							}
						}
					}
				}
				// Gives, for example, "0|4|1"; a -1 placeholder appears as "-1".
				this.sAzioneIndiceModalita = string.Concat(new string[]
				{
					this.cmbAzione1.Value.ToString(),
					"|",
					this.cmbIndice1.Value.ToString(),
					"|",
					this.cmbModalita1.Value.ToString()
				});
			}
			// The OK result is set before Close, so the modal caller sees it.
			this.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Turns raw 16-bit values into display text according to the datapoint type. Scaled types
		/// divide, so 7.003 with 250 shows 2.5 and 7.004 with 250 shows 25. Type 8.001 reinterprets
		/// the bits as signed, so 65535 shows -1. Unknown types leave both outputs unchanged.
		/// </summary>
		private void valuta_valori_da_mostrare(ushort iValueAttivazione, ushort iValueRipristino, string DatPoint, ref string sValAtt, ref string sValRip)
		{
			// Callers start both outputs as "", so an unlisted type leaves the display text empty.
			switch (DatPoint)
			{
			// These types show the raw number unchanged.
			case "1.001":
			case "3.007":
				sValAtt = iValueAttivazione.ToString();
				sValRip = iValueRipristino.ToString();
				return;
			case "5.001":
			case "7.001":
			case "7.002":
			case "7.005":
			case "7.006":
			case "7.007":
			case "7.011":
			case "7.012":
			case "7.013":
				sValAtt = iValueAttivazione.ToString();
				sValRip = iValueRipristino.ToString();
				return;
			case "7.003":
				// 1234 gives 12.34, and 7 gives 0.07.
				sValAtt = ((decimal)(iValueAttivazione / 100.0)).ToString();
				sValRip = ((decimal)(iValueRipristino / 100.0)).ToString();
				return;
			case "7.004":
				// 1234 gives 123.4.
				sValAtt = ((decimal)(iValueAttivazione / 10.0)).ToString();
				sValRip = ((decimal)(iValueRipristino / 10.0)).ToString();
				return;
			case "8.001":
				// The cast keeps the same 16 bits, so values from 32768 up show as negatives:
				// 65534 gives -2 and 32768 gives -32768.
				sValAtt = ((short)iValueAttivazione).ToString();
				sValRip = ((short)iValueRipristino).ToString();
				return;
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
				// The 9.xxx types are decoded through general.ets_to_double.
				sValAtt = ((decimal)general.ets_to_double(iValueAttivazione)).ToString();
				sValRip = ((decimal)general.ets_to_double(iValueRipristino)).ToString();
				return;
			}
		}

		private void btnDataPoint_DataPoint_Click(object sender, EventArgs e)
		{
			string sValueAtt = "";
			string sValueRip = "";
			// A new picker is built for each click and disposed at the end.
			frmAggiungiDataPoint f = new frmAggiungiDataPoint(this._DatiGlobali, this._Cliente, this._myMainForm);
			// An empty key is not passed, so the picker keeps its own default.
			if (this.txtDataPoint_Attivazione_DataPoint.Text != "")
			{
				f.strDataPoint_Key = this.txtDataPoint_Attivazione_DataPoint.Text;
			}
			if (this.txtDataPoint_Attivazione_Valore.Text != "")
			{
				// The raw text must parse as an unsigned 16-bit value, or opening the picker
				// throws.
				f.iValueAttivazione = System.Convert.ToUInt16(this.txtDataPoint_Attivazione_Valore.Text);
			}
			if (this.txtDataPoint_Ripristino_Valore.Text != "")
			{
				f.iValueRipristino = System.Convert.ToUInt16(this.txtDataPoint_Ripristino_Valore.Text);
			}
			// The picker's enable flags are the inverse of the "none" checkboxes.
			f.bAttivazione = !this.chkDataPoint_Attivazione_DataPoint.Checked;
			f.bRipristino = !this.chkDataPoint_Ripristino_DataPoint.Checked;
			// Shown modally with this dialog as owner; on cancel nothing here changes.
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				// The single chosen key goes into both key boxes, matching the one key btnOK_Click
				// writes.
				this.txtDataPoint_Attivazione_DataPoint.Text = f.strDataPoint_Key;
				this.txtDataPoint_Ripristino_DataPoint.Text = f.strDataPoint_Key;
				// The display text is worked out once for both sides, before each side is kept or
				// cleared.
				this.valuta_valori_da_mostrare(f.iValueAttivazione, f.iValueRipristino, f.strDataPoint_Key, ref sValueAtt, ref sValueRip);
				// A side that was disabled in the picker is cleared here, so it is left out of the
				// line written on OK.
				if (f.bAttivazione)
				{
					this.txtDataPoint_Attivazione_Valore.Text = f.iValueAttivazione.ToString();
					this.txtDataPoint_Attivazione_Valore_Display.Text = sValueAtt;
				}
				else
				{
					this.txtDataPoint_Attivazione_Valore.Text = "";
					this.txtDataPoint_Attivazione_Valore_Display.Text = "";
				}
				if (f.bRipristino)
				{
					this.txtDataPoint_Ripristino_Valore.Text = f.iValueRipristino.ToString();
					this.txtDataPoint_Ripristino_Valore_Display.Text = sValueRip;
				}
				else
				{
					this.txtDataPoint_Ripristino_Valore.Text = "";
					this.txtDataPoint_Ripristino_Valore_Display.Text = "";
				}
			}
			// ShowDialog does not dispose the form when it closes, so it is disposed here.
			f.Dispose();
		}

		/// <summary>
		/// Ticking "none" clears that side's key and values. Unticking it with a key but no value
		/// seeds the value with "0", so an enabled side is never saved blank. The picker button
		/// stays enabled while either side is enabled.
		/// </summary>
		private void GestioneCambioAbilitazione_DataPoint_Attivazione()
		{
			// The labels follow the "none" box; the value boxes themselves are never enabled here.
			this.lblDataPoint_Attivazione.Enabled = !this.chkDataPoint_Attivazione_DataPoint.Checked;
			this.lblDataPoint_Attivazione_DataPoint.Enabled = !this.chkDataPoint_Attivazione_DataPoint.Checked;
			this.lblDataPoint_Attivazione_Valore.Enabled = !this.chkDataPoint_Attivazione_DataPoint.Checked;
			// With activation ticked and restore unticked this gives true; only both ticked
			// disables the button.
			this.btnDataPoint_DataPoint.Enabled = (!this.chkDataPoint_Attivazione_DataPoint.Checked || !this.chkDataPoint_Ripristino_DataPoint.Checked);
			if (this.chkDataPoint_Attivazione_DataPoint.Checked)
			{
				// Ticking clears all three activation boxes, so btnOK_Click then writes an empty
				// activation field.
				this.txtDataPoint_Attivazione_DataPoint.Text = "";
				this.txtDataPoint_Attivazione_Valore.Text = "";
				this.txtDataPoint_Attivazione_Valore_Display.Text = "";
				return;
			}
			if (this.txtDataPoint_Attivazione_DataPoint.Text != "" && this.txtDataPoint_Attivazione_Valore.Text == "")
			{
				this.txtDataPoint_Attivazione_Valore.Text = "0";
				this.txtDataPoint_Attivazione_Valore_Display.Text = "0";
			}
		}

		private void GestioneCambioAbilitazione_DataPoint_Ripristino()
		{
			// Mirrors the activation handler for the restore side with the same button rule, so
			// the button is correct whichever box changed last.
			this.lblDataPoint_Ripristino.Enabled = !this.chkDataPoint_Ripristino_DataPoint.Checked;
			this.lblDataPoint_Ripristino_DataPoint.Enabled = !this.chkDataPoint_Ripristino_DataPoint.Checked;
			this.lblDataPoint_Ripristino_Valore.Enabled = !this.chkDataPoint_Ripristino_DataPoint.Checked;
			this.btnDataPoint_DataPoint.Enabled = (!this.chkDataPoint_Attivazione_DataPoint.Checked || !this.chkDataPoint_Ripristino_DataPoint.Checked);
			if (this.chkDataPoint_Ripristino_DataPoint.Checked)
			{
				this.txtDataPoint_Ripristino_DataPoint.Text = "";
				this.txtDataPoint_Ripristino_Valore.Text = "";
				this.txtDataPoint_Ripristino_Valore_Display.Text = "";
				return;
			}
			if (this.txtDataPoint_Ripristino_DataPoint.Text != "" && this.txtDataPoint_Ripristino_Valore.Text == "")
			{
				this.txtDataPoint_Ripristino_Valore.Text = "0";
				this.txtDataPoint_Ripristino_Valore_Display.Text = "0";
			}
		}

		private void chkDataPoint_Attivazione_DataPoint_CheckedChanged(object sender, EventArgs e)
		{
			this.GestioneCambioAbilitazione_DataPoint_Attivazione();
		}

		private void chkDataPoint_Ripristino_DataPoint_CheckedChanged(object sender, EventArgs e)
		{
			this.GestioneCambioAbilitazione_DataPoint_Ripristino();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The "none" boxes get Checked = true before their handlers are attached, so no
		/// CheckedChanged fires during setup. The combo ValueChanged handlers are wired here, but
		/// the lists stay empty until ImpostaLingua. KeyPreview is on for the Escape handler, and
		/// both rule panels sit at (3, 5).
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlCentraleKNX = new Panel();
			this.txtDataPoint_Ripristino_Valore_Display = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDataPoint_Attivazione_Valore_Display = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnDataPoint_DataPoint = new Button();
			this.chkDataPoint_Ripristino_DataPoint = new CheckBox();
			this.chkDataPoint_Attivazione_DataPoint = new CheckBox();
			this.txtDataPoint_Ripristino_Valore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDataPoint_Attivazione_Valore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDataPoint_Ripristino_DataPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDataPoint_Attivazione_DataPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblDataPoint_Ripristino_Valore = new Label();
			this.lblDataPoint_Attivazione_Valore = new Label();
			this.lblDataPoint_Ripristino_DataPoint = new Label();
			this.lblDataPoint_Attivazione_DataPoint = new Label();
			this.lblDataPoint_Ripristino = new Label();
			this.lblDataPoint_Attivazione = new Label();
			this.chkAbilitaSync = new CheckBox();
			this.nudTelegrammaKNX_A = new NumericUpDown();
			this.cmbValoreTrigger = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblTelegrammaKNX = new Label();
			this.lblValoreTrigger = new Label();
			this.lblElementoTrigger = new Label();
			this.lblTipoTrigger = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.nudTelegrammaKNX_C = new NumericUpDown();
			this.nudTelegrammaKNX_B = new NumericUpDown();
			this.cmbElementoTrigger = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbTipoTrigger = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pnlKNXCentrale = new Panel();
			this.rbMode3 = new RadioButton();
			this.rbMode2 = new RadioButton();
			this.rbMode1 = new RadioButton();
			this.rbMode0 = new RadioButton();
			this.cmbAzione1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnESF1 = new Button();
			this.lblEventoKonnex = new Label();
			this.lblModalita = new Label();
			this.lblElemento = new Label();
			this.lblAzioniCentrale = new Label();
			this.label15 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.label18 = new Label();
			this.label19 = new Label();
			this.nudTelegrammaEventoKNX_C = new NumericUpDown();
			this.nudTelegrammaEventoKNX_B = new NumericUpDown();
			this.nudTelegrammaEventoKNX_A = new NumericUpDown();
			this.cmbModalita1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbIndice1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnOK = new Button();
			this.btnAnnulla = new Button();
			this.pnlCentraleKNX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Ripristino_Valore_Display).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Attivazione_Valore_Display).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Ripristino_Valore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Attivazione_Valore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Ripristino_DataPoint).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Attivazione_DataPoint).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaKNX_A).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbValoreTrigger).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaKNX_C).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaKNX_B).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbElementoTrigger).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbTipoTrigger).BeginInit();
			this.pnlKNXCentrale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cmbAzione1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaEventoKNX_C).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaEventoKNX_B).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaEventoKNX_A).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbModalita1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbIndice1).BeginInit();
			base.SuspendLayout();
			this.pnlCentraleKNX.Controls.Add(this.txtDataPoint_Ripristino_Valore_Display);
			this.pnlCentraleKNX.Controls.Add(this.txtDataPoint_Attivazione_Valore_Display);
			this.pnlCentraleKNX.Controls.Add(this.btnDataPoint_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.chkDataPoint_Ripristino_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.chkDataPoint_Attivazione_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.txtDataPoint_Ripristino_Valore);
			this.pnlCentraleKNX.Controls.Add(this.txtDataPoint_Attivazione_Valore);
			this.pnlCentraleKNX.Controls.Add(this.txtDataPoint_Ripristino_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.txtDataPoint_Attivazione_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.lblDataPoint_Ripristino_Valore);
			this.pnlCentraleKNX.Controls.Add(this.lblDataPoint_Attivazione_Valore);
			this.pnlCentraleKNX.Controls.Add(this.lblDataPoint_Ripristino_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.lblDataPoint_Attivazione_DataPoint);
			this.pnlCentraleKNX.Controls.Add(this.lblDataPoint_Ripristino);
			this.pnlCentraleKNX.Controls.Add(this.lblDataPoint_Attivazione);
			this.pnlCentraleKNX.Controls.Add(this.chkAbilitaSync);
			this.pnlCentraleKNX.Controls.Add(this.nudTelegrammaKNX_A);
			this.pnlCentraleKNX.Controls.Add(this.cmbValoreTrigger);
			this.pnlCentraleKNX.Controls.Add(this.lblTelegrammaKNX);
			this.pnlCentraleKNX.Controls.Add(this.lblValoreTrigger);
			this.pnlCentraleKNX.Controls.Add(this.lblElementoTrigger);
			this.pnlCentraleKNX.Controls.Add(this.lblTipoTrigger);
			this.pnlCentraleKNX.Controls.Add(this.label7);
			this.pnlCentraleKNX.Controls.Add(this.label6);
			this.pnlCentraleKNX.Controls.Add(this.label5);
			this.pnlCentraleKNX.Controls.Add(this.label3);
			this.pnlCentraleKNX.Controls.Add(this.label4);
			this.pnlCentraleKNX.Controls.Add(this.nudTelegrammaKNX_C);
			this.pnlCentraleKNX.Controls.Add(this.nudTelegrammaKNX_B);
			this.pnlCentraleKNX.Controls.Add(this.cmbElementoTrigger);
			this.pnlCentraleKNX.Controls.Add(this.cmbTipoTrigger);
			this.pnlCentraleKNX.Location = new System.Drawing.Point(3, 5);
			this.pnlCentraleKNX.Name = "pnlCentraleKNX";
			this.pnlCentraleKNX.Size = new System.Drawing.Size(660, 186);
			this.pnlCentraleKNX.TabIndex = 76;
			this.txtDataPoint_Ripristino_Valore_Display.Enabled = false;
			this.txtDataPoint_Ripristino_Valore_Display.Location = new System.Drawing.Point(295, 131);
			this.txtDataPoint_Ripristino_Valore_Display.MaxLength = 16;
			this.txtDataPoint_Ripristino_Valore_Display.Name = "txtDataPoint_Ripristino_Valore_Display";
			this.txtDataPoint_Ripristino_Valore_Display.Size = new System.Drawing.Size(130, 21);
			this.txtDataPoint_Ripristino_Valore_Display.TabIndex = 106;
			this.txtDataPoint_Attivazione_Valore_Display.Enabled = false;
			this.txtDataPoint_Attivazione_Valore_Display.Location = new System.Drawing.Point(295, 85);
			this.txtDataPoint_Attivazione_Valore_Display.MaxLength = 16;
			this.txtDataPoint_Attivazione_Valore_Display.Name = "txtDataPoint_Attivazione_Valore_Display";
			this.txtDataPoint_Attivazione_Valore_Display.Size = new System.Drawing.Size(130, 21);
			this.txtDataPoint_Attivazione_Valore_Display.TabIndex = 105;
			this.btnDataPoint_DataPoint.Enabled = false;
			this.btnDataPoint_DataPoint.Location = new System.Drawing.Point(431, 85);
			this.btnDataPoint_DataPoint.Name = "btnDataPoint_DataPoint";
			this.btnDataPoint_DataPoint.Size = new System.Drawing.Size(33, 67);
			this.btnDataPoint_DataPoint.TabIndex = 93;
			this.btnDataPoint_DataPoint.Text = "...";
			this.btnDataPoint_DataPoint.UseVisualStyleBackColor = true;
			this.btnDataPoint_DataPoint.Click += new EventHandler(this.btnDataPoint_DataPoint_Click);
			this.chkDataPoint_Ripristino_DataPoint.Checked = true;
			this.chkDataPoint_Ripristino_DataPoint.CheckState = CheckState.Checked;
			this.chkDataPoint_Ripristino_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chkDataPoint_Ripristino_DataPoint.Location = new System.Drawing.Point(484, 133);
			this.chkDataPoint_Ripristino_DataPoint.Name = "chkDataPoint_Ripristino_DataPoint";
			this.chkDataPoint_Ripristino_DataPoint.Size = new System.Drawing.Size(169, 18);
			this.chkDataPoint_Ripristino_DataPoint.TabIndex = 94;
			this.chkDataPoint_Ripristino_DataPoint.Text = "_Nessuno";
			this.chkDataPoint_Ripristino_DataPoint.UseVisualStyleBackColor = true;
			this.chkDataPoint_Ripristino_DataPoint.CheckedChanged += new EventHandler(this.chkDataPoint_Ripristino_DataPoint_CheckedChanged);
			this.chkDataPoint_Attivazione_DataPoint.Checked = true;
			this.chkDataPoint_Attivazione_DataPoint.CheckState = CheckState.Checked;
			this.chkDataPoint_Attivazione_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chkDataPoint_Attivazione_DataPoint.Location = new System.Drawing.Point(484, 85);
			this.chkDataPoint_Attivazione_DataPoint.Name = "chkDataPoint_Attivazione_DataPoint";
			this.chkDataPoint_Attivazione_DataPoint.Size = new System.Drawing.Size(169, 18);
			this.chkDataPoint_Attivazione_DataPoint.TabIndex = 92;
			this.chkDataPoint_Attivazione_DataPoint.Text = "_Nessuno";
			this.chkDataPoint_Attivazione_DataPoint.UseVisualStyleBackColor = true;
			this.chkDataPoint_Attivazione_DataPoint.CheckedChanged += new EventHandler(this.chkDataPoint_Attivazione_DataPoint_CheckedChanged);
			this.txtDataPoint_Ripristino_Valore.Enabled = false;
			this.txtDataPoint_Ripristino_Valore.Location = new System.Drawing.Point(295, 131);
			this.txtDataPoint_Ripristino_Valore.MaxLength = 16;
			this.txtDataPoint_Ripristino_Valore.Name = "txtDataPoint_Ripristino_Valore";
			this.txtDataPoint_Ripristino_Valore.Size = new System.Drawing.Size(130, 21);
			this.txtDataPoint_Ripristino_Valore.TabIndex = 104;
			this.txtDataPoint_Ripristino_Valore.Visible = false;
			this.txtDataPoint_Attivazione_Valore.Enabled = false;
			this.txtDataPoint_Attivazione_Valore.Location = new System.Drawing.Point(295, 85);
			this.txtDataPoint_Attivazione_Valore.MaxLength = 16;
			this.txtDataPoint_Attivazione_Valore.Name = "txtDataPoint_Attivazione_Valore";
			this.txtDataPoint_Attivazione_Valore.Size = new System.Drawing.Size(130, 21);
			this.txtDataPoint_Attivazione_Valore.TabIndex = 103;
			this.txtDataPoint_Attivazione_Valore.Visible = false;
			this.txtDataPoint_Ripristino_DataPoint.Enabled = false;
			this.txtDataPoint_Ripristino_DataPoint.Location = new System.Drawing.Point(124, 131);
			this.txtDataPoint_Ripristino_DataPoint.MaxLength = 16;
			this.txtDataPoint_Ripristino_DataPoint.Name = "txtDataPoint_Ripristino_DataPoint";
			this.txtDataPoint_Ripristino_DataPoint.Size = new System.Drawing.Size(152, 21);
			this.txtDataPoint_Ripristino_DataPoint.TabIndex = 102;
			this.txtDataPoint_Attivazione_DataPoint.Enabled = false;
			this.txtDataPoint_Attivazione_DataPoint.Location = new System.Drawing.Point(124, 85);
			this.txtDataPoint_Attivazione_DataPoint.MaxLength = 16;
			this.txtDataPoint_Attivazione_DataPoint.Name = "txtDataPoint_Attivazione_DataPoint";
			this.txtDataPoint_Attivazione_DataPoint.Size = new System.Drawing.Size(152, 21);
			this.txtDataPoint_Attivazione_DataPoint.TabIndex = 101;
			this.lblDataPoint_Ripristino_Valore.Enabled = false;
			this.lblDataPoint_Ripristino_Valore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDataPoint_Ripristino_Valore.Location = new System.Drawing.Point(295, 109);
			this.lblDataPoint_Ripristino_Valore.Name = "lblDataPoint_Ripristino_Valore";
			this.lblDataPoint_Ripristino_Valore.Size = new System.Drawing.Size(113, 18);
			this.lblDataPoint_Ripristino_Valore.TabIndex = 100;
			this.lblDataPoint_Ripristino_Valore.Text = "_Valore";
			this.lblDataPoint_Ripristino_Valore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPoint_Attivazione_Valore.Enabled = false;
			this.lblDataPoint_Attivazione_Valore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDataPoint_Attivazione_Valore.Location = new System.Drawing.Point(295, 64);
			this.lblDataPoint_Attivazione_Valore.Name = "lblDataPoint_Attivazione_Valore";
			this.lblDataPoint_Attivazione_Valore.Size = new System.Drawing.Size(113, 18);
			this.lblDataPoint_Attivazione_Valore.TabIndex = 99;
			this.lblDataPoint_Attivazione_Valore.Text = "_Valore";
			this.lblDataPoint_Attivazione_Valore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPoint_Ripristino_DataPoint.Enabled = false;
			this.lblDataPoint_Ripristino_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDataPoint_Ripristino_DataPoint.Location = new System.Drawing.Point(126, 109);
			this.lblDataPoint_Ripristino_DataPoint.Name = "lblDataPoint_Ripristino_DataPoint";
			this.lblDataPoint_Ripristino_DataPoint.Size = new System.Drawing.Size(113, 18);
			this.lblDataPoint_Ripristino_DataPoint.TabIndex = 98;
			this.lblDataPoint_Ripristino_DataPoint.Text = "_Datapoint";
			this.lblDataPoint_Ripristino_DataPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPoint_Attivazione_DataPoint.Enabled = false;
			this.lblDataPoint_Attivazione_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDataPoint_Attivazione_DataPoint.Location = new System.Drawing.Point(125, 64);
			this.lblDataPoint_Attivazione_DataPoint.Name = "lblDataPoint_Attivazione_DataPoint";
			this.lblDataPoint_Attivazione_DataPoint.Size = new System.Drawing.Size(113, 18);
			this.lblDataPoint_Attivazione_DataPoint.TabIndex = 97;
			this.lblDataPoint_Attivazione_DataPoint.Text = "_Datapoint";
			this.lblDataPoint_Attivazione_DataPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPoint_Ripristino.Enabled = false;
			this.lblDataPoint_Ripristino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDataPoint_Ripristino.Location = new System.Drawing.Point(7, 133);
			this.lblDataPoint_Ripristino.Name = "lblDataPoint_Ripristino";
			this.lblDataPoint_Ripristino.Size = new System.Drawing.Size(113, 18);
			this.lblDataPoint_Ripristino.TabIndex = 96;
			this.lblDataPoint_Ripristino.Text = "_Ripristino";
			this.lblDataPoint_Ripristino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPoint_Attivazione.Enabled = false;
			this.lblDataPoint_Attivazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDataPoint_Attivazione.Location = new System.Drawing.Point(7, 85);
			this.lblDataPoint_Attivazione.Name = "lblDataPoint_Attivazione";
			this.lblDataPoint_Attivazione.Size = new System.Drawing.Size(113, 18);
			this.lblDataPoint_Attivazione.TabIndex = 95;
			this.lblDataPoint_Attivazione.Text = "_Attivazione";
			this.lblDataPoint_Attivazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkAbilitaSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAbilitaSync.Checked = true;
			this.chkAbilitaSync.CheckState = CheckState.Checked;
			this.chkAbilitaSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chkAbilitaSync.Location = new System.Drawing.Point(7, 159);
			this.chkAbilitaSync.Name = "chkAbilitaSync";
			this.chkAbilitaSync.Size = new System.Drawing.Size(268, 24);
			this.chkAbilitaSync.TabIndex = 91;
			this.chkAbilitaSync.Text = "_Abilitazione SYNC";
			this.chkAbilitaSync.UseVisualStyleBackColor = true;
			this.chkAbilitaSync.Visible = false;
			this.nudTelegrammaKNX_A.BackColor = Color.White;
			this.nudTelegrammaKNX_A.Location = new System.Drawing.Point(484, 31);
			this.nudTelegrammaKNX_A.Maximum = new decimal(new int[]
			{
				31,
				0,
				0,
				0
			});
			this.nudTelegrammaKNX_A.Name = "nudTelegrammaKNX_A";
			this.nudTelegrammaKNX_A.Size = new System.Drawing.Size(35, 20);
			this.nudTelegrammaKNX_A.TabIndex = 79;
			this.cmbValoreTrigger.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbValoreTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbValoreTrigger.Location = new System.Drawing.Point(295, 31);
			this.cmbValoreTrigger.Name = "cmbValoreTrigger";
			this.cmbValoreTrigger.Size = new System.Drawing.Size(169, 21);
			this.cmbValoreTrigger.TabIndex = 78;
			this.lblTelegrammaKNX.Location = new System.Drawing.Point(484, 4);
			this.lblTelegrammaKNX.Name = "lblTelegrammaKNX";
			this.lblTelegrammaKNX.Size = new System.Drawing.Size(147, 24);
			this.lblTelegrammaKNX.TabIndex = 90;
			this.lblTelegrammaKNX.Text = "_Telegramma Konnex";
			this.lblTelegrammaKNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValoreTrigger.Location = new System.Drawing.Point(295, 4);
			this.lblValoreTrigger.Name = "lblValoreTrigger";
			this.lblValoreTrigger.Size = new System.Drawing.Size(144, 24);
			this.lblValoreTrigger.TabIndex = 89;
			this.lblValoreTrigger.Text = "_Valore";
			this.lblValoreTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblElementoTrigger.Location = new System.Drawing.Point(124, 4);
			this.lblElementoTrigger.Name = "lblElementoTrigger";
			this.lblElementoTrigger.Size = new System.Drawing.Size(144, 24);
			this.lblElementoTrigger.TabIndex = 88;
			this.lblElementoTrigger.Text = "_Elemento";
			this.lblElementoTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoTrigger.Location = new System.Drawing.Point(7, 4);
			this.lblTipoTrigger.Name = "lblTipoTrigger";
			this.lblTipoTrigger.Size = new System.Drawing.Size(123, 24);
			this.lblTipoTrigger.TabIndex = 87;
			this.lblTipoTrigger.Text = "_Categoria elemento";
			this.lblTipoTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label7.Location = new System.Drawing.Point(281, 28);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(10, 24);
			this.label7.TabIndex = 86;
			this.label7.Text = "|";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label6.Location = new System.Drawing.Point(110, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(10, 24);
			this.label6.TabIndex = 85;
			this.label6.Text = "|";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label5.Location = new System.Drawing.Point(465, 28);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(19, 24);
			this.label5.TabIndex = 84;
			this.label5.Text = "=";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label3.Location = new System.Drawing.Point(576, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(10, 24);
			this.label3.TabIndex = 83;
			this.label3.Text = "/";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label4.Location = new System.Drawing.Point(522, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(10, 24);
			this.label4.TabIndex = 82;
			this.label4.Text = "/";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nudTelegrammaKNX_C.BackColor = Color.White;
			this.nudTelegrammaKNX_C.Location = new System.Drawing.Point(591, 31);
			this.nudTelegrammaKNX_C.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.nudTelegrammaKNX_C.Name = "nudTelegrammaKNX_C";
			this.nudTelegrammaKNX_C.Size = new System.Drawing.Size(35, 20);
			this.nudTelegrammaKNX_C.TabIndex = 81;
			this.nudTelegrammaKNX_C.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nudTelegrammaKNX_B.BackColor = Color.White;
			this.nudTelegrammaKNX_B.Location = new System.Drawing.Point(537, 31);
			this.nudTelegrammaKNX_B.Maximum = new decimal(new int[]
			{
				7,
				0,
				0,
				0
			});
			this.nudTelegrammaKNX_B.Name = "nudTelegrammaKNX_B";
			this.nudTelegrammaKNX_B.Size = new System.Drawing.Size(35, 20);
			this.nudTelegrammaKNX_B.TabIndex = 80;
			this.cmbElementoTrigger.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbElementoTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbElementoTrigger.Location = new System.Drawing.Point(124, 31);
			this.cmbElementoTrigger.Name = "cmbElementoTrigger";
			this.cmbElementoTrigger.Size = new System.Drawing.Size(152, 21);
			this.cmbElementoTrigger.TabIndex = 77;
			this.cmbTipoTrigger.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbTipoTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbTipoTrigger.Location = new System.Drawing.Point(7, 31);
			this.cmbTipoTrigger.Name = "cmbTipoTrigger";
			this.cmbTipoTrigger.Size = new System.Drawing.Size(98, 21);
			this.cmbTipoTrigger.TabIndex = 76;
			this.cmbTipoTrigger.ValueChanged += new EventHandler(this.cmbTipoTrigger_ValueChanged);
			this.pnlKNXCentrale.Controls.Add(this.rbMode3);
			this.pnlKNXCentrale.Controls.Add(this.rbMode2);
			this.pnlKNXCentrale.Controls.Add(this.rbMode1);
			this.pnlKNXCentrale.Controls.Add(this.rbMode0);
			this.pnlKNXCentrale.Controls.Add(this.cmbAzione1);
			this.pnlKNXCentrale.Controls.Add(this.btnESF1);
			this.pnlKNXCentrale.Controls.Add(this.lblEventoKonnex);
			this.pnlKNXCentrale.Controls.Add(this.lblModalita);
			this.pnlKNXCentrale.Controls.Add(this.lblElemento);
			this.pnlKNXCentrale.Controls.Add(this.lblAzioniCentrale);
			this.pnlKNXCentrale.Controls.Add(this.label15);
			this.pnlKNXCentrale.Controls.Add(this.label16);
			this.pnlKNXCentrale.Controls.Add(this.label17);
			this.pnlKNXCentrale.Controls.Add(this.label18);
			this.pnlKNXCentrale.Controls.Add(this.label19);
			this.pnlKNXCentrale.Controls.Add(this.nudTelegrammaEventoKNX_C);
			this.pnlKNXCentrale.Controls.Add(this.nudTelegrammaEventoKNX_B);
			this.pnlKNXCentrale.Controls.Add(this.nudTelegrammaEventoKNX_A);
			this.pnlKNXCentrale.Controls.Add(this.cmbModalita1);
			this.pnlKNXCentrale.Controls.Add(this.cmbIndice1);
			this.pnlKNXCentrale.Location = new System.Drawing.Point(3, 5);
			this.pnlKNXCentrale.Name = "pnlKNXCentrale";
			this.pnlKNXCentrale.Size = new System.Drawing.Size(634, 125);
			this.pnlKNXCentrale.TabIndex = 77;
			this.rbMode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbMode3.Location = new System.Drawing.Point(474, 58);
			this.rbMode3.Name = "rbMode3";
			this.rbMode3.Size = new System.Drawing.Size(131, 19);
			this.rbMode3.TabIndex = 117;
			this.rbMode3.Text = "_Esegui come bit";
			this.rbMode3.UseVisualStyleBackColor = true;
			this.rbMode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbMode2.Location = new System.Drawing.Point(340, 58);
			this.rbMode2.Name = "rbMode2";
			this.rbMode2.Size = new System.Drawing.Size(131, 19);
			this.rbMode2.TabIndex = 116;
			this.rbMode2.Text = "_Esegui comunque";
			this.rbMode2.UseVisualStyleBackColor = true;
			this.rbMode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbMode1.Location = new System.Drawing.Point(180, 58);
			this.rbMode1.Name = "rbMode1";
			this.rbMode1.Size = new System.Drawing.Size(131, 19);
			this.rbMode1.TabIndex = 115;
			this.rbMode1.Text = "_Esegui se bit=1";
			this.rbMode1.UseVisualStyleBackColor = true;
			this.rbMode0.Checked = true;
			this.rbMode0.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbMode0.Location = new System.Drawing.Point(10, 58);
			this.rbMode0.Name = "rbMode0";
			this.rbMode0.Size = new System.Drawing.Size(131, 19);
			this.rbMode0.TabIndex = 114;
			this.rbMode0.TabStop = true;
			this.rbMode0.Text = "_Esegui se bit=0";
			this.rbMode0.UseVisualStyleBackColor = true;
			this.cmbAzione1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbAzione1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbAzione1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbAzione1.Location = new System.Drawing.Point(195, 31);
			this.cmbAzione1.Name = "cmbAzione1";
			this.cmbAzione1.Size = new System.Drawing.Size(127, 19);
			this.cmbAzione1.TabIndex = 101;
			this.cmbAzione1.ValueChanged += new EventHandler(this.cmbAzione1_ValueChanged);
			this.btnESF1.Location = new System.Drawing.Point(146, 29);
			this.btnESF1.Name = "btnESF1";
			this.btnESF1.Size = new System.Drawing.Size(33, 23);
			this.btnESF1.TabIndex = 113;
			this.btnESF1.Text = "...";
			this.btnESF1.UseVisualStyleBackColor = true;
			this.lblEventoKonnex.Location = new System.Drawing.Point(2, 4);
			this.lblEventoKonnex.Name = "lblEventoKonnex";
			this.lblEventoKonnex.Size = new System.Drawing.Size(167, 24);
			this.lblEventoKonnex.TabIndex = 112;
			this.lblEventoKonnex.Text = "_Evento Konnex";
			this.lblEventoKonnex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModalita.Location = new System.Drawing.Point(487, 4);
			this.lblModalita.Name = "lblModalita";
			this.lblModalita.Size = new System.Drawing.Size(113, 24);
			this.lblModalita.TabIndex = 111;
			this.lblModalita.Text = "_Modalità";
			this.lblModalita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblElemento.Location = new System.Drawing.Point(340, 4);
			this.lblElemento.Name = "lblElemento";
			this.lblElemento.Size = new System.Drawing.Size(144, 24);
			this.lblElemento.TabIndex = 110;
			this.lblElemento.Text = "_Elemento";
			this.lblElemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAzioniCentrale.Location = new System.Drawing.Point(195, 4);
			this.lblAzioniCentrale.Name = "lblAzioniCentrale";
			this.lblAzioniCentrale.Size = new System.Drawing.Size(131, 24);
			this.lblAzioniCentrale.TabIndex = 109;
			this.lblAzioniCentrale.Text = "_Azione su centrale";
			this.lblAzioniCentrale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label15.Location = new System.Drawing.Point(471, 26);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(10, 24);
			this.label15.TabIndex = 108;
			this.label15.Text = "|";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label16.Location = new System.Drawing.Point(325, 26);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(10, 24);
			this.label16.TabIndex = 107;
			this.label16.Text = "|";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label17.Location = new System.Drawing.Point(177, 28);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(19, 24);
			this.label17.TabIndex = 106;
			this.label17.Text = "=";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label18.Location = new System.Drawing.Point(91, 28);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(10, 24);
			this.label18.TabIndex = 105;
			this.label18.Text = "/";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label19.Location = new System.Drawing.Point(39, 28);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(10, 24);
			this.label19.TabIndex = 104;
			this.label19.Text = "/";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nudTelegrammaEventoKNX_C.BackColor = Color.White;
			this.nudTelegrammaEventoKNX_C.Location = new System.Drawing.Point(106, 31);
			this.nudTelegrammaEventoKNX_C.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.nudTelegrammaEventoKNX_C.Name = "nudTelegrammaEventoKNX_C";
			this.nudTelegrammaEventoKNX_C.Size = new System.Drawing.Size(35, 20);
			this.nudTelegrammaEventoKNX_C.TabIndex = 100;
			this.nudTelegrammaEventoKNX_C.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nudTelegrammaEventoKNX_B.BackColor = Color.White;
			this.nudTelegrammaEventoKNX_B.Location = new System.Drawing.Point(54, 31);
			this.nudTelegrammaEventoKNX_B.Maximum = new decimal(new int[]
			{
				7,
				0,
				0,
				0
			});
			this.nudTelegrammaEventoKNX_B.Name = "nudTelegrammaEventoKNX_B";
			this.nudTelegrammaEventoKNX_B.Size = new System.Drawing.Size(35, 20);
			this.nudTelegrammaEventoKNX_B.TabIndex = 99;
			this.nudTelegrammaEventoKNX_A.BackColor = Color.White;
			this.nudTelegrammaEventoKNX_A.Location = new System.Drawing.Point(2, 31);
			this.nudTelegrammaEventoKNX_A.Maximum = new decimal(new int[]
			{
				31,
				0,
				0,
				0
			});
			this.nudTelegrammaEventoKNX_A.Name = "nudTelegrammaEventoKNX_A";
			this.nudTelegrammaEventoKNX_A.Size = new System.Drawing.Size(35, 20);
			this.nudTelegrammaEventoKNX_A.TabIndex = 98;
			this.cmbModalita1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbModalita1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbModalita1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbModalita1.Location = new System.Drawing.Point(487, 31);
			this.cmbModalita1.Name = "cmbModalita1";
			this.cmbModalita1.Size = new System.Drawing.Size(127, 19);
			this.cmbModalita1.TabIndex = 103;
			this.cmbIndice1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbIndice1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbIndice1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbIndice1.Location = new System.Drawing.Point(340, 31);
			this.cmbIndice1.Name = "cmbIndice1";
			this.cmbIndice1.Size = new System.Drawing.Size(127, 19);
			this.cmbIndice1.TabIndex = 102;
			this.btnOK.Location = new System.Drawing.Point(564, 197);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 26);
			this.btnOK.TabIndex = 79;
			this.btnOK.Text = "_OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnAnnulla.Location = new System.Drawing.Point(468, 197);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(90, 26);
			this.btnAnnulla.TabIndex = 78;
			this.btnAnnulla.Text = "_Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new System.Drawing.Size(666, 235);
			base.Controls.Add(this.pnlCentraleKNX);
			base.Controls.Add(this.pnlKNXCentrale);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnAnnulla);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmModificaKNX";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.FormClosed += new FormClosedEventHandler(this.frmModificaKNX_FormClosed);
			base.KeyPress += new KeyPressEventHandler(this.frmModificaKNX_KeyPress);
			this.pnlCentraleKNX.ResumeLayout(false);
			this.pnlCentraleKNX.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Ripristino_Valore_Display).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Attivazione_Valore_Display).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Ripristino_Valore).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Attivazione_Valore).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Ripristino_DataPoint).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDataPoint_Attivazione_DataPoint).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaKNX_A).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbValoreTrigger).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaKNX_C).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaKNX_B).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbElementoTrigger).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbTipoTrigger).EndInit();
			this.pnlKNXCentrale.ResumeLayout(false);
			this.pnlKNXCentrale.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cmbAzione1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaEventoKNX_C).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaEventoKNX_B).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudTelegrammaEventoKNX_A).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbModalita1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbIndice1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
