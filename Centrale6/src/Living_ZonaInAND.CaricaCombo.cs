/*
 * Fills the event-editing combo boxes of a form that edits one zona in AND record, copies that
 * record between the form and `_ram`, and moves to neighbouring records or to other sheets.
 * `CaricaCombo` rebuilds one combo by mode, either with fixed choices from the string table or
 * with logical zones filtered by index range. On load the form sizes `MAX_NUM_ZONE_ASSOCIATE`,
 * builds the association dictionaries, marks the used event slots and then shows the record.
 * Closing and the previous/next buttons first save the form with `FormToStruct` and then call
 * `MostraAlert`. Previous/next then rebuild the combos, shift `_ZONA_IN_AND[0]` (index into
 * `zone_in_and`) and `_ZONE_IN_AND[0]` (logical index for descriptions and terminals) by the same
 * step, and reload the record.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_ZonaInAND : System.Windows.Forms.Form
    {
        #region CaricaCombo
        //****************************************
        //* CaricaCombo
        //* Carica la combo passata con TUTTE le
        //* stringhe di quel gruppo di descrizioni
        //****************************************
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel, int TipoEvento = 0)
        {
            // These three shorts only receive the outputs of
            // `Trova_Device_OrdDevice_Corrispondente` in the TERM and ESPANSIONI_Z cases. Of them,
            // only `ordinale_espansione` is read afterwards, to index `VettoreTipoEspansioni`.
            short prima_zona_di_questa_espansione = 0;
            short ordinale_espansione = 0;
            short ordinale_zona = 0;

            // Every case clears `cmb` first, so a combo can be reloaded any number of times
            // without duplicate items, and every case ends by setting `cmb.Value = sel`. An
            // unrecognised mode leaves the combo untouched. Item keys, not display order, are the
            // values callers read back, so `sel` should be one of the keys the chosen case adds.
            switch (mode)
            {
                // The keys are the `general.IDX_*` constants themselves, so the value read back
                // from this combo can be passed unchanged as `TipoEvento` to the zone-list modes
                // below.
                case "TIPI_EV":  // Tipi di eventi a comando dell'utente(allarme,sabotaggio)
                    cmb.Items.Clear();
                    cmb.Items.Add(general.IDX_ALLARME_ZONA, StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(general.IDX_SABOTAGGIO_TERMINALE, StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(general.IDX_ESCLUSIONE_ZONA, StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 105, true)); //"Esclusioni");
                    cmb.Items.Add(general.IDX_TEMPOREALE_ZONE, StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 106, true)); //"Tempo reale");
                    cmb.Value = sel;
                    break;
                case "ZONA":  // SOLO ZONE
                    cmb.Items.Clear();
                    // Key -1 is always the first entry of the zone lists, and `CaricaTuttiCombo`
                    // selects it by default. Real zones are keyed by their logical index x, and
                    // doubled zones by x + `MAX_NUM_ZONE`.
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true));
                    // The two loops differ only in one respect: in real-time mode, indices
                    // 1005–1204 are also skipped. Those are exactly the indices that VIDEO_Z
                    // lists.
                    if (TipoEvento == general.IDX_TEMPOREALE_ZONE)
                    {
                        for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                        {
                            if (x < 1005 || x >= 1205)
                            {
                                // Indices from `MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND` up to
                                // `MAX_NUM_ZONE - 1` are left out. The loop continues to
                                // `MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING - 1`, so indices at or
                                // past `MAX_NUM_ZONE` are still tested.
                                if (x < (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND) || x >= general.MAX_NUM_ZONE)  // solo le zone che non sono virtuali delle Zone IN AND
                                {
                                    if (general.isZona(_ram, x)) cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                                    // For a doubled zone, both the key and the description index
                                    // are offset by `MAX_NUM_ZONE`, so the combo value alone tells
                                    // a doubled entry apart from the plain zone x.
                                    if (general.isDouble(_ram, x)) cmb.Items.Add(x + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[x + general.MAX_NUM_ZONE].descrizione.Trim());
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                        {
                            // Same filter as the real-time branch, but without the 1005–1204
                            // exclusion.
                            if (x < (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND) || x >= general.MAX_NUM_ZONE)  // solo le zone che non sono virtuali delle Zone IN AND
                            {
                                if (general.isZona(_ram, x)) cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                                if (general.isDouble(_ram, x)) cmb.Items.Add(x + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[x + general.MAX_NUM_ZONE].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Only two fixed choices, keyed 0 and 1. `CaricaTuttiCombo` preselects 1.
                case "ATT_RIPR":  // attivazioni per gli in and e riparazioni
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 181, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 182, true));
                    cmb.Value = sel;
                    break;
                // Unlike the other zone lists, this one never adds doubled entries; only indices
                // that pass `isZona` appear. Its -1 entry uses string 146 instead of 142.
                case "TERM":  // SOLO TERMINALI
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 146, true)); //"Qualsiasi");
                    for (int p = 0; p < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); p++)
                    {
                        if ((p < (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND) || p >= general.MAX_NUM_ZONE))  // solo le zone che non sono virtuali delle Zone IN AND
                        {
                            if (general.isZona(_ram, p))
                            {
                                // Indices 10–509 are mapped to their expansion, and the zone is
                                // hidden when that expansion's type in `VettoreTipoEspansioni` is
                                // 59. Every other index is shown unless it lies in 1005–1204. For
                                // example, p = 5 goes to the else branch and is added, while p =
                                // 1100 is not added.
                                if (p >= 10 && p < 510)
                                {
                                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(p), ref prima_zona_di_questa_espansione, ref ordinale_espansione, ref ordinale_zona);
                                    if (_ram.VettoreTipoEspansioni[ordinale_espansione] != 59) cmb.Items.Add(p, _ram.Descrizioni.logici[p].descrizione.Trim());
                                }
                                else if (p < 1005 || p >= 1205)  // termvirtuali
                                {
                                    cmb.Items.Add(p, _ram.Descrizioni.logici[p].descrizione.Trim());
                                }
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Keys are filter codes, not positions: the list shows Bypassabile (key 2) before
                // Bypass per n (key 1). The last entry takes its text from string group 30193, not
                // 30192.
                case "TIPO_ZONA":  // TIPO DI ZONE : GENERICHE, BYPASSABILI, BYPASSABILI PER N
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 143, true)); //"Qualsiasi");
                    cmb.Items.Add(0, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 147, true)); //"Generica");
                    cmb.Items.Add(2, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 148, true)); //"Bypassabile");
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 149, true)); //"Bypass per n");
                    cmb.Items.Add(4, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 150, true)); //"Generica 24h");
                    cmb.Items.Add(5, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 151, true)); //"Continua");
                    cmb.Items.Add(8, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 152, true)); //"Inseritore");
                    cmb.Items.Add(6, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 153, true)); //"Rapina");
                    cmb.Items.Add(13, StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 136, true)); //"Incendio");
                    cmb.Value = sel;
                    break;
                // This case and the ones up to TERMV2_Z share one pattern. They add the -1 entry,
                // then scan the whole zone range and keep only indices inside a fixed half-open
                // window: here 0–9. For any event type other than `IDX_SABOTAGGIO_TERMINALE`, both
                // plain and doubled zones are added; for sabotage, only plain ones.
                case "CENTRALE_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int s = 0; s < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); s++)
                        {
                            if (general.isZona(_ram, s) && s >= 0 && s < 10)
                                cmb.Items.Add(s, _ram.Descrizioni.logici[s].descrizione.Trim());
                            if (general.isDouble(_ram, s) && s >= 0 && s < 10)
                                cmb.Items.Add(s + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[s + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        // Inside this else branch the test is always true, because the outer
                        // condition already excluded every other `TipoEvento`.
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 0 && x < 10)
                                    cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 10–509, the same range TERM maps to expansions. Only the sabotage branch
                // also hides zones whose expansion type is 59; the non-sabotage branch lists them
                // all.
                case "ESPANSIONI_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 10 && y < 510)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 10 && y < 510)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 10 && x < 510)
                                {
                                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(x), ref prima_zona_di_questa_espansione, ref ordinale_espansione, ref ordinale_zona);
                                    if (_ram.VettoreTipoEspansioni[ordinale_espansione] != 59)
                                        cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                                }
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 510–569, with the same plain/doubled split as CENTRALE_Z.
                case "TASTIERE_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 510 && y < 570)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 510 && y < 570)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 510 && x < 570)
                                    cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 585–704. Indices 570–584 between this window and the previous one are
                // covered by TERMV2_Z further down.
                case "TAPP_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 585 && y < 705)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 585 && y < 705)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 585 && x < 705)
                                    cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 705–764. Taken together, the windows of CENTRALE_Z through VIDEO_Z cover
                // 0–764 and 985–1204; indices 765–984 fall in none of them.
                case "LETTORI_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 705 && y < 765)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 705 && y < 765)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 705 && x < 765)
                                    cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 985–1004, which ends exactly where the VIDEO_Z window begins.
                case "TERMV1_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 985 && y < 1005)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 985 && y < 1005)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 985 && x < 1005)
                                    cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 570–584, filling the gap between the TASTIERE_Z and TAPP_Z windows.
                case "TERMV2_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE)  // non lo devono fare solo i sabotaggi
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 570 && y < 585)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 570 && y < 585)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    else  // sabotaggi
                    {
                        if (TipoEvento == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            for (int x = 0; x < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); x++)
                            {
                                if (general.isZona(_ram, x) && x >= 570 && x < 585)
                                    cmb.Items.Add(x, _ram.Descrizioni.logici[x].descrizione.Trim());
                            }
                        }
                    }
                    cmb.Value = sel;
                    break;
                // Window 1005–1204. For sabotage or real-time event types nothing but the -1 entry
                // is added, which matches how ZONA and TERM leave these indices out.
                case "VIDEO_Z":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 142, true)); //"Qualsiasi");
                    if (TipoEvento != general.IDX_SABOTAGGIO_TERMINALE && TipoEvento != general.IDX_TEMPOREALE_ZONE)  // non lo devono fare sabotaggi e tempo reale
                    {
                        for (int y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
                        {
                            if (general.isZona(_ram, y) && y >= 1005 && y < 1205)
                                cmb.Items.Add(y, _ram.Descrizioni.logici[y].descrizione.Trim());
                            if (general.isDouble(_ram, y) && y >= 1005 && y < 1205)
                                cmb.Items.Add(y + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[y + general.MAX_NUM_ZONE].descrizione.Trim());
                        }
                    }
                    cmb.Value = sel;
                    break;
            }
        }
        #endregion

        #region CaricaTuttiCombo
        //****************************************
        //* CaricaTuttiCombo
        //* Carica tutte le combo degli eventi
        //****************************************
        private void CaricaTuttiCombo()
        {
            // Each of the five event rows gets the same four combos and defaults: alarm event
            // type, zone -1, choice 1 and filter -1. `TipoEvento` 0 makes ZONA take its
            // non-real-time branch unless `IDX_TEMPOREALE_ZONE` is itself 0. `CaricaCombo` never
            // reassigns `cmb`, so `ref` only hands over the control field.
            CaricaCombo("TIPI_EV", ref cmbTipoEvento1, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona1, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr1, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona1, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento2, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona2, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr2, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona2, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento3, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona3, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr3, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona3, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento4, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona4, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr4, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona4, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento5, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona5, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr5, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona5, -1, 0);
        }
        #endregion

        #region Events

        #region Gestione Form
        //****************************************
        //* Evento FORM LOAD
        //****************************************
        private void Living_ZonaInAND_Load(object sender, System.EventArgs e)
        {
            // Called before any combo or text is filled from `_ram`, so the strings it sets are in
            // place first.
            ImpostaLingua();

            // The number of event slots of the current record fixes `MAX_NUM_ZONE_ASSOCIATE`.
            // `Convert.ToByte` throws `OverflowException` if the array length exceeds 255.
            MAX_NUM_ZONE_ASSOCIATE = Convert.ToByte(_ram.zone_in_and[_ZONA_IN_AND[0]].eventi.Length);
            // The dictionaries are built before `ControlloNumZoneAssociate`, which writes
            // `ZoneAssociate[i]` for each slot index of the record.
            InizializzaDizionari(ref ZoneAssociate, ref ZoneAssociateModificate); // inizializzo i dictionare
            ControlloNumZoneAssociate();  // controllo se ho delle zone associate

            // Runs last, so the controls show the record only after the association state has been
            // computed.
            StructToForm();
        }
        //****************************************
        //* Evento FORM CLOSE
        //****************************************
        private void Living_ZonaInAND_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Moving focus to the tool strip takes it away from any editor being edited before
            // `FormToStruct` reads the controls.
            toolStrip1.Focus();
            // The form is always written back to `_ram` on close; `MostraAlert` may then clean
            // modified events. The close itself is never cancelled here.
            FormToStruct();
            MostraAlert();
        }
        //****************************************
        //* Evento click x chiusura ricerca
        //****************************************
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();

            // `_sWhere` records which sheet opened this one, and each value returns to its own
            // sheet, always passing `_sActiveRow` back.
            if (_sWhere == "ZA")  // ritorno a scheda da cui sei arrivato : ZONE_IN_AND
            {
                _myForm.VaiAScheda("ZONE_IN_AND", "", "", "", "", _sActiveRow);
            }
            else if (_sWhere == "T")
            {
                _myForm.VaiAScheda("TERMINALI", "", "", _ParWhere, "", _sActiveRow);
            }
            else if (_sWhere == "E")  // vai a scheda EVENTO
            {
                // With more than one zone in `ZoneUtilizzate`, the event sheet is opened with
                // `_ParWhere`; otherwise it goes to the terminals sheet with `_ParWhere` in the
                // fourth argument.
                if (ZoneUtilizzate.Count > 1)
                    _myForm.VaiAScheda("EVENTO", _ParWhere, "", "", "", _sActiveRow);
                else
                    _myForm.VaiAScheda("TERMINALI", "", "", _ParWhere, "", _sActiveRow);
            }
            else if (_sWhere == "EVZA")  // vai a scheda EVENTO
            {
                // Same choice as for "E", except that `_sWhere` itself is also passed to the event
                // sheet as the fourth argument.
                if (ZoneUtilizzate.Count > 1)
                    _myForm.VaiAScheda("EVENTO", _ParWhere, "", _sWhere, "", _sActiveRow);
                else
                    _myForm.VaiAScheda("TERMINALI", "", "", _ParWhere, "", _sActiveRow);
            }
            else
            {
                // Any other value, including an empty one, returns to ZONE_IN_AND just like "ZA".
                _myForm.VaiAScheda("ZONE_IN_AND", "", "", "", "", _sActiveRow);
            }
        }
        //****************************************
        //* Evento click x scheda precedente
        //****************************************
        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            byte ultimaZonaRicercata = _ZONA_IN_AND[0];
            byte zonaInizialePrecedente;

            bool ritornaSuScheda = false;

            zonaInizialePrecedente = _ZONA_IN_AND[0];
            // `zonaInizialePrecedente - 1` is computed as int, so at record 0 the start is -1, the
            // loop never runs and nothing changes. With "ZA" the first pass picks current - 1, so
            // each click steps exactly one record. With "EVZA" the loop stops without moving, and
            // any other value runs through without setting the flag.
            for (int i = Convert.ToInt32(zonaInizialePrecedente - 1); i >= 0; i--)
            {
                if (_sWhere == "ZA")  // scheda da cui è partita la ricerca : ZONE_IN_AND  scorro di 1 per volta
                {
                    ultimaZonaRicercata = Convert.ToByte(i);
                    ritornaSuScheda = true; // se nessuno dei for mette questo a VERO allora significa che ho esaurito tutte le possibilità
                    break;
                }
                if (_sWhere == "EVZA")
                {
                    ritornaSuScheda = false;
                    break;
                }
            }

            // All the work below happens only when a step was found; otherwise the click leaves
            // form and data untouched.
            if (ritornaSuScheda)
            {
                // The current record is saved and offered for event cleanup before the indices
                // change, because `FormToStruct` and `MostraAlert` both address the record through
                // `_ZONA_IN_AND[0]` and `_ZONE_IN_AND[0]`.
                FormToStruct();
                MostraAlert();
                // Cleared here after `MostraAlert`, so the prompt is not repeated for the record
                // just left.
                CampiModificati = false;

                // The combos are rebuilt with their defaults before `StructToForm` fills them for
                // the new record.
                CaricaTuttiCombo();

                // The grid row moves back with the record unless it is empty or "0".
                // `Convert.ToInt32` throws if it holds any other non-numeric text.
                if (_sActiveRow != "" && _sActiveRow != "0")
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();

                _ZONA_IN_AND[0] = ultimaZonaRicercata;

                // The logical index moves by the same difference as the record index, which is
                // always 1 here. For example, records 5 → 4 also move `_ZONE_IN_AND[0]` from n to
                // n - 1.
                _ZONE_IN_AND[0] -= (zonaInizialePrecedente - ultimaZonaRicercata);

                InizializzaDizionari(ref ZoneAssociate, ref ZoneAssociateModificate); // inizializzo i dictionare
                ControlloNumZoneAssociate();  // controllo se ho delle zone associate

                StructToForm();
            }
        }
        //****************************************
        //* Evento click x scheda successiva
        //****************************************
        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
            byte ultimaZonaRicercata = _ZONA_IN_AND[0];
            byte zonaInizialeSuccessiva;

            bool ritornaSuScheda = false;
            // A current index equal to `MAX_NUM_ZONE_IN_AND` restarts the search from 0, so the
            // next candidate is 1.
            if (_ZONA_IN_AND[0] == general.MAX_NUM_ZONE_IN_AND)
                zonaInizialeSuccessiva = 0;
            else
                zonaInizialeSuccessiva = _ZONA_IN_AND[0];

            // With "ZA" the first pass takes current + 1, a step of one. At the last record,
            // `MAX_NUM_ZONE_IN_AND - 1`, the loop has no iterations, so nothing happens. "EVZA"
            // and any other value never set the flag.
            for (byte i = Convert.ToByte(zonaInizialeSuccessiva + 1); i < general.MAX_NUM_ZONE_IN_AND; i++)
            {
                if (_sWhere == "ZA")  // scheda da cui è partita la ricerca: ZONE_IN_AND
                {
                    ultimaZonaRicercata = i;
                    ritornaSuScheda = true; // se nessuno dei for mette questo a VERO allora significa che ho esaurito tutte le possibilità
                    break;
                }
                if (_sWhere == "EVZA")
                {
                    ritornaSuScheda = false;
                    break;
                }
            }

            if (ritornaSuScheda)
            {
                FormToStruct();
                MostraAlert();
                CampiModificati = false;

                CaricaTuttiCombo();

                // The row number grows by one unless it is empty or already `MAX_NUM_ZONE_IN_AND -
                // 1` as text.
                if (_sActiveRow != "")
                    if (_sActiveRow != (general.MAX_NUM_ZONE_IN_AND - 1).ToString())
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();

                _ZONA_IN_AND[0] = ultimaZonaRicercata;

                // Adds `ultimaZonaRicercata - zonaInizialeSuccessiva`, which is 1 whenever a step
                // is taken, including the restart case where 0 → 1.
                _ZONE_IN_AND[0] += (ultimaZonaRicercata - zonaInizialeSuccessiva);

                InizializzaDizionari(ref ZoneAssociate, ref ZoneAssociateModificate); // inizializzo i dictionare
                ControlloNumZoneAssociate();  // controllo se ho delle zone associate

                StructToForm();
            }
        }
        #endregion

        #region Metodi
        //
        // metodi di passaggio tra struttura della centrale e punto di osservazione : form
        //
        private void StructToForm()
        {
            // The description is read through the logical index `_ZONE_IN_AND[0]`, while time and
            // group fields come from `zone_in_and` through `_ZONA_IN_AND[0]`. Both indices must
            // refer to the same record.
            tbDescr.Text = _ram.Descrizioni.logici[_ZONE_IN_AND[0]].descrizione.Trim();
            StructToFormGrp();
            try
            {
                // A stored time outside the range `nudTempo.Minimum`…`Maximum` makes the
                // `NumericUpDown` setter throw, and the control then shows its minimum instead.
                nudTempo.Value = _ram.zone_in_and[_ZONA_IN_AND[0]].tempo;
            }
            catch
            {
                nudTempo.Value = nudTempo.Minimum;
            }

            // Runs after all fields are loaded, so the button state reflects the record now shown.
            AbilDisabBtnAllarmeZona();
        }
        private void FormToStruct()
        {
            // The description is stored trimmed, matching the trim applied when it is loaded.
            _ram.Descrizioni.logici[_ZONE_IN_AND[0]].descrizione = tbDescr.Text.Trim();
            try
            {
                // `Convert.ToByte` on a decimal rounds half to even, so 12.5 stores 12. A value
                // below 0 or above 255 throws, and the minimum is stored instead.
                _ram.zone_in_and[_ZONA_IN_AND[0]].tempo = Convert.ToByte(nudTempo.Value);
            }
            catch
            {
                _ram.zone_in_and[_ZONA_IN_AND[0]].tempo = Convert.ToByte(nudTempo.Minimum);
            }
            // Group fields are written after the description and time, mirroring `StructToForm` in
            // reverse.
            FormToStructGrp();
        }
        //********************************************************************************************************
        // Metodo x aprire Scheda evento specifico
        //********************************************************************************************************
        private void VaiAEvento(int dettaglio)
        {
            string dati = "";
            short idLogico = 0;
            idLogico = Convert.ToInt16(_ZONE_IN_AND[0]);

            // The event sheet receives the detail and the logical index joined by a dash. For
            // example, `dettaglio` 0 with `_ZONE_IN_AND[0]` 42 gives "0-42".
            dati = dettaglio.ToString() + "-" + (idLogico).ToString();
            // "ZA" is passed as the origin, with the logical index as text, so the event sheet can
            // tell it was opened from this form.
            _myForm.VaiAScheda("EVENTO", dati, "", "ZA", _ZONE_IN_AND[0].ToString(), _sActiveRow);
        }
        #endregion

        private void btnAllarmeZona_Click(object sender, System.EventArgs e)
        {
            // The event sheet opens only when the terminal at the same logical index has
            // `tipo_term` 0, or when more than one zone is in use; otherwise the click does
            // nothing.
            if (_ram.Terminali[_ZONE_IN_AND[0]].tipo_term == 0 || ZoneUtilizzate.Count > 1)
                VaiAEvento(general.IDX_ALLARME_ZONA);
        }

        private void MostraAlert()
        {
            short num_min = 0;
            short num_max = 0;
            // The question is asked only if `CampiModificati` is set. On No, or when nothing
            // changed, no event is touched; the flag is not reset here.
            if (CampiModificati && MessageBox.Show(this, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 155, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // An exception from any slot ends the whole loop silently, so the slots after it
                // are not processed.
                try
                {
                    // `ZoneAssociateModificate` is read by integer keys 0 … `Count - 1`, the same
                    // slot indices used for `eventi`.
                    for (int i = 0; i < ZoneAssociateModificate.Count; i++)
                    {
                        if (ZoneAssociateModificate[i])  // solo se modificata pulisco
                        {
                            // The group of the event decides its id range, and `num_min` is that
                            // range's lower bound. The event is passed both as its id and as its
                            // offset within the group; for example, id `num_min + 3` gives offset
                            // 3.
                            int gruppo = general.DeterminaGruppoEvento(_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[i]);
                            general.DeterminaLUBound(gruppo, ref num_min, ref num_max);
                            // Events in the terminal-sabotage group are never cleaned, even when
                            // their slot is flagged as modified.
                            if (gruppo != general.IDX_SABOTAGGIO_TERMINALE)
                                general.PulisciEventoCompletamente(ref _ram, _DatiGlobali, _Cliente, Convert.ToInt32(_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[i]), _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[i] - num_min);
                        }
                    }
                }
                catch { }
            }
        }
        private void ControlloNumZoneAssociate()
        {
            // The count is rebuilt from zero on every call, since this runs again whenever the
            // form switches to another record.
            countZoneAssociate = 0;
            for (int i = 0; i < _ram.zone_in_and[_ZONA_IN_AND[0]].eventi.Length; i++)
            {
                // A slot counts as associated only when its event value is below `MAX_NUM_EVENTI`;
                // larger values are treated as empty. For those slots `ZoneAssociate` is left as
                // `InizializzaDizionari` set it.
                if (_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[i] < general.MAX_NUM_EVENTI)
                {
                    countZoneAssociate++;
                    ZoneAssociate[i] = true;
                }
            }
        }
        #endregion
    }
}
