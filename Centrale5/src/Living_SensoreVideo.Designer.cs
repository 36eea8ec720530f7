using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Runtime.InteropServices;

namespace Centrale5
{
    public partial class Living_SensoreVideo : Form
    {
        #region Metodi compilato da me
        
        private void CaricaComboTerminali()
        {
            byte modello = 0;
            byte alimentazione = 0;
            int ind_term_associato = 0;

            cmbTerminali.Items.Clear();
            cmbTerminali.Items.Add((int)255, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 102, true));

            for (int ind = 0; ind < general.MAX_NUM_TERMINALI_FISICI; ind++)
            {
                if (!general.IsTerminaleViaRadio(_Cliente.Firmware, ind, _ram.exp_wireless.abilitati, _Cliente.Modello, ref alimentazione, ref ind_term_associato))
                {
                    if (_ram.Terminali[ind].tipo_term == 0)
                    {
                        if (!general.EsisteTerminaleFisicoAssociato(_ram, ind, _NSensore)) cmbTerminali.Items.Add(ind, _ram.Descrizioni.logici[ind].descrizione);
                    }
                }
            }
        }

        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel = 0)
        {
            switch (mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    cmb.Items.Add((int)0, myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add((int)1, myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "QUA":
                    cmb.Items.Clear();
                    cmb.Items.Add((int)0, "_Bassa");
                    cmb.Items.Add((int)1, "_Media");
                    cmb.Items.Add((int)2, "_Medio/Alta");
                    cmb.Items.Add((int)3, "_Alta");
                    cmb.SelectedIndex = sel;
                    break;
                case "FRA":
                    cmb.Items.Clear();
                    cmb.Items.Add((int)0, "_Massimo");
                    cmb.Items.Add((int)1, "_5 FpS");
                    cmb.Items.Add((int)2, "_3 FpS");
                    cmb.Items.Add((int)3, "_1 FpS");
                    cmb.Items.Add((int)4, "_2 SpF");
                    cmb.Items.Add((int)5, "_4 SpF");
                    cmb.Items.Add((int)6, "_6 SpF");
                    cmb.SelectedIndex = sel;
                    break;
                case "ILL":
                    cmb.Items.Clear();
                    cmb.Items.Add((int)0, "_Auto");
                    cmb.Items.Add((int)1, "_Livello 1");
                    cmb.Items.Add((int)2, "_Livello 2");
                    cmb.Items.Add((int)3, "_Livello 3");
                    cmb.Items.Add((int)4, "_Livello 4");
                    cmb.Items.Add((int)5, "_Livello 5");
                    cmb.Items.Add((int)6, "_Livello 6");
                    cmb.Items.Add((int)7, "_Livello 7");
                    cmb.Items.Add((int)8, "_Livello 8");
                    cmb.Items.Add((int)9, "_Livello 9");
                    cmb.Items.Add((int)10, "_Livello 10");
                    cmb.Items.Add((int)11, "_Livello 11");
                    cmb.Items.Add((int)12, "_Livello 12");
                    cmb.Items.Add((int)13, "_Livello 13");
                    cmb.Items.Add((int)14, "_Livello 14");
                    cmb.Items.Add((int)15, "_Livello 15");
                    cmb.Items.Add((int)16, "_Livello 16");
                    cmb.Items.Add((int)17, "_Livello 17");
                    cmb.Items.Add((int)18, "_Livello 18");
                    cmb.Items.Add((int)19, "_Livello 19");
                    cmb.Items.Add((int)20, "_Livello 20");
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        void CaricaComboCategoriaEvento()
        {
            cmbCatEventi_E1.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E2.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E3.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E4.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E5.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E6.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E7.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E8.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E9.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E10.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));

            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    for (int ind1 = 0; ind1 < 32; ind1++)
                    {
                        cmbCatEventi_E1.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E2.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E3.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E4.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E5.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E6.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E7.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E8.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E9.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                        cmbCatEventi_E10.Items.Add(ind1, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + ind1, true));
                    }
                    break;
                case "5.1":
                    for (int ind2 = 0; ind2 < 34; ind2++)
                    {
                        cmbCatEventi_E1.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E2.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E3.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E4.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E5.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E6.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E7.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E8.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E9.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                        cmbCatEventi_E10.Items.Add(ind2, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + ind2, true));
                    }
                    break;
                case "6.0":
                    for (int ind3 = 0; ind3 < 35; ind3++)
                    {
                        cmbCatEventi_E1.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E2.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E3.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E4.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E5.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E6.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E7.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E8.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E9.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                        cmbCatEventi_E10.Items.Add(ind3, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind3, true));
                    }
                    break;
                default:
                    for (int ind4 = 0; ind4 < 35; ind4++)
                    {
                        cmbCatEventi_E1.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E2.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E3.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E4.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E5.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E6.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E7.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E8.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E9.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                        cmbCatEventi_E10.Items.Add(ind4, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + ind4, true));
                    }
                    break;
            }
                
            cmbCatEventi_E1.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E2.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E3.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E4.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E5.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E6.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E7.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E8.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E9.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E10.Items.Add((int)100, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));

            cmbCatEventi_E1.Value = (int)0;
            cmbCatEventi_E2.Value = (int)0;
            cmbCatEventi_E3.Value = (int)0;
            cmbCatEventi_E4.Value = (int)0;
            cmbCatEventi_E5.Value = (int)0;
            cmbCatEventi_E6.Value = (int)0;
            cmbCatEventi_E7.Value = (int)0;
            cmbCatEventi_E8.Value = (int)0;
            cmbCatEventi_E9.Value = (int)0;
            cmbCatEventi_E10.Value = (int)0;
        }

        private void cmbCatEventi_ValueChanged(object sender, EventArgs e)
        {
            string[] evento = null;
            string categoria_str = "";
            string evento_str = "";
            string evento_descr = "";

            var cmb_cat = (UltraComboEditor)sender;
            UltraComboEditor cmb_evento = null;

            switch (cmb_cat.Name)
            {
                case "cmbCatEventi_E1":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E1", true)[0];
                    break;
                case "cmbCatEventi_E2":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E2", true)[0];
                    break;
                case "cmbCatEventi_E3":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E3", true)[0];
                    break;
                case "cmbCatEventi_E4":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E4", true)[0];
                    break;
                case "cmbCatEventi_E5":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E5", true)[0];
                    break;
                case "cmbCatEventi_E6":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E6", true)[0];
                    break;
                case "cmbCatEventi_E7":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E7", true)[0];
                    break;
                case "cmbCatEventi_E8":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E8", true)[0];
                    break;
                case "cmbCatEventi_E9":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E9", true)[0];
                    break;
                case "cmbCatEventi_E10":
                    cmb_evento = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E10", true)[0];
                    break;
            }

            cmb_evento.Items.Clear();

            if (Convert.ToInt32(cmb_cat.Value) != 65535)
            {
                for (int ind = 0; ind < ueeventi.Rows.Count; ind++)
                {
                    evento = ueeventi.Rows[ind].GetCellValue(0).ToString().Split('-');
                    categoria_str = evento[0].Trim();
                    evento_str = evento[1].Trim();

                    if (categoria_str == cmb_cat.Value.ToString())
                    {
                        evento = ueeventi.Rows[ind].GetCellValue(1).ToString().Split('(');

                        if (evento.Length > 1)
                        {
                            if (evento[evento.Length - 1].Substring(evento[evento.Length - 1].Length - 1, 1) == ")")
                                evento_descr = evento[evento.Length - 1].Substring(0, evento[evento.Length - 1].Length - 1).Trim();
                            else
                                evento_descr = evento[evento.Length - 1].Substring(0, evento[evento.Length - 1].Length - 1).Trim();
                        }
                        else
                        {
                            evento_descr = ueeventi.Rows[ind].GetCellValue(1).ToString();
                        }


                        cmb_evento.Items.Add(evento_str, evento_descr);
                    }
                }
            }
            else
            {
                cmb_evento.Items.Add(65535, "_(nessun evento selezionato)");
            }

            cmb_evento.SelectedIndex = 0;
        }

        private void StructToForm()
        {
            int ind = 0;

            txtDescrizione.Text = _ram.Descrizioni.sensorivideo[_NSensore].descrizione;

            for (byte cnt = 0; cnt < GrpAreeD1.Controls.Count; cnt++)
            {
                if (GrpAreeD1.Controls[cnt] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((UltraCheckEditor)GrpAreeD1.Controls[cnt]).Checked = myLib.general.IsBitSet32(_ram.SensoriVideo[_NSensore].aree, Convert.ToByte(((UltraCheckEditor)GrpAreeD1.Controls[cnt]).Tag));
                }
            }

            try { tbSaturazione.Value = _ram.SensoriVideo[_NSensore].video_gen.saturation; }
            catch { tbSaturazione.Value = tbSaturazione.Minimum; }
            lbl_tbSaturazione_val.Text = tbSaturazione.Value.ToString();

            try { tbLuminosita.Value = _ram.SensoriVideo[_NSensore].video_gen.brightness; }
            catch { tbLuminosita.Value = tbLuminosita.Minimum; }
            lbl_tbLuminosita_val.Text = tbLuminosita.Value.ToString();

            try { tbContrasto.Value = _ram.SensoriVideo[_NSensore].video_gen.contrast; }
            catch { tbContrasto.Value = tbContrasto.Minimum; }
            lbl_tbContrasto_val.Text = tbContrasto.Value.ToString();

            uceDayNightAuto.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto == 1;
            uceLightFrequency.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency == 1;
            uceFlip.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip == 1;
            uceMirror.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror == 1;
            uceSync_rec.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec == 1;

            if (_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity == 0)
            {
                nudSensibilita.Value = 15;
                uceDisabilita.Checked = true;
            }
            else
            {
                try { nudSensibilita.Value = _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity; }
                catch { nudSensibilita.Value = nudSensibilita.Maximum; }
            }

            try { nudDurata.Value = (byte)(((_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time & 0b11110000) >> 4) + 1); }
            catch { nudDurata.Value = nudDurata.Minimum; }

            try { nudImpulsi.Value = (byte)((_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time & 0b00001111) + 1); }
            catch { nudImpulsi.Value = nudImpulsi.Minimum; }

            cmbTerminali.Value = _ram.SensoriVideo[_NSensore].video_gen.term_fisico;
            if (cmbTerminali.Value == null) cmbTerminali.Value = (int)255;

            try { cmbFrameRate.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate; }
            catch { cmbFrameRate.Value = (int)0; }

            int indice_qualita = 0;
            if ((_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 0) & (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 0))
                indice_qualita = 3;   // Alta
            else if ((_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 0) & (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 1))
                indice_qualita = 2;   // Medio/Alta
            else if ((_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 1) & (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 0))
                indice_qualita = 1;   // Media
            else if ((_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 1) & (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 1))
                indice_qualita = 0;   // Bassa
            cmbQualita.Value = indice_qualita;


            UltraComboEditor cmbCatEventi;
            UltraComboEditor cmbEventi;
            UltraCheckEditor uceBiancoNero;
            UltraCheckEditor ucePreTrigger;
            UltraCheckEditor uceIlluminatore;
            NumericUpDown tbTRec;
            UltraComboEditor cmbUdmTRec;
            UltraComboEditor cmbFrameRateEvento;
            UltraComboEditor cmbQualitaEvento;

            int posizione = -1;

            for (int ind2 = 0; ind2 < 10; ++ind2)
            {
                try
                {
                    cmbCatEventi = (UltraComboEditor)tcEventi.Controls.Find("cmbCatEventi_E" + Convert.ToString(ind2 + 1), true)[0];
                    cmbEventi = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E" + Convert.ToString(ind2 + 1), true)[0];
                    uceBiancoNero = (UltraCheckEditor)tcEventi.Controls.Find("uceBiancoNero_E" + Convert.ToString(ind2 + 1), true)[0];
                    ucePreTrigger = (UltraCheckEditor)tcEventi.Controls.Find("ucePreTrigger_E" + Convert.ToString(ind2 + 1), true)[0];
                    uceIlluminatore = (UltraCheckEditor)tcEventi.Controls.Find("uceIlluminatore_E" + Convert.ToString(ind2 + 1), true)[0];
                    tbTRec = (NumericUpDown)tcEventi.Controls.Find("tbTRec_E" + Convert.ToString(ind2 + 1), true)[0];
                    cmbUdmTRec = (UltraComboEditor)tcEventi.Controls.Find("cmbUdmTRec_E" + Convert.ToString(ind2 + 1), true)[0];
                    cmbFrameRateEvento = (UltraComboEditor)tcEventi.Controls.Find("cmbFrameRate_E" + Convert.ToString(ind2 + 1), true)[0];
                    cmbQualitaEvento = (UltraComboEditor)tcEventi.Controls.Find("cmbQualita_E" + Convert.ToString(ind2 + 1), true)[0];

                    ind = 0;
                    if ((_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.risoluzione == 0) & (_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.qualita == 0))
                        ind = 3;   // Alta
                    else if ((_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.risoluzione == 0) & (_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.qualita == 1))
                        ind = 2;   // Medio/Alta
                    else if ((_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.risoluzione == 1) & (_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.qualita == 0))
                        ind = 1;   // Media
                    else if ((_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.risoluzione == 1) & (_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.qualita == 1))
                        ind = 0;   // Bassa
                    cmbQualitaEvento.Value = ind;

                    posizione = general.TrovaCategoriaDaEvento(_ram.SensoriVideo[_NSensore].video_events[ind2].num_evento);
                    if (posizione >= 0) cmbCatEventi.Value = posizione; else cmbCatEventi.SelectedIndex = 0;
                    cmbEventi.Value = _ram.SensoriVideo[_NSensore].video_events[ind2].num_evento;
                    if (cmbEventi.Value == null) { cmbCatEventi.Value = (int)65535; }

                    uceBiancoNero.Checked = _ram.SensoriVideo[_NSensore].video_events[ind2].event_options.bianco_nero == 1;
                    ucePreTrigger.Checked = _ram.SensoriVideo[_NSensore].video_events[ind2].event_options.pre_trigger == 1;
                    uceIlluminatore.Checked = _ram.SensoriVideo[_NSensore].video_events[ind2].event_options.illuminatore == 1;
                    try
                    {
                        tbTRec.Value = (_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.n_frames & 0b01111111);
                        cmbUdmTRec.SelectedIndex = 0;
                        if (myLib.general.IsBitSet(_ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.n_frames, 7)) cmbUdmTRec.SelectedIndex = 1;
                    }
                    catch
                    {
                        tbTRec.Value = tbTRec.Minimum;
                        cmbUdmTRec.SelectedIndex = 0;
                    }

                    try { cmbFrameRateEvento.Value = _ram.SensoriVideo[_NSensore].video_events[ind2].post_trigger.frames_rate; }
                    catch { cmbFrameRateEvento.Value = (int)0; }

                }
                catch
                {
                }
            }
        }
        
        #endregion
    }
}
