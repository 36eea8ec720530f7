/*
 * Builds and manages the terminal-wiring view of the Living_Terminali form. Inizializza sizes the
 * device table from the family maximums, opens the tab named by _sWhere and sets output tooltips.
 * InizializzaComponenti then rebuilds currimpianto.componenti with one slot per possible device,
 * inserting each device in its present or absent form according to presence bitmasks read from
 * _ram. ControllaTerminaleSelezionato hit-tests a point against a tab's device and connector
 * pictures, and VerificaStatoterminale reads a connector's state digit from a component's
 * terminali string. ScambiaTerminali moves a terminal's programming in _ram between logical
 * indices, with CopiaProgrammazione running between an insert and a delete.
 */
namespace Centrale6 {
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using global::Infragistics.Win.UltraWinTabControl;
    using global::Infragistics.Win.UltraWinTabs;
    using global::TALMENEX.Multislider;
    using global::myLib;
    public partial class Living_Terminali : System.Windows.Forms.Form {
        #region Methods

        #region Methods: Public

        /// <summary>
        /// Rebuilds currimpianto and lays out every device in a fixed slot order: the central unit
        /// at slot 0, then expanders, keyboards, temperature sensors, shutters and readers, two
        /// blocks left unfilled here, stations, fog units, a first virtual-terminal slot, sirens, a
        /// second virtual-terminal slot and finally NVRs. Each family is inserted whether or not
        /// the device is present, and absent devices use a code ending in D. The slot numbers
        /// passed to InserisciOggetto are the same running sum of family sizes that Inizializza
        /// uses for MAX_NUM_DEVICES, so the last NVR lands on slot MAX_NUM_DEVICES - 1.
        /// </summary>
        public void InizializzaComponenti() {
            NumeroTastiere();
            NumeroExpander();
            // A new impianto replaces any previous one, so components from an earlier call are
            // discarded rather than merged.
            this.currimpianto = new impianto();
            // The length comes from MAX_NUM_DEVICES as computed in Inizializza, which gives one
            // entry for each slot number used below.
            this.currimpianto.componenti = new componente[MAX_NUM_DEVICES];
            for (short i = 0; i < MAX_NUM_DEVICES; i++) {
                // Every slot starts with device -1, an ord equal to its own index, and empty
                // terminali and zone strings, so a lookup by a real device number finds nothing in
                // it until the slot is filled.
                this.currimpianto.componenti[i].device = -1;
                this.currimpianto.componenti[i].ord = i;
                this.currimpianto.componenti[i].terminali = "";
                this.currimpianto.componenti[i].zone = "";
                this.currimpianto.componenti[i].ViaRadio = false;
            }
            // The central type is set to DORBERO before any object is inserted.
            this.currimpianto.TipoCentrale = (int)general.TipoCentrale.DORBERO;
            // The central unit always takes slot 0 with index 0. That is why every later offset
            // begins with 1 or adds 1.
            this.InserisciOggetto("C1", 0, 0);
            // mostra i dispositivi collegati alla centrale
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++) {

                // An expander counts as present when its bit i is set in DevPresenti.Expander. The
                // exp_wireless.abilitati mask only chooses the wireless variant, so the two bits
                // together give one of four codes: EXPW, EXP, EXPWD or EXPD. Expander i goes to
                // slot 1 + i, right after the central unit.
                if (Convert.ToBoolean(myLib.general.IsBitSet_Array(this._ram.DevPresenti.Expander, Convert.ToByte(i)))) {
                    if (Convert.ToBoolean(myLib.general.IsBitSet_Array(this._ram.exp_wireless.abilitati, Convert.ToByte(i)))) {
                        this.InserisciOggetto("EXPW", i, (1 + i));
                    }
                    else {
                        this.InserisciOggetto("EXP", i, 1 + i);
                    }
                }
                else {
                    // The wireless flag is checked for absent expanders too, so an expander that
                    // is enabled as wireless but not detected is shown as EXPWD and not EXPD.
                    if (Convert.ToBoolean(myLib.general.IsBitSet_Array(this._ram.exp_wireless.abilitati, Convert.ToByte(i)))) {
                        //visualizza device wireless non presente
                        this.InserisciOggetto("EXPWD", i, 1 + i);
                    }
                    else {
                        //visualizza device non presente
                        this.InserisciOggetto("EXPD", i, 1 + i);
                    }
                }
            }
            // Keyboard i goes to slot MAX_NUM_EXPANDER + 1 + i; for example, with 4 expanders
            // keyboard 0 takes slot 5. The offsets of the following families count the keyboard
            // block as MAX_NUM_TASTIERE_EVENTI slots wide.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++) {
                if (Convert.ToBoolean(myLib.general.IsBitSet32(this._ram.DevPresenti.Tastiere, Convert.ToByte(i)))) {
                    this.InserisciOggetto("TTX", i, (general.MAX_NUM_EXPANDER + i + 1));
                }
                else {
                    // A keyboard that is not present still takes its slot, inserted as TTXD.
                    this.InserisciOggetto("TTXD", i, (general.MAX_NUM_EXPANDER + i + 1));
                }
            }
            // SENSORE TEMPERATURA
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++) {
                // The temperature-sensor mask is cast to uint before the bit test. Sensor i
                // follows the expander block and the keyboard block.
                if (Convert.ToBoolean(myLib.general.IsBitSet32((uint)this._ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))) {
                    this.InserisciOggetto("TER", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + i + 1));
                }
                else {
                    this.InserisciOggetto("TERD", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + i + 1));
                }
            }
            // TAPPARELLE 
            for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++) {
                // Shutters come after the temperature sensors, so their offset adds
                // MAX_NUM_SONDATERMICA to the sensor offset.
                if (Convert.ToBoolean(myLib.general.IsBitSet32(this._ram.DevPresenti.Tapparella, Convert.ToByte(i)))) {
                    this.InserisciOggetto("TAP", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + i + 1));
                }
                else {
                    this.InserisciOggetto("TAPD", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + i + 1));
                }
            }
            // LETTORI
            for (byte i = 0; i < general.MAX_NUM_PROXI_EVENTI; i++) {
                // Readers are tested against the Proxi mask with the 64-bit helper and placed
                // after the shutters. The loop runs over MAX_NUM_PROXI_EVENTI entries.
                if (Convert.ToBoolean(myLib.general.IsBitSet64(this._ram.DevPresenti.Proxi, Convert.ToByte(i)))) {
                    this.InserisciOggetto("LET", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + i + 1));
                }
                else {
                    this.InserisciOggetto("LETD", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + i + 1));
                }
            }
            // SIRENE
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++) {
                // Sirens sit after the stations, the fog units and one extra slot. That extra
                // slot, at 1 plus the family sizes up to MAX_NUM_NEBBIOGENI, is the one given to
                // VIRDD below, which is why this offset carries a second + 1.
                if (Convert.ToBoolean(myLib.general.IsBitSet16(this._ram.DevPresenti.Sirene, Convert.ToByte(i)))) {
                    this.InserisciOggetto("SIR", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + i));
                }
                else {
                    this.InserisciOggetto("SIRD", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + i));
                }
            }
            // TERMINALI VIRTUALI
            if (myLib.general.FirmwareMaggioreDi(this._cliente, "3.0")) {
                // The first virtual-terminal object is inserted only when FirmwareMaggioreDi
                // accepts "3.0" for the current client. Otherwise its reserved slot between the
                // fog units and the sirens keeps the defaults set above.
                this.InserisciOggetto("VIRDD", 0, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI));
            }

            // TERMINALI VIRTUALI 2
            if (myLib.general.FirmwareMaggioreDi(this._cliente, "4.0")) {
                // The second virtual-terminal object needs FirmwareMaggioreDi to accept "4.0". It
                // takes the single slot right after the last siren.
                this.InserisciOggetto("VIR2DD", 0, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + general.MAX_NUM_SIRENE));
            }

            // STAZIONE
            for (byte i = 0; i < general.MAX_NUM_STAZIONI; i++) {
                // Stations start right after the bus-sensor and video-sensor blocks, which this
                // method reserves in the offsets but never fills. In slot order they come before
                // the sirens, even though this loop runs after them.
                if (Convert.ToBoolean(myLib.general.IsBitSet16(this._ram.DevPresenti.Stazioni, Convert.ToByte(i)))) {
                    this.InserisciOggetto("STA", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + i));
                }
                else {
                    this.InserisciOggetto("STAD", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + i));
                }
            }
            // NEBBIOGENI
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++) {
                // Fog units follow the stations in slot order, which leaves the slot right after
                // them free for VIRDD.
                if (Convert.ToBoolean(myLib.general.IsBitSet16(this._ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))) {
                    this.InserisciOggetto("NEB", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + i));
                }
                else {
                    this.InserisciOggetto("NEBD", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + i));
                }
            }
            // NVR
            for (byte i = 0; i < general.MAX_NUM_NVR; i++) {
                // NVR presence does not come from DevPresenti. VerificaPresenzaNVR builds the mask
                // from _ram, the client and _DatiGlobali, and it is called again for each NVR
                // index. NVRs fill the last block, after the second virtual-terminal slot.
                if (Convert.ToBoolean(myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref this._ram, this._cliente, this._DatiGlobali), Convert.ToByte(i)))) {
                    this.InserisciOggetto("NVR", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + general.MAX_NUM_SIRENE + 1 + i));
                }
                else {
                    this.InserisciOggetto("NVRD", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + general.MAX_NUM_SIRENE + 1 + i));
                }
            }
        }
        #endregion Methods: Public
        #region Methods: Private

        /// <summary>
        /// Sets MAX_NUM_DEVICES, selects the tab requested by _sWhere, and puts tooltips on three
        /// central output pictures. InizializzaComponenti sizes its component array from the value
        /// computed here.
        /// </summary>
        private void Inizializza() {
            // The total is one central slot, plus each family's maximum, plus two single
            // virtual-terminal slots. It must stay in step with the offsets in
            // InizializzaComponenti, whose last NVR slot equals this value minus 1.
            MAX_NUM_DEVICES = (int)(1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + general.MAX_NUM_SIRENE + 1 + general.MAX_NUM_NVR);
            // Each _sWhere code maps to a tab key, and VIR and VIR2 both open VIRT. Any other
            // value, including null or empty, matches no case and leaves the current tab selected.
            switch (this._sWhere) {
                case "ESP": {
                        UT_PRJ.Tabs["ESPA"].Selected = true;
                        break;
                    }
                case "TAS": {
                        UT_PRJ.Tabs["TAST"].Selected = true;
                        break;
                    }
                case "LET": {
                        UT_PRJ.Tabs["LETT"].Selected = true;
                        break;
                    }
                case "TAP": {
                        UT_PRJ.Tabs["STAP"].Selected = true;
                        break;
                    }
                case "SIR": {
                        UT_PRJ.Tabs["SIRE"].Selected = true;
                        break;
                    }
                case "TEM": {
                        UT_PRJ.Tabs["STEM"].Selected = true;
                        break;
                    }
                case "VIR": {
                        UT_PRJ.Tabs["VIRT"].Selected = true;
                        break;
                    }
                case "VIR2": {
                        UT_PRJ.Tabs["VIRT"].Selected = true;
                        break;
                    }
                case "STA": {
                        UT_PRJ.Tabs["STAZ"].Selected = true;
                        break;
                    }
                case "NEB": {
                        UT_PRJ.Tabs["NEBB"].Selected = true;
                        break;
                    }
                case "NVR": {
                        UT_PRJ.Tabs["NVR"].Selected = true;
                        break;
                    }
            }
            // The three output pictures take their tooltips from uscitefisse entries 0, 1 and 3 in
            // that order.
            ImpostaToolTip(pbCEN_OUT_1, _ram.Descrizioni.uscitefisse[0].descrizione);
            ImpostaToolTip(pbCEN_OUT_2, _ram.Descrizioni.uscitefisse[1].descrizione);
            ImpostaToolTip(pbCEN_OUT_3, _ram.Descrizioni.uscitefisse[3].descrizione);
        }
        private void ultraTabControl1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e) {
            if (((e.Element is global::Infragistics.Win.UltraWinTabs.TabItemUIElement)) && (e.Element.ChildElements.Count == 1) && (e.Element.ChildElements[0] is Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentTextUIElement)) {
                Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentTextUIElement label = ((global::Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentTextUIElement)(e.Element.ChildElements[0]));
            }
        }
        /// <summary>
        /// Hit-tests the point (x, y) against the pictures of tab SelTab, using the same
        /// coordinates as those pictures' Location. On a hit it sets NumTerm to the 0-based
        /// connector and IndPer to the 0-based device (0 for CENT and VIRT), stores the picture
        /// name in Pb_Conn_Sel and returns true. On a miss it returns false and leaves the ref
        /// arguments and Pb_Conn_Sel unchanged. Tabs with no case here, such as SIRE, STAZ, NEBB or
        /// NVR, always give false.
        /// </summary>
        private bool ControllaTerminaleSelezionato(string SelTab, int x, int y, ref int IndPer, ref int NumTerm) {
            bool bRet = false;
            PictureBox immagine = null;
            switch (SelTab) {
                // SCHEDA CENTRALE
                case "CENT": {
                        //--------Disegno centrale------------
                        for (int m = 0; m < 5; m++) {
                            // Picture names use 1-based numbers, so m = 0 looks up pbCEN_CONN_1.
                            // Hidden pictures are skipped entirely.
                            immagine = this.GetImmagine("pbCEN_CONN_" + (m + 1).ToString());
                            if (immagine.Visible) {
                                // Bounds are inclusive on both sides, so a point exactly on the
                                // right or bottom edge counts. For example, a picture at (100, 50)
                                // sized 80 by 40 accepts x from 100 to 180 and y from 50 to 90.
                                // Where two pictures touch, the one checked first wins.
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                NumTerm = m;
                                                IndPer = 0;
                                                bRet = true;
                                                this.Pb_Conn_Sel = immagine.Name;
                                                return bRet;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when no visible CENT connector contains the point, so the
                        // method returns false.
                        break;
                    }
                // SCHEDA ESPANSIONI
                case "ESPA": {
                        //--------Disegno schede------------
                        for (int m = 0; m < general.MAX_NUM_EXPANDER; m++) {
                            // Expander m uses picture pbESP_(m+1), and its five connectors are
                            // pbESP_CONN_(m+1)_1 to _5.
                            immagine = this.GetImmagine("pbESP_" + (m + 1).ToString());
                            if (immagine.Visible) {
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                // The connectors are searched only once the point
                                                // lies inside this expander's picture. If none of
                                                // them contains the point, the outer loop moves on
                                                // to the next expander, so an overlapping expander
                                                // picture can still give a hit.
                                                for (int n = 0; n < 5; n++) {
                                                    immagine = this.GetImmagine("pbESP_CONN_" + (m + 1).ToString() + "_" + (n + 1).ToString());
                                                    if (immagine.Visible) {
                                                        if (x >= immagine.Location.X) {
                                                            if (x <= immagine.Location.X + immagine.Width) {
                                                                if (y >= immagine.Location.Y) {
                                                                    if (y <= immagine.Location.Y + immagine.Height) {
                                                                        NumTerm = n;
                                                                        IndPer = m;
                                                                        bRet = true;
                                                                        this.Pb_Conn_Sel = immagine.Name;
                                                                        return bRet;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // TASTIERE
                case "TAST": {
                        //--------Disegno tastiere------------
                        for (int i = 0; i < general.MAX_NUM_TASTIERE; i++) {
                            // The keyboard test works in two stages like the expanders, but each
                            // keyboard has only two connectors, so NumTerm is 0 or 1.
                            immagine = this.GetImmagine("pbTAST_" + (i + 1).ToString());
                            if (immagine.Visible) {
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                for (int j = 0; j < 2; j++) {
                                                    immagine = this.GetImmagine("pbTAST_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                                    if (immagine.Visible) {
                                                        if (x >= immagine.Location.X) {
                                                            if (x <= immagine.Location.X + immagine.Width) {
                                                                if (y >= immagine.Location.Y) {
                                                                    if (y <= immagine.Location.Y + immagine.Height) {
                                                                        NumTerm = j;
                                                                        IndPer = i;
                                                                        bRet = true;
                                                                        this.Pb_Conn_Sel = immagine.Name;
                                                                        return bRet;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // LETTORI
                case "LETT": {
                        //--------Disegno lettori di prossimita'------------
                        for (int i = 0; i < general.MAX_NUM_PROXI; i++) {
                            // Reader pictures are scanned up to MAX_NUM_PROXI, and each reader has
                            // one connector, so a hit always gives NumTerm 0.
                            immagine = this.GetImmagine("pbLETT_" + (i + 1).ToString());
                            if (immagine.Visible) {
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                for (int j = 0; j < 1; j++) {
                                                    immagine = this.GetImmagine("pbLETT_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                                    if (immagine.Visible) {
                                                        if (x >= immagine.Location.X) {
                                                            if (x <= immagine.Location.X + immagine.Width) {
                                                                if (y >= immagine.Location.Y) {
                                                                    if (y <= immagine.Location.Y + immagine.Height) {
                                                                        NumTerm = j;
                                                                        IndPer = i;
                                                                        bRet = true;
                                                                        this.Pb_Conn_Sel = immagine.Name;
                                                                        return bRet;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // TAPPARELLE
                case "STAP": {
                        //--------Disegno tapparelle------------
                        for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++) {
                            // Shutter pictures are named pbTAPP_ and have four connectors each, so
                            // NumTerm ranges from 0 to 3.
                            immagine = this.GetImmagine("pbTAPP_" + (i + 1).ToString());
                            if (immagine.Visible) {
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                for (int j = 0; j < 4; j++) {
                                                    immagine = this.GetImmagine("pbTAPP_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                                    if (immagine.Visible) {
                                                        if (x >= immagine.Location.X) {
                                                            if (x <= immagine.Location.X + immagine.Width) {
                                                                if (y >= immagine.Location.Y) {
                                                                    if (y <= immagine.Location.Y + immagine.Height) {
                                                                        NumTerm = j;
                                                                        IndPer = i;
                                                                        bRet = true;
                                                                        this.Pb_Conn_Sel = immagine.Name;
                                                                        return bRet;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // SENSORI TERMICI
                case "STEM": {
                        //--------Disegno sensori termici------------
                        for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++) {
                            // Temperature sensors have a single connector, so NumTerm is always 0
                            // on a hit.
                            immagine = this.GetImmagine("pbSTERM_" + (i + 1).ToString());
                            if (immagine.Visible) {
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                for (int j = 0; j < 1; j++) {
                                                    immagine = this.GetImmagine("pbSTERM_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                                    if (immagine.Visible) {
                                                        if (x >= immagine.Location.X) {
                                                            if (x <= immagine.Location.X + immagine.Width) {
                                                                if (y >= immagine.Location.Y) {
                                                                    if (y <= immagine.Location.Y + immagine.Height) {
                                                                        NumTerm = j;
                                                                        IndPer = i;
                                                                        bRet = true;
                                                                        this.Pb_Conn_Sel = immagine.Name;
                                                                        return bRet;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "VIRT": {
                        for (int j = 0; j < general.MAX_NUM_TERMINALI_VIRTUALI; j++) {
                            // Virtual terminals have no device picture, so each connector
                            // pbVIR_CONN_(j+1) is tested directly against the point.
                            immagine = this.GetImmagine("pbVIR_CONN_" + (j + 1).ToString());
                            if (immagine.Visible) {
                                if (x >= immagine.Location.X) {
                                    if (x <= immagine.Location.X + immagine.Width) {
                                        if (y >= immagine.Location.Y) {
                                            if (y <= immagine.Location.Y + immagine.Height) {
                                                NumTerm = j;
                                                IndPer = 0;
                                                bRet = true;
                                                this.Pb_Conn_Sel = immagine.Name;
                                                // This break leaves the for loop at the first hit.
                                                // It gives the same result as the early returns in
                                                // the other cases.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
            }
            // True here can only come from the VIRT case; every other hit has already returned.
            return bRet;
        }
        /// <summary>
        /// Shows the picture named Nome. An empty name is ignored, so "" can stand for an object
        /// with no picture.
        /// </summary>
        private void MostraOggetto(string Nome) {
            if (Nome != "") {
                GetImmagine(Nome).Visible = true;
            }
        }
        /// <summary>
        /// Hides the named picture and, like MostraOggetto, ignores an empty name.
        /// </summary>
        private void NascondiOggetto(string Nome) {
            if (Nome != "") {
                GetImmagine(Nome).Visible = false;
            }
        }
        /// <summary>
        /// Finds the first component whose device and ord both match. It reads the character at
        /// position Terminale of that component's terminali string and parses it as a decimal
        /// number; for example, terminali "0120" with Terminale 2 gives 2. Returns 0 when no
        /// component matches. A position past the end of the string throws
        /// ArgumentOutOfRangeException, and a non-digit character throws FormatException.
        /// </summary>
        private int VerificaStatoterminale(int Device, int ordDevice, int Terminale) {
            for (int i = 0; i < this.currimpianto.componenti.Length; i++) {
                // With bool operands, & evaluates both comparisons but gives the same result as
                // &&.
                if ((this.currimpianto.componenti[i].device == Device) & (this.currimpianto.componenti[i].ord == ordDevice)) {
                    return Convert.ToInt32(this.currimpianto.componenti[i].terminali.Substring(Terminale, 1));
                }
            }
            return 0;
        }
        /// <summary>
        /// Turns off the default drag cursors and shows MyNoDropCursor for any drag effect.
        /// </summary>
        private void pnlDrawing_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {
            e.UseDefaultCursors = false;
            if ((e.Effect & DragDropEffects.Move) == DragDropEffects.Move) {
                Cursor.Current = MyNoDropCursor;
            }
            else {
                Cursor.Current = MyNoDropCursor;
            }
        }
        /// <summary>
        /// Copies a terminal's programming in _ram from logical index IndiceSorgente to
        /// IndiceDestinazione. It copies thresholds, balancing, levels, monostable times, output
        /// options, zone fields, the output icon and the pulse terminal type. Nothing is checked,
        /// so both indices must be valid for every array touched, including Zone at index +
        /// MAX_NUM_TERMINALI_LOGICI.
        /// </summary>
        private void CopiaProgrammazione(short IndiceSorgente, short IndiceDestinazione) {
            // soglie
            _ram.Terminali[IndiceDestinazione].soglie[0] = _ram.Terminali[IndiceSorgente].soglie[0];
            // The five thresholds are written one element at a time into the destination's soglie,
            // which must already hold at least five entries.
            _ram.Terminali[IndiceDestinazione].soglie[1] = _ram.Terminali[IndiceSorgente].soglie[1];
            _ram.Terminali[IndiceDestinazione].soglie[2] = _ram.Terminali[IndiceSorgente].soglie[2];
            _ram.Terminali[IndiceDestinazione].soglie[3] = _ram.Terminali[IndiceSorgente].soglie[3];
            _ram.Terminali[IndiceDestinazione].soglie[4] = _ram.Terminali[IndiceSorgente].soglie[4];

            // Balancing and the three level fields are assigned whole, one field each.
            _ram.Terminali[IndiceDestinazione].bilanciamento = _ram.Terminali[IndiceSorgente].bilanciamento;
            _ram.Terminali[IndiceDestinazione].livelli_1 = _ram.Terminali[IndiceSorgente].livelli_1;
            _ram.Terminali[IndiceDestinazione].livelli_2 = _ram.Terminali[IndiceSorgente].livelli_2;
            _ram.Terminali[IndiceDestinazione].livelli_3 = _ram.Terminali[IndiceSorgente].livelli_3;

            // tempo_mono
            _ram.Terminali[IndiceDestinazione].tempo_mono = _ram.Terminali[IndiceSorgente].tempo_mono;
            // Both monostable time fields and the output option bits are copied along with the
            // terminal.
            _ram.Terminali[IndiceDestinazione].tempo_mono_300 = _ram.Terminali[IndiceSorgente].tempo_mono_300;
            _ram.Terminali[IndiceDestinazione].opt_out.opzioni = _ram.Terminali[IndiceSorgente].opt_out.opzioni;

            // Zone data is handled as two records per terminal: one at the terminal's own index
            // and one MAX_NUM_TERMINALI_LOGICI further on, and every zone field below is copied
            // for both. For example, source 3 and destination 7 copy Zone[3] to Zone[7] and Zone[3
            // + MAX_NUM_TERMINALI_LOGICI] to Zone[7 + MAX_NUM_TERMINALI_LOGICI].
            _ram.Zone[IndiceDestinazione].Aree = _ram.Zone[IndiceSorgente].Aree;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].Aree = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].Aree;

            _ram.Zone[IndiceDestinazione].cicli = _ram.Zone[IndiceSorgente].cicli;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].cicli = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].cicli;

            _ram.Zone[IndiceDestinazione].durata = _ram.Zone[IndiceSorgente].durata;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].durata = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].durata;

            _ram.Zone[IndiceDestinazione].impulsi = _ram.Zone[IndiceSorgente].impulsi;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].impulsi = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].impulsi;

            _ram.Zone[IndiceDestinazione].tipo_zona = _ram.Zone[IndiceSorgente].tipo_zona;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona;

            _ram.Zone[IndiceDestinazione].opzioni = _ram.Zone[IndiceSorgente].opzioni;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni;

            _ram.Zone[IndiceDestinazione].opzioni1 = _ram.Zone[IndiceSorgente].opzioni1;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni1 = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni1;

            _ram.Zone[IndiceDestinazione].opzioni2 = _ram.Zone[IndiceSorgente].opzioni2;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni2 = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni2;

            _ram.Zone[IndiceDestinazione].sensibilita = _ram.Zone[IndiceSorgente].sensibilita;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].sensibilita = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].sensibilita;

            // The output option vector, the ON icon vector and pulse_settings are indexed by the
            // same logical index as Terminali.
            _ram.VettoreAltreOpzioniUscite[IndiceDestinazione] = _ram.VettoreAltreOpzioniUscite[IndiceSorgente];
            _ram.VettoreIconeUscite_ON[IndiceDestinazione] = _ram.VettoreIconeUscite_ON[IndiceSorgente];
            _ram.pulse_settings[IndiceDestinazione].tipo_terminale = _ram.pulse_settings[IndiceSorgente].tipo_terminale;
        }
        /// <summary>
        /// Moves terminal Terminale2 of device (Device2, ordDevice2) onto terminal Terminale1 of
        /// device (Device1, ordDevice1). Both are mapped to logical indices, the destination is
        /// created, the programming is copied, the source is cleared and the device labels are
        /// refreshed.
        /// </summary>
        private void ScambiaTerminali(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2, byte StatoTerminale) {
            short IndiceSorgente = 0;
            short IndiceDestinazione = 0;

            // The logical index depends on firmware and model as well as on device, order and
            // terminal. The second triple of arguments is the source and the first is the
            // destination.
            IndiceSorgente = general.TrovaIndiceCorrispondente(this._cliente.Firmware, this._cliente.Modello, (short)Device2, (short)ordDevice2, (short)Terminale2);
            // StatoTerminale must be at least 2, because StatoTerminale - 2 goes through
            // Convert.ToByte, which throws OverflowException on a negative value. The copy runs
            // after the insert and before the delete, so the source programming is still present
            // when it is read. If both triples map to the same index, EliminaTerminale then acts
            // on the index that was just written.
            IndiceDestinazione = general.TrovaIndiceCorrispondente(this._cliente.Firmware, this._cliente.Modello, (short)Device1, (short)ordDevice1, (short)Terminale1);
            //questa funzione inserisce il terminale su un indice specificato
            general.InserisciTerminale(ref this._ram, this._myForm, this._DatiGlobali, this._cliente, Convert.ToInt16(IndiceDestinazione), Convert.ToByte(StatoTerminale - 2));
            //questa funzione copia i dati di un terminale in un altro
            this.CopiaProgrammazione(IndiceSorgente, IndiceDestinazione);
            //questa funzione elimina la programmazione associata ad un terminale
            general.EliminaTerminale(this._ram, this._myForm, this._cliente, this._DatiGlobali, IndiceSorgente);
            //questa funzione aggiorna i nomi associati ai terminali
            general.AggiornaLabelDispositivi(this._ram, this._myForm, this._DatiGlobali, this._cliente);
        }
        #endregion Methods: Private
        #endregion Methods
    }
}
