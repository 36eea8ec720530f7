/*
 * Sets up and runs the programmable-event editor. ImpostaLingua fills captions, grids, combo lists
 * and button labels from the shared string table and the _ram image, and enables the toolbar
 * according to group permissions. The operator, event and value buttons add space-terminated
 * tokens to txtEquazione once ControllaTesto or ControllaTestoNot accepts the current text, and
 * DecodificaEspressione then refreshes the readable version. structtoform copies the selected
 * entry (_quale_programmabile) and every counter and timer setting from _ram into the form, and
 * formtostruct writes them back. Both methods index grid rows by position, so the counter grid
 * must hold 10 rows and the timer grid MAX_NUM_TEMPORIZZATORI rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class frmEventoProgrammabile : Form
    {
		/// <summary>
		/// Returns true for terminal types 0, 2 and 3 and false for any other value. The type is
		/// read from _ram.Terminali, so term must be a valid index into that array.
		/// </summary>
		public bool isZona(int term)
        {
            if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only for terminal type 3, which isZona also accepts, so every terminal that
        /// passes here also passes isZona.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
     
        /// <summary>
        /// Fills the whole form and must run before structtoform, which writes into the grid rows
        /// built here. The string-table keys are passed as the first argument of CercaStringa; the
        /// third argument picks an entry within a key, with 0 used where the key has only one text.
        /// </summary>
        public void ImpostaLingua()
        {
            string catEvento = "";

            // form
            this.Text = myLib.StringheFunct.CercaStringa(9892, _DatiGlobali.StringheGlobali, 0);

			// descrizione
			lblDescr.Visible = true;
			txtDescrizione.Visible = true;

			// tooltip toolstrip
			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);

            // label gruppi
            ugevento.Text = myLib.StringheFunct.CercaStringa(9741, _DatiGlobali.StringheGlobali, 0);
            
            // intestazioni delle griglioe, associazione delle colonne con le sorgenti dati
			udtemporizzatori.Band.Key = "RIGHE";
			// The column keys _conta, _nome and _tempo must match the keys that the ugtempo layout
			// lines below look up. _conta and _nome are read-only, so _tempo is the only editable
			// timer column.
			udtemporizzatori.Band.Columns.Add("_conta").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udtemporizzatori.Band.Columns.Add("_nome").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udtemporizzatori.Band.Columns.Add("_tempo");
            
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption = myLib.StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali, 0);
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].Width = 35;
            ugtempo.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali, 0);
            ugtempo.DisplayLayout.Bands[0].Columns["_nome"].Width = 120;
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Header.Caption = myLib.StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali, 0);
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Width = 70;
            // The spin editor keeps timer times to integers; formtostruct still clamps values that
            // do not fit a UInt16.
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;

			// The read-only columns are shaded so that they stand apart from the editable one.
			ugtempo.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = Color.LightSteelBlue;
			ugtempo.DisplayLayout.Bands[0].Columns["_nome"].CellAppearance.BackColor = Color.LightSteelBlue;
            
            udcontatori.Band.Key= "RIGHE";
			udcontatori.Band.Columns.Add("_conta").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udcontatori.Band.Columns.Add("_nome").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			// Column order is _conta, _nome, _conteggi, _autoreset. formtostruct and structtoform
			// depend on this order when they reach _conteggi as Cells[2] and _autoreset as
			// Cells[3].
			udcontatori.Band.Columns.Add("_conteggi");
            udcontatori.Band.Columns.Add("_autoreset");
            
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption = myLib.StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali, 0);
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].Width = 35;
            ugcontat.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9730, _DatiGlobali.StringheGlobali, 0);
            ugcontat.DisplayLayout.Bands[0].Columns["_nome"].Width = 80;
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Header.Caption = myLib.StringheFunct.CercaStringa(9731, _DatiGlobali.StringheGlobali, 0);
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Width = 55;
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Header.Caption = myLib.StringheFunct.CercaStringa(9732, _DatiGlobali.StringheGlobali, 0);
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Width = 55;

			ugcontat.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = Color.LightSteelBlue;
			ugcontat.DisplayLayout.Bands[0].Columns["_nome"].CellAppearance.BackColor = Color.LightSteelBlue;
			ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;

            // Each timer row shows a 1-based number and name next to the stored time. For index 0
            // the row is ("1", text 9724 + " 1", _ram.temporizzatori[0].tempo).
            for (byte ind_ = 0; ind_ < general.MAX_NUM_TEMPORIZZATORI; ind_++)
            {
				udtemporizzatori.Rows.Add(new object[] { Convert.ToString(ind_ + 1), myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0) + " " + Convert.ToString(ind_ + 1), _ram.temporizzatori[ind_].tempo});
			}
            
            // The counter count is fixed at 10 here, and formtostruct and structtoform use the
            // same 10.
            for (byte ind_ = 0; ind_ < 10; ind_++)
            {
				udcontatori.Rows.Add(new object[] { Convert.ToString(ind_ + 1), myLib.StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali, 0) + " " + Convert.ToString(ind_ + 1), _ram.contatori[ind_].num_impulsi, _ram.contatori[ind_].tempo_autoreset});
			}

			// creazione delle tabelle
			// al termine tabelle: tabella0 tabella1 tabella2 ... tabella15
			// ogni tabella ha 2 colonne
			object[] myrow = new object[2];

			// Reset removes the tables from any earlier call. Without it, adding "tabella0" again
			// would fail on a duplicate table name.
			dataSet1.Reset();
            
			// Builds 16 identical lookup tables, tabella0 to tabella15, each with a valore column
			// and a visual column. Every table starts with the row (16383, text 9728) ahead of any
			// event rows.
			for (var tabelle_compilate = 0; tabelle_compilate < 16; tabelle_compilate++)
            {
                dataSet1.Tables.Add("tabella" + tabelle_compilate.ToString());
                dataSet1.Tables["tabella" + tabelle_compilate.ToString()].Columns.Add("valore");
                dataSet1.Tables["tabella" + tabelle_compilate.ToString()].Columns.Add("visual");
                    
                myrow[0] = 16383;
                myrow[1] = myLib.StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0);
                // Rows.Add copies the array values into a new row, which is why the one myrow
                // array can be reused for every row.
                dataSet1.Tables["tabella" + tabelle_compilate.ToString()].Rows.Add(myrow);
            }

            for (int evento = 0; evento < general.MAX_NUM_EVENTI; evento++)
            {
                var descrizione = "";
                
				// catEvento is passed by ref and filled by CompilaDettaglioEventi together with
				// the returned description. An empty description means the event is left out of
				// every list.
				descrizione = general.CompilaDettaglioEventi(_Cliente, _DatiGlobali, _Cliente.Firmware, _ram, Convert.ToByte(_Cliente.Modello), evento, ref catEvento);
				if (descrizione != "")
				{
					// acquisisco la descrizione e metto il tutto nelle griglie
					ueeventi.Rows.Add(new object[] { catEvento + "-" + evento, descrizione});

					myrow[0] = evento;
					myrow[1] = descrizione;

					// The same event row goes into all 16 tables, so every bound combo offers the
					// same choices: the 16383 entry first, then the events in ascending order.
					for (var tabelle_compilate = 0; tabelle_compilate < 16; tabelle_compilate++)
                    {
                        dataSet1.Tables["tabella" + tabelle_compilate.ToString()].Rows.Add(myrow);
                    }
                }
            }

            // Fills the category combo with values 0 to 34. Each caption comes from key 9864 with
            // entry 500 + category, so category 4 reads entry 504.
            for (int cat_eventi = 0; cat_eventi < 35; cat_eventi++)
            {
				// Only the keyboard-thermostat category changes its caption with the firmware:
				// firmware above 3.0 uses key 30102, and older firmware keeps the generic 9864
				// entry.
				if (cat_eventi == general.IDX_TERMOSTATO_TASTIERA)
				{
					if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
						uceCatEventi.Items.Add(cat_eventi, myLib.StringheFunct.CercaStringa(30102, _DatiGlobali.StringheGlobali, 0));
					else
						uceCatEventi.Items.Add(cat_eventi, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cat_eventi));
				}
				else
					uceCatEventi.Items.Add(cat_eventi, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cat_eventi));
			}
            // Value 100 is added after the 0 to 34 range, so it has its own caption outside the
            // numbered entries.
            uceCatEventi.Items.Add(100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0));

			uceCatEventi.Value = 0;

			for (byte ind_ = 0; ind_ < general.MAX_NUM_TEMPORIZZATORI; ind_++)
			{
				// The item value is the 0-based index as a string, while the caption shows the
				// 1-based number. For example, value "0" is shown as text 9724 + " 1".
				uceTemporizzatori.Items.Add(Convert.ToString(ind_), myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0) + " " + Convert.ToString(ind_ + 1));
			}
			uceTemporizzatori.Value = 0;

			for (byte ind_ = 0; ind_ < 10; ind_++)
			{
				uceContatori.Items.Add(Convert.ToString(ind_), myLib.StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali, 0) + " " + Convert.ToString(ind_ + 1));
			}
			uceContatori.Value = 0;

            // Binds every combo in grpTimers whose Tag is not "fronte" to the table named by its
            // Tag. Tag 3 binds to tabella3, with "tabella3.visual" shown and "tabella3.valore" as
            // the value, so these Tags must lie between 0 and 15.
            for (byte ind_ = 0; ind_ < grpTimers.Controls.Count; ind_++)
            {
				if (grpTimers.Controls[ind_] is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					if (Convert.ToString(((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Tag) != "fronte")
					{
						((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).DataSource = dataSet1.Tables["tabella" + ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Tag.ToString()];
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).DisplayMember = "tabella" + ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Tag.ToString() + ".visual";
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).ValueMember = "tabella" + ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Tag.ToString() + ".valore";
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).DataMember = "";
                }
			}
            
            // Same binding for the combos in grpContatori, with the same rule that each
            // non-"fronte" Tag must name one of the 16 tables.
            for (byte ind_ = 0; ind_ < grpContatori.Controls.Count; ind_++)
            {
				if (grpContatori.Controls[ind_] is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					if (Convert.ToString(((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Tag) != "fronte")
					{
						((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).DataSource = dataSet1.Tables["tabella" + ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Tag.ToString()];
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).DisplayMember = "tabella" + ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Tag.ToString() + ".visual";
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).ValueMember = "tabella" + ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Tag.ToString() + ".valore";
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).DataMember = "";
                }
			}

			// buttons operatori
			for (byte ind_ = 0; ind_ < ugoperatori.Controls.Count; ind_++)
            {
                // Buttons without a Tag keep their designer text. Tagged buttons take entry Tag +
                // 100 of key 9714, so Tag 10 reads entry 110.
                if (ugoperatori.Controls[ind_] is Button && ((Button)ugoperatori.Controls[ind_]).Tag != null)
                {
                    byte tag_ = Convert.ToByte(((Button)ugoperatori.Controls[ind_]).Tag);
					((Button)ugoperatori.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9714, _DatiGlobali.StringheGlobali, tag_ + 100);
                }
            }

            // labels timer
			for (byte ind_ = 0; ind_ < grpTimers.Controls.Count; ind_++)
			{
				// Label Tags pick one of three bands. Tags 0 to 9 show text 9726 followed by the
				// Tag itself. Tags 10 to 19 show text 9727 followed by Tag - 9, so Tag 12 shows "
				// 3". Tags 20 to 29 show text 9725 alone.
				if (grpTimers.Controls[ind_] is Label && ((Label)grpTimers.Controls[ind_]).Tag != null)
				{
					if (Convert.ToByte(((Label)grpTimers.Controls[ind_]).Tag) < 10)
						((Label)grpTimers.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali, 0) + " "+Convert.ToString(((Label)grpTimers.Controls[ind_]).Tag);
					if ((Convert.ToByte(((Label)grpTimers.Controls[ind_]).Tag) >= 10) && (Convert.ToByte(((Label)grpTimers.Controls[ind_]).Tag) < 20))
						((Label)grpTimers.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali, 0) + " "+Convert.ToString(Convert.ToByte(((Label)grpTimers.Controls[ind_]).Tag) - 9);
					if ((Convert.ToByte(((Label)grpTimers.Controls[ind_]).Tag) >= 20) && (Convert.ToByte(((Label)grpTimers.Controls[ind_]).Tag) < 30))
						((Label)grpTimers.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9725, _DatiGlobali.StringheGlobali, 0);
				}
			}
            
            // labels contatori
			for (byte ind_ = 0; ind_ < grpContatori.Controls.Count; ind_++)
			{
				// Same three Tag bands as the timer labels, applied to the counter group.
				if (grpContatori.Controls[ind_] is Label && ((Label)grpContatori.Controls[ind_]).Tag != null)
				{
                    if (Convert.ToByte(((Label)grpContatori.Controls[ind_]).Tag) < 10)
						((Label)grpContatori.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali, 0) + " "+Convert.ToString(((Label)grpContatori.Controls[ind_]).Tag);
					if ((Convert.ToByte(((Label)grpContatori.Controls[ind_]).Tag) >= 10) && (Convert.ToByte(((Label)grpContatori.Controls[ind_]).Tag) < 20))
						((Label)grpContatori.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali, 0) + " "+Convert.ToString(Convert.ToByte(((Label)grpContatori.Controls[ind_]).Tag) - 9);
					if ((Convert.ToByte(((Label)grpContatori.Controls[ind_]).Tag) >= 20) && (Convert.ToByte(((Label)grpContatori.Controls[ind_]).Tag) < 30))
						((Label)grpContatori.Controls[ind_]).Text = myLib.StringheFunct.CercaStringa(9725, _DatiGlobali.StringheGlobali, 0);
				}
			}

			// combobox fronte
			for (byte ind_ = 0; ind_ < grpTimers.Controls.Count; ind_++)
			{
				// Each combo tagged "fronte" gets three fixed items with values 0 to 2, captioned
				// from entries 100 to 102 of key 9729. These combos are the ones left out of the
				// table binding above.
				if(grpTimers.Controls[ind_] is Infragistics.Win.UltraWinEditors.UltraComboEditor && ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Tag != null)
					if (Convert.ToString(((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Tag) == "fronte")
					for (byte ind_tipo = 0; ind_tipo < 3; ind_tipo++)
					{
						((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpTimers.Controls[ind_]).Items.Add(ind_tipo, myLib.StringheFunct.CercaStringa(9729, _DatiGlobali.StringheGlobali, ind_tipo + 100));
					}
			}
            
			// combobox fronte
			for (byte ind_ = 0; ind_ < grpContatori.Controls.Count; ind_++)
			{
				// Same three "fronte" items for the counter group's combos.
				if (grpContatori.Controls[ind_] is Infragistics.Win.UltraWinEditors.UltraComboEditor && ((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Tag != null)
					if (Convert.ToString(((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Tag) == "fronte")
						for (byte ind_tipo = 0; ind_tipo < 3; ind_tipo++)
						{
							((Infragistics.Win.UltraWinEditors.UltraComboEditor)grpContatori.Controls[ind_]).Items.Add(ind_tipo, myLib.StringheFunct.CercaStringa(9729, _DatiGlobali.StringheGlobali, ind_tipo + 100));
						}
			}

			// etichette
			ugoperatori.Text            = myLib.StringheFunct.CercaStringa(9715, _DatiGlobali.StringheGlobali, 0);
            tabTemporizzatori.Text      = myLib.StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali, 0);
            tabContatori.Text           = myLib.StringheFunct.CercaStringa(9717, _DatiGlobali.StringheGlobali, 0);
            ugvalore.Text               = myLib.StringheFunct.CercaStringa(9718, _DatiGlobali.StringheGlobali, 0);            
            cbOnsucont.Text             = myLib.StringheFunct.CercaStringa(9736, _DatiGlobali.StringheGlobali, 0);
            radioButton1.Text           = myLib.StringheFunct.CercaStringa(9750, _DatiGlobali.StringheGlobali, 100);
            radioButton2.Text           = myLib.StringheFunct.CercaStringa(9750, _DatiGlobali.StringheGlobali, 101);
			ugTemporizzatori.Text		= myLib.StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali, 0);
			ugContatori.Text			= myLib.StringheFunct.CercaStringa(9717, _DatiGlobali.StringheGlobali, 0);
			tabPageEquazione.Text		= myLib.StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 100);
			tabTempCont.Text				= myLib.StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 101);
			lblNota.Text				= myLib.StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 102);
			// The timer labels share one caption and differ only in the suffix: " (1)" marks the
			// TA labels and " (0)" marks the TP labels.
			lblTA1.Text					= myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0)+" (1)";
			lblTP1.Text					= myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0)+" (0)";
			lblTempo1.Text				= myLib.StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali, 0);
			lblEventoOn1.Text			= myLib.StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali, 0);
			lblTA2.Text					= myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0)+" (1)";
			lblTP2.Text					= myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0)+" (0)";
			lblTempo2.Text				= myLib.StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali, 0);
			lblEventoOn2.Text			= myLib.StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali, 0);
			lblEventoOff2.Text			= myLib.StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali, 0);
			lblDescr.Text				= myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);

			// abilitazioni toolstrip
			toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
        }

		/// <summary>
		/// Shared handler for the operator buttons. Every branch adds at most one token, and the
		/// readable description is refreshed even when nothing was added.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// The Text test comes before any Tag.ToString call, so a parenthesis button needs no
			// Tag. Parentheses are also added without any ControllaTesto check.
			if (((Button)sender).Text == ")" || ((Button)sender).Text == "(")
			{ // parentesi chiusa -  parentesi aperta
				txtEquazione.Text = txtEquazione.Text + ((Button)sender).Text + " ";
			}
			else if (((Button)sender).Tag.ToString() == "12")
			{
				// Tag 12 appends "XOR V0001 ", ending in a space like the other operators.
				if (ControllaTestoNot(txtEquazione.Text))
				{
					txtEquazione.Text = txtEquazione.Text + "XOR V0001 ";
				}
			}
			else if (((Button)sender).Tag.ToString() == "2")
			{
				if (ControllaTestoNot(txtEquazione.Text))
				{
					txtEquazione.Text = txtEquazione.Text + "XOR ";
				}
			}
			else if (((Button)sender).Tag.ToString() == "11")
			{
				if (ControllaTestoNot(txtEquazione.Text))
				{
					txtEquazione.Text = txtEquazione.Text + "OR ";
				}
			}
			else if (((Button)sender).Tag.ToString() == "10")
			{
				if (ControllaTestoNot(txtEquazione.Text))
				{
					txtEquazione.Text = txtEquazione.Text + "AND ";
				}
			}
			else if(ControllaTesto(txtEquazione.Text))
			{
				// altri operatori 
				// uguale - maggiore o uguale - minore o uguale - diverso
				txtEquazione.Text = txtEquazione.Text + ((Button)sender).Text + " ";
			}
            txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
		}

		/// <summary>
		/// Adds the event chosen in ucEventi1 as an E token. Nothing happens when no event is
		/// selected or ControllaTesto rejects the current text.
		/// </summary>
		private void btnevento_Click(object sender, EventArgs e)
		{
			string num_ev = "";

			if (ucEventi1.Value != null)
			{
				if (ControllaTesto(txtEquazione.Text))
				{
					num_ev = ucEventi1.Value.ToString();

					// The number is zero-padded to four characters, so event 7 becomes "E0007 ".
					// PadLeft only pads, so a number longer than four digits is kept whole.
					txtEquazione.Text = txtEquazione.Text + "E" + num_ev.PadLeft(4, '0') + " ";
                    txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
                }
			}
		}

		/// <summary>
		/// Adds the numeric value as a V token. A value of 25 becomes "V0025 ", following the same
		/// padding rule as event tokens.
		/// </summary>
		private void btnvalore_Click(object sender, EventArgs e)
		{
			if (ControllaTesto(txtEquazione.Text))
			{
				txtEquazione.Text = txtEquazione.Text + "V" + numericUpDown1.Value.ToString().PadLeft(4, '0') + " ";
				txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            }
		}
        
		/// <summary>
		/// Copies the form back into _ram for the entry chosen by _quale_programmabile, together
		/// with the shared counter and timer tables, which are saved whichever entry is being
		/// edited.
		/// </summary>
		private void formtostruct()
		{
			// Focus moves to the tab control before any text box or grid cell is read.
			tabEventoProgrammabile.Focus();

			_ram.Descrizioni.eventiprogrammabili[_quale_programmabile].descrizione = txtDescrizione.Text;
			_ram.eventoprogr[_quale_programmabile].evprog = txtEquazione.Text;
			_ram.eventoprogr[_quale_programmabile].Nota = txtNota.Text;
			
			// acquisizione valori delle griglie
			for (byte ind_ = 0; ind_ < 10; ind_++)
			{
				// Convert.ToUInt16 throws on text that is not a number and on values outside 0 to
				// 65535, such as 70000 or -1. In each of those cases both the cell and _ram are
				// set to 65535, so the form and the stored data stay the same.
				try
				{
	    			_ram.contatori[ind_].num_impulsi = Convert.ToUInt16(ugcontat.Rows[ind_].Cells[2].Value);
				}
				catch
				{
					ugcontat.Rows[ind_].Cells[2].Value = 65535;
					_ram.contatori[ind_].num_impulsi = 65535;
				}

				// Cells[3] is the _autoreset column, handled the same way as the _conteggi count
				// above.
				try
				{
					_ram.contatori[ind_].tempo_autoreset = Convert.ToUInt16(ugcontat.Rows[ind_].Cells[3].Value);
				}
				catch
				{
					ugcontat.Rows[ind_].Cells[3].Value = 65535;
					_ram.contatori[ind_].tempo_autoreset = 65535;
				}
			}

			for (byte ind_ = 0; ind_ < general.MAX_NUM_TEMPORIZZATORI; ind_++)
			{
				// Timer times are read from Cells[2], the _tempo column, and fall back to 65535 on
				// the same conversion failures.
				try
				{
					_ram.temporizzatori[ind_].tempo = Convert.ToUInt16(ugtempo.Rows[ind_].Cells[2].Value);
				}
				catch
				{
					ugtempo.Rows[ind_].Cells[2].Value = 65535;
					_ram.temporizzatori[ind_].tempo = 65535;
                }
			}
		}
		/// <summary>
		/// Loads the chosen entry and every counter and timer value from _ram into the form. The
		/// description box is refreshed after the equation is set so that it matches the loaded
		/// text.
		/// </summary>
		private void structtoform()
		{
			txtDescrizione.Text = _ram.Descrizioni.eventiprogrammabili[_quale_programmabile].descrizione;
			txtEquazione.Text = _ram.eventoprogr[_quale_programmabile].evprog;
			txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
			txtNota.Text = _ram.eventoprogr[_quale_programmabile].Nota;

			// compilazione griglie
			for (byte ind_ = 0; ind_ < 10; ind_++)
			{
				ugcontat.Rows[ind_].Cells[2].Value = _ram.contatori[ind_].num_impulsi;
				ugcontat.Rows[ind_].Cells[3].Value = _ram.contatori[ind_].tempo_autoreset;
			}

			for (byte ind_ = 0; ind_ < general.MAX_NUM_TEMPORIZZATORI; ind_++)
			{
				ugtempo.Rows[ind_].Cells[2].Value = _ram.temporizzatori[ind_].tempo;
			}
		}
	}
}
