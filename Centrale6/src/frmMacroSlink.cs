/*
 * Runs a dialog that edits one entry of the MacroSmartLink table held in _ram. The entry has a
 * name, a first and a second action type, a 16-bit parameter for each action and a confirmation
 * bit mask. The constructor fills the combos through ImpostaLingua and then loads the entry with
 * structToForm. Changing either type combo rebuilds its parameter combo through
 * caricaComboParametriMacro, and a special first action locks the second. OK writes the controls
 * back through formToStruct, which splits each parameter into two bytes. DeterminaGruppoEvento
 * maps an event ID to a group constant by walking consecutive ID blocks sized by the
 * general.MAX_NUM_* limits, and CodificaDescrizioneEventi turns such a group and a position into a
 * description taken from _ram.Descrizioni.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class frmMacroSlink : Form
    {
        /// <summary>
        /// Supplies StringheGlobali, the string table from which the title, every label and the
        /// list entries built here are looked up.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Source and destination of the edited data. The entry being edited is
        /// MacroSmartLink[_quale], while Descrizioni and Terminali supply the names and terminal
        /// types shown in the combos.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Zero-based position in _ram.MacroSmartLink of the entry being edited. Every read and
        /// write of the entry goes through it, including those in both ValueChanged handlers, so it
        /// must stay in range for as long as the form is open.
        /// </summary>
        public int _quale;


        /// <summary>
        /// Values of the special first actions. They are both the item values of ucTipo1 and the
        /// numbers formToStruct stores in tipo_macro, so changing one of them changes how existing
        /// entries load. All five lie above 6, the highest macro value, so none can be mistaken for
        /// a macro.
        /// </summary>
        public const byte inibizione = 80;
        public const byte attivazione = 81;
        /// <summary>
        /// The three values from 128 up also force the confirmation to the item with value 4 in
        /// ucTipo1_ValueChanged. The values 80 and 81 only lock the second action.
        /// </summary>
        public const byte StatoNexus = 128;
        public const byte RichiestaCredito = 129;
        public const byte ClientGRPS = 130;

        /// <summary>
        /// Edits entry _quale of _ram.MacroSmartLink. Changes reach it only through formToStruct on
        /// OK; closing any other way leaves the entry unchanged.
        /// </summary>
        public frmMacroSlink(ref general.Tag_RAM_Globale ram,ref globaldef.globaldatatype DatiGlobali,ref globaldef.globaldatatype.DatiAnagrafici cliente , int quale)
        {
            // InitializeComponent must run first, because it creates the labels and combos that
            // ImpostaLingua and structToForm write to.
            InitializeComponent();
            this._Cliente = cliente;
            this._ram = ram;
            // _DatiGlobali must be set before the title is built on the next line and before
            // ImpostaLingua runs, since both read its string table.
            this._DatiGlobali = DatiGlobali;
            // The title shows the command number counting from 1, while _quale indexes
            // MacroSmartLink from 0.
            this.Text = StringheFunct.CercaStringa(9673, this._DatiGlobali.StringheGlobali, 0) + " :" + Convert.ToString((quale + 1));
            // Set before structToForm and the ValueChanged handlers it triggers, because all of
            // them index MacroSmartLink with _quale.
            this._quale = quale;
            // Must run before structToForm: the combos need their items before a stored value can
            // be selected.
            this.ImpostaLingua();
            this.structToForm();
            return;
        }
        /// <summary>
        /// Gestione Lingua
        /// </summary>
        public void ImpostaLingua()
        {
            // Each text comes from StringheFunct.CercaStringa(key, table, sub). Plain labels pass
            // sub 0, while entries of one list that share a key, such as the confirmation choices
            // and the special actions, are told apart by sub 100 and upward.
            lbTipo1.Text = StringheFunct.CercaStringa(9662, this._DatiGlobali.StringheGlobali, 0);
            // ucPar1 and ucPar2 sit under these labels, and caricaComboParametriMacro empties and
            // refills them every time a type changes.
            lbPar1.Text = StringheFunct.CercaStringa(9663, this._DatiGlobali.StringheGlobali, 0);
            lbTipo2.Text = StringheFunct.CercaStringa(9664, this._DatiGlobali.StringheGlobali, 0);
            lbPar2.Text = StringheFunct.CercaStringa(9665, this._DatiGlobali.StringheGlobali, 0);
            lbConferma.Text = StringheFunct.CercaStringa(9666, this._DatiGlobali.StringheGlobali, 0);




            // Item values are bit masks (1, 2, 4), not positions. structToForm and formToStruct
            // depend on this order: index 3 holds value 4.
            ucConferma.Items.Add(0, "-");
            // Sub-indexes 100, 101 and 102 under one key give the three choices, in the same order
            // as bits 0, 1 and 2 of conferma.
            ucConferma.Items.Add(1, StringheFunct.CercaStringa(9667, this._DatiGlobali.StringheGlobali, 100));
            ucConferma.Items.Add(2, StringheFunct.CercaStringa(9667, this._DatiGlobali.StringheGlobali, 101));
            ucConferma.Items.Add(4, StringheFunct.CercaStringa(9667, this._DatiGlobali.StringheGlobali, 102));



            // Item 0, with value 0, is the "none" choice in both type lists.
            // caricaComboParametriMacro gives it the single "-" parameter, and formToStruct stores
            // it as type 0.
            ucTipo1.Items.Add(0, StringheFunct.CercaStringa(9038, this._DatiGlobali.StringheGlobali, 0));
            ucTipo2.Items.Add(0, StringheFunct.CercaStringa(9038, this._DatiGlobali.StringheGlobali, 0));

            // Macro types 1 to 6 are offered with the same values in both lists, so for these the
            // item index equals the value.
            for (byte i = 0; i < 6; i++)
            {
                // Requires at least six entries in Descrizioni.macro. macro[i] is shown with value
                // i + 1, so macro[0] is type 1.
                ucTipo1.Items.Add((i + 1), this._ram.Descrizioni.macro[i].descrizione);
                ucTipo2.Items.Add((i + 1), this._ram.Descrizioni.macro[i].descrizione);
            }

 

            // Special actions are added only to the first list. Their values leave a gap after 6,
            // so index and value differ from here on.
            ucTipo1.Items.Add(inibizione, StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 100));
            ucTipo1.Items.Add(attivazione, StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 101));
            // StatoNexus and the two items after it use values from 128 up, and
            // ucTipo1_ValueChanged treats these three alike.
            ucTipo1.Items.Add(StatoNexus, StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 102));
            ucTipo1.Items.Add(RichiestaCredito, StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 103));
            // After this, ucTipo1 holds 12 items at indexes 0 to 11, while ucTipo2 holds 7 items
            // at indexes 0 to 6.
            ucTipo1.Items.Add(ClientGRPS, StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 104));


            // lbNome labels tbNome, whose text formToStruct copies into descrizione.
            lbNome.Text = StringheFunct.CercaStringa(9661, this._DatiGlobali.StringheGlobali, 0);

            // The button texts also come from the string table, so changing the language table
            // relabels them without code changes.
            btOk.Text = StringheFunct.CercaStringa(9304, this._DatiGlobali.StringheGlobali, 0);
            bntAnnulla.Text = StringheFunct.CercaStringa(9444, this._DatiGlobali.StringheGlobali, 0);
            
        }


        /// <summary>
        /// Carica le scelte del secondo dropdownlist che ha come scelte i possibili
        /// valori di una macro
        /// </summary>
        /// <param name="mycombo"></param>
        /// <param name="TipoMacro"></param>
        /// <param name="selected"></param>
        private void caricaComboParametriMacro(ref UltraComboEditor mycombo, int TipoMacro, UInt16 selected)
        {
            
            // Clears first, because this runs on every type change and would otherwise pile up
            // items.
            mycombo.Items.Clear();
            // TipoMacro is a list index of ucTipo1 or ucTipo2, and is compared as such. Only 1 and
            // 5/6 have parameters; everything else gets a single "-" item with value 0.
            switch (TipoMacro)
            {
                // Type 1 lists the insertion modes from Descrizioni.modins, with values 0 to
                // MAX_NUM_MODI_INS - 1. modins must hold at least that many entries.
                case 1: //modi inserimento
                    for (byte i = 0; i < (general.MAX_NUM_MODI_INS); i++)
                    {
                        // The value i is the number stored as the parameter. Unlike the terminals
                        // listed for types 5 and 6, modes count from 0.
                        mycombo.Items.Add(i, this._ram.Descrizioni.modins[i].descrizione);
                    }
                    // Selects by position. The items have values 0..MAX_NUM_MODI_INS-1 in order,
                    // so index and value agree. A selected value at or beyond the item count
                    // selects the first mode.
                    mycombo.SelectedIndex = (selected < mycombo.Items.Count) ? selected : 0;
                    break;
                // Types 5 and 6 share one list of outputs: three fixed outputs first, followed by
                // the eligible terminals.
                case 5:
                case 6: //uscite utente e click plus
                    // Fixed outputs use values above MAX_NUM_ZONE, so they cannot collide with
                    // terminal values, which run 1..MAX_NUM_TERMINALI_FISICI. Only uscitefisse
                    // entries 0, 1 and 3 are offered, so value MAX_NUM_ZONE + 3 never appears.
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 1,this._ram.Descrizioni.uscitefisse[0].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 2, this._ram.Descrizioni.uscitefisse[1].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 4, this._ram.Descrizioni.uscitefisse[3].descrizione);
                    // Requires Terminali and Descrizioni.logici to have at least
                    // MAX_NUM_TERMINALI_FISICI entries. logici[i] holds the name of terminal i.
                    for (int i = 0; i < (general.MAX_NUM_TERMINALI_FISICI); i++)
                    {
                        // Only terminals of type 1 or 2 are listed. Each is stored as its index +
                        // 1, so value 0 is never a terminal.
                        if ((this._ram.Terminali[i].tipo_term == 1)
                                || (this._ram.Terminali[i].tipo_term == 2))
                        {
                            // Trim removes surrounding blanks from the stored terminal name. The
                            // fixed outputs above are shown untrimmed.
                            mycombo.Items.Add(i + 1, this._ram.Descrizioni.logici[i].descrizione.Trim());

                        }
                    }

                    // A stored value with no matching item falls back to the first fixed output
                    // rather than leaving the combo empty.
                    if (mycombo.IsItemInList(selected.ToString()))
                    {
                        mycombo.Value = selected;
                    }
                    else
                    {
                        // Index 0 is the first fixed output, with value MAX_NUM_ZONE + 1. If OK is
                        // pressed without touching this combo, an unmatched stored parameter is
                        // therefore saved back as that output.
                        mycombo.SelectedIndex = 0;
                       
                    }

                    break;
                // Reached for list indexes 0, 2, 3 and 4, and for every ucTipo1 index from 7 up,
                // which are the special actions.
                default:
                    // With value 0, pressing OK stores both parameter bytes of this action as 0.
                    mycombo.Items.Add(0,"-");
                    mycombo.SelectedIndex = 0;
                    break;


     
            }
            return;
        }

        /// <summary>
        /// Prende i valori dalla form e li salva nella struttura dati
        /// </summary>
        private void formToStruct()
        {
            // Each field of the entry is overwritten from its control in turn. The name is copied
            // exactly as typed.
            this._ram.MacroSmartLink[this._quale].descrizione = this.tbNome.Text;
            // Special actions (80, 81, 128 to 130) fit in a byte. The numbers must match the
            // values given to the ucTipo1 items.
            _ram.MacroSmartLink[_quale].tipo_macro = Convert.ToByte(ucTipo1.Value);
            // For ucTipo2 the value is 0 to 6, and it is 0 whenever ucTipo1 holds a special
            // action, because ucTipo1_ValueChanged forces it. Convert.ToByte and Convert.ToUInt16
            // return 0 for a null Value, so an empty selection stores 0.
            this._ram.MacroSmartLink[this._quale].tipo_macro2 = Convert.ToByte(ucTipo2.Value);
            // Splits the 16-bit parameter into low and high bytes, the reverse of structToForm.
            // For example, 0x0123 is stored as [0] = 0x23 and [1] = 0x01.
            this._ram.MacroSmartLink[this._quale].parametro[0] = (byte)(Convert.ToUInt16(ucPar1.Value));
            this._ram.MacroSmartLink[this._quale].parametro[1] = (byte)(Convert.ToUInt16(ucPar1.Value) >> 8);
            // The second parameter goes into the paramtro2 array, using the same layout with the
            // low byte first.
            this._ram.MacroSmartLink[this._quale].paramtro2[0] = (byte)(Convert.ToUInt16(ucPar2.Value));
            this._ram.MacroSmartLink[this._quale].paramtro2[1] = (byte)(Convert.ToUInt16(ucPar2.Value) >> 8);
            // Stores the item value (0, 1, 2 or 4), not the list index, so it is the bit mask that
            // structToForm decodes.
            this._ram.MacroSmartLink[this._quale].conferma = Convert.ToByte(ucConferma.Value);


        }

        /// <summary>
        /// Carica l'interfaccia con i dati della struttura
        /// </summary>
        private void structToForm()
        {
            // Called only from the constructor, after ImpostaLingua has filled the lists.
            tbNome.Text = this._ram.MacroSmartLink[this._quale].descrizione;
            // Setting Value raises ucTipo1_ValueChanged, which already fills ucPar1 and may
            // disable ucTipo2 and change ucConferma. The caricaComboParametriMacro calls below run
            // after it, so their selection is the one that stays.
            ucTipo1.Value = this._ram.MacroSmartLink[this._quale].tipo_macro;
            // Runs after ucTipo1_ValueChanged, so the stored tipo_macro2 replaces any 0 that
            // handler forced. This method does not change Enabled, so it stays as the handler left
            // it.
            this.ucTipo2.Value = this._ram.MacroSmartLink[this._quale].tipo_macro2;

            // Passes the selected index, not the stored value, as the action type. The two match
            // only for "none" and the six macros (items 0 to 6); a special action sits at index 7
            // or above and gets the "-" list. The parameter is rebuilt from two bytes, low byte
            // first: parametro[0] = 0x23 and parametro[1] = 0x01 give 0x0123.
            this.caricaComboParametriMacro(ref this.ucPar1, this.ucTipo1.SelectedIndex, (UInt16)(this._ram.MacroSmartLink[this._quale].parametro[0] +
                (this._ram.MacroSmartLink[this._quale].parametro[1] << 8)));

            // Same rebuild for the second action. It runs after ucTipo2.Value is set, so it
            // replaces whatever ucTipo2_ValueChanged selected.
            this.caricaComboParametriMacro(ref this.ucPar2, this.ucTipo2.SelectedIndex, (UInt16)(this._ram.MacroSmartLink[this._quale].paramtro2[0] +
              (this._ram.MacroSmartLink[this._quale].paramtro2[1] << 8)));


            // The checks run in order and each later match overwrites the earlier one, so the
            // highest set bit decides. For example, conferma = 5 (bits 0 and 2) shows index 3. Bit
            // i maps to list index i + 1, matching the item values 1, 2 and 4 added in
            // ImpostaLingua.
            if (this._ram.MacroSmartLink[this._quale].conferma == 0)
            {
                // Clearing all bits selects the "-" item with value 0. This overrides index 3,
                // which ucTipo1_ValueChanged may have forced while the entry was loading.
                this.ucConferma.SelectedIndex = 0;
            }
            // A nonzero value with none of bits 0 to 2 set, such as 8, matches no check here.
            // ucConferma then keeps the selection it had before this block.
            if (general.IsBitSet(this._ram.MacroSmartLink[this._quale].conferma, 0) == true)
            {
                this.ucConferma.SelectedIndex = 1;
            }
            if (general.IsBitSet(this._ram.MacroSmartLink[this._quale].conferma, 1) == true)
            {
                this.ucConferma.SelectedIndex = 2;
            }
            if (general.IsBitSet(this._ram.MacroSmartLink[this._quale].conferma, 2) == true)
            {
                // Index 3 is the item with value 4. A loaded 5 is therefore saved back as 4 when
                // OK is pressed without changing this combo.
                this.ucConferma.SelectedIndex = 3;
            }
            
        }

        /// <summary>
        /// restituisce vero se il terminale è un ingresso zona
        /// </summary>
        /// <returns></returns>
        public bool isZona(int term)
        {
            // Types 0, 2 and 3 count as zone inputs. Type 2 also appears as an output in
            // caricaComboParametriMacro, so it is both.
            if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Type 3 alone counts as double. isZona also accepts type 3, so such a terminal is both a
        /// zone input and double. term indexes _ram.Terminali directly, counting from 0.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// i is the position inside the table that matches the event group: zones, areas, codes,
        /// keys and so on. Any exception, such as an index outside that table, yields an empty
        /// description instead of propagating.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            // Stays empty when dettaglio matches none of the groups below, so an unknown group and
            // a failed lookup both return an empty string.
            string DescrEvento = "";

            try
            {
                //----------------------------------
                // -- INIZIO DECODIFICA EVENTO
                //----------------------------------
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Zone groups read Descrizioni.logici and trim the result. These are the same
                    // names that caricaComboParametriMacro shows for terminals.
                    DescrEvento = _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Terminal sabotage uses the same logici table, so here i is a terminal
                    // position counting from 0.
                    DescrEvento = _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups read Descrizioni.aree without trimming, so any surrounding
                    // blanks in the stored name are returned as they are.
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Exclusion and real-time zone events read logici, just as zone alarms do.
                    DescrEvento = _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    DescrEvento = _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // From here through the missed-insertion group, every partition-based group
                    // takes its name from aree[i].
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // User codes, keys, keypads and proximity readers each have their own
                    // description table, indexed by i from 0.
                    DescrEvento = _ram.Descrizioni.codici[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    DescrEvento = _ram.Descrizioni.chiavi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // The keypad table serves both code-on-keypad events and the keypad thermostat
                    // group further down.
                    DescrEvento = _ram.Descrizioni.tastiere[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    DescrEvento = _ram.Descrizioni.proxi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // Code and key recognitions on a partition use aree again.
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    DescrEvento = _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    // Failed calls and timers follow the same pattern, with the telefono and
                    // timers tables.
                    DescrEvento = _ram.Descrizioni.telefono[i].descrizione;
                }
                else if (dettaglio == general.IDX_TIMER)
                {
                    DescrEvento = _ram.Descrizioni.timers[i].descrizione;
                }
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    DescrEvento = _ram.Descrizioni.tastiere[i].descrizione;
                }
                else if (dettaglio == general.IDX_SCENARIO)
                {
                    // Scenario events use modins, the insertion-mode names that
                    // caricaComboParametriMacro lists for macro type 1.
                    DescrEvento = _ram.Descrizioni.modins[i].descrizione;
                }
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    // Programmable outputs have no stored name and are shown as a fixed label plus
                    // i + 1, counting from 1.
                    DescrEvento = StringheFunct.CercaStringa(9705, this._DatiGlobali.StringheGlobali, 0) + " " + Convert.ToString(i + 1);
                }
                else if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Super-key labels come from one string entry, with sub-index 100 + i.
                    DescrEvento = StringheFunct.CercaStringa(9339, this._DatiGlobali.StringheGlobali, (100 + i));
                }
                // Reached whether or not a group matched. Only an exception takes the catch path.
                return (DescrEvento);
            }
            catch (Exception)
            {
                // The exception is discarded, so a caller cannot tell a failed lookup from an
                // unknown group.
                return ("");
            }
        }

        /// <summary>
        /// Runs whenever ucTipo1.Value changes, whether the user changes it or structToForm sets
        /// it. It rebuilds ucPar1 for the new type, preselecting from the stored entry rather than
        /// from the previous ucPar1 choice, and then locks or frees ucTipo2.
        /// </summary>
        private void ucTipo1_ValueChanged(object sender, EventArgs e)
        {
            // Only the low byte parametro[0] is passed, so a stored 0x0105 is offered as 5. While
            // loading, structToForm reselects afterwards using the full 16-bit value.
            caricaComboParametriMacro(ref ucPar1, ucTipo1.SelectedIndex, _ram.MacroSmartLink[_quale].parametro[0]);

            // Special actions have no second action. ucTipo2 is forced to "none" (0) and locked,
            // so formToStruct writes tipo_macro2 = 0.
            if (((Convert.ToByte(ucTipo1.Value) == inibizione) ||
                    (Convert.ToByte(ucTipo1.Value) == attivazione)
                    || Convert.ToByte(ucTipo1.Value) == StatoNexus
                    || Convert.ToByte(ucTipo1.Value) == RichiestaCredito
                    || Convert.ToByte(ucTipo1.Value) == ClientGRPS))
            {
                // When this changes the value, it raises ucTipo2_ValueChanged, which resets ucPar2
                // to the single "-" item.
                ucTipo2.Value = 0;
                // Disabled so the user cannot pick a second action. formToStruct still reads its
                // value, which is 0.
                ucTipo2.Enabled = false;
                // These three actions also force the confirmation to index 3, the item whose value
                // is 4 (bit 2).
                if (Convert.ToByte(ucTipo1.Value) == StatoNexus
                        || Convert.ToByte(ucTipo1.Value) == RichiestaCredito
                        || Convert.ToByte(ucTipo1.Value) == ClientGRPS)
                {
                    ucConferma.SelectedIndex=3;
                }
            }
            else
            {
                // Re-enabling ucTipo2 does not restore a second action that was cleared earlier.
                // It stays at 0 until it is chosen again.
                ucTipo2.Enabled = true;
            }
        }
        /// <summary>
        /// Rebuilds ucPar2 whenever ucTipo2 changes. ucTipo2 has only items 0 to 6, so its index
        /// always equals its value, and only types 1, 5 and 6 get a parameter list. Like the first
        /// handler, it preselects from the stored low byte paramtro2[0].
        /// </summary>
        private void ucTipo2_ValueChanged(object sender, EventArgs e)
        {
            this.caricaComboParametriMacro(ref this.ucPar2, this.ucTipo2.SelectedIndex, this._ram.MacroSmartLink[this._quale].paramtro2[0]);
        }

        /// <summary>
        /// Event IDs are laid out as consecutive blocks, and each block's start is the sum of all
        /// earlier block sizes. For example, if MAX_NUM_ZONE were 10 and MAX_NUM_ZONE_DOUBLING were
        /// 2, zone alarms would be 0..11 and terminal sabotage 12..21. An ID beyond the last block
        /// returns 32. A block can only be inserted or resized by changing every later a and b as
        /// well.
        /// </summary>
        private int DeterminaGruppoEvento(int IDEvento)
        {
            // a is the first ID of the block being tested and b is the first ID after it. Each
            // pair is recomputed as a full sum of limits rather than carried over from the
            // previous block.
            int a = 0;
            int b = 0;

            a = 0;
            // Convert.ToInt16 throws OverflowException if a sum exceeds 32767.
            b = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            // The test is half-open, so an ID equal to b belongs to the next block. A negative ID
            // fails this first test.
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_ALLARME_ZONA); }

            // The terminal sabotage block is MAX_NUM_ZONE IDs wide, without the doubling count
            // used by the zone alarm block.
            a = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            b = Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_SABOTAGGIO_TERMINALE); }

            // The partition blocks start here, each MAX_NUM_PARTIZIONI wide. Continuing the
            // example of 10 zones and 2 doubled, with 8 partitions: total-insertion alarms are
            // 22..29, perimeter alarms 30..37 and partition sabotage 38..45.
            a = Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE);
            // Here MAX_NUM_PARTIZIONI is added outside Convert.ToInt16, so only the sum inside the
            // parentheses goes through the Int16 conversion.
            b = Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI;
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_ALLARME_PARTIZIONE_INS_TOTALE); }

            a = Convert.ToInt16(((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16(((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI;
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_SABOTAGGIO_PARTIZIONE); }

            // Zone exclusion returns to zone-sized blocks of MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING
            // IDs. In the example it covers 46..57.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_ESCLUSIONE_ZONA); }

            // The real-time zone block has the same width, covering 58..69 in the example.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TEMPOREALE_ZONE); }

            // Thirteen partition-sized blocks follow in a row, from "not ready" to "missed
            // insertion". With 8 partitions, the first one is 70..77.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_PARTIZIONE_NON_PRONTA_INS); }

            // The insertion request block covers 78..85 in the example.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICHIESTA_INS_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICHIESTA_INS_PARTIZIONE_STAY); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_INSERIMENTO_EFF_PART); }

            // Each block's a equals the previous block's b, so no ID falls between two blocks.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_INSERIMENTO_EFF_PART_STAY); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RESET_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TEMPO_DI_USCITA_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_CAMPANELLO_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_FORZINS_PARTIZIONE); }

            // This is the last block of the partition run. With the example numbers it ends at 70
            // + 13 × 8 − 1 = 173.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_MANCATO_INS_AREA); }

            // The user code block is MAX_NUM_CODICI wide, and CodificaDescrizioneEventi names it
            // from Descrizioni.codici. In the example it would start at 174.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICONOSCIMENTO_CODICE_UTENTE); }

            // The valid key block is MAX_NUM_CHIAVI wide and is named from chiavi.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA); }

            // The code-on-keypad block is MAX_NUM_TASTIERE wide and is named from tastiere.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA); }

            // The key-on-reader block is MAX_NUM_PROXI wide and is named from proxi. From here the
            // sums wrap onto a second line, but a is still the previous b.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE); }

            // Two more partition-sized blocks follow: code on partition, then key on partition.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE); }

            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE); }

            // The failed call block is MAX_NUM_TELEFONO wide and is named from telefono.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TELEFONATA_FALLITA); }

            // The timer block is MAX_NUM_TIMERS wide and is named from timers.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TIMER); }


            // The keypad thermostat block reuses the keypad count MAX_NUM_TASTIERE and the
            // tastiere names.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_TERMOSTATO_TASTIERA); }

            // The scenario block is MAX_NUM_MODI_INS wide, the same count
            // caricaComboParametriMacro uses for the insertion-mode list.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_SCENARIO); }

            // The programmable output block is MAX_NUM_PROGRAMMABILE wide.
            // CodificaDescrizioneEventi labels these outputs by number rather than from a table.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_PROGRAMMABILE); }

            // The super-key block starts right after the programmable block. The b below adds only
            // 3 to this start, so three IDs map to IDX_SUPERTASTO, and CodificaDescrizioneEventi
            // names them through sub-indexes 100 + i.
            a = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
            // The last block is MAX_NUM_PROGRAMMABILE + 3 wide, with three IDs mapping to
            // IDX_SUPERTASTO.
            b = Convert.ToInt16((((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE) + general.MAX_NUM_PARTIZIONI) + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                                   + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            if ((IDEvento >= a) && (IDEvento < b))
            { return (general.IDX_SUPERTASTO); }

   

            // Every ID at or past the end of the super-key block lands here. 32 is written as a
            // literal rather than taken from a general constant.
            return (32);
        }
        /// <summary>
        /// If formToStruct throws, for example on a Value too large for a byte, the exception
        /// propagates before Close is reached.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            this.formToStruct();
            // Saves before closing. Cancel and Esc skip formToStruct.
            this.Close();
        }

        /// <summary>
        /// Has the same effect as Esc in frmMacroSlink_KeyPress: no field of the entry is written.
        /// </summary>
        private void bntAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles KeyPress at form level. Keys other than Esc pass through untouched.
        /// </summary>
        private void frmMacroSlink_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape hashes to its numeric value 27, the character KeyPress reports for Esc.
            // KeyPreview lets the form see the key before the focused control does. Closing here
            // discards the edits.
            if (e.KeyChar == Keys.Escape.GetHashCode())
            {
                this.Close();
            }
        }


    }
}
