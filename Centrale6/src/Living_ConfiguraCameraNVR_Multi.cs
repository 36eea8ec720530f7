/*
 * A dialog that edits several cameras of one NVR at once, together with the AI zones that entries
 * of _ram.nvr_prog.nvr_prg_single_event link to those cameras. The constructor parses the NVR
 * index and camera list, then registers control names in DCampiModificati as unchanged, and the
 * change handlers mark a name when its control changes. Load fills the captions, area names and
 * zone-type list. On closing, FormToStructTelecamera writes only the marked fields into _ram: area
 * and flag bits for accepted cameras, then area, option, type and cycle values for every linked
 * zone. Two link labels instead clear camera areas and flags, or zone option bits, straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Centrale6
{
    #region classes
    public partial class Living_ConfiguraCameraNVR_Multi : Form
    {
        #region Dichiarazioni

        /// <summary>
        /// Read by isCameraTALMENEX and DeterminaZoneAITelecamera, and written by
        /// FormToStructTelecamera and both clear links.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        public Personal.personalSettings mypers;
        public frmMain _myForm;

        /// <summary>
        /// The NVR index followed by '#'-separated camera numbers; for "2#3#5#" the constructor
        /// gives _NVR 2 and _Cameras "3#5#".
        /// </summary>
        private string _VettApp = "";
        private string _sWhere = "";
        private string _sParWhere = "";
        private string _sActiveRow = "";

        /// <summary>
        /// Index into _ram.nvr_cfg and _ram.nvr_prog.nvr, and the value compared with each
        /// single-event entry's nvr field.
        /// </summary>
        private int _NVR;
        private ushort _Indice;

        /// <summary>
        /// Camera numbers are 1-based: camera 3 is stored at telecamere[2]. Empty segments, such as
        /// the one after a trailing '#', are skipped by string tests or parsed as 0 by the byte
        /// parsers.
        /// </summary>
        private string _Cameras = "";
        private string _Stato = "";

        /// <summary>
        /// Maps a control name to whether it changed since the dialog opened. Only names set to
        /// true are written on closing, so with several cameras selected an untouched field keeps
        /// each camera's and zone's own value.
        /// </summary>
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();
        #endregion

        ////////////////////////////////////////////////
        public Living_ConfiguraCameraNVR_Multi
        (
            ref general.Tag_RAM_Globale ram,
            string VettApp,
            globaldef.globaldatatype DatiGlobali,
            globaldef.globaldatatype.DatiAnagrafici cliente,
            frmMain myform,
            string sWhere,
            string sParWhere,
            string sActiveRow
        )
        {
            // ApplicaSkin must follow InitializeComponent because it recolours toolStrip1, which
            // InitializeComponent creates, replacing the designer's fixed colour with the skin
            // RGB.
            this.InitializeComponent();
            ApplicaSkin();

            mypers = new Personal.personalSettings();
            this._ram = ram;
            this._DatiGlobali = DatiGlobali;
            this._cliente = cliente;
            this._myForm = myform;

            this._VettApp = VettApp;
            this._sWhere = sWhere;
            this._sParWhere = sParWhere;
            this._sActiveRow = sActiveRow;

            // Convert.ToInt32 throws if the first segment is not a number. With no '#' at all,
            // IndexOf returns -1 and Substring(0) makes _Cameras the whole string.
            this._NVR = Convert.ToInt32(_VettApp.Split('#')[0]);
            this._Cameras = VettApp.Substring(VettApp.IndexOf('#') + 1);

            // Dictionary.Add throws on a repeated name, so names across these five collections
            // must be unique. Every name FormToStructTelecamera reads through the indexer must be
            // registered here or the read throws KeyNotFoundException; the handlers use the
            // indexer setter, which adds a missing name.
            DCampiModificati.Clear();
            // this.Controls holds only the top-level panel and tool strip; nested controls are
            // registered by the loops that follow.
            foreach (Control campo in this.Controls)
            {
                DCampiModificati.Add(campo.Name, false);
            }
            foreach (Control campo in ugbAreeTelecamera.Controls)
            {
                DCampiModificati.Add(campo.Name, false);
            }
            foreach (Control campo in ugbPrivacyTelecamera.Controls)
            {
                DCampiModificati.Add(campo.Name, false);
            }
            foreach (Control campo in pnlOpzioni.Controls)
            {
                DCampiModificati.Add(campo.Name, false);
            }
            foreach (Control campo in GrpOpzioniZ.Controls)
            {
                DCampiModificati.Add(campo.Name, false);
            }
        }

        private void Living_ConfiguraCameraNVR_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has stored _ram and _DatiGlobali, both of which
            // ImpostaLingua reads.
            ImpostaLingua();
            Inizializza();
        }

        private void Living_ConfiguraCameraNVR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focus moves to the tool strip so the field editors lose focus before their values
            // are read.
            toolStrip1.Focus();
            // Runs on every close; the handler does not look at e.CloseReason or offer a cancel.
            FormToStructTelecamera();
        }

        /// <summary>
        /// Takes the first ipc entry of this NVR whose id equals IdCamera and compares its
        /// manufacturer with a fixed string, case-sensitively; returns false when no entry has that
        /// id.
        /// </summary>
        private bool isCameraTALMENEX(int IdCamera)
        {
            bool aux = false;
            for (int i = 0; i < _ram.nvr_cfg[_NVR].nvr.ipcs.ipc.Length; i++)
            {
                if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[i].id == IdCamera)
                {
                    aux = _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[i].manufacturer == "TALMENEX";
                    break;
                }
            }
            return aux;
        }

        /// <summary>
        /// Collects the zona of each single-event entry on NVR whose camera id is in Telecamere, in
        /// entry order. Nothing is deduplicated, so a zone reached twice is processed twice with
        /// the same values. A 0 in Telecamere, from an unparsable segment, matches entries whose
        /// camera id is 0.
        /// </summary>
        private int[] DeterminaZoneAITelecamera(byte NVR, byte[] Telecamere)
        {
            List<int> Zone = new List<int>();

            for (int i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
            {
                if (_ram.nvr_prog.nvr_prg_single_event[i].nvr == NVR)
                {
                    for (int j = 0; j < Telecamere.Length; j++)
                    {
                        if (_ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera == Telecamere[j])
                        {
                            Zone.Add(Convert.ToInt32(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                        }
                    }
                }
            }

            return Zone.ToArray();
        }

        private void FormToStructTelecamera()
        {
            string[] vTelecamere = null;
            vTelecamere = _Cameras.Split('#');
            Int16 indice = 0;
            // Failed parses, including empty segments and numbers above 255, become 0 so the array
            // keeps the same length as vTelecamere.
            byte[] Telecamere = vTelecamere.Select<string, byte>(
                delegate (string s)
                {
                    if (!byte.TryParse(s, out byte ret))
                        return 0;
                    return ret;
                }).ToArray();
            int[] ZoneAI = DeterminaZoneAITelecamera(Convert.ToByte(_NVR), Telecamere);

            for (int i = 0; i < vTelecamere.Length; i++)
            {
                if (vTelecamere[i] != "")
                {
                    // Convert.ToInt16 throws on a non-empty segment that is not a number, and
                    // nothing here catches it, so the exception leaves the FormClosing handler.
                    indice = Convert.ToInt16(Convert.ToInt16(vTelecamere[i]) - 1);

                    // Cameras this test rejects get no area or flag writes here, but their linked
                    // zones are still updated in the zone pass.
                    if (isCameraTALMENEX(Convert.ToInt16(vTelecamere[i])))
                    {
                        for (byte j = 0; j < ugbAreeTelecamera.Controls.Count; j++)
                        {
                            // Tag is the bit index, one below the box number: uceT1_4 has Tag "3"
                            // and sets bit 3 of aree. The Visible test keeps out the twenty boxes
                            // ImpostaLingua hides, so only bits 0 to 9 change.
                            if (DCampiModificati[ugbAreeTelecamera.Controls[j].Name] && ugbAreeTelecamera.Controls[j] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && ugbAreeTelecamera.Controls[j].Visible)
                            {
                                _ram.nvr_prog.nvr[_NVR].telecamere[indice].aree = myLib.general.SetBit32(
                                    _ram.nvr_prog.nvr[_NVR].telecamere[indice].aree,
                                    Convert.ToByte(ugbAreeTelecamera.Controls[j].Tag),
                                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[j]).Checked);
                            }
                        }

                        for (byte j = 0; j < ugbPrivacyTelecamera.Controls.Count; j++)
                        {
                            // The designer hides ugbPrivacyTelecamera, and a child's Visible reads
                            // false while its parent is hidden, so in that state no flag bit is
                            // written.
                            if (DCampiModificati[ugbPrivacyTelecamera.Controls[j].Name] && ugbPrivacyTelecamera.Controls[j] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && ugbPrivacyTelecamera.Controls[j].Visible)
                            {
                                _ram.nvr_prog.nvr[_NVR].telecamere[indice].flags = myLib.general.SetBit16(
                                    _ram.nvr_prog.nvr[_NVR].telecamere[indice].flags,
                                    Convert.ToByte(ugbPrivacyTelecamera.Controls[j].Tag),
                                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbPrivacyTelecamera.Controls[j]).Checked);
                            }
                        }
                    }
                }
            }

            // Zone pass: for each linked zone the area bits are written once per single-event
            // entry tying a selected camera to this NVR, repeating the same values. Unlike the
            // camera pass it has no manufacturer check and no Visible test.
            for (int j = 0; j < ZoneAI.Length; j++)
            {
                for (int i = 0; i < Telecamere.Length; i++)
                {
                    if (Telecamere[i] != 0)
                    {
                        int IDTelecamera = Convert.ToInt32(Telecamere[i]);
                        for (int k = 0; k < _ram.nvr_prog.nvr_prg_single_event.Length; k++)
                        {
                            if (_ram.nvr_prog.nvr_prg_single_event[k].nvr == _NVR && _ram.nvr_prog.nvr_prg_single_event[k].evento.id_telecamera == IDTelecamera)
                            {
                                for (byte c = 0; c < ugbAreeTelecamera.Controls.Count; c++)
                                {
                                    if (DCampiModificati[ugbAreeTelecamera.Controls[c].Name] && ugbAreeTelecamera.Controls[c] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                                    {
                                        _ram.Zone[ZoneAI[j]].Aree = myLib.general.SetBit32(
                                            _ram.Zone[ZoneAI[j]].Aree,
                                            Convert.ToByte(ugbAreeTelecamera.Controls[c].Tag),
                                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[c]).Checked);
                                    }
                                }
                            }
                        }
                    }
                }

                // These option writes depend only on the zone, not on the cameras, and run for
                // every zone in ZoneAI.
                for (byte k = 0; k < GrpOpzioniZ.Controls.Count; k++)
                {
                    if (GrpOpzioniZ.Controls[k] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        if (DCampiModificati[GrpOpzioniZ.Controls[k].Name])
                        {
                            // Tags below 5 are bits of opzioni, Tag 12 is bit 2 of opzioni2, and
                            // other tags of 5 or more are bit Tag-5 of opzioni1. With the
                            // designer's tags, uceOPTZ1_1 (0) and uceOPTZ1_4 (3) set opzioni bits
                            // 0 and 3, and uceOPTZ1_8 (7) and uceOPTZ1_9 (8) set opzioni1 bits 2
                            // and 3.
                            if (Convert.ToByte(GrpOpzioniZ.Controls[k].Tag) >= 5)
                            {
                                if (Convert.ToByte(GrpOpzioniZ.Controls[k].Tag) == 12)
                                {
                                    _ram.Zone[ZoneAI[j]].opzioni2 = myLib.general.SetBit(_ram.Zone[ZoneAI[j]].opzioni2,
                                                            2,
                                                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ.Controls[k]).Checked);
                                }
                                else
                                {
                                    _ram.Zone[ZoneAI[j]].opzioni1 = myLib.general.SetBit(_ram.Zone[ZoneAI[j]].opzioni1,
                                                            Convert.ToByte(Convert.ToByte(GrpOpzioniZ.Controls[k].Tag) - 5),
                                                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ.Controls[k]).Checked);
                                }
                            }
                            else
                            {
                                _ram.Zone[ZoneAI[j]].opzioni = myLib.general.SetBit(_ram.Zone[ZoneAI[j]].opzioni,
                                                            Convert.ToByte(GrpOpzioniZ.Controls[k].Tag),
                                                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ.Controls[k]).Checked);
                            }
                        }
                    }
                }

                if (DCampiModificati[cmbTipoZ1.Name])
                {
                    // The chosen item's data value, one of 0, 1, 4 or 5 from CaricaCombo, becomes
                    // tipo_zona.
                    _ram.Zone[ZoneAI[j]].tipo_zona = Convert.ToByte(cmbTipoZ1.Value);
                }
                if (DCampiModificati[uceCicliIllimitatiZ1.Name])
                {
                    // 15 is one above nudCicliZ1's maximum of 14, so it cannot be confused with a
                    // counted value in 1..14.
                    if (uceCicliIllimitatiZ1.Checked)
                        _ram.Zone[ZoneAI[j]].cicli = 15;
                    else
                        _ram.Zone[ZoneAI[j]].cicli = Convert.ToByte(nudCicliZ1.Value);
                }
                // This runs after the unlimited check above. When both fields were touched, the
                // counter value is written only if unlimited is not checked.
                if (DCampiModificati[nudCicliZ1.Name] && !uceCicliIllimitatiZ1.Checked)
                {
                    _ram.Zone[ZoneAI[j]].cicli = Convert.ToByte(nudCicliZ1.Value);
                }
            }
        }

        /// <summary>
        /// Shared by cmbTipoZ1 and nudCicliZ1. Any change, including one made from code, marks the
        /// control.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control MyContr = (Control)sender;
            DCampiModificati[MyContr.Name] = true;
        }

        /// <summary>
        /// Shared by every checkbox in the area, privacy and options groups; a change made from
        /// code also marks the box.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control MyContr = (Control)sender;
            DCampiModificati[MyContr.Name] = true;
        }

        private void Inizializza()
        {
        }

        private void ImpostaLingua()
        {
            //Tab Zona AI
            ultraTabPageControl1.Tab.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 103, true);

            //Tab Aree
            uceT1_1.Text = _ram.Descrizioni.aree[0].descrizione;
            // Only the first ten boxes get area names; the other twenty are hidden just below.
            uceT1_2.Text = _ram.Descrizioni.aree[1].descrizione;
            uceT1_3.Text = _ram.Descrizioni.aree[2].descrizione;
            uceT1_4.Text = _ram.Descrizioni.aree[3].descrizione;
            uceT1_5.Text = _ram.Descrizioni.aree[4].descrizione;
            uceT1_6.Text = _ram.Descrizioni.aree[5].descrizione;
            uceT1_7.Text = _ram.Descrizioni.aree[6].descrizione;
            uceT1_8.Text = _ram.Descrizioni.aree[7].descrizione;
            uceT1_9.Text = _ram.Descrizioni.aree[8].descrizione;
            uceT1_10.Text = _ram.Descrizioni.aree[9].descrizione;
            uceT1_11.Visible = false;
            uceT1_12.Visible = false;
            uceT1_13.Visible = false;
            uceT1_14.Visible = false;
            uceT1_15.Visible = false;
            uceT1_16.Visible = false;
            uceT1_17.Visible = false;
            uceT1_18.Visible = false;
            uceT1_19.Visible = false;
            uceT1_20.Visible = false;
            uceT1_21.Visible = false;
            uceT1_22.Visible = false;
            uceT1_23.Visible = false;
            uceT1_24.Visible = false;
            uceT1_25.Visible = false;
            uceT1_26.Visible = false;
            uceT1_27.Visible = false;
            uceT1_28.Visible = false;
            uceT1_29.Visible = false;
            uceT1_30.Visible = false;

            //Tab Privacy
            this.ugbAreeTelecamera.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 104, true);
            this.ugbPrivacyTelecamera.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 105, true);
            this.GrpOpzioniZ.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 106, true);

            //Toolstrip
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);

            // The bound 4 matches the four checkboxes in GrpOpzioniZ, and Controls[i] follows
            // Controls.Add order, so i = 0 is uceOPTZ1_9. Tag 12 takes its caption from another
            // table; other tags use index 100 + Tag, so Tag 3 gives 103.
            for (byte i = 0; i < 4; i++)
            {
                if (Convert.ToByte(GrpOpzioniZ.Controls[i].Tag) == 12)
                    GrpOpzioniZ.Controls[i].Text = myLib.StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100, true);
                else
                    GrpOpzioniZ.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065,
                                                                    _DatiGlobali.StringheGlobali,
                                                                    100 + Convert.ToByte(GrpOpzioniZ.Controls[i].Tag),
                                                                    true);
                GrpOpzioniZ.Controls[i].Visible = true;
            }
            CaricaCombo("TIPO", ref cmbTipoZ1, 0);
            lblInfo.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 107, true);
            this.uceP1_1.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 111, true);
            this.uceP1_2.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 112, true);
            lblTipoZ1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblCicliZ1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            lblUdmCicliZ1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            uceCicliIllimitatiZ1.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
        }

        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // Only "TIPO" fills anything; any other mode leaves cmb as it was.
            if (mode == "TIPO")
            {
                cmb.Items.Clear();
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100, true));
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 101, true));
                cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 104, true));
                cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 105, true));
                // No type is preselected, so until a change marks cmbTipoZ1, closing leaves every
                // zone's tipo_zona alone.
                cmb.Value = null;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Focus leaves the editors first, as in the closing handler, before the NVR index is
            // handed to the main form.
            toolStrip1.Focus();
            _myForm.VaiAScheda("NVR", _NVR.ToString(), "", "", "", "");
        }

        private void uceCicliIllimitati_CheckedChanged(object sender, EventArgs e)
        {
            // While unlimited is checked the counter is disabled, because FormToStructTelecamera
            // then writes 15 instead of its value.
            nudCicliZ1.Enabled = !uceCicliIllimitatiZ1.Checked;
        }

        private void lnklblClearAree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] vTelecamere = null;
            Int16 indice = 0;
            try
            {
                // Zeroes aree and flags of every listed camera outright, with no manufacturer
                // check and no regard to marked boxes. Zone Aree bits and the on-screen boxes stay
                // as they are, so closing later writes back any area box marked as changed. Any
                // exception ends the loop silently, leaving earlier cameras cleared and later ones
                // untouched.
                vTelecamere = _Cameras.Split('#');
                for (int i = 0; i < vTelecamere.Length; i++)
                {
                    if (vTelecamere[i] != "")
                    {
                        indice = Convert.ToInt16(Convert.ToInt16(vTelecamere[i]) - 1);
                        //Aree
                        _ram.nvr_prog.nvr[_NVR].telecamere[indice].aree = 0;
                        _ram.nvr_prog.nvr[_NVR].telecamere[indice].flags = 0;
                    }
                }
            }
            catch
            {
            }
        }

        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string[] vTelecamere;
                vTelecamere = _Cameras.Split('#');
                byte[] Telecamere = vTelecamere.Select<string, byte>(
                delegate (string s)
                {
                    if (!byte.TryParse(s, out byte ret))
                        return 0;
                    return ret;
                }).ToArray();
                // Clears in each linked zone exactly the four option bits GrpOpzioniZ controls,
                // opzioni bits 0 and 3 and opzioni1 bits 2 and 3, leaving tipo_zona and cicli as
                // they are. A failure part-way is swallowed, and the checkboxes keep their state.
                int[] ZoneAI = DeterminaZoneAITelecamera(Convert.ToByte(_NVR), Telecamere);

                for (int i = 0; i < ZoneAI.Length; i++)
                {

                    _ram.Zone[ZoneAI[i]].opzioni = myLib.general.SetBit(_ram.Zone[ZoneAI[i]].opzioni, 0, false);
                    _ram.Zone[ZoneAI[i]].opzioni = myLib.general.SetBit(_ram.Zone[ZoneAI[i]].opzioni, 3, false);
                    _ram.Zone[ZoneAI[i]].opzioni1 = myLib.general.SetBit(_ram.Zone[ZoneAI[i]].opzioni1, 2, false);
                    _ram.Zone[ZoneAI[i]].opzioni1 = myLib.general.SetBit(_ram.Zone[ZoneAI[i]].opzioni1, 3, false);

                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
