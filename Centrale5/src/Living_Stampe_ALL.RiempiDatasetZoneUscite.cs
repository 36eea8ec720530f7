/*
 * Fills the first table of a caller-supplied DataSet with one display row per configured zone or
 * per output, reading the panel configuration held in _Tag_Ram. RiempiDatasetZone walks the
 * physical terminals that act as inputs and, for output-input terminals, adds a second row for
 * their logical half. RiempiDatasetUscite first lists the fixed outputs and then the physical
 * terminals that act as outputs. Both methods clear the table first, so each call replaces earlier
 * rows. Bit flags become strings of '2' for set and '1' for clear, one character per bit, and each
 * object array must follow the column order of the table the caller built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.Timers;
using System.IO.Ports;
using System.Net.Sockets;
using myLib;

namespace Centrale5
{
    public partial class Living_Stampe_ALL : Form
    {

        //Variabile dedicata per l'uso dei TAG

        private void RiempiDatasetZone(ref DataSet ds)
        {
            // These object-typed locals let a cell hold either the "-" placeholder or a masked
            // number. They are reset to "-" for every qualifying terminal, while the string locals
            // are overwritten field by field before each row is added.
            object vDurataInizialeLCD = "-";
            object vSensibilita = "-";
            object vImpulsi = "-";
            string vDurIntertn = "";
            string vSensIntertn = "";
            string vDescrizione = "";
            string vContactID = "";
            string vTipoZona = "";
            string vBilanciamento = "";
            string vCicli = "";
            string vTipoTapparellaInerziale = "";
            string vDurataLCD = "";
            string vSensibilitaLCD = "";
            string vImpulsiLCD = "";
            string vAree = "";
            string vOpzioni = "";
            string vTipoRadio = "";
            string vAffidabilitRadio = "";
            string vTipoAmpolla = "";
            string vTamper = "";

            // Clearing first means the table holds only the current configuration. A terminal
            // whose type is not one of the three input kinds contributes no row.
            ds.Tables[0].Rows.Clear();

            //Avvio sul terminale fisico
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Only terminals typed as input, input-output or output-input produce a zone row.
                // Index i addresses Terminali, Zone, Descrizioni.logici, prg_generic_term and the
                // contact ID vector in parallel.
                if (_Tag_Ram.Terminali[i].tipo_term == ((byte)general.TipoTerminale.INGRESSO) || _Tag_Ram.Terminali[i].tipo_term == ((byte)general.TipoTerminale.INGRESSO_USCITA) || _Tag_Ram.Terminali[i].tipo_term == ((byte)general.TipoTerminale.USCITA_INGRESSO))
                {
                    //Durata iniziale e durata
                    vDurataInizialeLCD = "-";
                    vSensibilita = "-";
                    vImpulsi = "-";

                    // TapparellaInerziale is called again in each branch on the same livelli_1
                    // value, so one branch runs when it returns 0, 1 or 2. For any other value,
                    // duration, sensitivity and pulses stay "-".
                    if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 0)
                    {
                        // Bit 7 is masked off so only the value 0..127 is shown. For example,
                        // durata 133 (binary 1000 0101) displays as 5, and the set bit selects the
                        // alternative suffix text below.
                        vDurataInizialeLCD = _Tag_Ram.Zone[i].durata & 127;//Gestione dell'impulso Lungo 
                        vSensibilita = _Tag_Ram.Zone[i].sensibilita & 127; //Gestione dell'impulso Lungo 
                        vImpulsi = _Tag_Ram.Zone[i].impulsi;

                        //Mostro N.A o N.C DurataIniziale
                        vDurIntertn = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100, true);
                        // Lookup argument 101 replaces 100 when bit 7 of durata is set, so the
                        // text after the number follows that flag.
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].durata, 7)) { vDurIntertn = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101, true); }
                    }

                    // In this branch no duration is shown: vDurataInizialeLCD keeps "-" and the
                    // suffix is also "-", so the cell reads "- -".
                    if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 1)
                    {
                        vSensibilita = _Tag_Ram.Zone[i].sensibilita & 127; //Gestione dell'impulso Lungo 
                        vImpulsi = _Tag_Ram.Zone[i].impulsi;

                        //Mostro N.A o N.C Durata
                        vDurIntertn = "-";
                    }

                    if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 2)
                    {
                        // Here durata is shown unmasked, so a value with bit 7 set appears as 128
                        // or more.
                        vDurataInizialeLCD = _Tag_Ram.Zone[i].durata;
                        vSensibilita = _Tag_Ram.Zone[i].sensibilita & 127; //Gestione dell'impulso Lungo 
                        vImpulsi = _Tag_Ram.Zone[i].impulsi;

                        //Mostro N.A o N.C Durata
                        vDurIntertn = "-";
                    }

                    //Sensibilita' + Mostro N.A o N.C Durata Iniziale e Sensibilita'
                    vSensIntertn = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                    // The sensitivity suffix is chosen from bit 7 of sensibilita for every zone
                    // row, even when the value itself stays "-".
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].sensibilita, 7)) { vSensIntertn = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true); }

                    //Descrizione zona
                    vDescrizione = _Tag_Ram.Descrizioni.logici[i].descrizione;
                    vContactID = _Tag_Ram.VettoreContactIDTerminaliFisici[i].ToString();
                    vTipoZona = CodificaTipoZona(_Tag_Ram.Zone[i].tipo_zona);
                    vBilanciamento = CodificaBilanciamentoZona(_Tag_Ram.Terminali[i].bilanciamento);
                    vCicli = _Tag_Ram.Zone[i].cicli.ToString();
                    vTipoTapparellaInerziale = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1));
                    // Number and suffix are joined with one space, for example "5" followed by the
                    // bit-7 text.
                    vDurataLCD = vDurataInizialeLCD.ToString() + " " + vDurIntertn; //Questo perchè scritte diverse per la durata dell'avvio dell'intertn
                    vSensibilitaLCD = vSensibilita.ToString() + " " + vSensIntertn; //Questo perchè scritte diverse per la durata dell'avvio dell'intertn
                    vImpulsiLCD = vImpulsi.ToString();

                    //Aree
                    vAree = "";
                    // The bound is inclusive, so MAX_NUM_PARTIZIONI + 1 bits of Aree are rendered,
                    // one character each, lowest bit first.
                    for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                    {
                        if (myLib.general.IsBitSet32(_Tag_Ram.Zone[i].Aree, System.Convert.ToByte(j)))
                            vAree = vAree + "2";
                        else
                            vAree = vAree + "1";
                    }
                    // Padding with '0' fills the column to 30 characters. For example, bits 0 and
                    // 2 set with three positions checked give "212" followed by 27 zeros. PadRight
                    // does not shorten a longer string.
                    vAree = vAree.PadRight(30, '0');

                    //Opzioni
                    vOpzioni = "";
                    // The options string is always 13 characters: bits 0..4 of opzioni followed by
                    // bits 0..7 of opzioni1.
                    for (int j = 0; j < 5; j++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, System.Convert.ToByte(j)))
                            vOpzioni = vOpzioni + "2";
                        else
                            vOpzioni = vOpzioni + "1";
                    }

                    for (int j = 0; j < 8; j++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni1, System.Convert.ToByte(j)))
                            vOpzioni = vOpzioni + "2";
                        else
                            vOpzioni = vOpzioni + "1";
                    }

                    //Terminali Radio
                    vTipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp));
                    // vTipoRadio and vTipoAmpolla come from two different nibbles of the same
                    // type_amp byte, selected by 0 and 1. The sensitivity byte is shown as a plain
                    // number.
                    vAffidabilitRadio = _Tag_Ram.prg_generic_term[i].sensitivity.ToString();
                    vTipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.prg_generic_term[i].type_amp));

                    //Tamper
                    vTamper = "";
                    // The first two tamper flags need both a type nibble of 3 (or 2 for the second
                    // flag) and bit 5 of opzioni. The last two come straight from bits 7 and 6, in
                    // that order. For example, nibble 2 with bit 5 set, bit 7 clear and bit 6 set
                    // gives "1212".
                    if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 3 && myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5)) { vTamper += "2"; }
                    else { vTamper += "1"; }

                    if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 2 && myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5)) { vTamper += "2"; }
                    else { vTamper += "1"; }

                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7)) { vTamper += "2"; }
                    else { vTamper += "1"; }

                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6)) { vTamper += "2"; }
                    else { vTamper += "1"; }

                    //Aggiungo la riga alla tabella
                    ds.Tables[0].Rows.Add(new object[] { vDescrizione, vContactID, vTipoZona, vBilanciamento, vCicli, vTipoTapparellaInerziale, vDurataLCD, vSensibilitaLCD, vImpulsiLCD, vAree, vOpzioni, vTipoRadio, vAffidabilitRadio, vTipoAmpolla, vTamper });

                    //Avvio sul terminale logico
                    if (_Tag_Ram.Terminali[i].tipo_term == ((byte)general.TipoTerminale.USCITA_INGRESSO))
                    {
                        //Descrizione zona
                        vDescrizione = _Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                        // For an output-input terminal this second row reads entries offset by
                        // MAX_NUM_TERMINALI_LOGICI. For example, physical terminal 3 uses index 3
                        // + MAX_NUM_TERMINALI_LOGICI in Descrizioni.logici, the contact ID vector
                        // and Zone.
                        vContactID = _Tag_Ram.VettoreContactIDTerminaliFisici[i + general.MAX_NUM_TERMINALI_LOGICI].ToString();
                        vTipoZona = CodificaTipoZona(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                        // This row has no balancing, TapparellaInerziale type, duration,
                        // sensitivity or pulse values, so those cells hold "-".
                        vBilanciamento = "-";
                        vCicli = _Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                        vTipoTapparellaInerziale = "-";
                        vDurataLCD = "-";
                        vSensibilitaLCD = "-";
                        vImpulsiLCD = "-";

                        //Aree
                        vAree = "";
                        // Areas and options use the same encoding and padding as the physical row
                        // above, but read from the offset Zone entry.
                        for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                        {
                            if (myLib.general.IsBitSet32(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, System.Convert.ToByte(j)))
                                vAree = vAree + "2";
                            else
                                vAree = vAree + "1";
                        }
                        vAree = vAree.PadRight(30, '0');

                        //Opzioni
                        vOpzioni = "";
                        for (int j = 0; j < 5; j++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, System.Convert.ToByte(j)))
                                vOpzioni = vOpzioni + "2";
                            else
                                vOpzioni = vOpzioni + "1";
                        }

                        for (int j = 0; j < 8; j++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, System.Convert.ToByte(j)))
                                vOpzioni = vOpzioni + "2";
                            else
                                vOpzioni = vOpzioni + "1";
                        }

                        //Terminali Radio
                        vTipoRadio = "0";
                        // No prg_generic_term data is read for the logical half. The radio cells
                        // get "0" and empty strings, and tamper gets "1111", with every flag
                        // clear.
                        vAffidabilitRadio = "";
                        vTipoAmpolla = "";

                        //Tamper
                        vTamper = "1111";

                        //Aggiungo la riga alla tabella
                        ds.Tables[0].Rows.Add(new object[] { vDescrizione, vContactID, vTipoZona, vBilanciamento, vCicli, vTipoTapparellaInerziale, vDurataLCD, vSensibilitaLCD, vImpulsiLCD, vAree, vOpzioni, vTipoRadio, vAffidabilitRadio, vTipoAmpolla, vTamper });
                    }
                }
            }
        }

        /// <summary>
        /// Builds 7-column rows: description, duration, a 9-character options string, radio type,
        /// radio sensitivity, vTipoAmpolla and a 4-character tamper string. Fixed outputs come
        /// first in index order, then physical terminals typed as output or input-output.
        /// </summary>
        private void RiempiDatasetUscite(ref DataSet ds)
        {
            string vDescrizione = "";
            string vDurata = "";
            string vOpzioni = "";
            string vTamper = "";
            string vTipoRadio = "";
            string vAffidabilitRadio = "";
            string vTipoAmpolla = "";
            // vIndice picks the VettoreAltreOpzioniUscite entry for a fixed output. It is declared
            // outside the loop, so it carries over between iterations.
            int vIndice = 0;

            // As with zones, output rows replace any earlier content of the table.
            ds.Tables[0].Rows.Clear();

            //avvio delle uscite fisse
            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                vDescrizione = _Tag_Ram.Descrizioni.uscitefisse[i].descrizione;

                // The first three characters of _Cliente.Firmware choose how duration is read.
                // Substring throws if the string is shorter than three characters. For a version
                // not listed, vDurata keeps the previous row's text, or "" on the first row.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                        // For versions 1.0 and 2.0, bit 7 of tempo_mono picks the suffix and the
                        // lower seven bits give the number. For example, tempo_mono 140 shows 12
                        // with the argument-101 suffix.
                        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].tempo_mono, 7)) { vDurata = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true); }
                        else { vDurata = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true); }
                        vDurata = (_Tag_Ram.Uscite[i].tempo_mono & 127) + " " + vDurata;//Tolgo il bit relativo a N.C o N.A
                        break;
                    case "3.0":
                    case "3.1":
                    case "4.0":
                    case "5.0":
                        // From 3.0 on, the duration comes from tempo_mono_300 unchanged, and the
                        // suffix is always the argument-100 text.
                        vDurata = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                        vDurata = _Tag_Ram.Uscite[i].tempo_mono_300 + " " + vDurata;
                        break;
                }

                //Opzioni
                vOpzioni = "";
                // Bits 0..7 of opt_out.opzioni become the first eight option characters, lowest
                // bit first.
                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 0)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 1)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 2)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 3)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 4)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 5)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 6)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                if (myLib.general.IsBitSet(_Tag_Ram.Uscite[i].opt_out.opzioni, 7)) { vOpzioni += "2"; }
                else { vOpzioni += "1"; }

                // Fixed output i maps to VettoreAltreOpzioniUscite[MAX_NUM_TERMINALI_LOGICI + i]
                // for i from 0 to 4. Any higher i keeps the previous vIndice, or 0 on the first
                // pass.
                switch (i)
                {
                    case 0:
                        vIndice = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI);
                        break;

                    case 1:
                        vIndice = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;

                    case 2:
                        vIndice = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;

                    case 3:
                        vIndice = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;

                    case 4:
                        vIndice = System.Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                }

                // Bit 0 of that entry supplies the ninth options character.
                if (myLib.general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[vIndice], 0))
                    vOpzioni += "2";
                else
                    vOpzioni += "1";

                // Fixed outputs carry no radio data, so they get the same placeholder cells as the
                // logical zone row.
                vTipoRadio = "0";
                vAffidabilitRadio = "";
                vTipoAmpolla = "";

                //Tamper
                vTamper = "1111";

                //Aggiungo la riga alla tabella
                ds.Tables[0].Rows.Add(new object[] { vDescrizione, vDurata, vOpzioni, vTipoRadio, vAffidabilitRadio, vTipoAmpolla, vTamper });
            }

            //Avvio sul terminale fisico
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Output-input terminals are not matched here; RiempiDatasetZone gives them their
                // extra logical row. Terminals for which general.isTerminaleNebbiogeno(i) is true
                // produce no output row.
                if (_Tag_Ram.Terminali[i].tipo_term == ((byte)general.TipoTerminale.USCITA) || _Tag_Ram.Terminali[i].tipo_term == ((byte)general.TipoTerminale.INGRESSO_USCITA))
                {
                    //escludo se si tratta di un nbg!
                    if(!general.isTerminaleNebbiogeno(i))
                    {
                        //Descrizione 
                        vDescrizione = _Tag_Ram.Descrizioni.logici[i].descrizione;

                        //Durata
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                // This is the same firmware-dependent duration rule as for fixed
                                // outputs, read from the terminal's tempo_mono or tempo_mono_300.
                                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].tempo_mono, 7)) { vDurata = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true); }
                                else { vDurata = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true); }
                                vDurata = (_Tag_Ram.Terminali[i].tempo_mono & 127) + " " + vDurata; //Tolgo il bit relativo a N.C o N.A
                                break;
                            case "3.0":
                            case "3.1":
                            case "4.0":
                            case "5.0":
                                vDurata = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                                vDurata = _Tag_Ram.Terminali[i].tempo_mono_300 + " " + vDurata;
                                break;
                        }

                        //Opzioni
                        vOpzioni = "";
                        // The first eight option characters follow bits 0..7 of the terminal's
                        // opt_out.opzioni, lowest bit first.
                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 0)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 1)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 2)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 3)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 4)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 5)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 6)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 7)) { vOpzioni += "2"; }
                        else { vOpzioni += "1"; }

                        // For physical terminals the ninth option character comes from
                        // VettoreAltreOpzioniUscite[i] directly, without the offset used for fixed
                        // outputs.
                        if (myLib.general.IsBitSet(_Tag_Ram.VettoreAltreOpzioniUscite[i], 0))
                            vOpzioni += "2";
                        else
                            vOpzioni += "1";

                        //Terminali Radio
                        vTipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp));
                        // The radio cells are filled from prg_generic_term[i] exactly as in the
                        // zone rows.
                        vAffidabilitRadio = _Tag_Ram.prg_generic_term[i].sensitivity.ToString();
                        vTipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.prg_generic_term[i].type_amp));

                        //Tamper
                        vTamper = "";
                        // Here the first two tamper flags depend only on the type nibble, with no
                        // check of opzioni bit 5.
                        if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 3) { vTamper += "2"; }
                        else { vTamper += "1"; }

                        if (general.RestituisciNibble(0, _Tag_Ram.prg_generic_term[i].type_amp) == 2) { vTamper += "2"; }
                        else { vTamper += "1"; }

                        // The last two flags read bits 6 and then 7 of Zone[i].opzioni, the
                        // reverse of the order used for zone rows.
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6)) { vTamper += "2"; }
                        else { vTamper += "1"; }

                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7)) { vTamper += "2"; }
                        else { vTamper += "1"; }

                        //Aggiungo la riga alla tabella
                        ds.Tables[0].Rows.Add(new object[] { vDescrizione, vDurata, vOpzioni, vTipoRadio, vAffidabilitRadio, vTipoAmpolla, vTamper });
                    }
                }
            }
        }
    }
}
