/*
 * Builds a list of devices, currimpianto, from the panel memory in _ram, and lets the form read it
 * back and pick device terminals on its tabs. Inizializza computes MAX_NUM_DEVICES and chooses the
 * opening tab, and InizializzaComponenti relies on that size. InizializzaComponenti then walks
 * each device family's presence bitmask and calls InserisciOggetto once per possible device, at
 * fixed slot offsets, to store a type number, a per-family index, a terminal string and an enable
 * flag. VerificaStatoterminale reads one terminal digit back by type and index.
 * ControllaTerminaleSelezionato maps a point on a tab to a device and terminal by testing picture
 * bounds, and records the hit in Pb_Conn_Sel.
 */
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
        /// <summary>
        /// Panel memory image. Its DevPresenti bitmasks drive the device list, its exp_wireless
        /// mask chooses the radio variants of expanders, and its Descrizioni supply the output
        /// tooltips.
        /// </summary>
        public general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Used here only for the firmware version test that decides whether the virtual-device
        /// slot is filled.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;

        /// <summary>
        /// Device list rebuilt by InizializzaComponenti and searched by VerificaStatoterminale.
        /// Each rebuild replaces the whole array, so values written into slots between rebuilds do
        /// not survive.
        /// </summary>
        impianto currimpianto;

        /// <summary>
        /// Number of panel terminal pictures tested on the CENT tab, named pbCEN_CONN_1 to
        /// pbCEN_CONN_10.
        /// </summary>
        const int N_TTX = 10;
        /// <summary>
        /// Cursor set by pnlDrawing_GiveFeedback while a drag is in progress.
        /// </summary>
        private Cursor MyNoDropCursor;
        /// <summary>
        /// Tab control whose tabs Inizializza selects by key (ESPA, TAST, LETT, STAP, SIRE, STEM,
        /// VIRT, STAZ). Several of the same keys are the SelTab values
        /// ControllaTerminaleSelezionato handles.
        /// </summary>
        private UltraTabControl UT_PRJ;
        private ToolTip toolTip1;
        /// <summary>
        /// The five panel output pictures get their tooltips in Inizializza: pbCEN_OUT_1 from
        /// description 0, and so on through pbCEN_OUT_5 from description 4.
        /// </summary>
        private PictureBox pbCEN_OUT_4;
        private PictureBox pbCEN_OUT_2;
        private PictureBox pbCEN_OUT_5;
        private PictureBox pbCEN_OUT_3;
        private PictureBox pbCEN_OUT_1;




        /// <summary>
        /// Fills slot NElemento with the defaults for one device type. Each name ending in D is the
        /// same device but disabled. terminali holds one '1' per terminal and zone holds one ';'
        /// less than the zone count. An unknown Tipo leaves the slot as it was. NElemento must be
        /// inside componenti.
        /// </summary>
        private void InserisciOggetto(string Tipo, short ord, int NElemento)
        {
            // Each case writes the same fields, and VerificaStatoterminale later matches the
            // device number, not the Tipo text. Device numbers by type are C1 0, TTX 1, EXP 2, C2
            // 3, TAP 4, LET 5, TER 6, SIR 7, VIR 8 and STA 9. Example: InserisciOggetto("TAP", 2,
            // n) leaves slot n as device 4, ord 2, with four terminals and four zones, enabled and
            // not radio.
            switch (Tipo)
            {
                case "C1":
                    currimpianto.componenti[NElemento].device = 0;
                    currimpianto.componenti[NElemento].ord = ord;
                    // Five terminals and five zones, which are ';'-separated.
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                // InizializzaComponenti puts this case in slot 0 with ord 0, so the panel is found
                // as device 3, ord 0.
                case "C2":
                    currimpianto.componenti[NElemento].device = 3;
                    currimpianto.componenti[NElemento].ord = ord;
                    // Ten terminals and ten zones.
                    currimpianto.componenti[NElemento].terminali = "1111111111";
                    currimpianto.componenti[NElemento].zone = ";;;;;;;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                // Two terminals, matching the two pbTAST_CONN pictures per keypad that
                // ControllaTerminaleSelezionato tests.
                case "TTX":
                    currimpianto.componenti[NElemento].device = 1;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    // Two zones split by one ';'.
                    currimpianto.componenti[NElemento].zone = ";";	//Zona Campanello, Zona Emergenza Tastiera
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                // Same layout as TTX but with Abilitato false. InizializzaComponenti uses it for
                // keypads whose presence bit is clear.
                case "TTXD":
                    currimpianto.componenti[NElemento].device = 1;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";	//Zona Campanello, Zona Emergenza Tastiera
                    currimpianto.componenti[NElemento].Abilitato = false;
                    break;
                // EXP is the wired, enabled expander. The four expander types share device 2 and
                // differ only in Abilitato and ViaRadio.
                case "EXP":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    // ViaRadio is set only from EXP on; C1, C2, TTX and TTXD leave it at the value
                    // from InizializzaComponenti, which is false.
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "EXPD":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // InizializzaComponenti chooses the W variants when the expander's bit in
                // exp_wireless.abilitati is set.
                case "EXPW":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                case "EXPWD":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                // One terminal and four zones (three separators). The STEM hit test likewise
                // checks a single terminal picture per probe.
                case "TER":
                    currimpianto.componenti[NElemento].device = 6;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1";
                    currimpianto.componenti[NElemento].zone = ";;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "TERD":
                    currimpianto.componenti[NElemento].device = 6;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1";
                    currimpianto.componenti[NElemento].zone = ";;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // Four terminals and four zones, matching the four pbTAPP_CONN pictures per
                // shutter module tested on the STAP tab.
                case "TAP":
                    currimpianto.componenti[NElemento].device = 4;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111";
                    currimpianto.componenti[NElemento].zone = ";;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "TAPD":
                    currimpianto.componenti[NElemento].device = 4;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111";
                    currimpianto.componenti[NElemento].zone = ";;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // One terminal, as in the LETT hit test, and an empty zone string.
                case "LET":
                    currimpianto.componenti[NElemento].device = 5;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "LETD":
                    currimpianto.componenti[NElemento].device = 5;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "SIR":
                    currimpianto.componenti[NElemento].device = 7;
                    currimpianto.componenti[NElemento].ord = ord;
                    // A siren has no terminals, so VerificaStatoterminale must not be called for
                    // it.
                    currimpianto.componenti[NElemento].terminali = "";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "SIRD":
                    currimpianto.componenti[NElemento].device = 7;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // The virtual device is a single entry with fifteen terminal digits, so
                // VerificaStatoterminale can read any of them as terminal 0 to 14.
                case "VIR":
                    currimpianto.componenti[NElemento].device = 8;
                    currimpianto.componenti[NElemento].ord = ord;
                    // Fifteen terminals.
                    currimpianto.componenti[NElemento].terminali = "111111111111111";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // This is the form InizializzaComponenti inserts, always with ord 0, so
                // VerificaStatoterminale finds it as device 8, ord 0.
                case "VIRDD":
                    currimpianto.componenti[NElemento].device = 8;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "111111111111111";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // Two terminals per station and an empty zone string.
                case "STA":
                    currimpianto.componenti[NElemento].device = 9;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "STAD":
                    currimpianto.componenti[NElemento].device = 9;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = "";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
            }
        }
        /// <summary>
        /// Counts the set bits of the keypad presence mask over MAX_NUM_TASTIERE positions.
        /// </summary>
        private short NumeroTastiere()
        {
            // Bits at MAX_NUM_TASTIERE and above are ignored. Example: with a mask of 0b1011 and a
            // limit of at least 4, bits 0, 1 and 3 are set and the count is 3.
            short j = 0;
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Convert.ToByte throws OverflowException for values above 255, so the loop limit
                // must not exceed 256.
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    j++;
            }
            return j;
        }
        /// <summary>
        /// Counts present expanders in the same way, from a byte-array mask.
        /// </summary>
        private short NumeroExpander()
        {
            short j = 0;
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Each position below MAX_NUM_EXPANDER is tested as a bit index across the byte
                // array. Example: if only positions 0 and 5 test as set, the result is 2.
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                    j++;
            }
            return j;
        }
        /// <summary>
        /// Rebuilds currimpianto from panel memory. MAX_NUM_DEVICES must already be set by
        /// Inizializza, or the array is empty and InserisciOggetto fails on slot 0.
        /// </summary>
        public void InizializzaComponenti()
        {
            // Blocks are written in this order: panel, expanders, keypads, probes, shutters,
            // readers, sirens, the virtual slot, then stations. Each family's presence test only
            // chooses between the enabled and disabled variant; it never decides whether a slot is
            // written.
            short nTastiere;
            short nModuli;

            nTastiere = NumeroTastiere();
            nModuli = NumeroExpander();

            // A new object and array are built, so anything a previous call left in currimpianto
            // is discarded.
            currimpianto = new impianto();
            currimpianto.componenti = new componente[MAX_NUM_DEVICES];
            // Every slot starts as device -1 with empty strings, so a slot no block fills still
            // matches no real device type.
            for (short i = 0; i < MAX_NUM_DEVICES; i++)
            {
                currimpianto.componenti[i].device = -1;
                // ord is only a placeholder here; InserisciOggetto overwrites it with the index
                // within the device's own type.
                currimpianto.componenti[i].ord = i;
                currimpianto.componenti[i].terminali = "";
                currimpianto.componenti[i].zone = "";
                currimpianto.componenti[i].ViaRadio = false;
            }
            currimpianto.TipoCentrale = 1;
            // Slot 0 always holds the panel itself, so every device slot starts at 1.
            InserisciOggetto("C2", 0, 0);

            // Expander i goes to slot 1 + i with ord i, so expander 3 lands in slot 4.
            for (Byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // A device that is not present is still inserted, as a disabled entry, so each
                // block keeps one slot per possible device and slot positions never depend on how
                // many devices are fitted.
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    // The wireless bit is read for present and absent expanders alike, so a
                    // disabled expander keeps its radio flag.
                    if (myLib.general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(i)))
                        InserisciOggetto("EXPW", i, (1 + i));
                    else
                        InserisciOggetto("EXP", i, (1 + i));
                }
                else
                {
                    if (myLib.general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(i)))
                        InserisciOggetto("EXPWD", i, (1 + i));
                    else
                        InserisciOggetto("EXPD", i, (1 + i));
                }
            }

            // Keypad i goes to slot MAX_NUM_EXPANDER + 1 + i; with MAX_NUM_EXPANDER at 4, keypad 0
            // lands in slot 5. Later offsets reserve MAX_NUM_TASTIERE_EVENTI slots for keypads,
            // while this loop fills MAX_NUM_TASTIERE of them. The first count must not exceed the
            // second, and any spare keypad slots keep device -1.
            for (Byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    InserisciOggetto("TTX", i, (general.MAX_NUM_EXPANDER + i + 1));
                else
                    InserisciOggetto("TTXD", i, (general.MAX_NUM_EXPANDER + i + 1));
            }

            // Probes follow the keypad block: probe i goes to slot 1 + MAX_NUM_EXPANDER +
            // MAX_NUM_TASTIERE_EVENTI + i.
            for (Byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                // SensoriTemperatura is cast to uint to suit the 32-bit bit test.
                if (myLib.general.IsBitSet32((uint)_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    InserisciOggetto("TER", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + i + 1));
                else
                    InserisciOggetto("TERD", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + i + 1));
            }

            // Shutter modules follow the probes. Each offset adds the size of every block before
            // it.
            for (Byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                    InserisciOggetto("TAP", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + i + 1));
                else
                    InserisciOggetto("TAPD", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + i + 1));
            }

            // Readers follow the shutter block and are tested against a 64-bit presence mask.
            for (Byte i = 0; i < general.MAX_NUM_PROXI_EVENTI; i++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                    InserisciOggetto("LET", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + i + 1));
                else
                    InserisciOggetto("LETD", i, (general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + i + 1));
            }

            // Siren i comes after every other block and the one extra slot. With i at
            // MAX_NUM_SIRENE - 1 the index equals MAX_NUM_DEVICES - 1, the last slot of the array.
            for (Byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                    InserisciOggetto("SIR", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI +
                                                            general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + i));
                else
                    InserisciOggetto("SIRD", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI +
                                                            general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + i));
            }
            // Only when the panel firmware is newer than 3.0 is the virtual device added, as a
            // disabled entry, in the slot just before the sirens. On older firmware that slot
            // keeps the empty values set by the first loop.
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
                InserisciOggetto("VIRDD", 0, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI +
                                                            general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI));

            // Stations are filled last. No loop here writes the bus sensor, video sensor or fog
            // unit blocks, so those slots keep the device -1 defaults.
            for (Byte i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                // Station k sits after the panel slot, expanders, keypad slots, probes, shutters,
                // readers, bus sensors and video sensors.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                    InserisciOggetto("STA", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + i));
                else
                    InserisciOggetto("STAD", i, (1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + i));
            }
        }
        /// <summary>
        /// Sizes the device list, opens the tab asked for in _sWhere and sets the output tooltips.
        /// An unknown or empty _sWhere, or "CEN", leaves the tab selection as it was.
        /// </summary>
        private void Inizializza()
        {
            // The array holds one slot per possible device, laid out as one slot for the panel,
            // then expanders, keypads, temperature probes, shutter modules, readers, bus sensors,
            // video sensors, stations, fog units, one further slot, and sirens. The slot offsets
            // used in InizializzaComponenti add up these same counts, so this sum and those
            // offsets must change together.
            MAX_NUM_DEVICES = 1 + general.MAX_NUM_EXPANDER + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA + general.MAX_NUM_TAPPARELLA + general.MAX_NUM_PROXI_EVENTI +
                        general.MAX_NUM_SENSORIBUS + general.MAX_NUM_SENSORIVIDEO + general.MAX_NUM_STAZIONI + general.MAX_NUM_NEBBIOGENI + 1 + general.MAX_NUM_SIRENE;
            // Each three-letter code selects a tab by key; for example "TAP" selects "STAP" and
            // "TEM" selects "STEM".
            switch (_sWhere)
            {
                case "CEN":
                    break;
                case "ESP":
                    UT_PRJ.Tabs["ESPA"].Selected = true;
                    break;
                case "TAS":
                    UT_PRJ.Tabs["TAST"].Selected = true;
                    break;
                case "LET":
                    UT_PRJ.Tabs["LETT"].Selected = true;
                    break;
                case "TAP":
                    UT_PRJ.Tabs["STAP"].Selected = true;
                    break;
                case "SIR":
                    UT_PRJ.Tabs["SIRE"].Selected = true;
                    break;
                case "TEM":
                    UT_PRJ.Tabs["STEM"].Selected = true;
                    break;
                case "VIR":
                    UT_PRJ.Tabs["VIRT"].Selected = true;
                    break;
                case "STA":
                    UT_PRJ.Tabs["STAZ"].Selected = true;
                    break;
            }

            // Output descriptions 0 to 4 go to the five panel output pictures, so the list must
            // hold at least five entries.
            toolTip1.SetToolTip(pbCEN_OUT_1, _ram.Descrizioni.uscitefisse[0].descrizione);
            toolTip1.SetToolTip(pbCEN_OUT_2, _ram.Descrizioni.uscitefisse[1].descrizione);
            toolTip1.SetToolTip(pbCEN_OUT_3, _ram.Descrizioni.uscitefisse[2].descrizione);
            toolTip1.SetToolTip(pbCEN_OUT_4, _ram.Descrizioni.uscitefisse[3].descrizione);
            toolTip1.SetToolTip(pbCEN_OUT_5, _ram.Descrizioni.uscitefisse[4].descrizione);
         }
        #region GestioneEvidenziazioneTab

        private void ultraTabControl1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is Infragistics.Win.UltraWinTabs.TabItemUIElement)
                if (e.Element.ChildElements.Count == 1)
                    if (e.Element.ChildElements[0] is Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentTextUIElement)
                    {
                        Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentTextUIElement _tabindex = (Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentTextUIElement)e.Element.ChildElements[0];
                    }
        }

        #endregion

        /// <summary>
        /// Finds the terminal picture under the point (x, y) on the tab SelTab. On a hit it sets
        /// IndPer to the device index, NumTerm to the terminal index, both from 0, stores the
        /// picture name in Pb_Conn_Sel and returns true. On a miss it returns false and leaves the
        /// ref values and Pb_Conn_Sel as they were. Edges count as inside.
        /// </summary>
        private bool ControllaTerminaleSelezionato(string SelTab, int x, int y, ref int IndPer, ref int NumTerm)
        {
            // Device tabs use a two-stage hit test: the point must first fall inside a visible
            // device picture P, then inside one of that device's visible terminal pictures R.
            // Location is relative to each picture's parent, so x and y must be in that parent's
            // coordinates.
            bool bRet = false;

            PictureBox P = null;
            PictureBox R = null;

            // A null SelTab, or a key with no case here such as "SIRE" or "STAZ", returns false.
            if (SelTab != null)
            {
                switch (SelTab)
                {
                    case "CENT":
                        // Panel terminals have no device picture around them, so IndPer is always
                        // 0.
                        for (int i = 0; i < N_TTX; i++)
                        {
                            // Picture names count from 1 while the returned indices count from 0,
                            // so a hit on pbCEN_CONN_3 gives NumTerm 2. Every name from
                            // pbCEN_CONN_1 to pbCEN_CONN_10 must resolve to a picture, since its
                            // Visible property is read at once.
                            P = GetImmagine("pbCEN_CONN_" + (i + 1).ToString());
                            // Hidden pictures are skipped, so a terminal hidden with
                            // NascondiOggetto cannot be picked.
                            if (P.Visible)
                            {
                                // Both bounds are inclusive: a picture at X 10 with Width 20
                                // accepts x from 10 to 30, which is 21 pixels. Neighbours that
                                // touch share their edge, and the lower index wins.
                                if (x >= P.Location.X && x <= P.Location.X + P.Width)
                                {
                                    if (y >= P.Location.Y && y <= P.Location.Y + P.Height)
                                    {
                                        NumTerm = i;
                                        IndPer = 0;
                                        bRet = true;
                                        Pb_Conn_Sel = P.Name;
                                        // Leaves the loop after the first match, so terminals are
                                        // searched in index order.
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    // Only terminal pictures are reported. A point inside an expander but off its
                    // terminals matches nothing, and the search moves on to the next expander. A
                    // terminal picture drawn outside its expander's bounds can never be hit.
                    case "ESPA":
                        for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            P = GetImmagine("pbESP_" + (i + 1).ToString());
                            if (P.Visible)
                            {
                                if (x >= P.Location.X && x <= P.Location.X + P.Width)
                                {
                                    if (y >= P.Location.Y && y <= P.Location.Y + P.Height)
                                    {

                                        // Five terminal pictures per expander, matching the five
                                        // '1' digits InserisciOggetto writes for expander types.
                                        for (int j = 0; j < 5; j++)
                                        {
                                            // A hit on pbESP_CONN_2_4 gives IndPer 1 and NumTerm
                                            // 3.
                                            R = GetImmagine("pbESP_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                            if (R.Visible)
                                            {
                                                if (x >= R.Location.X && x <= R.Location.X + R.Width)
                                                {
                                                    if (y >= R.Location.Y && y <= R.Location.Y + R.Height)
                                                    {
                                                        NumTerm = j;
                                                        IndPer = i;
                                                        bRet = true;
                                                        Pb_Conn_Sel = R.Name;
                                                        // Returns at once, since a break here would leave
                                                        // only the inner loop.
                                                        return bRet;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when no terminal was hit, so bRet is still false.
                        break;
                    case "TAST":
                        // This loop covers MAX_NUM_TASTIERE keypad pictures named pbTAST_1 onward,
                        // with terminals named pbTAST_CONN_i_j.
                        for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            P = GetImmagine("pbTAST_" + (i + 1).ToString());
                            if (P.Visible)
                            {
                                if (x >= P.Location.X && x <= P.Location.X + P.Width)
                                {
                                    if (y >= P.Location.Y && y <= P.Location.Y + P.Height)
                                    {

                                        // A keypad has two terminals.
                                        for (int j = 0; j < 2; j++)
                                        {
                                            R = GetImmagine("pbTAST_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                            if (R.Visible)
                                            {
                                                if (x >= R.Location.X && x <= R.Location.X + R.Width)
                                                {
                                                    if (y >= R.Location.Y && y <= R.Location.Y + R.Height)
                                                    {
                                                        NumTerm = j;
                                                        IndPer = i;
                                                        bRet = true;
                                                        Pb_Conn_Sel = R.Name;
                                                        return bRet;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "LETT":
                        // The number of reader pictures is set by MAX_NUM_PROXI.
                        for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            P = GetImmagine("pbLETT_" + (i + 1).ToString());
                            if (P.Visible)
                            {
                                if (x >= P.Location.X && x <= P.Location.X + P.Width)
                                {
                                    if (y >= P.Location.Y && y <= P.Location.Y + P.Height)
                                    {

                                        // A reader has one terminal.
                                        for (int j = 0; j < 1; j++)
                                        {
                                            R = GetImmagine("pbLETT_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                            if (R.Visible)
                                            {
                                                if (x >= R.Location.X && x <= R.Location.X + R.Width)
                                                {
                                                    if (y >= R.Location.Y && y <= R.Location.Y + R.Height)
                                                    {
                                                        NumTerm = j;
                                                        IndPer = i;
                                                        bRet = true;
                                                        Pb_Conn_Sel = R.Name;
                                                        return bRet;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "STAP":
                        // The shutter tab is keyed STAP, but its pictures use the pbTAPP_ prefix.
                        for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        {
                            P = GetImmagine("pbTAPP_" + (i + 1).ToString());
                            if (P.Visible)
                            {
                                if (x >= P.Location.X && x <= P.Location.X + P.Width)
                                {
                                    if (y >= P.Location.Y && y <= P.Location.Y + P.Height)
                                    {

                                        // A shutter module has four terminals.
                                        for (int j = 0; j < 4; j++)
                                        {
                                            R = GetImmagine("pbTAPP_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                            if (R.Visible)
                                            {
                                                if (x >= R.Location.X && x <= R.Location.X + R.Width)
                                                {
                                                    if (y >= R.Location.Y && y <= R.Location.Y + R.Height)
                                                    {
                                                        NumTerm = j;
                                                        IndPer = i;
                                                        bRet = true;
                                                        Pb_Conn_Sel = R.Name;
                                                        return bRet;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "STEM":
                        // Probe pictures use the pbSTERM_ prefix, and each has one terminal
                        // picture.
                        for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                        {
                            P = GetImmagine("pbSTERM_" + (i + 1).ToString());
                            if (P.Visible)
                            {
                                if (x >= P.Location.X && x <= P.Location.X + P.Width)
                                {
                                    if (y >= P.Location.Y && y <= P.Location.Y + P.Height)
                                    {

                                        for (int j = 0; j < 1; j++)
                                        {
                                            R = GetImmagine("pbSTERM_CONN_" + (i + 1).ToString() + "_" + (j + 1).ToString());
                                            if (R.Visible)
                                            {
                                                if (x >= R.Location.X && x <= R.Location.X + R.Width)
                                                {
                                                    if (y >= R.Location.Y && y <= R.Location.Y + R.Height)
                                                    {
                                                        NumTerm = j;
                                                        IndPer = i;
                                                        bRet = true;
                                                        Pb_Conn_Sel = R.Name;
                                                        return bRet;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "VIRT":
                        for (int i = 0; i < general.MAX_NUM_TERMINALI_VIRTUALI; i++)
                        {
                            // Virtual terminals are tested directly, with no device picture, and
                            // the terminal index is the loop index.
                            R = GetImmagine("pbVIR_CONN_" + (i + 1).ToString());
                            if (R.Visible)
                            {
                                if (x >= R.Location.X && x <= R.Location.X + R.Width)
                                {
                                    if (y >= R.Location.Y && y <= R.Location.Y + R.Height)
                                    {
                                        NumTerm = i;
                                        IndPer = 0;
                                        bRet = true;
                                        Pb_Conn_Sel = R.Name;
                                        // Leaves after the first virtual terminal hit, as on the
                                        // CENT tab.
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            // Hits on the device tabs return early, so only CENT and VIRT hits reach this line
            // with true.
            return bRet;
        }
        /// <summary>
        /// An empty name does nothing; any other name must match a picture that GetImmagine can
        /// find.
        /// </summary>
        private void MostraOggetto(string Nome)
        {
            PictureBox p = null;
            // Only the empty string is filtered out; a null Nome goes on to GetImmagine.
            if (Nome != "")
            {
                p = GetImmagine(Nome);
                p.Visible = true;
            }
        }
        /// <summary>
        /// Works like MostraOggetto but hides the picture, which also removes it from the
        /// ControllaTerminaleSelezionato hit tests.
        /// </summary>
        private void NascondiOggetto(string Nome)
        {
            PictureBox p = null;
            if (Nome != "")
            {
                p = GetImmagine(Nome);
                p.Visible = false;
            }
        }
        /// <summary>
        /// Returns terminal Terminale of the first slot with the given device type and ord, read as
        /// one digit from terminali. Returns 0 if no slot matches. Terminale must be less than the
        /// length of that slot's terminali.
        /// </summary>
        private int VerificaStatoterminale(int Device, int ordDevice, int Terminale)
        {
            // Scans from slot 0, so the first matching slot wins.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Matching on both type and ord is needed because ord restarts at 0 for each type.
                if (currimpianto.componenti[i].device == Device & currimpianto.componenti[i].ord == ordDevice)
                    return Convert.ToInt32(currimpianto.componenti[i].terminali.Substring(Terminale, 1));
            }
            // A terminal digit of 0 also returns 0, so the result alone does not tell a missing
            // device from a terminal stored as 0.
            return 0;
        }
        #region MY DRAG & DROP

        /// <summary>
        /// Raised on the drag source while a drag runs; it sets MyNoDropCursor as the current
        /// cursor for every effect.
        /// </summary>
        private void pnlDrawing_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turning off default cursors lets this handler set its own drag cursor.
            e.UseDefaultCursors = false;
            if ((e.Effect & DragDropEffects.Move) == DragDropEffects.Move)
                Cursor.Current = MyNoDropCursor;
            else
                Cursor.Current = MyNoDropCursor;
        }
		#endregion
		
		
	}
}
