/*
 * Builds and summarises the terminal layout held in currimpianto.componenti, an array of slots
 * that each carry a device code, an ord, a terminali string with one character per terminal, a
 * zone string and the Abilitato and ViaRadio flags. A device code of -1 marks a slot the counting
 * and toggling loops skip. InserisciOggetto fills a slot with a preset, StructToFormImpianto
 * writes terminal types read from _ram.Terminali into the terminali characters, and
 * DisegnaImpianto_DISP redraws one device category from the array. The counting methods treat the
 * characters "2" to "5" as configured terminals, which are exactly the characters
 * StructToFormImpianto writes for types 0 to 3. The enable and disable methods rewrite the "0" and
 * "1" characters and then redraw the connectors.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Redraws one device category chosen by Disp. It clears that category, walks every slot,
        /// and draws each slot whose device code matches and that passes the category's visibility
        /// check. A running counter gives each drawn item a 1-based position that is separate from
        /// its ord. For example, if slots 3 and 7 are visible expansions, they are drawn with
        /// positions 1 and 2. The blocks are independent if statements, but the codes are distinct,
        /// so at most one runs per call.
        /// </summary>
        private void DisegnaImpianto_DISP(string Disp)
        {
            // One position counter per category; only the counter for the selected category is
            // used in a given call.
            short nEspansioni = 0;
            short nTastiere = 0;
            short nLettori = 0;
            short nTapparelle = 0;
            short nTermiche = 0;
            short nSirene = 0;
            short nStazioni = 0;
            short nNebbiogeni = 0;
            short nNvr = 0;
            // CompareString with TextCompare false does a binary, case-sensitive match, so "esp"
            // selects nothing and only the final GestioneNumeroTerminali call runs.
            if (Operators.CompareString(Disp, "ESP", false) == 0)
            {
                PulisciImpianto_Espansioni();
                // With an empty component array, ultimo is -1 and the loop body never runs, so the
                // category is simply left cleared.
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Device code 2 selects expansions; the visibility check is passed the ord,
                    // the enabled flag, the radio flag and the terminal string of the slot.
                    if (((int)currimpianto.componenti[i].device == 2 && isVisibile_ESPANSIONE(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio, currimpianto.componenti[i].terminali)))
                    {
                        nEspansioni = (short)(nEspansioni + 1);
                        DisegnaImpianto_Espansioni(Conversions.ToShort(currimpianto.componenti[i].ord), nEspansioni, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "TAS", false) == 0)
            {
                PulisciImpianto_Tastiere();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Keypads use device code 1, and unlike the expansion check, their visibility
                    // test does not receive ViaRadio.
                    if (((int)currimpianto.componenti[i].device == 1 && isVisibile_TASTIERA(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nTastiere = (short)(nTastiere + 1);
                        DisegnaImpianto_Tastiere(Conversions.ToShort(currimpianto.componenti[i].ord), nTastiere, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "LET", false) == 0)
            {
                PulisciImpianto_Lettori();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Readers use device code 5.
                    if (((int)currimpianto.componenti[i].device == 5 && isVisibile_LETTORE(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nLettori = (short)(nLettori + 1);
                        DisegnaImpianto_Lettori(Conversions.ToShort(currimpianto.componenti[i].ord), nLettori, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "TAP", false) == 0)
            {
                PulisciImpianto_Tapparelle();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Roller-shutter slots use device code 4; their draw call takes no ViaRadio
                    // argument.
                    if (((int)currimpianto.componenti[i].device == 4 && isVisibile_TAPPARELLA(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nTapparelle = (short)(nTapparelle + 1);
                        DisegnaImpianto_Tapparelle(Conversions.ToShort(currimpianto.componenti[i].ord), nTapparelle, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "TEM", false) == 0)
            {
                PulisciImpianto_Termiche();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Device code 6 selects the thermal devices.
                    if (((int)currimpianto.componenti[i].device == 6 && isVisibile_TERMICA(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nTermiche = (short)(nTermiche + 1);
                        DisegnaImpianto_Termica(Conversions.ToShort(currimpianto.componenti[i].ord), nTermiche, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "SIR", false) == 0)
            {
                PulisciImpianto_Sirene();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Sirens have no visibility helper; any enabled slot with device code 7 is
                    // drawn, whatever its terminal string holds.
                    if (((int)currimpianto.componenti[i].device == 7 && currimpianto.componenti[i].Abilitato))
                    {
                        nSirene = (short)(nSirene + 1);
                        DisegnaImpianto_Sirene(Conversions.ToShort(currimpianto.componenti[i].ord), nSirene, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "STAZ", false) == 0)
            {
                PulisciImpianto_Stazioni();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Device code 9 selects the stations.
                    if (((int)currimpianto.componenti[i].device == 9 && isVisibile_STAZIONE(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nStazioni = (short)(nStazioni + 1);
                        DisegnaImpianto_Stazioni(Conversions.ToShort(currimpianto.componenti[i].ord), nStazioni, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "NEB", false) == 0)
            {
                PulisciImpianto_Nebbiogeni();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Device code 10 selects the fog generators.
                    if (((int)currimpianto.componenti[i].device == 10 && isVisibile_NEBBIOGENO(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nNebbiogeni = (short)(nNebbiogeni + 1);
                        DisegnaImpianto_Nebbiogeni(Conversions.ToShort(currimpianto.componenti[i].ord), nNebbiogeni, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                    }
                    i++;
                }
            }
            if (Operators.CompareString(Disp, "NVR", false) == 0)
            {
                PulisciImpianto_Nvr();
                int ultimo = currimpianto.componenti.Length - 1;
                int i = 0;
                while (i <= ultimo)
                {
                    // Device code 12 selects the NVR slots; their draw call receives neither the
                    // terminal string nor ViaRadio.
                    if (((int)currimpianto.componenti[i].device == 12 && isVisibile_NVR(Conversions.ToShort(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali)))
                    {
                        nNvr = (short)(nNvr + 1);
                        DisegnaImpianto_Nvr(Conversions.ToShort(currimpianto.componenti[i].ord), nNvr, currimpianto.componenti[i].Abilitato);
                    }
                    i++;
                }
            }
            // Runs after every call, including one whose Disp matched no category.
            GestioneNumeroTerminali();
        }

        /// <summary>
        /// Linear search that returns the index of the first slot whose device code equals Device
        /// and whose ord equals ordDevice, or -1 when none matches. Because the search stops at the
        /// first hit, a duplicate device/ord pair resolves to the lower index. The Terminale
        /// argument plays no part in the search.
        /// </summary>
        private int TrovaIndiceStrutturaLocale(int Device, int ordDevice, int Terminale)
        {
            int indice = -1;
            int ultimo = Information.UBound(currimpianto.componenti);
            int i = 0;
            while (i <= ultimo)
            {
                // The ternary is equivalent to device == Device && ord == ordDevice; ord is
                // compared after widening both sides to long.
                if ((currimpianto.componenti[i].device != Device ? false : (long)currimpianto.componenti[i].ord == (long)ordDevice))
                {
                    indice = i;
                    break;
                }
                else
                {
                    i++;
                }
            }
            return indice;
        }

        /// <summary>
        /// Counts the characters "2", "3", "4" and "5" in a terminal string, which are the
        /// characters StructToFormImpianto writes for terminal types 0 to 3. The characters "0" and
        /// "1" are not counted. For example, "1231" gives 2, and an empty string gives 0. A null
        /// string throws when Length is read.
        /// </summary>
        public int ContaComponentiValidi(string terminali)
        {
            int conteggio = 0;
            int ultimo = terminali.Length - 1;
            int i = 0;
            while (i <= ultimo)
            {
                string str = terminali.Substring(i, 1);
                // The non-short-circuit | evaluates all four comparisons, but the result equals an
                // ordinary OR.
                if ((Operators.CompareString(str, "2", false) == 0 | Operators.CompareString(str, "3", false) == 0 | Operators.CompareString(str, "4", false) == 0 | Operators.CompareString(str, "5", false) == 0))
                {
                    conteggio++;
                }
                i++;
            }
            return conteggio;
        }

        /// <summary>
        /// Returns the total number of counted terminals across all occupied slots and writes
        /// per-category counts through the ref parameters, which are zeroed first. Slots with
        /// device codes such as 3, 7 or 9 add to the total but to no category. For example, a
        /// keypad "23" and an expansion "12111" give a total of 3, with NTerm_Tastiere = 2 and
        /// NTerm_Espansioni = 1.
        /// </summary>
        public int NumeroComponenti(ref int NTerm_Espansioni, ref int NTerm_Tastiere, ref int NTerm_Tapparelle, ref int NTerm_Temperatura, ref int NTerm_Virtuali, ref int NTerm_Lettori)
        {
            int totale = 0;
            NTerm_Espansioni = 0;
            NTerm_Tastiere = 0;
            NTerm_Tapparelle = 0;
            NTerm_Lettori = 0;
            NTerm_Temperatura = 0;
            NTerm_Virtuali = 0;
            // Holds the count for the current slot and is reused for the category switch below.
            int validi = 0;
            int ultimo = Information.UBound(currimpianto.componenti);
            int i = 0;
            while (i <= ultimo)
            {
                if ((int)currimpianto.componenti[i].device != -1)
                {
                    // Computed for every occupied slot, even when the total is taken from the
                    // module branch below, because the category counters always use this value.
                    validi = this.ContaComponentiValidi(currimpianto.componenti[i].terminali);
                    // For slots that are not roller-shutter automation modules, the total grows by
                    // the character count. For modules, it instead counts terminals checked
                    // directly against _ram.
                    if (!this.isModuloDomoticoTapparella(currimpianto.componenti[i].device, currimpianto.componenti[i].ord))
                    {
                        totale = totale + validi;
                    }
                    else
                    {
                        int terminale = 0;
                        // A module is examined as exactly four terminals, 0 to 3, whatever the
                        // length of its terminali string.
                        while (terminale <= 3)
                        {
                            // A terminal counts when it is not blocked and its _ram.Terminali
                            // entry does not have tipo_term 4. TrovaIndiceCorrispondente maps
                            // firmware, model, device, ord and terminal number to the index in
                            // _ram.Terminali. Type 4 is the type StructToFormImpianto renders as
                            // "1", the same character the string count ignores.
                            if ((this.IsTerminaleTapparellaBLoccato(currimpianto.componenti[i].ord, terminale) ? false : this._ram.Terminali[(int)general.TrovaIndiceCorrispondente(this._cliente.Firmware, this._cliente.Modello, Conversions.ToShort(currimpianto.componenti[i].device), Conversions.ToShort(currimpianto.componenti[i].ord), Conversions.ToShort(terminale))].tipo_term != 4))
                            {
                                totale++;
                            }
                            terminale++;
                        }
                    }
                    // Category counters use validi even for module slots, so for those slots
                    // NTerm_Tapparelle can differ from what the module branch added to totale.
                    switch (currimpianto.componenti[i].device)
                    {
                        case 1:
                            {
                                NTerm_Tastiere = NTerm_Tastiere + validi;
                                break;
                            }
                        case 2:
                            {
                                NTerm_Espansioni = NTerm_Espansioni + validi;
                                break;
                            }
                        case 4:
                            {
                                NTerm_Tapparelle = NTerm_Tapparelle + validi;
                                break;
                            }
                        case 5:
                            {
                                NTerm_Lettori = NTerm_Lettori + validi;
                                break;
                            }
                        case 6:
                            {
                                NTerm_Temperatura = NTerm_Temperatura + validi;
                                break;
                            }
                        case 8:
                            {
                                NTerm_Virtuali = NTerm_Virtuali + validi;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
                i++;
            }
            return totale;
        }

        /// <summary>
        /// Overload that returns only the total. Module slots are counted from their options in
        /// _ram.tapparelle, and the first true flag decides: funz_smart adds nothing, single-button
        /// and long-press add one for the second character, button-less adds one each for the first
        /// two characters, and no flag adds nothing. All other occupied slots add their
        /// ContaComponentiValidi count.
        /// </summary>
        public int NumeroComponenti()
        {
            int totale = 0;
            // UBound of the array is its last index, so the loop bound is inclusive.
            long length = Information.UBound(currimpianto.componenti);
            // The checked increment and the checked blocks below throw OverflowException instead
            // of wrapping.
            for (int i = 0; i <= length; i = checked(i + 1))
            {
                if (currimpianto.componenti[i].device != -1)
                {
                    if (this.isModuloDomoticoTapparella(currimpianto.componenti[i].device, currimpianto.componenti[i].ord))
                    {
                        // The ord doubles as the index into _ram.tapparelle.
                        int ordTapparella = Conversions.ToInteger(currimpianto.componenti[i].ord);
                        if (!this._ram.tapparelle[ordTapparella].tapp_options.funz_smart)
                        {
                            if (this._ram.tapparelle[ordTapparella].tapp_options.funz_singolo_pulsante)
                            {
                                // The second character of terminali is inspected, so the string
                                // needs at least two characters, or Substring throws
                                // ArgumentOutOfRangeException.
                                if ((Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "2", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "3", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "4", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "5", false) == 0))
                                {
                                    checked { ++totale; }
                                }
                            }
                            else if (this._ram.tapparelle[ordTapparella].tapp_options.funz_singolo_pulsante_long_press)
                            {
                                // Long-press mode is tested only when single-button mode is false,
                                // and it counts the same second character.
                                if ((Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "2", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "3", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "4", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "5", false) == 0))
                                {
                                    checked { ++totale; }
                                }
                            }
                            else if (this._ram.tapparelle[ordTapparella].tapp_options.funz_senza_pulsanti)
                            {
                                // Button-less mode checks both the first and second characters, so
                                // it can add 0, 1 or 2. For example, "25" adds 2 and "15" adds 1.
                                if ((Operators.CompareString(currimpianto.componenti[i].terminali.Substring(0, 1), "2", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(0, 1), "3", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(0, 1), "4", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(0, 1), "5", false) == 0))
                                {
                                    checked { ++totale; }
                                }
                                if ((Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "2", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "3", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "4", false) == 0 | Operators.CompareString(currimpianto.componenti[i].terminali.Substring(1, 1), "5", false) == 0))
                                {
                                    checked { ++totale; }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Conversion.Val of an int returns the same number as a double, and
                        // Math.Round turns it back, so this adds the plain count; the outer
                        // checked conversion throws if the sum exceeds int range.
                        totale = checked((int)Math.Round(unchecked((double)totale + Conversion.Val(this.ContaComponentiValidi(currimpianto.componenti[i].terminali)))));
                    }
                }
            }
            return totale;
        }

        /// <summary>
        /// For each occupied slot, replaces every "1" in terminali with "0", leaving the typed
        /// characters "2" to "5" unchanged. For example, "1121" becomes "0020". It then redraws the
        /// connectors with argument 0.
        /// </summary>
        public void DisabilitaComponentiAttivi()
        {
            int ultimo = Information.UBound(currimpianto.componenti);
            int i = 0;
            while (i <= ultimo)
            {
                if ((int)currimpianto.componenti[i].device != -1)
                {
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("1", "0");
                }
                i++;
            }
            this.DisegnaConnettori(0);
        }

        /// <summary>
        /// Reverses the disable step by turning every "0" into "1" for occupied slots. It then
        /// forces "00" onto keypad slots whose keypad type is 5 or 3, and redraws the connectors
        /// with argument 1.
        /// </summary>
        public void AbilitaComponentiNonAttivi()
        {
            int inizio;
            int fine;
            int ultimo = Information.UBound(currimpianto.componenti);
            int i = 0;
            while (i <= ultimo)
            {
                if ((int)currimpianto.componenti[i].device != -1)
                {
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("0", "1");
                }
                i++;
            }
            // Selects the keypad slot window from the firmware check: slots 101 to 130 (30 slots)
            // when FirmwareMaggioreDi returns true for "3.0", otherwise 41 to 55 (15 slots), since
            // fine is exclusive.
            if (myLib.general.FirmwareMaggioreDi(this._cliente, "3.0"))
            {
                inizio = 101;
                fine = 131;
            }
            else
            {
                inizio = 41;
                fine = 56;
            }
            int indice = inizio;
            // Slot indice pairs with _ram.tastiere[indice - inizio]. For example, with inizio 101,
            // slot 104 reads tastiere[3].
            while (indice < fine)
            {
                // The length test comes first, so positions past the end of _ram.tastiere are
                // skipped instead of indexed. TipoTastiera is compared through its string form
                // against "5" and "3".
                if (((int)(indice - inizio) < (int)this._ram.tastiere.Length && (Operators.CompareString(Conversions.ToString(this._ram.tastiere[indice - inizio].TipoTastiera), "5", false) == 0 ? true : Operators.CompareString(Conversions.ToString(this._ram.tastiere[indice - inizio].TipoTastiera), "3", false) == 0)))
                {
                    // Runs after the "0" to "1" replacement above, so these keypads end up with
                    // "00" rather than "11".
                    currimpianto.componenti[indice].terminali = "00";
                }
                indice++;
            }
            this.DisegnaConnettori(1);
        }

        /// <summary>
        /// Copies terminal types from _ram into the terminali strings. Each physical terminal
        /// number is mapped to an owning slot and a character position, and that character is
        /// overwritten. Types 0, 1, 2 and 3 become "2", "3", "4" and "5", and type 4 or any other
        /// value becomes "1". Afterwards it refreshes the terminal count display and applies the
        /// same keypad "00" pass as AbilitaComponentiNonAttivi.
        /// </summary>
        private void StructToFormImpianto()
        {
            short indiceComponente = -1;
            short posizioneTerminale = -1;
            int inizio = 0;
            int fine = 0;
            string str = "";
            short terminale = 0;
            while (terminale < general.MAX_NUM_TERMINALI_FISICI)
            {
                short device = 0;
                // Fills indiceComponente and posizioneTerminale for the current terminal; the
                // returned device value is not read afterwards.
                general.TrovaDeviceCorrispondente(this._cliente.Firmware, this._cliente.Modello, terminale, ref device, ref indiceComponente, ref posizioneTerminale);
                // A terminal is written only when both the slot index and the position are
                // non-negative.
                if ((indiceComponente <= -1 ? false : posizioneTerminale > -1))
                {
                    // Slots with an empty terminali string, such as those set up for sirens, fog
                    // generators or NVRs, are left untouched.
                    if (Operators.CompareString(currimpianto.componenti[(int)indiceComponente].terminali, "", false) != 0)
                    {
                        switch (this._ram.Terminali[(int)terminale].tipo_term)
                        {
                            case 0:
                                {
                                    str = "2";
                                    break;
                                }
                            case 1:
                                {
                                    str = "3";
                                    break;
                                }
                            case 2:
                                {
                                    str = "4";
                                    break;
                                }
                            case 3:
                                {
                                    str = "5";
                                    break;
                                }
                            case 4:
                                {
                                    str = "1";
                                    break;
                                }
                            default:
                                {
                                    str = "1";
                                    break;
                                }
                        }
                        // Splices one character into place. For example, "11111" with position 2
                        // and str "4" becomes "11411". The position must be less than the string
                        // length, or Substring throws.
                        currimpianto.componenti[(int)indiceComponente].terminali = string.Concat(Strings.Left(currimpianto.componenti[(int)indiceComponente].terminali, posizioneTerminale), str, currimpianto.componenti[(int)indiceComponente].terminali.Substring(posizioneTerminale + 1));
                    }
                }
                terminale = (short)(terminale + 1);
            }
            // Called before the keypad pass, so that pass's "00" values are written after the
            // count is refreshed.
            this.GestioneNumeroTerminali();
            if (myLib.general.FirmwareMaggioreDi(this._cliente, "3.0"))
            {
                inizio = 101;
                fine = 131;
            }
            else
            {
                inizio = 41;
                fine = 56;
            }
            int indice = inizio;
            while (indice < fine)
            {
                // Same bounds and keypad-type test as in AbilitaComponentiNonAttivi, applied to
                // the slot window chosen above.
                if (((int)(indice - inizio) < (int)this._ram.tastiere.Length && (Operators.CompareString(Conversions.ToString(this._ram.tastiere[indice - inizio].TipoTastiera), "5", false) == 0 ? true : Operators.CompareString(Conversions.ToString(this._ram.tastiere[indice - inizio].TipoTastiera), "3", false) == 0)))
                {
                    currimpianto.componenti[indice].terminali = "00";
                }
                indice++;
            }
        }

        /// <summary>
        /// Overwrites slot NElemento with a preset chosen by the case-sensitive Tipo code. It sets
        /// the device code, ord, a terminali string of "1" characters (one per terminal), a zone
        /// string made of ";" characters, and the flags. Codes with a trailing D (or DD for the
        /// virtual types) set Abilitato to false, and codes ending in W set ViaRadio to true. An
        /// unmatched code leaves the slot unchanged, and the C1, C2, TTX and TTXD presets keep
        /// whatever ViaRadio value the slot already had.
        /// </summary>
        private void InserisciOggetto(string Tipo, short ord, int NElemento)
        {
            string str = Tipo;
            if (Operators.CompareString(str, "C1", false) == 0)
            {
                // C1 and C2 both use device code 3 and differ only in size: 5 terminals for C1 and
                // 10 for C2.
                currimpianto.componenti[NElemento].device = 3;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11111";
                currimpianto.componenti[NElemento].zone = ";;;;";
                currimpianto.componenti[NElemento].Abilitato = true;
                return;
            }
            if (Operators.CompareString(str, "C2", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 3;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1111111111";
                currimpianto.componenti[NElemento].zone = ";;;;;;;;;";
                currimpianto.componenti[NElemento].Abilitato = true;
                return;
            }
            if (Operators.CompareString(str, "TTX", false) == 0)
            {
                // TTX and TTXD create two-terminal keypads with device code 1, the code
                // DisegnaImpianto_DISP draws for "TAS".
                currimpianto.componenti[NElemento].device = 1;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11";
                currimpianto.componenti[NElemento].zone = ";";
                currimpianto.componenti[NElemento].Abilitato = true;
                return;
            }
            if (Operators.CompareString(str, "TTXD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 1;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11";
                currimpianto.componenti[NElemento].zone = ";";
                currimpianto.componenti[NElemento].Abilitato = false;
                return;
            }
            if (Operators.CompareString(str, "EXP", false) == 0)
            {
                // The four EXP variants all use device code 2 with five terminals, covering the
                // combinations of the enabled and radio flags.
                currimpianto.componenti[NElemento].device = 2;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11111";
                currimpianto.componenti[NElemento].zone = ";;;;";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "EXPD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 2;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11111";
                currimpianto.componenti[NElemento].zone = ";;;;";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "EXPW", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 2;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11111";
                currimpianto.componenti[NElemento].zone = ";;;;";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = true;
                return;
            }
            if (Operators.CompareString(str, "EXPWD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 2;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11111";
                currimpianto.componenti[NElemento].zone = ";;;;";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = true;
                return;
            }
            if (Operators.CompareString(str, "TER", false) == 0)
            {
                // Thermal presets have a single terminal but a three-separator zone string.
                currimpianto.componenti[NElemento].device = 6;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1";
                currimpianto.componenti[NElemento].zone = ";;;";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "TERD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 6;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1";
                currimpianto.componenti[NElemento].zone = ";;;";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "TAP", false) == 0)
            {
                // Roller-shutter presets use device code 4 with four terminals, matching the four
                // terminals NumeroComponenti inspects for automation modules.
                currimpianto.componenti[NElemento].device = 4;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1111";
                currimpianto.componenti[NElemento].zone = ";;;";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "TAPD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 4;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1111";
                currimpianto.componenti[NElemento].zone = ";;;";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "LET", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 5;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "LETD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 5;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "1";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "SIR", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 7;
                currimpianto.componenti[NElemento].ord = ord;
                // Sirens get an empty terminali string, so ContaComponentiValidi returns 0 for
                // them and StructToFormImpianto skips them.
                currimpianto.componenti[NElemento].terminali = "";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "SIRD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 7;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "VIR", false) == 0)
            {
                // VIR uses device code 8, which NumeroComponenti adds to NTerm_Virtuali. VIR2 uses
                // code 11, which adds to the total only.
                currimpianto.componenti[NElemento].device = 8;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "111111111111111";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "VIRDD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 8;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "111111111111111";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "VIR2", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 11;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "111111111111111";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "VIR2DD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 11;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "111111111111111";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "STA", false) == 0)
            {
                // Station presets use device code 9 with two terminals and an empty zone string.
                currimpianto.componenti[NElemento].device = 9;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "STAD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 9;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "11";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "NEB", false) == 0)
            {
                // Fog-generator and NVR presets, device codes 10 and 12, have no terminals, like
                // the sirens.
                currimpianto.componenti[NElemento].device = 10;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "NEBD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 10;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "NVR", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 12;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = true;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
            if (Operators.CompareString(str, "NVRD", false) == 0)
            {
                currimpianto.componenti[NElemento].device = 12;
                currimpianto.componenti[NElemento].ord = ord;
                currimpianto.componenti[NElemento].terminali = "";
                currimpianto.componenti[NElemento].zone = "";
                currimpianto.componenti[NElemento].Abilitato = false;
                currimpianto.componenti[NElemento].ViaRadio = false;
                return;
            }
        }

        /// <summary>
        /// Counts how many of the first MAX_NUM_TASTIERE bits are set in the DevPresenti.Tastiere
        /// mask in _ram. Bit n is tested with IsBitSet32, so only bit positions that fit the 32-bit
        /// helper are meaningful.
        /// </summary>
        private short NumeroTastiere()
        {
            short conteggio = 0;
            short indice = 0;
            while (indice < general.MAX_NUM_TASTIERE)
            {
                // Conversions.ToByte throws OverflowException if the index passes 255, which
                // bounds the value MAX_NUM_TASTIERE can usefully take.
                if (myLib.general.IsBitSet32(this._ram.DevPresenti.Tastiere, Conversions.ToByte(indice)))
                {
                    conteggio = (short)(conteggio + 1);
                }
                indice = (short)(indice + 1);
            }
            return conteggio;
        }

        /// <summary>
        /// Counts present expanders the same way, but tests bit positions across the
        /// DevPresenti.Expander array with IsBitSet_Array, so the limit is MAX_NUM_EXPANDER rather
        /// than a single 32-bit word.
        /// </summary>
        private short NumeroExpander()
        {
            short conteggio = 0;
            short indice = 0;
            while (indice < general.MAX_NUM_EXPANDER)
            {
                if (myLib.general.IsBitSet_Array(this._ram.DevPresenti.Expander, (int)Conversions.ToByte(indice)))
                {
                    conteggio = (short)(conteggio + 1);
                }
                indice = (short)(indice + 1);
            }
            return conteggio;
        }
    }
}
