/*
 * Fills a floating list panel with every place in the configuration held in _ram that refers to
 * one output, so the user can see where that output is used. ImpostaPannelloListaMacro first
 * rebuilds the schema of ultraDataSource2 and styles GridListaOggetti through the same band and
 * column keys. It then scans code keys, key macros, reader macros and keyboard function keys for
 * actions of type 5 or 6 whose parameter is the output. Last, it adds codes whose output-enable
 * mask has the output's bit set. Every row carries the caller's index and untranslated output id,
 * and a single placeholder row is added when nothing matches. Dispose releases the designer
 * components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using globaldef;
using Personal;
using general = myLib.general;
using StringheFunct = myLib.StringheFunct;

namespace Centrale6
{
	public partial class Living_Uscite : System.Windows.Forms.Form
	{
        /// <summary>
        /// Standard form disposal: designer-created components are released only on an explicit
        /// dispose, never from the finalizer path, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



        /// <summary>
        /// Builds the macro/usage list for one output. The index is the caller's row, and IDUscita
        /// may be negative. Each matching object becomes one row of eight values, written in the
        /// same order as the columns declared below, so adding or moving a column means updating
        /// every row array in this method.
        /// </summary>
        private void ImpostaPannelloListaMacro(int index, int IDUscita)
        {
            // Marks the shared panel as showing this kind of list; other handlers that reuse
            // pnlListaOggetti and GridListaOggetti can read ListaScelta to tell which list is
            // loaded.
            ListaScelta = "M";
            int index2 = index;
            int IDOut = IDUscita;
            byte tIdRegOut = 0;
            byte tIdBitOut = 0;

            pnlListaOggetti.Left = dgUscite.Left;
            // The panel is placed at a fixed offset of 170 pixels below the top of the outputs
            // grid, aligned with its left edge.
            pnlListaOggetti.Top = 170 + dgUscite.Top;
            pnlListaOggetti.Visible = true;
            lntEliminaTutti.Visible = true;

            // The untranslated id is kept here because IDUscita is remapped below for the macro
            // search, while the enable-mask search needs the original sign to pick its register
            // formula.
            int OldIDOut = IDUscita;
            // Rows are cleared before the columns, so the data source is never left holding rows
            // for a schema that no longer exists.
            ultraDataSource2.Rows.Clear();

            // The grid layout below is addressed by this band key and by the column keys added
            // next, so a rename must be made on both sides together.
            ultraDataSource2.Band.Key = "RIGHE";

            ultraDataSource2.Band.Columns.Clear();
            // All eight columns are read-only, including the checkbox column; the hidden ones
            // carry the object id, the caller's index and output id, a source label and a
            // position, for use once a row is chosen.
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_POSIZIONE").ReadOnly = DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 140;
            // Captions come from the localized string table via CercaStringa, keyed by a group and
            // an entry number, so no visible text is hard-coded here.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 300;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, this._datiglob.StringheGlobali, 0, true);

            // Only the operation, description and checkbox columns stay visible; the rest exist
            // just to carry data.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_POSIZIONE"].Hidden = true;

            // Negative ids are mapped onto the slots after the zones: -1 becomes MAX_NUM_ZONE, and
            // -3 becomes MAX_NUM_ZONE + 2. Macro parameters are then compared against this mapped
            // value.
            if (IDUscita < 0)
            {
                IDUscita = general.MAX_NUM_ZONE + (-(IDUscita + 1));
            }

            // Set by every row added, whichever source it comes from; if it is still false at the
            // end, a placeholder row is added instead.
            bool Presente = false;

            // Codici
            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // A code's function key matches when its action type is 5 or 6 and its parameter
                // equals the mapped id. When the mapped id is 1005, a parameter of 242 also
                // matches. Only the code keys get this extra rule; keys, readers and keyboards
                // compare the parameter alone.
                for (int j = 0; j < _ram.Codici[i].tasti_funzione.Length; j++)
                {
                    if ((_ram.Codici[i].tasti_funzione[j].tipo == 5 || _ram.Codici[i].tasti_funzione[j].tipo == 6) &&
                        (_ram.Codici[i].tasti_funzione[j].parametro == IDUscita || (IDUscita == 1005 && _ram.Codici[i].tasti_funzione[j].parametro == 242)))
                    {
                        Presente = true;
                        // The operation text depends on the type: type 5 takes entry 104 of string
                        // group 9041 and type 6 takes entry 105. Function keys are labelled
                        // one-based, so j = 0 shows " F1", and j is also stored as the row's
                        // position.
                        ultraDataSource2.Rows.Add(new object[] {
                            (_ram.Codici[i].tasti_funzione[j].tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                            i,
                            _ram.Descrizioni.codici[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 106, true) + String.Format(" F{0}", j + 1),
                            "",
                            index2, IDOut, "Codici funzione", j });
                    }
                }

                // Generic keys use the same matching rules as function keys, including the
                // 1005/242 case.
                for (int j = 0; j < _ram.Codici[i].tasti_generici.Length; j++)
                {
                    if ((_ram.Codici[i].tasti_generici[j].tipo == 5 || _ram.Codici[i].tasti_generici[j].tipo == 6) &&
                        (_ram.Codici[i].tasti_generici[j].parametro == IDUscita || (IDUscita == 1005 && _ram.Codici[i].tasti_generici[j].parametro == 242)))
                    {
                        Presente = true;
                        // Unlike function keys, the generic key number is shown zero-based, so j =
                        // 0 shows " 0". The position column still stores j.
                        ultraDataSource2.Rows.Add(new object[]
                        {
                            (_ram.Codici[i].tasti_generici[j].tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                            i,
                            _ram.Descrizioni.codici[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 107, true) + String.Format(" {0}",j),
                            "", index2, IDOut, "Codici generici", j});

                    }
                }
            }

            // Chiavi
            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                // Each key has eight separate macro fields, each checked the same way. There is no
                // array, so adding a slot means adding another block here.
                if ((_ram.Chiavi[i].macro_chiave.tipo == 5 || _ram.Chiavi[i].macro_chiave.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave.parametro)
                {
                    Presente = true;
                    // The description suffix is one-based (" 1" for macro_chiave), while the
                    // hidden type label is zero-based ("Chiavi macro 0"). The position is always 0
                    // because the slot is identified by the label.
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 1",
                        "",
                        index2, IDOut, "Chiavi macro 0", 0});
                }
                // Second key macro: shown as " 2" and labelled "Chiavi macro 1".
                if ((_ram.Chiavi[i].macro_chiave1.tipo == 5 || _ram.Chiavi[i].macro_chiave1.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave1.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave1.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 2",
                        "",
                        index2, IDOut, "Chiavi macro 1", 0});
                }

                // Third key macro: shown as " 3" and labelled "Chiavi macro 2".
                if ((_ram.Chiavi[i].macro_chiave2.tipo == 5 || _ram.Chiavi[i].macro_chiave2.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave2.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave2.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 3",
                        "",
                        index2, IDOut, "Chiavi macro 2", 0});
                }
                // Fourth key macro: shown as " 4" and labelled "Chiavi macro 3".
                if ((_ram.Chiavi[i].macro_chiave3.tipo == 5 || _ram.Chiavi[i].macro_chiave3.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave3.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave3.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 4",
                        "",
                        index2, IDOut, "Chiavi macro 3", 0});
                }
                // Fifth key macro: shown as " 5" and labelled "Chiavi macro 4".
                if ((_ram.Chiavi[i].macro_chiave4.tipo == 5 || _ram.Chiavi[i].macro_chiave4.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave4.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave4.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 5",
                        "",
                        index2, IDOut, "Chiavi macro 4", 0});
                }
                // Sixth key macro: shown as " 6" and labelled "Chiavi macro 5".
                if ((_ram.Chiavi[i].macro_chiave5.tipo == 5 || _ram.Chiavi[i].macro_chiave5.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave5.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave5.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 6",
                        "",
                        index2, IDOut, "Chiavi macro 5", 0});
                }
                // Seventh key macro: shown as " 7" and labelled "Chiavi macro 6".
                if ((_ram.Chiavi[i].macro_chiave6.tipo == 5 || _ram.Chiavi[i].macro_chiave6.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave6.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave6.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 7",
                        "",
                        index2, IDOut, "Chiavi macro 6", 0});
                }
                // Eighth and last key macro: shown as " 8" and labelled "Chiavi macro 7".
                if ((_ram.Chiavi[i].macro_chiave7.tipo == 5 || _ram.Chiavi[i].macro_chiave7.tipo == 6) &&
                    IDUscita == _ram.Chiavi[i].macro_chiave7.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.Chiavi[i].macro_chiave7.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.chiavi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 8",
                        "",
                        index2, IDOut, "Chiavi macro 7", 0});
                }
            }

            // Lettori
            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Each reader has four macro fields: red, yellow, green and blue. Here both the
                // suffix and the type label are one-based, so the red field is " 1" and "Lettori
                // macro 1".
                if ((_ram.proxi[i].mod_ins_rosso.tipo == 5 || _ram.proxi[i].mod_ins_rosso.tipo == 6) &&
                    IDUscita == _ram.proxi[i].mod_ins_rosso.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.proxi[i].mod_ins_rosso.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.proxi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 1",
                        "",
                        index2, IDOut, "Lettori macro 1", 0});
                }
                // Yellow reader macro: suffix and label 2.
                if ((_ram.proxi[i].mod_ins_giallo.tipo == 5 || _ram.proxi[i].mod_ins_giallo.tipo == 6) &&
                    IDUscita == _ram.proxi[i].mod_ins_giallo.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.proxi[i].mod_ins_giallo.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.proxi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 2",
                        "",
                        index2, IDOut, "Lettori macro 2", 0});
                }
                // Green reader macro: suffix and label 3.
                if ((_ram.proxi[i].mod_ins_verde.tipo == 5 || _ram.proxi[i].mod_ins_verde.tipo == 6) &&
                    IDUscita == _ram.proxi[i].mod_ins_verde.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.proxi[i].mod_ins_verde.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.proxi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 3",
                        "",
                        index2, IDOut, "Lettori macro 3", 0});
                }
                // Blue reader macro: suffix and label 4.
                if ((_ram.proxi[i].mod_ins_blu.tipo == 5 || _ram.proxi[i].mod_ins_blu.tipo == 6) &&
                    IDUscita == _ram.proxi[i].mod_ins_blu.parametro)
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        (_ram.proxi[i].mod_ins_blu.tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                        i,
                        _ram.Descrizioni.proxi[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + " 4",
                        "",
                        index2, IDOut, "Lettori macro 4", 0});
                }
            }

            // Tastiere
            for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Keyboard function keys are matched against the mapped id only. The label is
                // one-based (" F{j+1}") and j is stored as the position under the type "Tastiere".
                for (int j = 0; j < _ram.tastiere[i].tasti_funzione.Length; j++)
                {
                    if ((_ram.tastiere[i].tasti_funzione[j].tipo == 5 || _ram.tastiere[i].tasti_funzione[j].tipo == 6) &&
                        IDUscita == _ram.tastiere[i].tasti_funzione[j].parametro)
                    {
                        Presente = true;
                        ultraDataSource2.Rows.Add(new object[] 
                        {
                            (_ram.tastiere[i].tasti_funzione[j].tipo == 5 ? StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 104, true) : StringheFunct.CercaStringa(9041, this._datiglob.StringheGlobali, 105, true)),
                            i,
                            _ram.Descrizioni.tastiere[i].descrizione + " - " + StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 103, true) + String.Format(" F{0}",j+1),
                            "",
                            index2, IDOut, "Tastiere", j});
                    }
                }
            }

            // Abilitazioni
            if (OldIDOut < 0)
            {
                // The enable mask uses the original id. A negative id is turned back into a
                // zero-based extra-output number, so -1 becomes 0 and -5 becomes 4.
                OldIDOut = OldIDOut * -1 - 1;

                // Registro calcolato in base al FW del pannello
                if (general.FirmwareMaggioreDi(_Cliente, "5.0"))
                {
                    // When that check succeeds, extra outputs follow straight after the zones in
                    // one flat bit array, so the register is position / 8 and the bit is position
                    // % 8; for example, position 66 gives register 8, bit 2. Convert.ToByte throws
                    // OverflowException if the register would exceed 255.
                    tIdRegOut = Convert.ToByte((general.MAX_NUM_ZONE + OldIDOut) / 8);
                    tIdBitOut = Convert.ToByte((general.MAX_NUM_ZONE + OldIDOut) % 8);
                }
                // Out su scheda ingresso
                else if (OldIDOut == 0 || OldIDOut == 1 || OldIDOut == 2)
                {
                    // Otherwise, extra outputs 0 to 2 sit in bits 5 to 7 of the second-last mask
                    // register.
                    tIdRegOut = Convert.ToByte(general.MAX_NUM_MASK_USCITE - 2);
                    tIdBitOut = Convert.ToByte(OldIDOut + 5);
                }
                else if (OldIDOut == 3 || OldIDOut == 4)
                {
                    // Extra outputs 3 and 4 sit in bits 0 and 1 of the last mask register. Any
                    // other extra output on this path keeps the initial register 0 and bit 0.
                    tIdRegOut = Convert.ToByte(general.MAX_NUM_MASK_USCITE - 1);
                    tIdBitOut = Convert.ToByte(OldIDOut - 3);
                }
            }
            else
            {
                // Regular outputs are shifted to one-based numbering before splitting them into
                // register and bit. The two branches together give register = id / 8 and bit = id
                // % 8 for the zero-based id.
                OldIDOut = OldIDOut + 1;
                // Registro abilitante
                if (OldIDOut % 8 == 0)
                {
                    // Nasce un nuovo registro
                    tIdRegOut = Convert.ToByte(OldIDOut / 8 - 1);
                    // A one-based number that is a multiple of 8 is the last bit of the previous
                    // register: id 7 becomes 8, which gives register 0, bit 7.
                    tIdBitOut = 7;
                }
                else
                {
                    // Otherwise the remainder minus one is the bit: id 9 becomes 10, which gives
                    // register 1, bit 1.
                    tIdRegOut = Convert.ToByte(OldIDOut / 8);
                    tIdBitOut = Convert.ToByte(OldIDOut % 8 - 1);
                }
            }

            // Codici
            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // Every code whose out_enable mask has this register/bit set gets a row. The
                // operation text is fixed, the description is the plain code name, and the
                // position is 0.
                if (general.IsBitSet(_ram.Codici[i].out_enable[tIdRegOut], tIdBitOut))
                {
                    Presente = true;
                    ultraDataSource2.Rows.Add(new object[] 
                    {
                        StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 105, true),
                        i,
                        _ram.Descrizioni.codici[i].descrizione,
                        "",
                        index2, IDOut, "Abilitazione Codici", 0});
                }
            }

            // When no source matched, a single row with ID 0 and an empty type label is added, so
            // the grid is never left empty; handlers can recognise it by that empty label.
            if (!Presente)
            {
                // The placeholder still carries the caller's index and output id, so code reading
                // the hidden columns of a chosen row finds them filled in like on any other row.
                ultraDataSource2.Rows.Add(new object[] 
                {
                        "",
                        0,
                        StringheFunct.CercaStringa(30162, this._datiglob.StringheGlobali, 104, true),
                        "",
                        index2, IDOut, "", 0});
            }
        }
    }
}
