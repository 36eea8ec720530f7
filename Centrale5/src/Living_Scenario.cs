/*
 * Edits one insertion-mode record held in the shared RAM image _ram, or the same fields across
 * several records at once, and exchanges those records with the control panel through Comm. On
 * load, ImpostaLingua fills the combo lists and labels for the panel model, then StructToForm
 * copies the record into the controls. Closing the form, printing, stepping to another record or
 * writing to the panel first copies the controls back with FormToStruct. Each modo byte packs two
 * area settings as nibbles, so areas 2k+1 and 2k+2 share modo[k]. When a dash-separated scenario
 * list is passed, the controls start blank, and only the fields flagged in DCampiModificati are
 * written to every listed record. The icon preview is painted on panel1 from the bit data in
 * _ram.Icona, on the pixel grid that initMatrix builds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Microsoft.VisualBasic;

namespace Centrale5
{
    public partial class Living_Scenario : System.Windows.Forms.Form
    {
		/// <summary>
		/// Global settings; its StringheGlobali table supplies every caption, and its
		/// Gruppo.Autorizzazioni drives which toolbar buttons are enabled.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// RAM image that all reads and writes in this form go through; Comm fills it from the
		/// panel and writes it back.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Record indices to work on. Element 0 is the record shown and edited. The first _nDev
		/// elements are the records read from or written to the panel. The previous and next
		/// buttons rewrite element 0 in place.
		/// </summary>
		public byte[] _MODOINS;
		/// <summary>
		/// Number of entries of _MODOINS that the panel read and write loops cover.
		/// </summary>
		private byte _nDev;
		/// <summary>
		/// Index into _ram.Icona of the icon drawn in panel1; the value 255 makes panel1_Paint draw
		/// nothing.
		/// </summary>
		public byte _ICONA = 0;
		/// <summary>
		/// Panel customer data; its Modello selects how many area combos are used, and it is passed
		/// by ref to Comm, which can update it.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private frmMain _myForm;
		private UltraProgressBar _pb;
		/// <summary>
		/// Dash-separated list of record indices, for example "3-7-"; a non-empty value switches
		/// the form to multi-record mode.
		/// </summary>
		string _sIDScenarioS;
		public bool _isMultiPRG;
		/// <summary>
		/// Navigation target for toolStripButton4: "E" returns to the event page with _sParWhere,
		/// and any other value returns to the scenario list.
		/// </summary>
		string _sWhere;
		string _sParWhere;
		/// <summary>
		/// Row identifier handed back when navigating away; the previous and next buttons shift it
		/// together with _MODOINS[0].
		/// </summary>
		string _sActiveRow = "";

		/// <summary>
		/// Stores the context before InitializeComponent so that later steps can use it.
		/// Modified-field tracking must be set up after the controls exist, because it is keyed by
		/// control names.
		/// </summary>
		public Living_Scenario(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, Byte[] MODOINS, byte nDev, globaldef.globaldatatype.DatiAnagrafici Cliente, UltraProgressBar pb, frmMain myForm, string sIDScenarioS, string sWhere, string sParWhere, string sActiveRow)
		{
			_MODOINS = MODOINS;
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_nDev = nDev;
			_Cliente = Cliente;
			_pb = pb;
			_myForm = myForm;
			_sIDScenarioS = sIDScenarioS;
			_sWhere = sWhere;
			_sParWhere = sParWhere;
			_sActiveRow = sActiveRow;

			InitializeComponent();

			ApplicaSkin();

			// A non-empty scenario list means one form edits many records at once, so the
			// description and single-record navigation stop applying.
			if (_sIDScenarioS != "")
            {
				_isMultiPRG = true;
				lbDescr.Select();
            }
            else
            {
				_isMultiPRG = false;
            }
			
			// DCampiModificati is created by its field initializer before this body runs, so it is
			// never null here. Each control name starts as unmodified. Controls inside ugAree and
			// top-level controls share one dictionary, so a name that occurs twice would make Add
			// throw.
			DCampiModificati.Clear();
			foreach (System.Windows.Forms.Control UCtl in this.ugAree.Controls)
			{
				DCampiModificati.Add(UCtl.Name, false);
			}
			foreach (System.Windows.Forms.Control UCtl in Controls)
			{
				DCampiModificati.Add(UCtl.Name, false);
			}
		
			// Must run after _isMultiPRG is set, because it only adjusts the controls in
			// multi-record mode.
			Inizializza_multiprg();

		}

		/// <summary>
		/// Colors the toolbar with the shared skin RGB values from myLib.general.
		/// </summary>
		private void ApplicaSkin()
		{
			Color coloreSkin = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			toolStrip1.BackColor = coloreSkin;
		}

		/// <summary>
		/// In multi-record mode, shows the clear link and locks the description, because
		/// FormToStruct_multiprg never writes descriptions. It also hides the scenario-apply button
		/// and the previous/next buttons, which act only on _MODOINS[0].
		/// </summary>
		private void Inizializza_multiprg()
        {
			if (_isMultiPRG == true)
            {
				lnklblClear.Visible = true;
				tbDescr.Enabled = false;
				btnApplicazioneScenario.Visible = false;
				toolStripButton5.Visible = false;
				toolStripButton6.Visible = false;
			}
        }

		/// <summary>
		/// Metodo per popolare le combobox con i dati del Buffer
		/// </summary>
		private void StructToForm()
		{
			// Any exception while filling the controls is swallowed, so the form still opens with
			// whatever was set before the failure.
			try
			{
				if (_isMultiPRG == true)
				{
					StructToForm_multiprg();
				}
				else
				{
					StructToForm_prg();
				}

			}
			catch
			{ }
		}

		/// <summary>
		/// Multi-record mode has no single record to show, so every selector is cleared to -1. A
		/// field that the user never touches stays unflagged and is therefore left unchanged in
		/// each target record.
		/// </summary>
		private void StructToForm_multiprg()
        {
			ucIcona.SelectedIndex = -1;
			// 255 is the marker that panel1_Paint checks to skip drawing; the Refresh below
			// repaints the preview empty.
			_ICONA = 255;
			panel1.Refresh();
			
			// Only the outputs combo and all 30 area combos are cleared; the description box keeps
			// its text and is disabled in this mode.
			ucUscite.SelectedIndex = -1;
			
			ucArea1.SelectedIndex = -1;
			ucArea2.SelectedIndex = -1;
			ucArea3.SelectedIndex = -1;
			ucArea4.SelectedIndex = -1;
			ucArea5.SelectedIndex = -1;
			ucArea6.SelectedIndex = -1;
			ucArea7.SelectedIndex = -1;
			ucArea8.SelectedIndex = -1;
			ucArea9.SelectedIndex = -1;
			ucArea10.SelectedIndex = -1;
			ucArea11.SelectedIndex = -1;
			ucArea12.SelectedIndex = -1;
			ucArea13.SelectedIndex = -1;
			ucArea14.SelectedIndex = -1;
			ucArea15.SelectedIndex = -1;
			ucArea16.SelectedIndex = -1;
			ucArea17.SelectedIndex = -1;
			ucArea18.SelectedIndex = -1;
			ucArea19.SelectedIndex = -1;
			ucArea20.SelectedIndex = -1;
			ucArea21.SelectedIndex = -1;
			ucArea22.SelectedIndex = -1;
			ucArea23.SelectedIndex = -1;
			ucArea24.SelectedIndex = -1;
			ucArea25.SelectedIndex = -1;
			ucArea26.SelectedIndex = -1;
			ucArea27.SelectedIndex = -1;
			ucArea28.SelectedIndex = -1;
			ucArea29.SelectedIndex = -1;
			ucArea30.SelectedIndex = -1;
		}
		/// <summary>
		/// Metodo per popolare le combobox con i dati della struttura
		/// </summary>
		private void StructToForm_prg()
		{
			// The panel model decides how many modo bytes hold areas: LIGHTSYS uses 5 bytes (10
			// areas), KENTAUR 10 bytes (20 areas), and KENTAUR144 and MAXIWI4 15 bytes (30 areas).
			// Any other model leaves the area combos unchanged but still loads the description and
			// output.
			switch (_Cliente.Modello)
			{
				case (short)globaldef.Modelli.LIGHTSYS:

					// Each combo index is the nibble value, because ImpostaLingua adds the choices
					// in value order from 0. Example: nibble 0 of modo[0] goes to area 1 and
					// nibble 1 of modo[0] goes to area 2; modo[4] then covers areas 9 and 10.
					ucArea1.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea2.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea3.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea4.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea5.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea6.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea7.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea8.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea9.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea10.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[4]);
					// An icon number beyond the loaded icon list selects nothing (-1) rather than
					// an index the combo lacks.
					ucIcona.SelectedIndex = _ram.ModoIns[_MODOINS[0]].icona < ucIcona.Items.Count ? _ram.ModoIns[_MODOINS[0]].icona : -1;
					break;

				// Same mapping extended to modo[9], giving areas 1 to 20.
				case (short)globaldef.Modelli.KENTAUR:

					ucArea1.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea2.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea3.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea4.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea5.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea6.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea7.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea8.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea9.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea10.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea11.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[5]);
					ucArea12.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[5]);
					ucArea13.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[6]);
					ucArea14.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[6]);
					ucArea15.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[7]);
					ucArea16.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[7]);
					ucArea17.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[8]);
					ucArea18.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[8]);
					ucArea19.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[9]);
					ucArea20.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[9]);

					ucIcona.SelectedIndex = _ram.ModoIns[_MODOINS[0]].icona < ucIcona.Items.Count ? _ram.ModoIns[_MODOINS[0]].icona : -1;
					break;

				// Same mapping extended to modo[14], giving areas 1 to 30.
				case (short)globaldef.Modelli.KENTAUR144:

					ucArea1.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea2.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea3.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea4.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea5.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea6.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea7.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea8.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea9.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea10.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea11.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[5]);
					ucArea12.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[5]);
					ucArea13.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[6]);
					ucArea14.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[6]);
					ucArea15.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[7]);
					ucArea16.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[7]);
					ucArea17.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[8]);
					ucArea18.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[8]);
					ucArea19.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[9]);
					ucArea20.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[9]);
					ucArea21.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[10]);
					ucArea22.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[10]);
					ucArea23.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[11]);
					ucArea24.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[11]);
					ucArea25.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[12]);
					ucArea26.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[12]);
					ucArea27.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[13]);
					ucArea28.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[13]);
					ucArea29.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[14]);
					ucArea30.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[14]);

					ucIcona.SelectedIndex = _ram.ModoIns[_MODOINS[0]].icona < ucIcona.Items.Count ? _ram.ModoIns[_MODOINS[0]].icona : -1;
					break;

				// Identical layout to KENTAUR144: 15 modo bytes, 30 areas.
				case (short)globaldef.Modelli.MAXIWI4:

					ucArea1.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea2.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[0]);
					ucArea3.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea4.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[1]);
					ucArea5.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea6.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[2]);
					ucArea7.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea8.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[3]);
					ucArea9.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea10.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[4]);
					ucArea11.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[5]);
					ucArea12.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[5]);
					ucArea13.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[6]);
					ucArea14.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[6]);
					ucArea15.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[7]);
					ucArea16.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[7]);
					ucArea17.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[8]);
					ucArea18.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[8]);
					ucArea19.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[9]);
					ucArea20.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[9]);
					ucArea21.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[10]);
					ucArea22.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[10]);
					ucArea23.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[11]);
					ucArea24.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[11]);
					ucArea25.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[12]);
					ucArea26.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[12]);
					ucArea27.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[13]);
					ucArea28.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[13]);
					ucArea29.SelectedIndex = general.RestituisciNibble(0, _ram.ModoIns[_MODOINS[0]].modo[14]);
					ucArea30.SelectedIndex = general.RestituisciNibble(1, _ram.ModoIns[_MODOINS[0]].modo[14]);

					ucIcona.SelectedIndex = _ram.ModoIns[_MODOINS[0]].icona < ucIcona.Items.Count ? _ram.ModoIns[_MODOINS[0]].icona : -1;
					break;
			}

			// Description and output are loaded for every model, after the switch.
			tbDescr.Text = _ram.Descrizioni.modins[_MODOINS[0]].descrizione;

			// Assigning Value selects the outputs item whose data value equals the stored uscita
			// code; the codes are assigned in ImpostaLingua.
			ucUscite.Value = _ram.ModoIns[_MODOINS[0]].uscita;
		}

		/// <summary>
		/// Metodo per popolare il buffer con i dati delle combobox
		/// </summary>
		private void FormToStruct()
		{
			// As with StructToForm, exceptions are swallowed; whatever was written to _ram before
			// the failure stays written.
			try
			{
				if (_isMultiPRG == true)
				{
					FormToStruct_multiprg();
				}
				else
				{
					FormToStruct_prg();
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Writes only the flagged controls into each record in _sIDScenarioS. Example: with "3-7-"
		/// and only ucArea4 changed, nibble 1 of modo[1] is set in records 3 and 7; every other
		/// nibble, icon and output keeps its value.
		/// </summary>
		private void FormToStruct_multiprg()
		{
			string[] sAreeS = null;
			int _idToModify;

			// Splitting "3-7-" yields "3", "7" and "", and the empty piece is skipped below.
			sAreeS = _sIDScenarioS.Split('-');

			try
			{
				for (int i = 0; i < sAreeS.Length; i++)
				{
					if (sAreeS[i] != "")
					{
						// A piece that is not a number makes Convert.ToInt32 throw, which ends the
						// loop at the catch, so records listed after it are not written.
						_idToModify = Convert.ToInt32(sAreeS[i]);
						// The model cases mirror StructToForm_prg: each area combo maps to one
						// nibble of modo[k], and only the areas the model uses are checked.
						switch (_Cliente.Modello)
						{
							case (short)globaldef.Modelli.LIGHTSYS:

								// A flagged combo still left at -1 makes Convert.ToByte throw, and
								// the catch then ends the whole pass.
								if (DCampiModificati[ucArea1.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
								}
								if (DCampiModificati[ucArea2.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
								}
								if (DCampiModificati[ucArea3.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
								}
								if (DCampiModificati[ucArea4.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
								}
								if (DCampiModificati[ucArea5.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
								}
								if (DCampiModificati[ucArea6.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
								}
								if (DCampiModificati[ucArea7.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
								}
								if (DCampiModificati[ucArea8.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
								}
								if (DCampiModificati[ucArea9.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
								}
								if (DCampiModificati[ucArea10.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
								}
								break;

							// KENTAUR checks areas 1 to 20 (modo[0] to modo[9]).
							case (short)globaldef.Modelli.KENTAUR:

								if (DCampiModificati[ucArea1.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
								}
								if (DCampiModificati[ucArea2.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
								}
								if (DCampiModificati[ucArea3.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
								}
								if (DCampiModificati[ucArea4.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
								}
								if (DCampiModificati[ucArea5.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
								}
								if (DCampiModificati[ucArea6.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
								}
								if (DCampiModificati[ucArea7.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
								}
								if (DCampiModificati[ucArea8.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
								}
								if (DCampiModificati[ucArea9.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
								}
								if (DCampiModificati[ucArea10.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
								}
								if (DCampiModificati[ucArea11.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[5], Convert.ToByte(ucArea11.SelectedIndex));
								}
								if (DCampiModificati[ucArea12.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[5], Convert.ToByte(ucArea12.SelectedIndex));
								}
								if (DCampiModificati[ucArea13.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[6], Convert.ToByte(ucArea13.SelectedIndex));
								}
								if (DCampiModificati[ucArea14.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[6], Convert.ToByte(ucArea14.SelectedIndex));
								}
								if (DCampiModificati[ucArea15.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[7], Convert.ToByte(ucArea15.SelectedIndex));
								}
								if (DCampiModificati[ucArea16.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[7], Convert.ToByte(ucArea16.SelectedIndex));
								}
								if (DCampiModificati[ucArea17.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[8], Convert.ToByte(ucArea17.SelectedIndex));
								}
								if (DCampiModificati[ucArea18.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[8], Convert.ToByte(ucArea18.SelectedIndex));
								}
								if (DCampiModificati[ucArea19.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[9], Convert.ToByte(ucArea19.SelectedIndex));
								}
								if (DCampiModificati[ucArea20.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[9], Convert.ToByte(ucArea20.SelectedIndex));
								}
								break;

							// KENTAUR144 checks all 30 areas (modo[0] to modo[14]).
							case (short)globaldef.Modelli.KENTAUR144:

								if (DCampiModificati[ucArea1.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
								}
								if (DCampiModificati[ucArea2.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
								}
								if (DCampiModificati[ucArea3.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
								}
								if (DCampiModificati[ucArea4.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
								}
								if (DCampiModificati[ucArea5.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
								}
								if (DCampiModificati[ucArea6.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
								}
								if (DCampiModificati[ucArea7.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
								}
								if (DCampiModificati[ucArea8.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
								}
								if (DCampiModificati[ucArea9.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
								}
								if (DCampiModificati[ucArea10.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
								}
								if (DCampiModificati[ucArea11.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[5], Convert.ToByte(ucArea11.SelectedIndex));
								}
								if (DCampiModificati[ucArea12.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[5], Convert.ToByte(ucArea12.SelectedIndex));
								}
								if (DCampiModificati[ucArea13.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[6], Convert.ToByte(ucArea13.SelectedIndex));
								}
								if (DCampiModificati[ucArea14.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[6], Convert.ToByte(ucArea14.SelectedIndex));
								}
								if (DCampiModificati[ucArea15.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[7], Convert.ToByte(ucArea15.SelectedIndex));
								}
								if (DCampiModificati[ucArea16.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[7], Convert.ToByte(ucArea16.SelectedIndex));
								}
								if (DCampiModificati[ucArea17.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[8], Convert.ToByte(ucArea17.SelectedIndex));
								}
								if (DCampiModificati[ucArea18.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[8], Convert.ToByte(ucArea18.SelectedIndex));
								}
								if (DCampiModificati[ucArea19.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[9], Convert.ToByte(ucArea19.SelectedIndex));
								}
								if (DCampiModificati[ucArea20.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[9], Convert.ToByte(ucArea20.SelectedIndex));
								}
								if (DCampiModificati[ucArea21.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[10], Convert.ToByte(ucArea21.SelectedIndex));
								}
								if (DCampiModificati[ucArea22.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[10], Convert.ToByte(ucArea22.SelectedIndex));
								}
								if (DCampiModificati[ucArea23.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[11], Convert.ToByte(ucArea23.SelectedIndex));
								}
								if (DCampiModificati[ucArea24.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[11], Convert.ToByte(ucArea24.SelectedIndex));
								}
								if (DCampiModificati[ucArea25.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[12], Convert.ToByte(ucArea25.SelectedIndex));
								}
								if (DCampiModificati[ucArea26.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[12], Convert.ToByte(ucArea26.SelectedIndex));
								}
								if (DCampiModificati[ucArea27.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[13], Convert.ToByte(ucArea27.SelectedIndex));
								}
								if (DCampiModificati[ucArea28.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[13], Convert.ToByte(ucArea28.SelectedIndex));
								}
								if (DCampiModificati[ucArea29.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[14], Convert.ToByte(ucArea29.SelectedIndex));
								}
								if (DCampiModificati[ucArea30.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[14], Convert.ToByte(ucArea30.SelectedIndex));
								}
								break;

							// MAXIWI4 has the same 30-area layout as KENTAUR144.
							case (short)globaldef.Modelli.MAXIWI4:

								if (DCampiModificati[ucArea1.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
								}
								if (DCampiModificati[ucArea2.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
								}
								if (DCampiModificati[ucArea3.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
								}
								if (DCampiModificati[ucArea4.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
								}
								if (DCampiModificati[ucArea5.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
								}
								if (DCampiModificati[ucArea6.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
								}
								if (DCampiModificati[ucArea7.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
								}
								if (DCampiModificati[ucArea8.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
								}
								if (DCampiModificati[ucArea9.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
								}
								if (DCampiModificati[ucArea10.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
								}
								if (DCampiModificati[ucArea11.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[5], Convert.ToByte(ucArea11.SelectedIndex));
								}
								if (DCampiModificati[ucArea12.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[5], Convert.ToByte(ucArea12.SelectedIndex));
								}
								if (DCampiModificati[ucArea13.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[6], Convert.ToByte(ucArea13.SelectedIndex));
								}
								if (DCampiModificati[ucArea14.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[6], Convert.ToByte(ucArea14.SelectedIndex));
								}
								if (DCampiModificati[ucArea15.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[7], Convert.ToByte(ucArea15.SelectedIndex));
								}
								if (DCampiModificati[ucArea16.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[7], Convert.ToByte(ucArea16.SelectedIndex));
								}
								if (DCampiModificati[ucArea17.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[8], Convert.ToByte(ucArea17.SelectedIndex));
								}
								if (DCampiModificati[ucArea18.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[8], Convert.ToByte(ucArea18.SelectedIndex));
								}
								if (DCampiModificati[ucArea19.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[9], Convert.ToByte(ucArea19.SelectedIndex));
								}
								if (DCampiModificati[ucArea20.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[9], Convert.ToByte(ucArea20.SelectedIndex));
								}
								if (DCampiModificati[ucArea21.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[10], Convert.ToByte(ucArea21.SelectedIndex));
								}
								if (DCampiModificati[ucArea22.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[10], Convert.ToByte(ucArea22.SelectedIndex));
								}
								if (DCampiModificati[ucArea23.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[11], Convert.ToByte(ucArea23.SelectedIndex));
								}
								if (DCampiModificati[ucArea24.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[11], Convert.ToByte(ucArea24.SelectedIndex));
								}
								if (DCampiModificati[ucArea25.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[12], Convert.ToByte(ucArea25.SelectedIndex));
								}
								if (DCampiModificati[ucArea26.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[12], Convert.ToByte(ucArea26.SelectedIndex));
								}
								if (DCampiModificati[ucArea27.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[13], Convert.ToByte(ucArea27.SelectedIndex));
								}
								if (DCampiModificati[ucArea28.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[13], Convert.ToByte(ucArea28.SelectedIndex));
								}
								if (DCampiModificati[ucArea29.Name])
								{
									general.ImpostaNibble(0, ref _ram.ModoIns[_idToModify].modo[14], Convert.ToByte(ucArea29.SelectedIndex));
								}
								if (DCampiModificati[ucArea30.Name])
								{
									general.ImpostaNibble(1, ref _ram.ModoIns[_idToModify].modo[14], Convert.ToByte(ucArea30.SelectedIndex));
								}
								break;
						}
						// Icon and output are written outside the model switch, so they apply to
						// every model; the description is never written in this mode.
						if (DCampiModificati[ucIcona.Name])
						{
							_ram.ModoIns[_idToModify].icona = Convert.ToByte(ucIcona.SelectedIndex);
						}
						if (DCampiModificati[ucUscite.Name])
						{
							// ucUscite.Value holds the data value of the chosen item, which is the
							// code stored in uscita.
							_ram.ModoIns[_idToModify].uscita = Convert.ToUInt16(ucUscite.Value);
						}
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Writes every field of record _MODOINS[0] unconditionally, starting with the description,
		/// so in single-record mode the form always overwrites the whole record.
		/// </summary>
		private void FormToStruct_prg()
		{
			_ram.Descrizioni.modins[_MODOINS[0]].descrizione = tbDescr.Text;

			// Unlike the multi-record path, icona is set inside each model case, so an unknown
			// model updates only the description and the output.
			switch (_Cliente.Modello)
			{
				case (short)globaldef.Modelli.LIGHTSYS:

					// Inverse of StructToForm_prg: the combo index becomes the nibble, so area 1
					// and area 2 share modo[0]. An unselected combo (-1) makes Convert.ToByte
					// throw, and the caller's catch stops the remaining writes.
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
					_ram.ModoIns[_MODOINS[0]].icona = Convert.ToByte(ucIcona.SelectedIndex);
					break;

				// KENTAUR writes areas 1 to 20 into modo[0] to modo[9].
				case (short)globaldef.Modelli.KENTAUR:

					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[5], Convert.ToByte(ucArea11.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[5], Convert.ToByte(ucArea12.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[6], Convert.ToByte(ucArea13.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[6], Convert.ToByte(ucArea14.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[7], Convert.ToByte(ucArea15.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[7], Convert.ToByte(ucArea16.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[8], Convert.ToByte(ucArea17.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[8], Convert.ToByte(ucArea18.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[9], Convert.ToByte(ucArea19.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[9], Convert.ToByte(ucArea20.SelectedIndex));
					_ram.ModoIns[_MODOINS[0]].icona = Convert.ToByte(ucIcona.SelectedIndex);
					break;

				// KENTAUR144 writes all 30 areas into modo[0] to modo[14].
				case (short)globaldef.Modelli.KENTAUR144:

					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[5], Convert.ToByte(ucArea11.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[5], Convert.ToByte(ucArea12.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[6], Convert.ToByte(ucArea13.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[6], Convert.ToByte(ucArea14.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[7], Convert.ToByte(ucArea15.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[7], Convert.ToByte(ucArea16.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[8], Convert.ToByte(ucArea17.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[8], Convert.ToByte(ucArea18.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[9], Convert.ToByte(ucArea19.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[9], Convert.ToByte(ucArea20.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[10], Convert.ToByte(ucArea21.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[10], Convert.ToByte(ucArea22.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[11], Convert.ToByte(ucArea23.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[11], Convert.ToByte(ucArea24.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[12], Convert.ToByte(ucArea25.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[12], Convert.ToByte(ucArea26.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[13], Convert.ToByte(ucArea27.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[13], Convert.ToByte(ucArea28.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[14], Convert.ToByte(ucArea29.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[14], Convert.ToByte(ucArea30.SelectedIndex));

					_ram.ModoIns[_MODOINS[0]].icona = Convert.ToByte(ucIcona.SelectedIndex);
					break;

				// MAXIWI4 writes the same 30 areas as KENTAUR144.
				case (short)globaldef.Modelli.MAXIWI4:

					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea1.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[0], Convert.ToByte(ucArea2.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea3.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[1], Convert.ToByte(ucArea4.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea5.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[2], Convert.ToByte(ucArea6.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea7.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[3], Convert.ToByte(ucArea8.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea9.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[4], Convert.ToByte(ucArea10.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[5], Convert.ToByte(ucArea11.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[5], Convert.ToByte(ucArea12.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[6], Convert.ToByte(ucArea13.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[6], Convert.ToByte(ucArea14.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[7], Convert.ToByte(ucArea15.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[7], Convert.ToByte(ucArea16.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[8], Convert.ToByte(ucArea17.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[8], Convert.ToByte(ucArea18.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[9], Convert.ToByte(ucArea19.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[9], Convert.ToByte(ucArea20.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[10], Convert.ToByte(ucArea21.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[10], Convert.ToByte(ucArea22.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[11], Convert.ToByte(ucArea23.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[11], Convert.ToByte(ucArea24.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[12], Convert.ToByte(ucArea25.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[12], Convert.ToByte(ucArea26.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[13], Convert.ToByte(ucArea27.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[13], Convert.ToByte(ucArea28.SelectedIndex));
					general.ImpostaNibble(0, ref _ram.ModoIns[_MODOINS[0]].modo[14], Convert.ToByte(ucArea29.SelectedIndex));
					general.ImpostaNibble(1, ref _ram.ModoIns[_MODOINS[0]].modo[14], Convert.ToByte(ucArea30.SelectedIndex));

					_ram.ModoIns[_MODOINS[0]].icona = Convert.ToByte(ucIcona.SelectedIndex);
					break;
			}
			// The output code is written for every model once the switch is done.
			_ram.ModoIns[_MODOINS[0]].uscita = Convert.ToUInt16(ucUscite.Value);
		}

		/// <summary>
		/// Loads every caption from the string table and builds the choice lists. It must run
		/// before StructToForm, because selected indices and the icona bound refer to the items
		/// added here.
		/// </summary>
		private void ImpostaLingua()
		{
			Personal.personalSettings _mioSetBrand = new Personal.personalSettings();

			// Tooltips are looked up by string ID in the global string table.
			this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);     // Avvia comunicazione
			this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);     // Salva su centrale
			this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);     // Stampe
			this.toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100);
			
			byte i;

			// Every area combo gets the same list. Item i comes from string 9038 with sub-index
			// 100+i, so the item index equals the nibble value stored in modo.
			for (i = 0; i < general.MAX_NUM_TIPI_INSERIMENTO; i++)
			{
				ucArea1.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea2.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea3.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea4.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea5.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea6.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea7.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea8.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea9.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea10.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea11.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea12.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea13.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea14.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea15.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea16.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea17.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea18.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea19.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea20.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea21.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea22.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea23.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea24.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea25.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea26.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea27.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea28.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea29.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
				ucArea30.Items.Add(myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + i));
			}

			// Icon item i is the description of _ram.Icona[i], so the icon combo index is also the
			// icon number used by _ICONA and icona.
			for (i = 0; i < general.MAX_NUM_ICONE; i++)
			{
				ucIcona.Items.Add(_ram.Icona[i].descrizione);
			}


			// Area labels take their names from the area descriptions in _ram. The combos and
			// labels past the model's area count are hidden: 10 areas for LIGHTSYS and 20 for
			// KENTAUR. KENTAUR144 and MAXIWI4 show all 30.
			switch (_Cliente.Modello)
			{
				case (short)globaldef.Modelli.LIGHTSYS:
					label1.Text = _ram.Descrizioni.aree[0].descrizione;
					label2.Text = _ram.Descrizioni.aree[1].descrizione;
					label3.Text = _ram.Descrizioni.aree[2].descrizione;
					label4.Text = _ram.Descrizioni.aree[3].descrizione;
					label5.Text = _ram.Descrizioni.aree[4].descrizione;
					label6.Text = _ram.Descrizioni.aree[5].descrizione;
					label7.Text = _ram.Descrizioni.aree[6].descrizione;
					label8.Text = _ram.Descrizioni.aree[7].descrizione;
					label9.Text = _ram.Descrizioni.aree[8].descrizione;
					label10.Text = _ram.Descrizioni.aree[9].descrizione;
					ucArea11.Visible = false;
					label11.Visible = false;
					ucArea12.Visible = false;
					label12.Visible = false;
					ucArea13.Visible = false;
					label13.Visible = false;
					ucArea14.Visible = false;
					label14.Visible = false;
					ucArea15.Visible = false;
					label15.Visible = false;
					ucArea16.Visible = false;
					label16.Visible = false;
					ucArea17.Visible = false;
					label17.Visible = false;
					ucArea18.Visible = false;
					label18.Visible = false;
					ucArea19.Visible = false;
					label19.Visible = false;
					ucArea20.Visible = false;
					label20.Visible = false;
					ucArea21.Visible = false;
					label21.Visible = false;
					ucArea22.Visible = false;
					label22.Visible = false;
					ucArea23.Visible = false;
					label23.Visible = false;
					ucArea24.Visible = false;
					label24.Visible = false;
					ucArea25.Visible = false;
					label25.Visible = false;
					ucArea26.Visible = false;
					label26.Visible = false;
					ucArea27.Visible = false;
					label27.Visible = false;
					ucArea28.Visible = false;
					label28.Visible = false;
					ucArea29.Visible = false;
					label29.Visible = false;
					ucArea30.Visible = false;
					label30.Visible = false;
					break;

				case (short)globaldef.Modelli.KENTAUR:
					label1.Text = _ram.Descrizioni.aree[0].descrizione;
					label2.Text = _ram.Descrizioni.aree[1].descrizione;
					label3.Text = _ram.Descrizioni.aree[2].descrizione;
					label4.Text = _ram.Descrizioni.aree[3].descrizione;
					label5.Text = _ram.Descrizioni.aree[4].descrizione;
					label6.Text = _ram.Descrizioni.aree[5].descrizione;
					label7.Text = _ram.Descrizioni.aree[6].descrizione;
					label8.Text = _ram.Descrizioni.aree[7].descrizione;
					label9.Text = _ram.Descrizioni.aree[8].descrizione;
					label10.Text = _ram.Descrizioni.aree[9].descrizione;
					label11.Text = _ram.Descrizioni.aree[10].descrizione;
					label12.Text = _ram.Descrizioni.aree[11].descrizione;
					label13.Text = _ram.Descrizioni.aree[12].descrizione;
					label14.Text = _ram.Descrizioni.aree[13].descrizione;
					label15.Text = _ram.Descrizioni.aree[14].descrizione;
					label16.Text = _ram.Descrizioni.aree[15].descrizione;
					label17.Text = _ram.Descrizioni.aree[16].descrizione;
					label18.Text = _ram.Descrizioni.aree[17].descrizione;
					label19.Text = _ram.Descrizioni.aree[18].descrizione;
					label20.Text = _ram.Descrizioni.aree[19].descrizione;
					ucArea21.Visible = false;
					label21.Visible = false;
					ucArea22.Visible = false;
					label22.Visible = false;
					ucArea23.Visible = false;
					label23.Visible = false;
					ucArea24.Visible = false;
					label24.Visible = false;
					ucArea25.Visible = false;
					label25.Visible = false;
					ucArea26.Visible = false;
					label26.Visible = false;
					ucArea27.Visible = false;
					label27.Visible = false;
					ucArea28.Visible = false;
					label28.Visible = false;
					ucArea29.Visible = false;
					label29.Visible = false;
					ucArea30.Visible = false;
					label30.Visible = false;
					break;

				case (short)globaldef.Modelli.KENTAUR144:
					label1.Text = _ram.Descrizioni.aree[0].descrizione;
					label2.Text = _ram.Descrizioni.aree[1].descrizione;
					label3.Text = _ram.Descrizioni.aree[2].descrizione;
					label4.Text = _ram.Descrizioni.aree[3].descrizione;
					label5.Text = _ram.Descrizioni.aree[4].descrizione;
					label6.Text = _ram.Descrizioni.aree[5].descrizione;
					label7.Text = _ram.Descrizioni.aree[6].descrizione;
					label8.Text = _ram.Descrizioni.aree[7].descrizione;
					label9.Text = _ram.Descrizioni.aree[8].descrizione;
					label10.Text = _ram.Descrizioni.aree[9].descrizione;
					label11.Text = _ram.Descrizioni.aree[10].descrizione;
					label12.Text = _ram.Descrizioni.aree[11].descrizione;
					label13.Text = _ram.Descrizioni.aree[12].descrizione;
					label14.Text = _ram.Descrizioni.aree[13].descrizione;
					label15.Text = _ram.Descrizioni.aree[14].descrizione;
					label16.Text = _ram.Descrizioni.aree[15].descrizione;
					label17.Text = _ram.Descrizioni.aree[16].descrizione;
					label18.Text = _ram.Descrizioni.aree[17].descrizione;
					label19.Text = _ram.Descrizioni.aree[18].descrizione;
					label20.Text = _ram.Descrizioni.aree[19].descrizione;
					label21.Text = _ram.Descrizioni.aree[20].descrizione;
					label22.Text = _ram.Descrizioni.aree[21].descrizione;
					label23.Text = _ram.Descrizioni.aree[22].descrizione;
					label24.Text = _ram.Descrizioni.aree[23].descrizione;
					label25.Text = _ram.Descrizioni.aree[24].descrizione;
					label26.Text = _ram.Descrizioni.aree[25].descrizione;
					label27.Text = _ram.Descrizioni.aree[26].descrizione;
					label28.Text = _ram.Descrizioni.aree[27].descrizione;
					label29.Text = _ram.Descrizioni.aree[28].descrizione;
					label30.Text = _ram.Descrizioni.aree[29].descrizione;
					break;

				case (short)globaldef.Modelli.MAXIWI4:
					label1.Text = _ram.Descrizioni.aree[0].descrizione;
					label2.Text = _ram.Descrizioni.aree[1].descrizione;
					label3.Text = _ram.Descrizioni.aree[2].descrizione;
					label4.Text = _ram.Descrizioni.aree[3].descrizione;
					label5.Text = _ram.Descrizioni.aree[4].descrizione;
					label6.Text = _ram.Descrizioni.aree[5].descrizione;
					label7.Text = _ram.Descrizioni.aree[6].descrizione;
					label8.Text = _ram.Descrizioni.aree[7].descrizione;
					label9.Text = _ram.Descrizioni.aree[8].descrizione;
					label10.Text = _ram.Descrizioni.aree[9].descrizione;
					label11.Text = _ram.Descrizioni.aree[10].descrizione;
					label12.Text = _ram.Descrizioni.aree[11].descrizione;
					label13.Text = _ram.Descrizioni.aree[12].descrizione;
					label14.Text = _ram.Descrizioni.aree[13].descrizione;
					label15.Text = _ram.Descrizioni.aree[14].descrizione;
					label16.Text = _ram.Descrizioni.aree[15].descrizione;
					label17.Text = _ram.Descrizioni.aree[16].descrizione;
					label18.Text = _ram.Descrizioni.aree[17].descrizione;
					label19.Text = _ram.Descrizioni.aree[18].descrizione;
					label20.Text = _ram.Descrizioni.aree[19].descrizione;
					label21.Text = _ram.Descrizioni.aree[20].descrizione;
					label22.Text = _ram.Descrizioni.aree[21].descrizione;
					label23.Text = _ram.Descrizioni.aree[22].descrizione;
					label24.Text = _ram.Descrizioni.aree[23].descrizione;
					label25.Text = _ram.Descrizioni.aree[24].descrizione;
					label26.Text = _ram.Descrizioni.aree[25].descrizione;
					label27.Text = _ram.Descrizioni.aree[26].descrizione;
					label28.Text = _ram.Descrizioni.aree[27].descrizione;
					label29.Text = _ram.Descrizioni.aree[28].descrizione;
					label30.Text = _ram.Descrizioni.aree[29].descrizione;
					break;
			}

			// Group caption, field captions and the output label, all from the string table.
			this.ugAree.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali);

			lblIcona.Text = myLib.StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali);
			lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);
			lblUscita.Text= myLib.StringheFunct.CercaStringa(9471, _DatiGlobali.StringheGlobali);

			// Outputs items are added as value/text pairs, and the value is the code kept in
			// uscita; 0 means no output.
			ucUscite.Items.Add(0, myLib.StringheFunct.CercaStringa(9179, _DatiGlobali.StringheGlobali));               // none

			// Five fixed outputs take codes MAX_NUM_ZONE+1 to MAX_NUM_ZONE+5, named from the
			// fixed-output descriptions.
			ucUscite.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione.Trim());
			ucUscite.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione.Trim());
			ucUscite.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione.Trim());
			ucUscite.Items.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione.Trim());
			ucUscite.Items.Add(general.MAX_NUM_ZONE + 5, _ram.Descrizioni.uscitefisse[4].descrizione.Trim());

			// Only terminals of type PERIF_DIGIT or PERIF_TOUCHLINE are listed, with code j+1, so
			// terminal 0 is code 1.
			for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
			{
				if (_ram.Terminali[j].tipo_term == (byte)globaldef.PeriferCustom.PERIF_DIGIT || _ram.Terminali[j].tipo_term == (byte)globaldef.PeriferCustom.PERIF_TOUCHLINE)
				{
					ucUscite.Items.Add(j + 1, _ram.Descrizioni.logici[j].descrizione.Trim());
				}
			}

			// Ten numbered outputs follow the terminal and fixed-output ranges. Example: for i = 0
			// the code is MAX_NUM_TERMINALI_FISICI + MAX_NUM_USCITE_FISSE + 1, labelled with
			// string 9499 plus " 1".
			for (i = 0; i < 10; i++)
			{
				ucUscite.Items.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + (i + 1), myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());  // uscita
			}

			// The icon selector and its preview are made visible only for brand settings 1 or 2.
			if (_mioSetBrand.Brand == 1 || _mioSetBrand.Brand == 2)
			{
				lblIcona.Visible = true;
				ucIcona.Visible = true;
				panel1.Visible = true;
			}

			//  ABILITO A SECONDA DELL'AUTORITAZIONI
			//   Operazioni su hardware
			toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);      // Leggi da centrale
			// Reading and writing share permission 24, so a group allowed one is allowed both.
			toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);      // Scrivi su centrale

			// Printing is gated by permission 25.
			toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);         // Stampe

			// The apply-scenario button and the clear link share string 30032 with different
			// sub-indices.
			btnApplicazioneScenario.Text = myLib.StringheFunct.CercaStringa(30032, _DatiGlobali.StringheGlobali, 101);
			lnklblClear.Text = myLib.StringheFunct.CercaStringa(30032, _DatiGlobali.StringheGlobali, 102);
		}

		/// <summary>
		/// Precomputes the top-left pixel of every icon cell. Each cell is LATO_CELLA pixels plus a
		/// 1-pixel gap, so with LATO_CELLA = 2 the pitch is 3. Example: row 2, column 4 gives x =
		/// 12, y = 6. Convert.ToByte throws once a coordinate passes 255.
		/// </summary>
		private void initMatrix(ref byte[,] x, ref byte[,] y)
		{
			x[0, 0] = 0;
			y[0, 0] = 0;

			for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
			{
				for (byte colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
				{
					x[riga, colonna] = Convert.ToByte(colonna * LATO_CELLA + colonna);
					y[riga, colonna] = Convert.ToByte(riga * LATO_CELLA + riga);
				}
			}
		}

		/// <summary>
		/// Side in pixels of a lit icon dot; unlit dots are drawn at half this size.
		/// </summary>
		private byte LATO_CELLA = 2;

		/// <summary>
		/// Pixel offsets filled by initMatrix during Load; until then all entries are zero.
		/// </summary>
		public Byte[,] x = new Byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
		public Byte[,] y = new Byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];

		/// <summary>
		/// Returns whether the icon pixel at (riga, colonna) is set, and passes its drawing offsets
		/// out through px and py. Icon data starts at byte 2 and holds one byte per column. Rows 0
		/// to 7 read byte colonna+2 at bit riga; later rows read the next block of MAX_NUM_COLONNE
		/// bytes. Example: row 10, column 3 reads dati[5 + MAX_NUM_COLONNE], bit 2.
		/// </summary>
		private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
		{
			px = x[riga, colonna];
			py = y[riga, colonna];

			if (riga < 8)
			{
				return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2], riga);
			}

			return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], (byte)(riga - 8));
		}

		/// <summary>
		/// Draws the selected icon as a dot matrix. A set pixel becomes a LATO_CELLA-sized black
		/// square, and a clear pixel becomes a half-size white square. Both are shifted by 1 pixel
		/// from the offsets of initMatrix.
		/// </summary>
		private void panel1_Paint(object sender, PaintEventArgs e)
		{
			byte px = 0, py = 0;
			Rectangle shapeToDraw = new Rectangle();

			// get graphics
			System.Drawing.Graphics g = e.Graphics;

			// 255 means no icon is selected, which happens in multi-record mode, so nothing is
			// drawn.
			if (_ICONA != 255)
			{
				for (byte i = 0; i < general.MAX_NUM_COLONNE; i++)
				{
					for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
					{
						if (verificaCella(j, i, ref px, ref py))
						{
							shapeToDraw = new Rectangle(px + 1, py + 1, LATO_CELLA, LATO_CELLA);
							g.FillRectangle(Brushes.Black, shapeToDraw);
						}
						else
						{
							shapeToDraw = new Rectangle(px + 1, py + 1, LATO_CELLA / 2, LATO_CELLA / 2);
							g.FillRectangle(Brushes.White, shapeToDraw);
						}
					}
				}
			}
		}

		/// <summary>
		/// Changing the icon updates the preview at once and flags the icon for multi-record
		/// writing. A -1 selection makes Convert.ToByte throw before the flag is set.
		/// </summary>
		private void ultraComboEditor11_ValueChanged(object sender, EventArgs e)
		{
			_ICONA = Convert.ToByte(ucIcona.SelectedIndex);
			panel1.Refresh();
			DCampiModificati[ucIcona.Name] = true;
		}

		/// <summary>
		/// Focusing the toolbar first moves focus off the active editor, so its pending Leave
		/// handling runs before the controls are copied into _ram. For example, tbDescr_Leave saves
		/// the description.
		/// </summary>
		private void Living_ModiInserimento_FormClosing(object sender, FormClosingEventArgs e)
		{
			toolStrip1.Focus();

			FormToStruct();
		}

		/// <summary>
		/// 0 re-enables the toolbar and 1 disables it while a panel exchange runs; any other value
		/// leaves it unchanged.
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
		}

		/// <summary>
		/// Reads records from the panel into _ram and refreshes the controls. The firmware check
		/// must pass first; otherwise the connection is closed and nothing is read.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

			try
			{
				AbilitaDisabilitaOperazioni(1);

				// LeggiRevisioneFirmware can update _Cliente and the main form's active tab
				// through its ref arguments.
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
				{
					myComm.ChiudiConnessione();

					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;

					return;
				}

				// Descriptions are read only for a record whose modes were read successfully. With
				// _nDev = 0 the loop runs zero times and only StructToForm runs.
				if (_nDev == 1)
				{
					if (myComm.LeggiModiInserimento(ref _ram, _MODOINS[0], ref toolStripProgressBar1))
					{
						myComm.LeggiDescrizioniModins(ref _ram, _MODOINS[0], ref toolStripProgressBar1);
					}
				}
				else
				{
					for (byte i = 0; i < _nDev; i++)
					{
						if (myComm.LeggiModiInserimento(ref _ram, _MODOINS[i], ref toolStripProgressBar1))
						{
							myComm.LeggiDescrizioniModins(ref _ram, _MODOINS[i], ref toolStripProgressBar1);
						}
					}
				}

				// Reloads the controls from the updated _ram before the connection is closed.
				StructToForm();

				myComm.ChiudiConnessione();

				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			catch
			{
				// Errors are not reported here; the connection is closed and the toolbar and
				// cursor are restored, so the form stays usable.
				myComm.ChiudiConnessione();

				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Copies the controls into _ram, then writes the records to the panel inside a programming
		/// session. The session is opened with Programmazione_ON_OFF("ON") and must be switched
		/// "OFF" again on both the normal and the error path.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			toolStrip1.Focus();

			this.Cursor = Cursors.WaitCursor;
			bool progOn = false;

			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

			try
			{
				AbilitaDisabilitaOperazioni(1);

				if (_nDev > 1)
				{
					for (byte i = 0; i < _nDev; i++)
					{
					  // Commits the form to _ram before any connection is made, so the values sent
					  // are the ones on screen.
					  FormToStruct();
					}
				}
				else
				{
					FormToStruct();
				}

				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
				{
					myComm.ChiudiConnessione();

					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;

					return;
				}

				myComm.Programmazione_ON_OFF("ON");
				// progOn records that programming mode is active, so the catch switches it off
				// only when it was actually switched on.
				progOn = true;

				if (_nDev > 1)
				{
					// For several records the user confirms first; answering No skips the writes
					// but still switches programming off and closes the connection.
					if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						for (byte i = 0; i < _nDev; i++)
						{
							// Descriptions for a record are written only after its modes are
							// written successfully.
							if (myComm.ScriviModiInserimento(ref _ram, _MODOINS[i], ref toolStripProgressBar1))
							{
								myComm.ScriviDescrizioniModins(ref _ram, _MODOINS[i], ref toolStripProgressBar1);
							}
						}
					}
				}
				else
				{
					if (myComm.ScriviModiInserimento(ref _ram, _MODOINS[0], ref toolStripProgressBar1))
					{
						myComm.ScriviDescrizioniModins(ref _ram, _MODOINS[0], ref toolStripProgressBar1);
					}
				}

				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
				myComm.Programmazione_ON_OFF("OFF");
				progOn = false;
				myComm.ChiudiConnessione();
			}
			catch (Exception ex)
			{
				if (progOn)
				{
					// Switching off is wrapped separately so that its own failure cannot skip
					// ChiudiConnessione or the toolbar restore.
					try
					{
						myComm.Programmazione_ON_OFF("OFF");
					}
					catch
					{ }
				}
				myComm.ChiudiConnessione();

				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
				// Unlike a read, a failed write is reported to the user with the exception
				// message.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Order matters: item lists must exist before StructToForm selects indices, and initMatrix
		/// prepares the preview coordinates used by panel1_Paint.
		/// </summary>
		private void Living_ModiInserimento_Load(object sender, EventArgs e)
		{
			ImpostaLingua();
			StructToForm();
			initMatrix(ref x, ref y);
		}

		/// <summary>
		/// Commits the on-screen values to _ram before the print dialog reads them, then shows it
		/// modally.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			
			FormToStruct();

			Living_Stampe _livStampe;
			_livStampe = new Living_Stampe(_ram, _DatiGlobali, 2, 0, _Cliente);
			_livStampe.ShowDialog();
		}

		/// <summary>
		/// Saves the description as soon as the box loses focus, independent of FormToStruct.
		/// </summary>
		private void tbDescr_Leave(object sender, EventArgs e)
		{
			_ram.Descrizioni.modins[_MODOINS[0]].descrizione = tbDescr.Text;
		}

		/// <summary>
		/// Returns to the page this form came from, passing _sActiveRow so the caller can restore
		/// its row.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			toolStrip1.Focus();

			if (_sWhere == "E")
			{
				_myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
			}
			else
            {
				_myForm.VaiAScheda("SCENARI", "", "", "", "", _sActiveRow);
			}
		}
        /// <summary>
        /// Zeroes all 15 modo bytes, the output and the icon of every record in _sIDScenarioS,
        /// whatever the model. Empty pieces of the split are skipped, and a non-numeric piece ends
        /// the loop at the catch. The controls are not reloaded afterwards.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			string[] sAreeS = null;
			int _idToModify;

			sAreeS = _sIDScenarioS.Split('-');
		
			try
			{
				for (int i = 0; i < sAreeS.Length; i++)
				{
					if (sAreeS[i] != "")
					{
						_idToModify = Convert.ToInt32(sAreeS[i]);
						_ram.ModoIns[_idToModify].modo[0] = 0;
						_ram.ModoIns[_idToModify].modo[1] = 0;
						_ram.ModoIns[_idToModify].modo[2] = 0;
						_ram.ModoIns[_idToModify].modo[3] = 0;
						_ram.ModoIns[_idToModify].modo[4] = 0;
						_ram.ModoIns[_idToModify].modo[5] = 0;
						_ram.ModoIns[_idToModify].modo[6] = 0;
						_ram.ModoIns[_idToModify].modo[7] = 0;
						_ram.ModoIns[_idToModify].modo[8] = 0;
						_ram.ModoIns[_idToModify].modo[9] = 0;
						_ram.ModoIns[_idToModify].modo[10] = 0;
						_ram.ModoIns[_idToModify].modo[11] = 0;
						_ram.ModoIns[_idToModify].modo[12] = 0;
						_ram.ModoIns[_idToModify].modo[13] = 0;
						_ram.ModoIns[_idToModify].modo[14] = 0;
						_ram.ModoIns[_idToModify].uscita = 0;
						_ram.ModoIns[_idToModify].icona = 0; //clear dell'immagine
					}				
				}
			}
			catch
			{ }
		}
		/// <summary>
		/// Shared change handler; flags the sending control by name so that FormToStruct_multiprg
		/// writes that field. The name must be one of the keys added in the constructor.
		/// </summary>
		private void campoform_ValueChanged(object sender, EventArgs e)
		{
			Control c = (Control)sender;
			DCampiModificati[c.Name] = true;
		}
		private void campoform_CheckedChanged(object sender, EventArgs e)
		{
			Control c = (Control)sender;
			DCampiModificati[c.Name] = true;
		}
		/// <summary>
		/// Control name to modified flag, built in the constructor; it controls which fields are
		/// written in multi-record mode.
		/// </summary>
		private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

		/// <summary>
		/// Opens the event page for the current record. The key is "dettaglio-dispositivo"; for
		/// example, dettaglio 5 with _MODOINS[0] = 12 gives "5-12".
		/// </summary>
		private void VaiAEvento(int dettaglio)
		{
			string sWhere = "";
			short dispositivo = 0;

			dispositivo = _MODOINS[0];
			sWhere = dettaglio.ToString() + "-" + dispositivo.ToString();

			_myForm.VaiAScheda("EVENTO", sWhere, "", "S", dispositivo.ToString(), _sActiveRow);
		}
		private void btnApplicazioneScenario_Click(object sender, EventArgs e)
        {
			VaiAEvento(general.IDX_SCENARIO);
        }
        /// <summary>
        /// Steps to the previous record. At record 0 it does nothing. Otherwise it commits the
        /// current record, moves _MODOINS[0] and _sActiveRow back by one, and reloads.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
			int i = 0;
			byte j = _MODOINS[0];

			if (_MODOINS[0] > 0)
			{
				j = (byte)(_MODOINS[0] - 1);

				// Commit happens while _MODOINS[0] still points at the record being left; moving
				// the index first would save the form into the wrong record.
				FormToStruct();

				// The row identifier is decremented only when it is set and not already "0".
				// Example: "4" becomes "3".
				if (_sActiveRow != "" && _sActiveRow != "0")
				{
					i = Convert.ToInt32(_sActiveRow) - 1;
					_sActiveRow = i.ToString();
				}

				_MODOINS[0] = j;

				// Calls the single-record loader directly, because these buttons are hidden in
				// multi-record mode.
				StructToForm_prg();
			}
		}

        /// <summary>
        /// Steps to the next record, up to MAX_NUM_MODI_INS - 1. It commits the current record
        /// first, then advances _MODOINS[0] and reloads.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
			byte j = _MODOINS[0];
			int i = 0;

			if (_MODOINS[0] < general.MAX_NUM_MODI_INS - 1)
			{
				j = (byte)(_MODOINS[0] + 1);

				FormToStruct();

				if (_sActiveRow != "")
				{
					// The row identifier stops increasing at MAX_NUM_MODI_INS - 1. Example: with
					// MAX_NUM_MODI_INS of 32 (illustrative value), "30" becomes "31" and "31"
					// stays.
					if (_sActiveRow != (general.MAX_NUM_MODI_INS - 1).ToString())
					{
						i = Convert.ToInt32(_sActiveRow) + 1;
						_sActiveRow = i.ToString();
					}
				}

				_MODOINS[0] = j;

				StructToForm_prg();
			}
		}
    }
}
