/*
 * Builds the pop-up list panel for one row of the outputs grid. A click on a button cell of that
 * grid decides whether the panel lists the events that drive the row's output or the insertion
 * modes that use it. Each listing clears and rebuilds the shared ultraDataSource2 rows and columns
 * before filling them. The listing routines defined here convert the grid's signed output ID in
 * one way and compare the result against the on, off, other-output, dimmer and macro fields of the
 * entries in _ram.evento4. Event entries are walked type by type: zone types expand to a range of
 * slots, other types take one slot, and a running counter follows the flat position. ListaScelta
 * records which listing is shown, and the picture box click hides the panel again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinDataSource;
using myLib;
namespace Centrale6
{
    public partial class Living_Uscite : Form 
    {
        /// <summary>
        /// Fills the panel with one row per event binding that points at the chosen output. index
        /// is the grid row, kept in _or_index. IDUscita is the raw signed ID from that row, kept
        /// unconverted in _or_iduscita, so each panel row carries enough to trace it back to its
        /// source grid row.
        /// </summary>
        void ImpostaPannelloListaEventi(int index, int IDUscita)
        {
            
            // Marks the panel as showing events; ImpostaPannelloListaScenari sets "S" on the same
            // field.
            ListaScelta = "E";

            int i, k = 0;
            int kMax = 0;
            string s = "";
            string sAppo = "";
            string stringaAppoggio = "";
            // The panel is placed over the outputs grid, 170 pixels below the grid's top edge.
            pnlListaOggetti.Left = dgUscite.Left;
            pnlListaOggetti.Top = dgUscite.Top + 170;

            
            pnlListaOggetti.Visible = true;

            i = index;
            // Copy of the raw ID taken before the conversion below changes IDUscita; this is the
            // value stored in the _or_iduscita column of every row.
            int IDUscitaAppo = IDUscita;
            // The delete-all control is shown only for the events list; the scenario list hides
            // it.
            lntEliminaTutti.Visible = true;

            //Cancella dalla griglia lista oggetti;
            ultraDataSource2.Rows.Clear();

            // imposta griglia lista oggetti
            ultraDataSource2.Band.Key = "RIGHE";
            // Columns are rebuilt on every call because ImpostaPannelloListaScenari cuts this band
            // down to a single _DESCRIZIONE column. The nine keys added here are the same keys the
            // caption, width and visibility settings below look up, so a rename has to be made in
            // both places.
            ultraDataSource2.Band.Columns.Clear();
            // The order of these Add calls fixes the positional order of every Rows.Add below:
            // operation text, description, tick box, evento4 index, converted output ID, binding
            // tag such as "on" or "off_dimmer", the constant "uscita", the grid row index and the
            // raw output ID.
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = DefaultableBoolean.True;
           
            // Only the operation, description and tick columns stay visible; the other six carry
            // the data that identifies which binding a row came from.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;


            // _SPUNTA is drawn as a check box, but each row is added with an empty string in it.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;
            
            // Converts the grid's signed ID into the number held in the event fields: a negative
            // ID -n becomes MAX_NUM_ZONE + n, and a non-negative one is incremented. For example,
            // -2 gives MAX_NUM_ZONE + 2 and 0 gives 1. The other routines here repeat the same
            // mapping, so all of them must change together.
            if (IDUscita < 0)
            {
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            }
            else
            {
                IDUscita++;
            }
            
            // Set by every row added below; if it stays false, a single placeholder row is added
            // at the end.
            bool almenoUn = false;
            // Walks every event type. kMax is a running slot counter that advances by one for a
            // type without a zone range and by one per slot of a zone range. For a type without a
            // range, kMax is therefore the index of its entry in evento4.
            for (int j = 0; j < general.MAX_NUM_INT_EVENTI; j++)
            {
                k = j;

               
                // Chooses the base description s for the type. The branches are tested in order,
                // so when the "5.0" firmware test holds and j is at or beyond IDX_GUASTO_LINEA,
                // that branch takes precedence over the single-index branches that follow it.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && (j == general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA))
                {
                    s = StringheFunct.CercaStringa(30103, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(101)), true);
                }
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && (j == general.IDX_TERMOSTATO_TASTIERA))
                {
                    s = StringheFunct.CercaStringa(30102, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(0)), true);
                }
                // SE FWStringa maggiore 5.0 e piu grande di 122, allora leggo il nome ANOMALIE
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0") && (j >= general.IDX_GUASTO_LINEA))
                {
                    // Offset from IDX_GUASTO_LINEA, added to 100: j = IDX_GUASTO_LINEA + 2 reads
                    // entry 102 of string group 30195.
                    int IndiceEventoDiverso = k - general.IDX_GUASTO_LINEA;
                    s = StringheFunct.CercaStringa(30195, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(100+ IndiceEventoDiverso)), true);
                }
                else if (j == general.IDX_GUASTOPSTN)
                {
                    // Entries 123 to 127 of group 30193 describe five specific indices, but only
                    // when none of the firmware branches above matched.
                    s = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(123)), true);
                }
                else if (j == general.IDX_ANOMALIA_88)
                {
                    s = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(124)), true);
                }
                else if (j == general.IDX_ANOMALIA_85)
                {
                    s = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(125)), true);
                }
                else if (j == general.IDX_ANOMALIA_IM)
                {
                    s = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(126)), true);
                }
                else if (j == general.IDX_SABOTAGGIO_101)
                {
                    s = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, Convert.ToInt16(System.Convert.ToInt16(127)), true);
                }    
                else
                { 
                       // Default text is entry 500 + k of group 9864, so k = 3 reads entry 503.
                       s = StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali,Convert.ToInt16(System.Convert.ToInt16( 500 + k)), true); ;
                }
                
                
                short LBound = 0;
                short UBound = 0;
                short LBoundM = 0;
                short UBoundM = 0;
                short TotZoneMax = 0;
                short TotZoneMin = 0;
                short indiceZonaLibero = 0;
                short indiceZonaLiberoF = 0;
                // TotZoneMax from the _NoMSC call serves as the offset of this type's block in
                // evento4 for the zone branch below. LBound and UBound from the next call give the
                // type's slot range.
                general.DeterminaLUBound_NoMSC(k, ref TotZoneMax, ref TotZoneMin);
                general.DeterminaLUBound1_NoMSC(k, ref LBound, ref UBound);

                // A type with both bounds at zero has no zone range and owns the single evento4
                // entry at kMax.
                if ((LBound == 0 && UBound == 0))
                {
                    // The start indices of the miscellaneous group and the miscellaneous-video
                    // group are fetched so that kMax can be turned into a position relative to one
                    // of them for the visibility check.
                    general.DeterminaLUBound(general.IDX_MISCELANNEA, ref LBoundM, ref UBoundM);
                    general.DeterminaLUBound(general.IDX_MISCELANNEA_VIDEO, ref indiceZonaLibero, ref indiceZonaLiberoF);
                    // When kMax is at or past the start of the video group, the check uses the
                    // offset into that group; otherwise it uses the offset into the plain
                    // miscellaneous group. For example, with the video group starting at 40, kMax
                    // 42 is checked as entry 2 of IDX_MISCELANNEA_VIDEO.
                    if ((kMax - indiceZonaLibero) >= 0)
                    {
                        // Only events that VerificaSeMostrareEvento accepts for this client are
                        // listed; hidden ones still advance kMax below.
                        if (general.VerificaSeMostrareEvento(_ram, (kMax - indiceZonaLibero), general.IDX_MISCELANNEA_VIDEO, _Cliente, false))
                        {
                            // Single-slot events use the base text unchanged, whereas zone events
                            // append a zone description to it.
                            stringaAppoggio = s;
                            // Seven independent tests follow, so one event can add several rows:
                            // direct on output, on via other outputs, on via dimmer, macro, direct
                            // off output, off via other outputs and off via dimmer. The tag stored
                            // in _ONOFF records which test matched.
                            if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[kMax].uscita_on)
                            {
                                almenoUn = true;
                                // Operation text comes from group 9395: entry 102 for activation
                                // rows and entry 103 for restore rows.
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), stringaAppoggio, "", kMax, IDUscita, "on", "uscita", i, IDUscitaAppo);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[kMax].output_added_on, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                // Rows from the other-output, dimmer and macro tests append a
                                // bracketed suffix (9655/0, 9866/124 or 9866/100) so they can be
                                // told apart from the direct binding of the same event.
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", kMax, IDUscita, "on_altra", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[kMax].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", kMax, IDUscita, "on_dimmer", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaMacro(_ram.evento4[kMax].macro_param, _ram.evento4[kMax].macro_type, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(100), true) + ")";
                                almenoUn = true;
                                // Macro rows take their operation text from the macro type instead
                                // of the on/off string.
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[kMax].macro_type), sAppo, "", kMax, IDUscita, "on_macro", "uscita", i, IDUscitaAppo);
                            }
                            
                            if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[kMax].uscita_off)
                            {
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), stringaAppoggio, "", kMax, IDUscita, "off", "uscita", i, IDUscitaAppo);
                            }
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[kMax].output_added_off, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", kMax, IDUscita, "off_altra", "uscita", i, IDUscitaAppo);

                            }
                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[kMax].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", kMax, IDUscita, "off_dimmer", "uscita", i, IDUscitaAppo);
                            }
                        }
                    }
                    else
                    {
                        // Same seven tests as the branch above; only the group used for the
                        // visibility check differs, so edits to the row contents belong in both
                        // branches.
                        if (general.VerificaSeMostrareEvento(_ram, (kMax - LBoundM), general.IDX_MISCELANNEA, _Cliente, false))
                        {
                            stringaAppoggio = s;
                            if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[kMax].uscita_on)
                            {
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), stringaAppoggio, "", kMax, IDUscita, "on", "uscita", i, IDUscitaAppo);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[kMax].output_added_on, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", kMax, IDUscita, "on_altra", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[kMax].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", kMax, IDUscita, "on_dimmer", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaMacro(_ram.evento4[kMax].macro_param, _ram.evento4[kMax].macro_type, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(100), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[kMax].macro_type), sAppo, "", kMax, IDUscita, "on_macro", "uscita", i, IDUscitaAppo);
                            }
                            if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[kMax].uscita_off)
                            {
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), stringaAppoggio, "", kMax, IDUscita, "off", "uscita", i, IDUscitaAppo);
                            }
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[kMax].output_added_off, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", kMax, IDUscita, "off_altra", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[kMax].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", kMax, IDUscita, "off_dimmer", "uscita", i, IDUscitaAppo);
                            }
                        }
                    }
                    
                    // Advances for every type without a range, whether or not its event was shown.
                    kMax++;
                }
                else
                {
                    // Zone types expand to one slot per index in [LBound, UBound), and each slot's
                    // evento4 entry is i2 + TotZoneMax. For example, TotZoneMax 200 and i2 5 give
                    // entry 205.
                    for (int i2 = LBound; i2 < UBound; i2++)
                    {
                        
                        // A slot is listed only when it is both visible for this client and
                        // accepted by isZona. Its description is s plus " - " plus
                        // CodificaDescrizioneEventi for that slot.
                        if ((general.VerificaSeMostrareEvento(_ram, i2, k, _Cliente, false)) && (isZona(k, i2) == true))
                        {
                            // stringaAppoggio is rebuilt inside each matching test, so the text
                            // always belongs to the slot being added, not to an earlier match.
                            if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[i2 + TotZoneMax].uscita_on)
                            {
                                almenoUn = true;
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), stringaAppoggio, "", i2 + TotZoneMax, IDUscita, "on", "uscita", i, IDUscitaAppo);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[i2 + TotZoneMax].output_added_on, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                almenoUn = true;
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", i2 + TotZoneMax, IDUscita, "on_altra", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[i2 + TotZoneMax].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", i2 + TotZoneMax, IDUscita, "on_dimmer", "uscita", i, IDUscitaAppo);
                            }
                            if (isUscitaMacro(_ram.evento4[i2 + TotZoneMax].macro_param, _ram.evento4[i2 + TotZoneMax].macro_type, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(100), true) + ")";
                                almenoUn = true;
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[i2 + TotZoneMax].macro_type), sAppo, "", i2 + TotZoneMax, IDUscita, "on_macro", "uscita", i, IDUscitaAppo);
                            }

                            // SE IL TIPO DI EVENTO E' DOUBLE, ALLORA CONTROLLA ANCHE I SECONDI 416 EVENTI
                            // IN QUESTO MODO IN QUALI EVENTO DI UNA ZONA SI E' ENTRATO NELLA LISTA EVENTI CI SARANNO TUTTI I POSSIBILI EVENTI, SIA PER SINGOLA CHE PER DOPPIA ZONA
                            if ((k == general.IDX_ALLARME_ZONA | k == general.IDX_ESCLUSIONE_ZONA | k == general.IDX_TEMPOREALE_ZONE) && general.isDouble(_ram, i2))
                            {
                                // For doubled zones of the alarm, exclusion and real-time types,
                                // the companion event sits MAX_NUM_ZONE entries further on in
                                // evento4. Its description is taken for i2 + MAX_NUM_ZONE_DOUBLING
                                // instead, and its rows store the companion index in _CONTA.
                                if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].uscita_on)
                                {
                                    almenoUn = true;
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), stringaAppoggio, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", i, IDUscitaAppo);
                                }
                                if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].output_added_on, System.Convert.ToUInt16(IDUscita)) == true)
                                {
                                    almenoUn = true;
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", i, IDUscitaAppo);
                                }
                                if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                                {
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                    almenoUn = true;
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(102), true), sAppo, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "on_dimmer", "uscita", i, IDUscitaAppo);
                                }
                                if (isUscitaMacro(_ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].macro_param, _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].macro_type, System.Convert.ToUInt16(IDUscita)) == true)
                                {
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(100), true) + ")";
                                    almenoUn = true;
                                    ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].macro_type), sAppo, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "on_macro", "uscita", i, IDUscitaAppo);
                                }
                            }

                            // Restore bindings are checked after all activation rows, doubled ones
                            // included, so within one slot the activations are listed first. This
                            // side has no macro test.
                            if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[i2 + TotZoneMax].uscita_off)
                            {
                                almenoUn = true;
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), stringaAppoggio, "", i2 + TotZoneMax, IDUscita, "off", "uscita", i, IDUscitaAppo);
                            }
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[i2 + TotZoneMax].output_added_off, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                almenoUn = true;
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", i2 + TotZoneMax, IDUscita, "off_altra", "uscita", i, IDUscitaAppo);

                            }
                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[i2 + TotZoneMax].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                            {
                                almenoUn = true;
                                stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, i2);
                                sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", i2 + TotZoneMax, IDUscita, "off_dimmer", "uscita", i, IDUscitaAppo);

                            }

                            // SE IL TIPO DI EVENTO E' DOUBLE, ALLORA CONTROLLA ANCHE I SECONDI 416 EVENTI
                            if ((k == general.IDX_ALLARME_ZONA | k == general.IDX_ESCLUSIONE_ZONA | k == general.IDX_TEMPOREALE_ZONE) && general.isDouble(_ram, i2))
                            {
                                // Restore counterpart of the doubled-zone block above, using the
                                // same companion index and description offset.
                                if (System.Convert.ToUInt16(IDUscita) == _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].uscita_off)
                                {
                                    almenoUn = true;
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), stringaAppoggio, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", i, IDUscitaAppo);
                                }
                                if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].output_added_off, System.Convert.ToUInt16(IDUscita)) == true)
                                {
                                    almenoUn = true;
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, Convert.ToInt16(0), true) + ")";
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", i, IDUscitaAppo);
                                }
                                if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[i2 + TotZoneMax + general.MAX_NUM_ZONE].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)) == true)
                                {
                                    almenoUn = true;
                                    stringaAppoggio = s + " - " + CodificaDescrizioneEventi(k, (i2 + general.MAX_NUM_ZONE_DOUBLING));
                                    sAppo = stringaAppoggio + " (" + StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, Convert.ToInt16(124), true) + ")";
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(103), true), sAppo, "", i2 + TotZoneMax + general.MAX_NUM_ZONE, IDUscita, "off_dimmer", "uscita", i, IDUscitaAppo);
                                }
                            }
                        }
                        // Incremented for every slot in the range, shown or not, so kMax matches
                        // the slot count when later single-slot types are reached.
                        kMax++;
                    }
                }
            }
            // The placeholder fills only the first two columns, with an empty operation and
            // message 9395/104; the hidden columns are left unset.
            if (!almenoUn)
                ultraDataSource2.Rows.Add("", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, Convert.ToInt16(104), true));
        }

        /// <summary>
        /// Lists, by description, the insertion modes in _ram.ModoIns whose uscita field equals the
        /// chosen output, after converting the ID in the same way as the events list.
        /// </summary>
        void ImpostaPannelloListaScenari(int index, int IDUscita)
        {

            ListaScelta = "S";

            pnlListaOggetti.Left = dgUscite.Left;
            pnlListaOggetti.Top = dgUscite.Top + 170;


            pnlListaOggetti.Visible = true;

            // This list has no delete-all action, so the control shown by the events list is
            // hidden.
            lntEliminaTutti.Visible = false;

            //Cancella dalla griglia lista oggetti;
            ultraDataSource2.Rows.Clear();

            // imposta griglia lista oggetti
            ultraDataSource2.Band.Key = "RIGHE";
            // The band is cut to one column here; ImpostaPannelloListaEventi restores the full set
            // when it runs.
            ultraDataSource2.Band.Columns.Clear();
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, Convert.ToInt16(102), true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

            if (IDUscita < 0)
            {
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            }
            else
            {
                IDUscita++;
            }

            bool almenoUn = false;
            // Each mode is tested on its own, so several modes can match the same output; rows
            // appear in ModoIns order.
            for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                if (_ram.ModoIns[i].uscita == System.Convert.ToUInt16(IDUscita))
                {
                    almenoUn = true;
                    ultraDataSource2.Rows.Add(_ram.Descrizioni.modins[i].descrizione);
                }
            }
            // With no match, a single row carries message 30071/103.
            if (!almenoUn)
                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, Convert.ToInt16(103), true));

        }


        /// <summary>
        /// Walks every event entry type by type, like the events list, and hands each entry to the
        /// activation helpers AggiungiUscitaEventoAtt and AggiungiUscitaEventoZoneAtt. Each call
        /// passes both converted IDs (IDUscitaS and IDUscitaD) and IndiceAltreUsciteAttD.
        /// </summary>
        void CercaListaEventiUscitaAtt(int IDUscitaS, int IDUscitaD, ref string sEventi,  int IndiceAltreUsciteAttD)
        {
            int i, k = 0;
            int kMax = 0;


            // Both IDs go through the same conversion as in the listing routines: -n becomes
            // MAX_NUM_ZONE + n, and n becomes n + 1.
            if (IDUscitaS < 0)
            {
                IDUscitaS = general.MAX_NUM_ZONE + (IDUscitaS * -1);
            }
            else
            {
                IDUscitaS++;
            }
            if (IDUscitaD < 0)
            {
                IDUscitaD = general.MAX_NUM_ZONE + (IDUscitaD * -1);
            }
            else
            {
                IDUscitaD++;
            }

            for (int j = 0; j < general.MAX_NUM_INT_EVENTI; j++)
            {
                k = j;
                short LBound = 0;
                short UBound = 0;
                short LBoundM = 0;
                short UBoundM = 0;
                // Unlike the events list, this uses the variants without _NoMSC, and the roles are
                // swapped: LBound from DeterminaLUBound is the entry offset, while LBoundM and
                // UBoundM from DeterminaLUBound1 give the slot range.
                general.DeterminaLUBound(k, ref LBound, ref UBound);
                general.DeterminaLUBound1(k, ref LBoundM, ref UBoundM);
                if ((LBound == 0 && UBound == 0))
                {

                    // A type without a range passes the running counter kMax as its entry index.
                    AggiungiUscitaEventoAtt(IDUscitaS, IDUscitaD, kMax, IndiceAltreUsciteAttD);
                    kMax++;
                }
                else
                {
                    // For zone types, the helper receives the entry index i2 + LBound, the slot i2
                    // and the type k. Slots rejected by isZona are skipped but still counted in
                    // kMax.
                    for (int i2 = LBoundM; i2 < UBoundM; i2++)
                    {
                        if (isZona(k, i2) == true)
                        {
                            AggiungiUscitaEventoZoneAtt(IDUscitaS, IDUscitaD, i2 + LBound, i2, k,  IndiceAltreUsciteAttD);
                        }
                        kMax++;
                    }
                }
            }

        }

        /// <summary>
        /// Restore counterpart of CercaListaEventiUscitaAtt: the same walk and ID conversion, but
        /// it calls the Rip helpers with IndiceAltreUsciteRipD.
        /// </summary>
        void CercaListaEventiUscitaRip(int IDUscitaS, int IDUscitaD, ref string sEventi, int IndiceAltreUsciteRipD)
        {
            int i, k = 0;
            int kMax = 0;

            if (IDUscitaS < 0)
            {
                IDUscitaS = general.MAX_NUM_ZONE + (IDUscitaS * -1);
            }
            else
            {
                IDUscitaS++;
            }
            if (IDUscitaD < 0)
            {
                IDUscitaD = general.MAX_NUM_ZONE + (IDUscitaD * -1);
            }
            else
            {
                IDUscitaD++;
            }

            for (int j = 0; j < general.MAX_NUM_INT_EVENTI; j++)
            {
                k = j;
                short LBound = 0;
                short UBound = 0;
                short LBoundM = 0;
                short UBoundM = 0;
                // Same bound roles as in the activation walk, so any change to the slot order has
                // to be made in both methods.
                general.DeterminaLUBound(k, ref LBound, ref UBound);
                general.DeterminaLUBound1(k, ref LBoundM, ref UBoundM);
                if ((LBound == 0 && UBound == 0))
                {

                    AggiungiUscitaEventoRip(IDUscitaS, IDUscitaD, kMax, IndiceAltreUsciteRipD);
                    kMax++;
                }
                else
                {
                    for (int i2 = LBoundM; i2 < UBoundM; i2++)
                    {
                        if (isZona(k, i2) == true)
                        {
                            AggiungiUscitaEventoZoneRip(IDUscitaS, IDUscitaD, i2 + LBound, i2, k, IndiceAltreUsciteRipD);
                        }
                        kMax++;
                    }
                }
            }


        }


        /// <summary>
        /// Routes a button click in the outputs grid to one of the list panels. Each branch passes
        /// the clicked row index and the signed output ID read from cell 14 of that row.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // se clicco in corrispondenza della colonna 'Configura'
            if (e.Cell.Column.Index == 15)
            {

                // The events panel is chosen by column position 15 and the other panels by column
                // key. The position test runs first, so moving or inserting grid columns changes
                // which cell opens the events list.
                ImpostaPannelloListaEventi(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[14].Value));

            }
            else if (e.Cell.Column.Key == "_LISTA_SCENARI")
            {
                ImpostaPannelloListaScenari(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[14].Value));
            }
            else if (e.Cell.Column.Key == "_LISTA_SCENARI_USCITE")
            {
                ImpostaPannelloListaScenariUscite(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[14].Value));
            }
            else if (e.Cell.Column.Key == "_LISTA_MACRO")
            {
                ImpostaPannelloListaMacro(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[14].Value));
            }


        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its rows stay in ultraDataSource2 until the next listing
            // clears them.
            pnlListaOggetti.Visible = false;
        }
    }

}
