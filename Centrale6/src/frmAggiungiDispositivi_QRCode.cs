/*
 * Implements a WinForms dialog that collects device QR codes, shows them grouped in a list view,
 * and enrolls them on the control panel through a Comm connection. Codes come either from a scan
 * dialog or as '£'-separated batches received over a client WebSocket. A receive loop pushes those
 * batches into a static queue, and a timer drains the queue and parses each code into a
 * prg_dispositivi_QRCOde entry. The entry list is loaded from the shared _ram image at
 * construction and written back to it on closing. A full acquisition reads the panel's current
 * configuration, drops devices a radio interface already knows, and gives each device a free slot
 * in its category by scanning presence bitmasks in _ram. It then writes bus addresses and enrolls
 * radio devices, and writes the resulting configuration back only when both of those steps
 * succeed, before clearing the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTree;
using System.Threading.Tasks;
using System.Net.WebSockets;
using System.Threading;
using System.Collections.Concurrent;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Sockets;


namespace Centrale6
{
    public partial class frmAggiungiDispositivi_QRCode : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// In-memory image of the panel programming. Every assignment method reads presence masks
        /// from it and writes slots, descriptions and device kinds into it, and the Comm read and
        /// write calls fill it from and send it to the panel.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Working list of scanned devices. Each entry's SerialNumber matches a list view row's
        /// Name and its CodiceQR matches the row's Tag, which is how row removal and editing find
        /// the entry. Because the element type is a struct, an entry can only be changed by
        /// building a value and assigning it back by index.
        /// </summary>
        public List<prg_dispositivi_QRCOde> ListaDispositivi_QRCode = new List<prg_dispositivi_QRCOde>();
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm = null;
        private Living_Terminali _myFrmTerminali = null;

        /// <summary>
        /// Value type describing one scanned device; reading an element from the list yields a
        /// copy, so every update in this form replaces the whole element.
        /// </summary>
        public struct prg_dispositivi_QRCOde
        {
            public string CodiceQR;
            /// <summary>
            /// Device type code: three characters for long QR codes and two for short ones. It
            /// selects the image, the category handling and the radio and bus flags.
            /// </summary>
            public string TipoPerifierica;
            /// <summary>
            /// Serial number, padded with zeros to eight characters when added from a QR code;
            /// duplicate checks compare padded values.
            /// </summary>
            public string SerialNumber;
            /// <summary>
            /// Slot index chosen by the AssegnaIndirizzoPeriferiche_* method for the device's
            /// category.
            /// </summary>
            public int Indirizzo;
            public int Indirizzo_2;
            public string HW;
            public string Brand;
            public string Sezione;
            public string Nome;
            public string DescrizioneTipo;
            public string Descrizione;
            public string Gruppo;
            public string GruppoShow;
            public bool IsViaRadio;
            /// <summary>
            /// True when the type is in TestSuBus; such entries make the second digit of Op 1 in
            /// the read and write steps.
            /// </summary>
            public bool IsToAssignAddress;
            /// <summary>
            /// Index of the radio interface used for enrollment. It is 0 for radio entries and -1
            /// for others when added, then overwritten by AssegnaRicevitoreViaRadio.
            /// AssegnaIndirizzoPeriferiche_Rivelatori uses it to pick the first terminal to search.
            /// </summary>
            public int IDRicevitoreVR;
            /// <summary>
            /// Sub-type compared by ControllaListaElementi: two radio entries with the same serial
            /// are accepted only when their sub-types differ.
            /// </summary>
            public int SottoTipoPerifericaVR;
            public int ParametroSottoTipoPerifericaVR;
        }

        /// <summary>
        /// Incoming WebSocket text, one entry per receive call. The receive continuations resume on
        /// the UI synchronization context they were started from, so enqueueing and the timer's
        /// dequeue both run on the UI thread. Being static, any entries left over outlive this form
        /// instance.
        /// </summary>
        private static Queue<String> qQRCODE = new Queue<String>();
        /// <summary>
        /// Server-side socket accepted by the HttpListener path in _RiceviQRCODE and closed by
        /// _StopTaskLettura.
        /// </summary>
        private System.Net.WebSockets.WebSocket webSocket;
        private System.Net.HttpListener listener;

        /// <summary>
        /// Client connection opened by RiceviQRCODE; StopTaskLettura closes, disposes and clears
        /// it.
        /// </summary>
        private System.Net.WebSockets.ClientWebSocket _clientWebSocket;

        /// <summary>
        /// Set by the stop methods so that timer1_Tick no longer re-enables the timer at the end of
        /// a tick.
        /// </summary>
        private bool GStop = false;
        /// <summary>
        /// Loop condition of the HttpListener accept loop in _RiceviQRCODE.
        /// </summary>
        private bool _taskContinua = true;

        /// <summary>
        /// Device types that get a bus address: entries whose type is listed here get
        /// IsToAssignAddress, both when loaded from _ram and when added from a QR code. The list
        /// also holds I13, which AggiungiDispositivoInStruttura marks as radio too, so such an
        /// entry counts on both sides when Op is chosen.
        /// </summary>
        private static readonly string[] TestSuBus = new string[] { "000", "001", "002", "003", "004", "005", "006", "007", "008", "009", "00A", "00B", "00C", "00D", "00E", "00F",
                                                    "00G", "00H", "00I", "00J", "00K", "00L", "00M", "00N", "00O", "00P", "00Q", "00R", "00S", "00T", "00U",
                                                    "00V", "00W", "00X", "00Y", "00Z", "010", "I13"};
        /// <summary>
        /// Stores the shared references, then sets the texts, toggles the app button and fills the
        /// list from _ram. ImpostaLingua must follow InitializeComponent because it indexes the
        /// designer-created list view groups by key. StructToForm relies on the _ram field having
        /// been set just before.
        /// </summary>
        public frmAggiungiDispositivi_QRCode(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente,
          string sTab, frmMain myMainForm, Living_Terminali myFrmTerminali)
        {
            InitializeComponent();

            _Cliente = cliente;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myMainForm = myMainForm;
            _myFrmTerminali = myFrmTerminali;

            ImpostaLingua();
            Inizializza();
            StructToForm();

        }

        public void Inizializza()
        {
            // The app button starts WebSocket reception, so it is shown only when a
            // ClientWebSocket can be created on this platform.
            btnAddApp.Visible = IsWebSocketSupportate();
        }

        /// <summary>
        /// Sets the window title from the global string table and placeholder captions for each
        /// list view group. The keys used here are the GruppoShow values that rows are grouped by.
        /// </summary>
        public void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 100, true);

            lvCodici.Groups["centrale"].Header = "_Centrale";
            lvCodici.Groups["espansione"].Header = "_Espansione";
            lvCodici.Groups["lettore"].Header = "_Lettore";
            lvCodici.Groups["tastiera"].Header = "_Tastiera";
            lvCodici.Groups["domotico"].Header = "_Modulo domotico";
            lvCodici.Groups["sirena"].Header = "_Sirena";
            lvCodici.Groups["comunicatore"].Header = "_Comunicatore";
            lvCodici.Groups["rivelatore"].Header = "_Rivelatore";
            lvCodici.Groups["sonda"].Header = "_Sonda";
            lvCodici.Groups["stazione"].Header = "Stazione alimentazione";
            lvCodici.Groups["ricetrasmettitore"].Header = "_Ricetrasmettitore";
            lvCodici.Groups["isolatore"].Header = "_Isolatore";
            lvCodici.Groups["universale"].Header = "_Universale";
            lvCodici.Groups["ripetitore"].Header = "_Ripetitore";
            lvCodici.Groups["radiocomando"].Header = "_Radiocomando";
            lvCodici.Groups["nebbiogeno"].Header = "_Nebbiogeno";
            lvCodici.Groups["--"].Header = "_Altro";
        }

        /// <summary>
        /// Replaces _ram.ListaDispositiviQRCode with a new array holding one element per list
        /// entry, so an empty list stores a zero-length array. IsToAssignAddress is not stored
        /// because StructToForm recomputes it from TestSuBus on reload. It runs on FormClosing, so
        /// the list persists between openings of the dialog.
        /// </summary>
        private void FormToStruct()
        {
            _ram.ListaDispositiviQRCode = new general.t_prg_lista_dispositivi_qrcode[ListaDispositivi_QRCode.Count];
            int ind = 0;
            foreach (var item in ListaDispositivi_QRCode)
            {
                _ram.ListaDispositiviQRCode[ind].CodiceQR = item.CodiceQR;
                _ram.ListaDispositiviQRCode[ind].TipoPerifierica = item.TipoPerifierica;
                _ram.ListaDispositiviQRCode[ind].SerialNumber = item.SerialNumber;
                _ram.ListaDispositiviQRCode[ind].Indirizzo = item.Indirizzo;
                _ram.ListaDispositiviQRCode[ind].HW = item.HW;
                _ram.ListaDispositiviQRCode[ind].Brand = item.Brand;
                _ram.ListaDispositiviQRCode[ind].Sezione = item.Sezione;
                _ram.ListaDispositiviQRCode[ind].Nome = item.Nome;
                _ram.ListaDispositiviQRCode[ind].DescrizioneTipo = item.DescrizioneTipo;
                _ram.ListaDispositiviQRCode[ind].Descrizione = item.Descrizione;
                _ram.ListaDispositiviQRCode[ind].Gruppo = item.Gruppo;
                _ram.ListaDispositiviQRCode[ind].GruppoShow = item.GruppoShow;
                _ram.ListaDispositiviQRCode[ind].IsViaRadio = item.IsViaRadio;
                _ram.ListaDispositiviQRCode[ind].IDRicevitoreVR = item.IDRicevitoreVR;
                _ram.ListaDispositiviQRCode[ind].SottoTipoPerifericaVR = item.SottoTipoPerifericaVR;
                _ram.ListaDispositiviQRCode[ind].ParametroSottoTipoPerifericaVR = item.ParametroSottoTipoPerifericaVR;
                ind++;
            }
        }

        /// <summary>
        /// Maps a type code and hardware revision to an image list index. Types with variants pick
        /// by HW: for example 00N with HW 2 gives 26. An unlisted type, or a variant type with an
        /// unlisted HW such as 005 with HW 3, matches nothing and returns 0. Short two-character
        /// codes reuse the image of an R-prefixed code: 07 and R07 both give 59, 10 gives the same
        /// 62 as R0A, and 04 gives 54, the HW 0 image of R04.
        /// </summary>
        private int CodificaImmaginePeriferica(string TipoPerif, string HW)
        {
            int Immagine = 0;
            switch (TipoPerif)
            {
                case "000":
                    Immagine = 0;
                    break;
                case "001":
                    Immagine = 1;
                    break;
                case "002":
                    Immagine = 2;
                    break;
                case "003":
                    Immagine = 3;
                    break;
                case "004":
                    Immagine = 4;
                    break;
                case "005":
                    if (HW == "0")
                    {
                        Immagine = 5;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 6;
                    }

                    break;
                case "006":
                    Immagine = 7;
                    break;
                case "007":
                    Immagine = 8;
                    break;
                case "008":
                    Immagine = 9;
                    break;
                case "009":
                    Immagine = 10;
                    break;
                case "00A":
                    Immagine = 11;
                    break;
                case "00B":
                    Immagine = 12;
                    break;
                case "00C":
                    Immagine = 13;
                    break;
                case "00D":
                    Immagine = 14;
                    break;
                case "00E":
                    Immagine = 15;
                    break;
                case "00F":
                    Immagine = 16;
                    break;
                case "00G":
                    Immagine = 17;
                    break;
                case "00H":
                    Immagine = 18;
                    break;
                case "00I":
                    Immagine = 19;
                    break;
                case "00J":
                    Immagine = 20;
                    break;
                case "00K":
                    Immagine = 21;
                    break;
                case "00L":
                    Immagine = 22;
                    break;
                case "00M":
                    Immagine = 23;
                    break;
                case "00N":
                    if (HW == "0")
                    {
                        Immagine = 24;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 25;
                    }
                    else if (HW == "2")
                    {
                        Immagine = 26;
                    }

                    break;
                case "00O":
                    if (HW == "0")
                    {
                        Immagine = 27;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 28;
                    }

                    break;
                case "00P":
                    Immagine = 29;
                    break;
                case "00Q":
                    Immagine = 30;
                    break;
                case "00R":
                    Immagine = 31;
                    break;
                case "00S":
                    Immagine = 32;
                    break;
                case "00T":
                    Immagine = 33;
                    break;
                case "00U":
                    Immagine = 34;
                    break;
                case "00V":
                    Immagine = 35;
                    break;
                case "00W":
                    Immagine = 36;
                    break;
                case "00X":
                    if (HW == "0")
                    {
                        Immagine = 37;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 38;
                    }

                    break;
                case "00Y":
                    if (HW == "0")
                    {
                        Immagine = 39;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 40;
                    }

                    break;
                case "00Z":
                    if (HW == "0")
                    {
                        Immagine = 41;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 42;
                    }

                    break;
                case "010":
                    if (HW == "0")
                    {
                        Immagine = 43;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 44;
                    }

                    break;
                case "011":
                    Immagine = 45;
                    break;
                case "012":
                    Immagine = 46;
                    break;
                case "013":
                    Immagine = 47;
                    break;
                case "014":
                    Immagine = 48;
                    break;


                case "R01":
                    if (HW == "0")
                    {
                        Immagine = 50;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 51;
                    }

                    break;
                case "R02":
                    Immagine = 52;
                    break;
                case "02":
                    Immagine = 52;
                    break;
                case "R03":
                    Immagine = 53;
                    break;
                case "03":
                    Immagine = 53;
                    break;
                case "R04":
                    if (HW == "0")
                    {
                        Immagine = 54;
                    }
                    else if (HW == "1")
                    {
                        Immagine = 55;
                    }
                    else if (HW == "2")
                    {
                        Immagine = 56;
                    }

                    break;
                case "04":
                    Immagine = 54;
                    break;
                case "R05":
                    Immagine = 57;
                    break;
                case "05":
                    Immagine = 57;
                    break;
                case "R06":
                    Immagine = 58;
                    break;
                case "06":
                    Immagine = 58;
                    break;
                case "R07":
                    Immagine = 59;
                    break;
                case "07":
                    Immagine = 59;
                    break;
                case "R08":
                    Immagine = 60;
                    break;
                case "08":
                    Immagine = 60;
                    break;
                case "R09":
                    Immagine = 61;
                    break;
                case "09":
                    Immagine = 61;
                    break;
                case "R0A":
                    Immagine = 62;
                    break;
                case "10":
                    Immagine = 62;
                    break;
                case "R0B":
                    Immagine = 63;
                    break;
                case "11":
                    Immagine = 63;
                    break;
                case "R0C":
                    Immagine = 64;
                    break;
                case "12":
                    Immagine = 64;
                    break;
                case "R0D":
                    Immagine = 65;
                    break;
                case "13":
                    Immagine = 65;
                    break;
                case "R0E":
                    Immagine = 66;
                    break;
                case "14":
                    Immagine = 66;
                    break;
                case "R0F":
                    Immagine = 67;
                    break;
                case "R0G":
                    Immagine = 68;
                    break;
                case "R0H":
                    Immagine = 69;
                    break;
                case "R0I":
                    Immagine = 70;
                    break;
                case "R0J":
                    Immagine = 71;
                    break;
                case "R0K":
                    Immagine = 72;
                    break;
                case "R0L":
                    Immagine = 73;
                    break;
                case "R0M":
                    Immagine = 74;
                    break;
                case "R0N":
                    Immagine = 75;
                    break;
                case "R0O":
                    Immagine = 76;
                    break;
                // R0Q and R0R are listed before R0P; case order in a switch does not change the
                // result, and R0P still gives 77.
                case "R0Q":
                    Immagine = 78;
                    break;
                case "R0R":
                    Immagine = 79;
                    break;
                case "R0P":
                    Immagine = 77;
                    break;
                case "R0S":
                    Immagine = 80;
                    break;
                case "R0T":
                    Immagine = 81;
                    break;
                case "R0U":
                    Immagine = 82;
                    break;
                case "R0V":
                    Immagine = 83;
                    break;
                case "R0W":
                    Immagine = 84;
                    break;
                case "R0X":
                    Immagine = 85;
                    break;
                case "R0Y":
                    Immagine = 86;
                    break;
                case "R0Z":
                    Immagine = 87;
                    break;
                case "R10":
                    Immagine = 88;
                    break;
                case "16":
                    Immagine = 88;
                    break;
                case "R11":
                    Immagine = 89;
                    break;
                case "17":
                    Immagine = 89;
                    break;

                case "R12":
                    Immagine = 90;
                    break;
                case "18":
                    Immagine = 90;
                    break;

                case "R13": Immagine = 91; break;
                case "R14": Immagine = 92; break;
                case "R15": Immagine = 93; break;
                case "R16": Immagine = 94; break;
                case "R17": Immagine = 95; break;

                // I13 is the only I-prefixed type in this table.
                case "I13": Immagine = 96; break;

            }

            return Immagine;
        }

        /// <summary>
        /// Adds one list view row per entry without clearing existing rows, so it is called only
        /// right after StructToForm reloads the list. The row text puts Descrizione and
        /// DescrizioneTipo on two lines, the layout that AggiungiDispositivoInStruttura splits on
        /// NewLine.
        /// </summary>
        private void MostraListaOggetti()
        {
            ListViewItem newItem;
            foreach (var item in ListaDispositivi_QRCode)
            {
                newItem = new ListViewItem();
                newItem.Tag = item.CodiceQR;
                newItem.Name = item.SerialNumber;
                newItem.Group = lvCodici.Groups[item.GruppoShow];
                newItem.ImageIndex = CodificaImmaginePeriferica(item.TipoPerifierica, item.HW);
                newItem.Text = item.Descrizione + Environment.NewLine + item.DescrizioneTipo;
                lvCodici.Items.Add(newItem);
            }
        }

        /// <summary>
        /// Rebuilds the working list from the array saved in _ram and shows it; nothing happens
        /// when no array was ever stored. The list is cleared first so a reload does not duplicate
        /// entries.
        /// </summary>
        private void StructToForm()
        {
            if (_ram.ListaDispositiviQRCode != null)
            {
                ListaDispositivi_QRCode.Clear();
                prg_dispositivi_QRCOde newItem;
                // Count() on the array is the LINQ extension and equals its Length.
                for (int i = 0; i < _ram.ListaDispositiviQRCode.Count(); i++)
                {
                    newItem = new prg_dispositivi_QRCOde();
                    newItem.CodiceQR = _ram.ListaDispositiviQRCode[i].CodiceQR;
                    newItem.TipoPerifierica = _ram.ListaDispositiviQRCode[i].TipoPerifierica;
                    newItem.SerialNumber = _ram.ListaDispositiviQRCode[i].SerialNumber;
                    newItem.Indirizzo = _ram.ListaDispositiviQRCode[i].Indirizzo;
                    newItem.HW = _ram.ListaDispositiviQRCode[i].HW;
                    newItem.Brand = _ram.ListaDispositiviQRCode[i].Brand;
                    newItem.Sezione = _ram.ListaDispositiviQRCode[i].Sezione;
                    newItem.Nome = _ram.ListaDispositiviQRCode[i].Nome;
                    newItem.DescrizioneTipo = _ram.ListaDispositiviQRCode[i].DescrizioneTipo;
                    newItem.Descrizione = _ram.ListaDispositiviQRCode[i].Descrizione;
                    newItem.Gruppo = _ram.ListaDispositiviQRCode[i].Gruppo;
                    newItem.GruppoShow = _ram.ListaDispositiviQRCode[i].GruppoShow;
                    newItem.IsViaRadio = _ram.ListaDispositiviQRCode[i].IsViaRadio;
                    // Recomputed rather than loaded, since FormToStruct does not store this flag.
                    newItem.IsToAssignAddress = TestSuBus.Contains(newItem.TipoPerifierica);
                    newItem.IDRicevitoreVR = _ram.ListaDispositiviQRCode[i].IDRicevitoreVR;
                    newItem.SottoTipoPerifericaVR = _ram.ListaDispositiviQRCode[i].SottoTipoPerifericaVR;
                    newItem.ParametroSottoTipoPerifericaVR = _ram.ListaDispositiviQRCode[i].ParametroSottoTipoPerifericaVR;
                    ListaDispositivi_QRCode.Add(newItem);
                }
                MostraListaOggetti();
            }
        }

        /// <summary>
        /// Esc closes the dialog; closing still saves the list through FormClosing.
        /// </summary>
        private void frmAggiungiDispositivi_QRCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Scans the list view rows, not ListaDispositivi_QRCode, comparing each row's Tag (the
        /// full QR string) with Codice. A code that differs anywhere in the string counts as new
        /// here, unlike EsisteQRCode, which compares serials only.
        /// </summary>
        public bool EsisteCode(string Codice)
        {
            bool EsisteCodice = false;
            for (int i = 0; i < lvCodici.Items.Count; i++)
            {
                if (lvCodici.Items[i].Tag.ToString() == Codice)
                {
                    EsisteCodice = true;
                    break;
                }
            }

            return EsisteCodice;
        }

        /// <summary>
        /// Removes the first selected row and the list entry whose SerialNumber equals the row's
        /// Name. Afterwards the first remaining row is selected so that the next click can remove
        /// another row.
        /// </summary>
        private void btnClearROW_Click(object sender, EventArgs e)
        {
            if (lvCodici.SelectedItems != null && lvCodici.SelectedItems.Count > 0)
            {
                string SerialNumber = lvCodici.SelectedItems[0].Name;
                lvCodici.Items.Remove(lvCodici.SelectedItems[0]);
                // Find returns the first entry in list order with that serial.
                var _dispoQRCode = ListaDispositivi_QRCode.Find((x) => x.SerialNumber == SerialNumber);
                ListaDispositivi_QRCode.Remove(_dispoQRCode);
                if (lvCodici.Items.Count > 0)
                {
                    lvCodici.Items[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Empties both the rows and the backing list; the change reaches _ram when the form
        /// closes.
        /// </summary>
        private void btnClearALL_Click(object sender, EventArgs e)
        {
            lvCodici.Items.Clear();
            ListaDispositivi_QRCode.Clear();
        }

        /// <summary>
        /// Locates the entry for the selected row by serial and opens the scan dialog modally with
        /// that entry's list index, passing _ram by reference and this form. GC.Collect runs after
        /// the dialog returns.
        /// </summary>
        private void btnModificaDescrizione_Click(object sender, EventArgs e)
        {
            if (lvCodici.SelectedItems.Count > 0)
            {
                var index = ListaDispositivi_QRCode.IndexOf(ListaDispositivi_QRCode.Find(x => x.SerialNumber == lvCodici.SelectedItems[0].Name));
                frmScansioneQRCode frmSqc = new frmScansioneQRCode(ref _ram, _DatiGlobali, _Cliente, this, _myMainForm, index);
                frmSqc.ShowDialog(this);
                GC.Collect();
            }
        }

        private void lvCodici_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row takes the same path as the edit button.
            btnModificaDescrizione_Click(null, null);
        }

        /// <summary>
        /// Gives each expander-group entry the lowest expander slot whose bit in
        /// _ram.DevPresenti.Expander is clear, then sets that bit so the next entry gets the next
        /// slot. With bits 0 and 1 already set, the first entry gets 2 and the second gets 3.
        /// Entries are taken in descending type order over a ToList snapshot, so replacing list
        /// elements inside the loop does not disturb the enumeration. The slot's description and
        /// expander type are also written into _ram.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Espansioni()
        {
            int IndEspansione = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "espansione").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    if (!myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                    {
                        IndEspansione = i;
                        break;
                    }
                }
                // IndexOf compares struct values field by field; it finds the entry because the
                // snapshot element still equals the stored one until it is replaced below.
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                // A fresh struct is filled and stored back at IndPrg, because changing a copy of a
                // list element would leave the list unchanged.
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = IndEspansione;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                // Setting the bit in _ram is what moves the next expander to the next free slot.
                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(IndEspansione), true);
                _ram.Descrizioni.expander[IndEspansione].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                // Type 00V makes the slot a voltage expander and adjusts its terminals; every
                // other expander type is recorded as NESSUNA.
                if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica != "00V")
                {
                    _ram.VettoreTipoEspansioni[IndEspansione] = (byte)general.TipoEspansione.NESSUNA;
                }
                else if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "00V")
                {
                    _ram.VettoreTipoEspansioni[IndEspansione] = (byte)general.TipoEspansione.TENSIONE;
                    // For each of the expander's terminals, TrovaIndiceCorrispondente gives the
                    // global terminal index from the panel firmware, the model, the expander slot
                    // and the terminal position.
                    for (short idx = 0; idx < (short)general.MAX_NUM_BILANCIAMENTO_ENERGY; idx++)
                    {
                        var indice = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (int)general.PeriferichePresenti.EXPANDER, Convert.ToInt16(IndEspansione), idx);
                        switch (_ram.Terminali[indice].tipo_term)
                        {
                            // Normal and shutter terminals keep their balancing when it is EOL1,
                            // EOL2, DOPPIO or EOL1_2, and get EOL1 otherwise. A nonzero pulse
                            // setting is cleared and also forces EOL1.
                            case (byte)general.TIPO_TERMINALE.tipo_normale:
                            case (byte)general.TIPO_TERMINALE.tipo_tapparella:

                                if (_ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_EOL1 &&
                               _ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_EOL2 &&
                               _ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_DOPPIO &&
                               _ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_EOL1_2)
                                {
                                    _ram.Terminali[indice].bilanciamento = (byte)general.TIPO_BILANCIAMENTO.bil_EOL1;
                                }
                                if (Convert.ToInt32(_ram.pulse_settings[indice].tipo_terminale) != 0)
                                {
                                    _ram.pulse_settings[indice].tipo_terminale = 0;
                                    _ram.Terminali[indice].bilanciamento = (byte)general.TIPO_BILANCIAMENTO.bil_EOL1;
                                }
                                break;
                            // Universal terminals are converted to normal and then follow the same
                            // balancing and pulse rules.
                            case (byte)general.TIPO_TERMINALE.tipo_universale:
                                _ram.Terminali[indice].tipo_term = (byte)general.TIPO_TERMINALE.tipo_normale;
                                if (_ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_EOL1 &&
                               _ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_EOL2 &&
                               _ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_DOPPIO &&
                               _ram.Terminali[indice].bilanciamento != (byte)general.TIPO_BILANCIAMENTO.bil_EOL1_2)
                                {
                                    _ram.Terminali[indice].bilanciamento = (byte)general.TIPO_BILANCIAMENTO.bil_EOL1;
                                }
                                if (Convert.ToInt32(_ram.pulse_settings[indice].tipo_terminale) != 0)
                                {
                                    _ram.pulse_settings[indice].tipo_terminale = 0;
                                    _ram.Terminali[indice].bilanciamento = (byte)general.TIPO_BILANCIAMENTO.bil_EOL1;
                                }
                                break;
                            // Energy-saving terminals keep their type and balancing.
                            case (byte)general.TIPO_TERMINALE.ENERGY_SAVING:
                                break;
                        }
                        // These thresholds are written for every terminal of the expander,
                        // whichever branch of the switch ran above.
                        _ram.Terminali[indice].soglie[(int)general.SOGLIE_TERMINALE.SogliaTapparellaGiu] = 16;
                        _ram.Terminali[indice].soglie[(int)general.SOGLIE_TERMINALE.SogliaTapparellaStop] = 56;
                        _ram.Terminali[indice].soglie[(int)general.SOGLIE_TERMINALE.SogliaTapparellaSu] = 91;
                        _ram.Terminali[indice].soglie[(int)general.SOGLIE_TERMINALE.SogliaProtezioneTamper] = 125;
                        _ram.Terminali[indice].soglie[(int)general.SOGLIE_TERMINALE.SogliaOvercurrent] = 180;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns detectors to terminal indices instead of a presence bitmask. The method works on
        /// a local copy of every terminal's type, so _ram.Terminali itself is not changed. A slot
        /// taken here is marked normal in the copy so the next detector skips it. The search starts
        /// at 10 + 5 × IDRicevitoreVR: receiver 0 starts at terminal 10 and receiver 2 at terminal
        /// 20. It therefore depends on AssegnaRicevitoreViaRadio having set IDRicevitoreVR, which
        /// is why that step runs earlier.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Rivelatori()
        {
            int IndRivelatore = -1;
            int IndPrg = -1;
            byte[] tipoterm = new byte[_ram.Terminali.Length];
            for (int i = 0; i < _ram.Terminali.Length; i++)
            {
                tipoterm[i] = _ram.Terminali[i].tipo_term;
            }
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "rivelatore").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                for (int i = 10 + (5 * ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR); i < _ram.Terminali.Length; i++)
                {
                    if (tipoterm[i] == (byte)general.TIPO_TERMINALE.tipo_nessuno)
                    {
                        IndRivelatore = i;
                        tipoterm[i] = (byte)general.TIPO_TERMINALE.tipo_normale;
                        break;
                    }
                }
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = IndRivelatore;
                ListaDispositivi_QRCode[IndPrg] = newItem;
            }
        }

        /// <summary>
        /// Uses the same free-slot pattern on the 32-bit keypad mask. After the slot is taken, its
        /// keypad kind defaults to TASTIERA and is changed for 004 (LETTORE), 00U (RETE) and R06
        /// (WIRELESSTASTIERA).
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Tastiere()
        {
            int IndTastiera = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "tastiera").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (!myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    {
                        IndTastiera = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = IndTastiera;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.Tastiere = myLib.general.SetBit32(_ram.DevPresenti.Tastiere, Convert.ToByte(IndTastiera), true);
                _ram.Descrizioni.tastiere[IndTastiera].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                _ram.tastiere[IndTastiera].TipoTastiera = (byte)general.TIPO_TASTIERA.TASTIERA;
                if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "004")
                {
                    _ram.tastiere[IndTastiera].TipoTastiera = (byte)general.TIPO_TASTIERA.LETTORE;
                }
                else if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "00U")
                {
                    _ram.tastiere[IndTastiera].TipoTastiera = (byte)general.TIPO_TASTIERA.RETE;
                }
                else if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "R06")
                {
                    _ram.tastiere[IndTastiera].TipoTastiera = (byte)general.TIPO_TASTIERA.WIRELESSTASTIERA;
                }
            }
        }

        /// <summary>
        /// Uses the same free-slot pattern on the 64-bit reader mask; the reader's tipo is 1 for
        /// type 00H and 0 for all other types.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Lettori()
        {
            int IndLettore = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "lettore").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    if (!myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                    {
                        IndLettore = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = IndLettore;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, Convert.ToByte(IndLettore), true);
                _ram.Descrizioni.proxi[IndLettore].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                _ram.proxi[IndLettore].tipo = 0;
                if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "00H")
                {
                    _ram.proxi[IndLettore].tipo = 1;
                }
            }
        }

        /// <summary>
        /// Uses the same free-slot pattern on the shutter-module mask. Only type R10 is flagged
        /// wireless in TapparelleViaRadio; every other type is reset to wired.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_ModuliDomotici()
        {
            int IndModuloDomotico = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "domotico").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    if (!myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                    {
                        IndModuloDomotico = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = IndModuloDomotico;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, Convert.ToByte(IndModuloDomotico), true);
                _ram.Descrizioni.tapparelle[IndModuloDomotico].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                _ram.TapparelleViaRadio[IndModuloDomotico].is_wireless = false;
                if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "R10")
                {
                    _ram.TapparelleViaRadio[IndModuloDomotico].is_wireless = true;
                }
            }
        }

        /// <summary>
        /// Uses the same free-slot pattern for fog units. The mask is tested after a cast to uint
        /// and written back with SetBit16, and only I13 is flagged wireless.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Nebbiogeni()
        {
            int Indice = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "nebbiogeno").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    if (!myLib.general.IsBitSet32((uint)_ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                    {
                        Indice = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = Indice;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(Indice), true);
                _ram.Descrizioni.nebbiogeno[Indice].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                _ram.NebbiogeniViaRadio[Indice].is_wireless = false;
                if (ListaDispositivi_QRCode[IndPrg].TipoPerifierica == "I13")
                {
                    _ram.NebbiogeniViaRadio[Indice].is_wireless = true;
                }
            }
        }

        /// <summary>
        /// Each isolator entry receives address 4; no mask is searched or updated and nothing in
        /// _ram changes.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Isolatori()
        {
            int Indice = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "isolatore").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                Indice = 4;
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = Indice;
                ListaDispositivi_QRCode[IndPrg] = newItem;
            }
        }

        /// <summary>
        /// Records each siren's address, presence bit, description and kind in _ram. The kind
        /// starts as FILARE and the switch refines it: R07 and 07 become external, R05 and 05
        /// internal, R11 and 17 BODYGUARD, and 00I TECH. Type 005 and unlisted types stay FILARE.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Sirene()
        {
            int Indice = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "sirena").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    if (!myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                    {
                        Indice = i;
                        break;
                    }
                }
                Indice = 4;
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = Indice;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.Sirene = myLib.general.SetBit16(_ram.DevPresenti.Sirene, Convert.ToByte(Indice), true);
                _ram.Descrizioni.sirene[Indice].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                _ram.SireneViaRadio[Indice].tipo = (byte)general.TipoSirene.FILARE;
                switch (ListaDispositivi_QRCode[IndPrg].TipoPerifierica)
                {

                    case "005": _ram.SireneViaRadio[Indice].tipo = (byte)general.TipoSirene.FILARE;
                        break;
                    case "R07":
                    case "07": _ram.SireneViaRadio[Indice].tipo = (byte)general.TipoSirene.ESTERNA;
                        break;
                    case "R05":
                    case "05": _ram.SireneViaRadio[Indice].tipo = (byte)general.TipoSirene.INTERNA;
                        break;
                    case "R11":
                    case "17": _ram.SireneViaRadio[Indice].tipo = (byte)general.TipoSirene.BODYGUARD;
                        break;
                    case "00I": _ram.SireneViaRadio[Indice].tipo = (byte)general.TipoSirene.TECH;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same free-slot pattern on the temperature sensor mask. The sensor's NTC entry
        /// follows the keypad entries in prg_ntc, at MAX_NUM_TASTIERE_EVENTI + Indice. When that
        /// entry does not already hold MaxNTC_1_VALUE, it is set and InizializzaSondaTermica is
        /// called with the descriptions by reference. R0E and R0F get tipo 1 in
        /// SensoreTemperaturaViaRadio; all other types get 0.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Sonde()
        {
            int Indice = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "sonda").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    if (!myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    {
                        Indice = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = Indice;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(Indice), true);
                _ram.Descrizioni.sondatermica[Indice].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                if (_ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + Indice] != general.MaxNTC_1_VALUE)
                {
                    _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + Indice] = general.MaxNTC_1_VALUE;
                    general.InizializzaSondaTermica(Indice, ref _ram.Descrizioni, _DatiGlobali);
                }
                _ram.SensoreTemperaturaViaRadio[Indice].tipo = 0;
                switch (ListaDispositivi_QRCode[IndPrg].TipoPerifierica)
                {
                    case "R0E":
                    case "R0F":
                        _ram.SensoreTemperaturaViaRadio[Indice].tipo = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same free-slot pattern on the power station mask and stores the description; no
        /// kind field is set.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_StazioniAlimentazione()
        {
            int Indice = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "stazione").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                {
                    if (!myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                    {
                        Indice = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = Indice;
                ListaDispositivi_QRCode[IndPrg] = newItem;
                _ram.DevPresenti.Stazioni = myLib.general.SetBit16(_ram.DevPresenti.Stazioni, Convert.ToByte(Indice), true);
                _ram.Descrizioni.stazione[Indice].descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
            }
        }

        /// <summary>
        /// Stores as address the first index whose bit in User_Key_Acquisite is clear.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Chiavi()
        {
            int Indice = -1;
            int IndPrg = -1;
            foreach (var item in ListaDispositivi_QRCode.Where(x => x.Gruppo == "radiocomando").OrderByDescending(x => x.TipoPerifierica).ToList())
            {
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    if (!myLib.general.IsBitSet_Array(_ram.User_Key_Acquisite, Convert.ToInt32(i)))
                    {
                        Indice = i;
                        break;
                    }
                }
                IndPrg = ListaDispositivi_QRCode.IndexOf(item);
                prg_dispositivi_QRCOde newItem;
                newItem = new prg_dispositivi_QRCOde();
                newItem.CodiceQR = ListaDispositivi_QRCode[IndPrg].CodiceQR;
                newItem.TipoPerifierica = ListaDispositivi_QRCode[IndPrg].TipoPerifierica;
                newItem.SerialNumber = ListaDispositivi_QRCode[IndPrg].SerialNumber;
                newItem.HW = ListaDispositivi_QRCode[IndPrg].HW;
                newItem.Brand = ListaDispositivi_QRCode[IndPrg].Brand;
                newItem.Sezione = ListaDispositivi_QRCode[IndPrg].Sezione;
                newItem.DescrizioneTipo = ListaDispositivi_QRCode[IndPrg].DescrizioneTipo;
                newItem.Descrizione = ListaDispositivi_QRCode[IndPrg].Descrizione;
                newItem.Gruppo = ListaDispositivi_QRCode[IndPrg].Gruppo;
                newItem.IsViaRadio = ListaDispositivi_QRCode[IndPrg].IsViaRadio;
                newItem.IsToAssignAddress = ListaDispositivi_QRCode[IndPrg].IsToAssignAddress;
                newItem.IDRicevitoreVR = ListaDispositivi_QRCode[IndPrg].IDRicevitoreVR;
                newItem.Indirizzo = Indice;
                ListaDispositivi_QRCode[IndPrg] = newItem;
            }
        }

        /// <summary>
        /// Runs each category's slot assignment against the presence masks just read by
        /// LeggiInformazioniEnroll. AssegnaRicevitoreViaRadio must come before the detector step,
        /// because detectors pick their starting terminal from IDRicevitoreVR. Each step updates
        /// list entries in place, and most of them also mark the slots they take in _ram.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche()
        {
            AssegnaIndirizzoPeriferiche_Espansioni();
            AssegnaIndirizzoPeriferiche_Tastiere();
            AssegnaIndirizzoPeriferiche_Lettori();
            AssegnaRicevitoreViaRadio(ref ListaDispositivi_QRCode);
            AssegnaIndirizzoPeriferiche_ModuliDomotici();
            AssegnaIndirizzoPeriferiche_Sonde();
            AssegnaIndirizzoPeriferiche_Sirene();
            AssegnaIndirizzoPeriferiche_StazioniAlimentazione();
            AssegnaIndirizzoPeriferiche_Rivelatori();
            AssegnaIndirizzoPeriferiche_Nebbiogeni();
            AssegnaIndirizzoPeriferiche_Chiavi();
            AssegnaIndirizzoPeriferiche_Isolatori();
        }

        private void AssegnaIndirizzoPeriferiche_ViaRadio()
        {
        }

        /// <summary>
        /// Removes entries whose serial the panel already knows. For each entry it asks
        /// EsisteSerialNumber on every radio interface whose bit is set in _ram.Radiointerfaces.
        /// Matches are collected first and removed after the loop, because removing from a list
        /// while enumerating it with foreach throws.
        /// </summary>
        private void VerificaPresenzaQROCDE(Comm myComm)
        {
            byte SQ = 0;
            byte[] TipoPeriferica = null;
            List<prg_dispositivi_QRCOde> Lista_Copia_DaEliminare = new List<prg_dispositivi_QRCOde>();
            foreach (var item in ListaDispositivi_QRCode)
            {
                // ConvertiTipoPeriferica turns the type string into bytes; only the first byte is
                // passed to the lookup.
                general.ConvertiTipoPeriferica(item.TipoPerifierica, ref TipoPeriferica);
                for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    for (byte j = 0; j < 8; j++)
                    {
                        // Each byte of Radiointerfaces covers eight interfaces, numbered j + 8 ×
                        // i, so bit 3 of byte 1 is interface 11. The bound keeps that index below
                        // MAX_NUM_PROXI.
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], j) && ((j + (8 * i)) < general.MAX_NUM_PROXI))
                        {
                            if (myComm.EsisteSerialNumber(Convert.ToInt32(j + (8 * i)), _ram, item.SerialNumber, TipoPeriferica[0], ref SQ))
                            {
                                Lista_Copia_DaEliminare.Add(item);
                            }
                        }
                    }
                }
            }
            // An entry found on several interfaces is queued once per match; each later Remove
            // finds no equal element and returns false.
            foreach (var item in Lista_Copia_DaEliminare)
            {
                ListaDispositivi_QRCode.Remove(item);
            }
        }

        /// <summary>
        /// Reads from the panel the configuration that the assignment and write steps depend on,
        /// choosing what to read by Op. Op's first digit is 1 when any entry is radio, and its
        /// second digit is 1 when any entry is bus-addressed: two radio entries and no bus entries
        /// give 10. Op 00 reads nothing and returns true. Any read that reports failure makes the
        /// method return false at once, which stops the acquisition; the result of
        /// LeggiRicevitoriViaRadio is not checked.
        /// </summary>
        public bool LeggiInformazioniEnroll(Comm MyComm)
        {
            // These are deferred queries, so each Count() below enumerates the list again.
            IEnumerable<prg_dispositivi_QRCOde> ListaDaIndirizzare = ListaDispositivi_QRCode.Where(x => x.IsToAssignAddress == true);
            IEnumerable<prg_dispositivi_QRCOde> ListaViaRadio = ListaDispositivi_QRCode.Where(x => x.IsViaRadio == true);

            string Op = "00";
            if (ListaViaRadio.Count() == 0 && ListaDaIndirizzare.Count() > 0)
            {
                Op = "01";
            }
            else if (ListaViaRadio.Count() > 0 && ListaDaIndirizzare.Count() == 0)
            {
                Op = "10";
            }
            else if (ListaViaRadio.Count() > 0 && ListaDaIndirizzare.Count() > 0)
            {
                Op = "11";
            }

            bool retVal = true;
            switch (Op)
            {
                // For bus-only lists only the configured expanders are read here; the remaining 01
                // reads follow further down.
                case "01":
                    if (!MyComm.LeggiExpanderConfigurati(ref _ram)) return false;
                    break;
                // Cases 10 and 11 share the same reads. The main form's progress bars are passed
                // by reference for the Comm calls to use.
                case "10":
                case "11":
                    if (!MyComm.LeggiTerminali(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                    if (!MyComm.LeggiPrgGenericTerm(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1)) return false;
                    if (!MyComm.LeggiExpanderConfigurati(ref _ram)) return false;
                    if (!MyComm.LeggiProxiConfigurati(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                    if (!MyComm.FindRadioInterface(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                    if (!MyComm.FindRadioExpander(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                    break;
            }


            // The radio cases also read keypads, sirens, shutters, fog units and acquired keys
            // together with their wireless data. Op 01 reads a shorter list of configured devices
            // and descriptions.
            if (Op == "10" || Op == "11")
            {
                if (!MyComm.LeggiTastiereConfigurate(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiDescrizioniTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Tastiere(ref _ram)) return false;
                if (!MyComm.LeggiSireneConfigurate(ref _ram)) return false;
                if (!MyComm.LeggiDescrizioniSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Sirene(ref _ram)) return false;
                if (!MyComm.LeggiTapparelleConfigurate(ref _ram)) return false;
                if (!MyComm.LeggiTapparelle(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Tapparelle(ref _ram)) return false;
                if (!MyComm.LeggiDescrizioniNebbiogeni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Nebbiogeni(ref _ram)) return false;
                if (!MyComm.LeggiNebbiogeniConfigurati(ref _ram)) return false;
                if (!MyComm.LeggiNebbiogeni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiUserKeyAcquisite(ref _ram)) return false;
                MyComm.LeggiRicevitoriViaRadio(_myMainForm);
            }
            else if (Op == "01")
            {
                if (!MyComm.LeggiProxiConfigurati(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiTastiereConfigurate(ref _ram, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiDescrizioniTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiSireneConfigurate(ref _ram)) return false;
                if (!MyComm.LeggiDescrizioniSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiTapparelleConfigurate(ref _ram)) return false;
                if (!MyComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiDescrizioniNebbiogeni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiNebbiogeniConfigurati(ref _ram)) return false;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the assigned configuration back to the panel, using the same Op rule as
        /// LeggiInformazioniEnroll. The results of the Comm calls are ignored. Op 01 and Op 11
        /// first wait 10 seconds with Thread.Sleep, which blocks the UI thread, and re-read the
        /// configured device lists. Every branch puts its writes between Programmazione_ON_OFF ON
        /// and OFF and ends with MySleep(60000). Op 00 writes nothing.
        /// </summary>
        private void ScriviSuCentraleArruolamentoQRCODE(Comm MyComm)
        {
            IEnumerable<prg_dispositivi_QRCOde> ListaDaIndirizzare = ListaDispositivi_QRCode.Where(x => x.IsToAssignAddress == true);
            IEnumerable<prg_dispositivi_QRCOde> ListaViaRadio = ListaDispositivi_QRCode.Where(x => x.IsViaRadio == true);

            string Op = "00";
            if (ListaViaRadio.Count() == 0 && ListaDaIndirizzare.Count() > 0)
            {
                Op = "01";
            }
            else if (ListaViaRadio.Count() > 0 && ListaDaIndirizzare.Count() == 0)
            {
                Op = "10";
            }
            else if (ListaViaRadio.Count() > 0 && ListaDaIndirizzare.Count() > 0)
            {
                Op = "11";
            }

            switch (Op)
            {
                case "01":
                    System.Threading.Thread.Sleep(10000);
                    MyComm.LeggiExpanderConfigurati(ref _ram);
                    MyComm.LeggiTastiereConfigurate(ref _ram, ref _myMainForm.toolStripProgressBar2);
                    MyComm.LeggiProxiConfigurati(ref _ram, ref _myMainForm.toolStripProgressBar2);
                    MyComm.LeggiSireneConfigurate(ref _ram);
                    MyComm.LeggiSensoriTemperaturaConfigurati(ref _ram);
                    MyComm.LeggiStazioniConfigurate(ref _ram);
                    MyComm.Programmazione_ON_OFF("ON");
                    MyComm.ScriviDescrizioniExpander(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);

                    MyComm.ScriviDescrizioniTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniProxi(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniSensoriTemperatura(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniStazioni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.Programmazione_ON_OFF("OFF");

                    MyComm.MySleep(30000 * 2);
                    break;
                // Op 10 writes configuration, descriptions and wireless data for each device
                // category without waiting or re-reading first.
                case "10":
                    MyComm.Programmazione_ON_OFF("ON");
                    MyComm.ScriviConfigurazioneTastiere(_ram);
                    MyComm.ScriviTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviWLSDevice_TASTIERE(ref _ram);
                    MyComm.ScriviConfigurazioneSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviWLSDevice_Sirene(ref _ram);
                    MyComm.ScriviConfigurazioneExpander(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviTerminali(ref _ram, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviPrgGenericTerm(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviRadioExpander(ref _ram, 65535);
                    MyComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    MyComm.ScriviDescrizioniSensoriTemperatura(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                    MyComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    MyComm.ScriviTapparelleConfigurate(_ram);
                    MyComm.ScriviDescrizioniTapparelle(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                    MyComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    MyComm.ScriviNebbiogeniConfigurati(_ram);
                    MyComm.ScriviDescrizioniNebbiogeni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                    MyComm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                    MyComm.ScriviDescrizioniChiavi(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.Programmazione_ON_OFF("OFF");
                    MyComm.MySleep(30000 * 2);
                    break;
                // Op 11 combines the re-read of Op 01 with the full radio write of Op 10, and also
                // writes reader, station and expander descriptions.
                case "11":
                    System.Threading.Thread.Sleep(10000);
                    MyComm.LeggiExpanderConfigurati(ref _ram);
                    MyComm.LeggiTastiereConfigurate(ref _ram, ref _myMainForm.toolStripProgressBar2);
                    MyComm.LeggiProxiConfigurati(ref _ram, ref _myMainForm.toolStripProgressBar2);
                    MyComm.LeggiSireneConfigurate(ref _ram);
                    MyComm.LeggiSensoriTemperaturaConfigurati(ref _ram);
                    MyComm.Programmazione_ON_OFF("ON");
                    MyComm.ScriviConfigurazioneTastiere(_ram);
                    MyComm.ScriviTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniTastiere(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviWLSDevice_TASTIERE(ref _ram);
                    MyComm.ScriviDescrizioniProxi(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniStazioni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);

                    MyComm.ScriviConfigurazioneSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniSirene(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviWLSDevice_Sirene(ref _ram);
                    MyComm.ScriviConfigurazioneExpander(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviDescrizioniExpander(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviTerminali(ref _ram, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviPrgGenericTerm(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.ScriviRadioExpander(ref _ram, 65535);
                    MyComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    MyComm.ScriviDescrizioniSensoriTemperatura(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                    MyComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    MyComm.ScriviTapparelleConfigurate(_ram);
                    MyComm.ScriviDescrizioniTapparelle(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                    MyComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    MyComm.ScriviNebbiogeniConfigurati(_ram);
                    MyComm.ScriviDescrizioniNebbiogeni(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                    MyComm.ScriviWLSDevice_Nebbiogeni(ref _ram);
                    MyComm.ScriviDescrizioniChiavi(ref _ram, 65535, ref _myMainForm.toolStripProgressBar2);
                    MyComm.Programmazione_ON_OFF("OFF");
                    MyComm.MySleep(30000 * 2);
                    break;
            }
        }

        /// <summary>
        /// Runs the whole acquisition in order: firmware check, enroll reads, removal of known
        /// devices, slot assignment, bus address writes and radio enrollment. The configuration
        /// write runs only if both the bus and radio steps returned true. Once the enroll reads
        /// succeed, the list, the rows and the _ram copy are cleared whatever the later results. An
        /// empty list only shows a message, and every path then closes the connection and the form.
        /// </summary>
        private void btnAcqisizioneCompleta_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));
            bool ScriviCentrale = false;
            this.Cursor = Cursors.WaitCursor;
            if (ListaDispositivi_QRCode.Count > 0)
            {
                // If the firmware read or the enroll reads fail, nothing is cleared, so the list
                // is saved back to _ram when the form closes.
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myMainForm._ActiveTab))
                {
                    if (LeggiInformazioniEnroll(myComm))
                    {
                        VerificaPresenzaQROCDE(myComm);
                        AssegnaIndirizzoPeriferiche();
                        // Both steps run before the result check, so radio enrollment happens even
                        // when bus addressing fails.
                        bool ScriviIndirizzi = ScriviIndirizziDispositiviBus(myComm);
                        ScriviCentrale = ArruolaDispositiviViaRadio(myComm);
                        if (ScriviIndirizzi && ScriviCentrale)
                        {
                            ScriviSuCentraleArruolamentoQRCODE(myComm);
                        }
                        // Because the list is cleared here, FormToStruct stores an empty array
                        // when Close triggers FormClosing.
                        lvCodici.Clear();
                        ListaDispositivi_QRCode.Clear();
                        _ram.ListaDispositiviQRCode = new general.t_prg_lista_dispositivi_qrcode[0];
                    }
                }
            }
            else
            {
                MessageBox.Show("_Non ci sono dispositivi da scrivere in centrale");
            }
            // DialogResult is set before Close, so the caller sees OK even when a step failed or
            // the list was empty.
            this.DialogResult = DialogResult.OK;
            myComm.ChiudiConnessione();
            myComm = null;
            GC.Collect();
            this.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hands the whole list to Comm to write bus addresses; TipoPeriferica is a scratch buffer
        /// passed by reference and then discarded.
        /// </summary>
        private bool ScriviIndirizziDispositiviBus(Comm myComm)
        {
            byte[] TipoPeriferica = null;
            return myComm.AssegnaIndirizzoDispositivoBus(ListaDispositivi_QRCode, ref TipoPeriferica);
        }

        /// <summary>
        /// Builds the radio enrollment list and rejects duplicates. A radio entry whose serial
        /// appears at least twice passes only if no other entry with that serial shares its
        /// SottoTipoPerifericaVR. Two R03 entries with sub-types 0 and 1 both go in, while two with
        /// sub-type 0 show a message and return false. The counts include the entry itself, hence
        /// the threshold of 2. The loop stops at the first duplicate, leaving a partial list.
        /// </summary>
        private bool ControllaListaElementi(ref List<prg_dispositivi_QRCOde> ListaDispositivi_VR)
        {
            bool retVal = true;

            ListaDispositivi_VR = new List<prg_dispositivi_QRCOde>();
            for (int i = 0; i < ListaDispositivi_QRCode.Count; i++)
            {
                if (ListaDispositivi_QRCode[i].IsViaRadio)
                {
                    IEnumerable<prg_dispositivi_QRCOde> ListSN;
                    // OrderByDescending does not change the counts used below.
                    ListSN = ListaDispositivi_QRCode.Where(x => x.SerialNumber == ListaDispositivi_QRCode[i].SerialNumber).OrderByDescending(x => x.TipoPerifierica);
                    if (ListSN.Count() >= 2)
                    {
                        if ((ListSN.Where(x => x.SottoTipoPerifericaVR == ListaDispositivi_QRCode[i].SottoTipoPerifericaVR).OrderByDescending(x => x.TipoPerifierica)).Count() >= 2)
                        {
                            // Types 03/R03 and 09/19/R09 get their own messages, which ask the
                            // user to specify the variant.
                            if (ListaDispositivi_QRCode[i].TipoPerifierica == "03" || ListaDispositivi_QRCode[i].TipoPerifierica == "R03")
                            {
                                MessageBox.Show("_Dispositivo MC300 duplicato in lista. Specificare la tipologia, ovvero se contatto magnetico o terminale.");
                            }
                            else if (ListaDispositivi_QRCode[i].TipoPerifierica == "09" || ListaDispositivi_QRCode[i].TipoPerifierica == "19" || ListaDispositivi_QRCode[i].TipoPerifierica == "R09")
                            {
                                MessageBox.Show("_Dispositivo QDT200W duplicato in lista. Specificare la tipologia, ovvero se direzionale o tenda.");
                            }
                            else
                            {
                                MessageBox.Show("_Dispositivo duplicato in lista.");
                            }
                            retVal = false;
                            break;
                        }
                        ListaDispositivi_VR.Add(ListaDispositivi_QRCode[i]);
                    }
                    else
                    {
                        ListaDispositivi_VR.Add(ListaDispositivi_QRCode[i]);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Finds the first set bit in _ram.Radiointerfaces, scanning bytes in order and bits 0 to 7
        /// within each byte. That interface index, j + 8 × i, is assigned to every radio entry: bit
        /// 2 of byte 1 gives 10. The inner break only leaves the bit loop, so the outer check is
        /// needed to stop at the first byte that has a set bit. When no bit is set, entries keep
        /// the IDRicevitoreVR they already had.
        /// </summary>
        private void AssegnaRicevitoreViaRadio(ref List<prg_dispositivi_QRCOde> ListaDispositivi_VR)
        {
            prg_dispositivi_QRCOde newItem;
            int IDRicevitoreVR = -1;
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte j = 0; j < 8; j++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], j))
                    {
                        IDRicevitoreVR = Convert.ToInt32(j + (8 * i));
                        break;
                    }
                }
                if (IDRicevitoreVR != -1)
                    break;
            }
            if (IDRicevitoreVR != -1)
            {
                for (int i = 0; i < ListaDispositivi_VR.Count; i++)
                {
                    if (ListaDispositivi_VR[i].IsViaRadio)
                    {
                        newItem = ListaDispositivi_VR[i];
                        newItem.IDRicevitoreVR = IDRicevitoreVR;
                        ListaDispositivi_VR[i] = newItem;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Enrolls radio devices only when ControllaListaElementi finds no duplicates and the radio
        /// list is not empty. retVal stays true unless that enrollment call runs and returns false.
        /// </summary>
        private bool ArruolaDispositiviViaRadio(Comm myComm)
        {
            bool retVal = true;
            List<prg_dispositivi_QRCOde> ListaDispositivi_VR = null;

            if (ControllaListaElementi(ref ListaDispositivi_VR))
            {
                if (ListaDispositivi_VR.Count() > 0)
                {
                    retVal = myComm.ArruolaSensori_ViaRadio(ref _ram, ListaDispositivi_VR, this._myMainForm, this);
                }
                // Only the local parameter is cleared; the caller's Comm stays open until
                // btnAcqisizioneCompleta_Click closes it.
                myComm = null;
            }

            GC.Collect();
            return retVal;
        }

        /// <summary>
        /// Saves the list into _ram on every close, including Esc and the close after acquisition.
        /// </summary>
        private void frmAggiungiDispositivi_QRCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        private void btnAddScan_Click(object sender, EventArgs e)
        {
            // Opens the scan dialog with -1 in place of the list index that the edit path passes.
            frmScansioneQRCode frmSqc = new frmScansioneQRCode(ref _ram, _DatiGlobali, _Cliente, this, _myMainForm, -1);
            frmSqc.ShowDialog(this);
            GC.Collect();
        }

        /// <summary>
        /// Shows the cloud login, and starts reception only when the login sets bStartTask. GStop
        /// is cleared so the timer keeps re-arming, the timer starts polling the queue, and
        /// RiceviQRCODE connects. RiceviQRCODE is async void, so this handler returns before the
        /// connection is made.
        /// </summary>
        private void btnAddApp_Click(object sender, EventArgs e)
        {
            IxraVex.frmLoginCloud frmLogin = new IxraVex.frmLoginCloud(ref _DatiGlobali, Convert.ToInt32(_Cliente.TipoCentrale), this);
            frmLogin.ShowDialog();
            if (frmLogin.bStartTask)
            {
                GStop = false;
                timer1.Enabled = true;
                timer1.Start();
                RiceviQRCODE();
            }
        }


        /// <summary>
        /// Restores the buttons, stops polling and closes the client socket; messages still queued
        /// stay in qQRCODE.
        /// </summary>
        private void btnStopApp_Click(object sender, EventArgs e)
        {
            btnStopApp.Visible = false;

            btnAcqisizioneCompleta.Enabled = true;
            btnAddApp.Enabled = true;

            timer1.Stop();
            timer1.Enabled = false;

            StopTaskLettura();
        }

        /// <summary>
        /// Probes client WebSocket support by constructing a ClientWebSocket. The constructor
        /// throws PlatformNotSupportedException where the platform lacks support, and the instance
        /// is not used afterwards.
        /// </summary>
        private bool IsWebSocketSupportate()
        {
            bool IsSupportato = false;
            try
            {
                var wsc = new ClientWebSocket();
                IsSupportato = true;
            }
            catch (PlatformNotSupportedException)
            {
            }

            return IsSupportato;
        }

        /// <summary>
        /// Stop sequence for the HttpListener path. GStop stops the timer from re-arming and
        /// _taskContinua ends the accept loop, with Thread.Sleep blocking the UI thread for 700 ms
        /// in total around the flag changes. The accepted socket is then closed and disposed, and
        /// the listener is stopped and closed.
        /// </summary>
        private async void _StopTaskLettura()
        {
            GStop = true;
            System.Threading.Thread.Sleep(200);
            _taskContinua = false;
            System.Threading.Thread.Sleep(500);
            if (webSocket != null)
            {
                await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Chiusura normale", CancellationToken.None);
                webSocket.Dispose();
                webSocket = null;
            }
            if (listener != null)
            {
                listener.Stop();
                listener.Close();
                listener = null;
            }
            timer1.Stop();
            timer1.Enabled = false;
        }
        /// <summary>
        /// Stop sequence for the client path. GStop is set first so the timer stops re-arming. The
        /// method then tries a normal close of the output side, ignoring errors, and always aborts
        /// and disposes the socket. Because it is async void, callers such as FormClosed do not
        /// wait for it to finish.
        /// </summary>
        private async void StopTaskLettura()
        {

            GStop = true;

            System.Threading.Thread.Sleep(200);

            if (_clientWebSocket != null)
            {
                try
                {
                    // Tentativo di chiudere normalmente se ancora aperto
                    if (_clientWebSocket.State != System.Net.WebSockets.WebSocketState.Closed)
                    {
                        await _clientWebSocket.CloseOutputAsync(System.Net.WebSockets.WebSocketCloseStatus.NormalClosure, "Chiusura normale", CancellationToken.None);
                    }
                }
                catch { /* Ignora errori se la connessione è già rotta */ }

                _clientWebSocket.Abort(); // Forza chiusura della connessione
                _clientWebSocket.Dispose();
                _clientWebSocket = null;
            }



            timer1.Stop();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Server alternative to RiceviQRCODE: it listens with HttpListener, accepts WebSocket
        /// upgrade requests and answers any other request with 400. Each accepted socket is awaited
        /// until it closes before the next request is accepted, so one client is served at a time.
        /// Exceptions inside the loop are swallowed, and the loop continues while _taskContinua is
        /// true.
        /// </summary>
        private async void _RiceviQRCODE()
        {
            _taskContinua = true;
            timer1.Enabled = true;
            timer1.Start();
            listener = new System.Net.HttpListener();
            listener.Prefixes.Add("http://10.105.200.31:80/");
            listener.Start();
            while (_taskContinua)
            {
                try
                {
                    var context = await listener.GetContextAsync();

                    // Controlla se è una richiesta WebSocket
                    if (context.Request.IsWebSocketRequest)
                    {
                        webSocket = (await context.AcceptWebSocketAsync(null)).WebSocket; // Accetta la connessione WebSocket
                        await _HandleWebSocketAsync(webSocket); // Gestisce i messaggi
                    }
                    else
                    {
                        context.Response.StatusCode = 400; // Bad request
                        context.Response.Close();
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Connects the client socket to the URL from the personal settings, then starts the
        /// receive loop without awaiting it. A failure to connect is shown in a message box.
        /// </summary>
        private async void RiceviQRCODE()
        {
            try
            {
                _clientWebSocket = new ClientWebSocket();
                await _clientWebSocket.ConnectAsync(new Uri(new Personal.personalSettings().url_app_qrcode), CancellationToken.None );

                ReceiveMessagesAsync(); // Avvia la ricezione dei messaggi
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message );
            }
        }

        /// <summary>
        /// Loops while the socket is open, decoding each receive of up to 1024 bytes as UTF-8 and
        /// queuing it for timer1_Tick. result.Count limits decoding to the bytes actually received
        /// in that call.
        /// </summary>
        private async Task ReceiveMessagesAsync()
        {
            var buffer = new byte[1024];
            while (_clientWebSocket.State == WebSocketState.Open)
            {
                var result = await _clientWebSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                var serverMessage = Encoding.UTF8.GetString(buffer, 0, result.Count);
                qQRCODE.Enqueue(serverMessage);

            }
        }

        // Gestione delle comunicazioni WebSocket
        private static async Task _HandleWebSocketAsync(System.Net.WebSockets.WebSocket webSocket)
        {
            // Same receive loop for a server-side socket. When the socket leaves the Open state or
            // a receive throws, the loop ends and the socket is closed and disposed here. The
            // method is static because it uses only its parameter and the static queue.
            var buffer = new byte[1024];
            try
            {
                while (webSocket.State == WebSocketState.Open)
                {
                    var result = await webSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    var receivedMessage = Encoding.UTF8.GetString(buffer, 0, result.Count);

                    qQRCODE.Enqueue(receivedMessage);
                }
            }
            catch
            {

            }
            // Chiude la connessione
            await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Chiusura normale", CancellationToken.None);
            webSocket.Dispose();

        }

        /// <summary>
        /// Returns true when a scanned code should be skipped because its serial is already listed.
        /// The serial is chars 3–10 of a long code or chars 2–7 of a short one, compared after
        /// padding to 8. With no match it returns false, and with matches of other types it returns
        /// true. If the matches include types 03/R03/09/R09, a single such entry gives true. Two
        /// such entries give true only if the first in list order is 03 or R03; any other case
        /// gives false.
        /// </summary>
        private bool EsisteQRCode(string Codice)
        {
            bool IsToAdd = false;
            string SNDispositivo = "";
            // Char 13 is '0' only in the short layout; Inserisci and
            // AggiungiDispositivoInStruttura use the same test.
            if (Codice.Substring(13, 1) != "0")
            {
                SNDispositivo = Codice.Substring(3, 8);
            }
            else
            {
                SNDispositivo = Codice.Substring(2, 6);
            }
            // Padding both sides to 8 lets a 6-digit short serial match the stored padded form.
            IEnumerable<prg_dispositivi_QRCOde> ListaDispositivoDaCodice = ListaDispositivi_QRCode.Where(MyItemSN => MyItemSN.SerialNumber.PadLeft(8, '0') == SNDispositivo.PadLeft(8, '0'));
            IEnumerable<prg_dispositivi_QRCOde> ListaDispositiviLASER = ListaDispositivi_QRCode.Where(MyItem => MyItem.SerialNumber.PadLeft(8, '0') == SNDispositivo.PadLeft(8, '0') && (MyItem.TipoPerifierica == "R03" || MyItem.TipoPerifierica == "03" || MyItem.TipoPerifierica == "R09" || MyItem.TipoPerifierica == "09"));
            if (ListaDispositivoDaCodice.Count() > 0)
            {
                if (ListaDispositiviLASER.Count() >= 1)
                {
                    if (ListaDispositiviLASER.Count() == 1)
                    {
                        IsToAdd = true;
                    }
                    else if (ListaDispositiviLASER.Count() == 2)
                    {
                        if (ListaDispositiviLASER.First().TipoPerifierica == "R03" || ListaDispositiviLASER.First().TipoPerifierica == "03")
                        {
                            IsToAdd = true;
                        }
                    }
                }
                else
                {
                    IsToAdd = true;
                }
            }
            return IsToAdd;
        }

        /// <summary>
        /// Accepts a batch only when its length plus one is a multiple of 15 and the number of '£'
        /// separators, counting the one appended, equals that length / 15. This fits codes of 14
        /// characters joined by '£'. Example: two codes give 14 + 1 + 14 = 29 characters, or 30
        /// after the append. 30 % 15 = 0, Split yields 3 parts so TotCodici is 2, and 30 / 15 = 2,
        /// so the result is true. Codice is a local copy, so the caller's string gets no trailing
        /// '£'.
        /// </summary>
        private bool CheckDato(string Codice)
        {
            bool retval = false;
            int TotCodici = 0;
            Codice += "£";
            if (Codice.Length % 15 == 0)
            {
                TotCodici = Codice.Split('£').Length - 1;
                if (Codice.Length / 15 == TotCodici)
                {
                    retval = true;
                }
                else
                {
                    retval = false;
                }
            }
            return retval;
        }

        /// <summary>
        /// Takes one queued message per tick and adds each of its codes that is not already listed.
        /// The timer is disabled while the tick works, so a slow tick cannot overlap the next one,
        /// and is re-enabled at the end unless GStop was set. Dequeue on an empty queue throws
        /// InvalidOperationException. The catch treats that, and any parse error, as an idle tick
        /// and re-arms the timer under the same condition.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                timer1.Enabled = false;

                string smessage = qQRCODE.Dequeue();

                if (CheckDato(smessage))
                {
                    // Splitting the original message, which has no trailing separator, yields
                    // exactly the codes that CheckDato counted.
                    foreach (string codice in smessage.Split('£'))
                    {
                        if (!EsisteQRCode(codice))
                        {
                            Inserisci(codice);
                        }
                    }
                }
                if (!GStop)
                {
                    timer1.Enabled = true;
                }
            }
            catch
            {
                if (!GStop)
                {
                    timer1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adds a code unless the same Tag is already in the list view or the code is blank. Char
        /// 13 selects the layout: a value other than '0' means a three-character type, an
        /// 8-character serial and a section character, while '0' means a two-character type and a
        /// 6-character serial. CodificaInfoPeriferica supplies the description, image and group
        /// keys. The row text starts with NewLine, so AggiungiDispositivoInStruttura splits it into
        /// an empty Descrizione and the type description as DescrizioneTipo. The entry is added to
        /// the list before the row.
        /// </summary>
        private void Inserisci(string QRCode)
        {
            string TipoPeriferica = "";
            string SerialNumber = "";
            string Sezione = "";
            string Descrizione = "";
            string Desc2 = "";
            string Gruppo = "";
            string GruppoShow = "";
            int Immagine = 0;
            System.Drawing.Image Img = null;
            if (!EsisteCode(QRCode) && QRCode.Trim() != "")
            {
                ListViewItem newItem = new ListViewItem();
                if (QRCode.Substring(13, 1) != "0")
                {
                    TipoPeriferica = QRCode.Substring(0, 3).Trim();
                    SerialNumber = QRCode.Substring(3, 8);
                    Sezione = QRCode.Substring(11, 1);
                }
                else
                {
                    TipoPeriferica = QRCode.Substring(0, 2);
                    SerialNumber = QRCode.Substring(2, 6);
                    Sezione = "";
                }
                general.CodificaInfoPeriferica(TipoPeriferica, Sezione, _DatiGlobali, ref Descrizione, ref Desc2, ref Img, ref Immagine, ref Gruppo, ref GruppoShow);
                newItem.Tag = QRCode;
                newItem.Name = SerialNumber.PadLeft(8, '0');
                newItem.Group = lvCodici.Groups[GruppoShow];
                newItem.ImageIndex = Immagine;
                newItem.Text = Environment.NewLine + Descrizione;
                AggiungiDispositivoInStruttura(newItem, Gruppo, GruppoShow);
                lvCodici.Items.Add(newItem);
                newItem.EnsureVisible();
            }
        }

        /// <summary>
        /// Builds the list entry from the row just created: CodiceQR from the Tag, the serial from
        /// the Name padded to 8, and the group key from the row's group name. For long codes, HW,
        /// brand and section are chars 11, 12 and 13. Such an entry is radio when its type starts
        /// with R or I, and bus-addressed when the type is in TestSuBus. Short codes take their
        /// radio status from TestViaRadio, get '0' for HW, brand and section, and are never
        /// bus-addressed.
        /// </summary>
        private void AggiungiDispositivoInStruttura(ListViewItem MyItem, string Gruppo, string GruppoShow)
        {
            prg_dispositivi_QRCOde newItemList;
            newItemList = new prg_dispositivi_QRCOde();
            string FinalStr = MyItem.Tag.ToString();
            newItemList.CodiceQR = FinalStr;
            newItemList.SottoTipoPerifericaVR = 0;
            newItemList.SerialNumber = MyItem.Name.PadLeft(8, '0');
            string[] DesSN = MyItem.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            // Only a two-part text is split; otherwise both descriptions stay null.
            if (DesSN.Length == 2)
            {
                newItemList.Descrizione = DesSN[0];
                newItemList.DescrizioneTipo = DesSN[1];
            }
            newItemList.Gruppo = Gruppo;
            newItemList.GruppoShow = MyItem.Group.Name;
            newItemList.IDRicevitoreVR = -1;
            if (FinalStr.Substring(13, 1) != "0")
            {
                newItemList.TipoPerifierica = FinalStr.Substring(0, 3).Trim();
                newItemList.IsViaRadio = Convert.ToBoolean(newItemList.TipoPerifierica.Substring(0, 1).ToUpper() == "R" ? true : false);
                if (newItemList.TipoPerifierica.Substring(0, 1).ToUpper() == "I")
                    newItemList.IsViaRadio = true;
                newItemList.TipoPerifierica = FinalStr.Substring(0, 3).Trim();
                newItemList.HW = FinalStr.Substring(11, 1);
                newItemList.Brand = FinalStr.Substring(12, 1);
                newItemList.Sezione = FinalStr.Substring(13, 1);
                newItemList.IsToAssignAddress = TestSuBus.Contains(newItemList.TipoPerifierica);
            }
            else
            {
                // Short two-character types treated as radio; types missing from this list, such
                // as 01 or 15, are wired.
                string[] TestViaRadio = new string[] { "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "16", "17", "18" };
                newItemList.TipoPerifierica = FinalStr.Substring(0, 2).Trim();
                if (TestViaRadio.Contains(newItemList.TipoPerifierica))
                {
                    newItemList.IsViaRadio = true;
                }

                newItemList.HW = "0";
                newItemList.Brand = "0";
                newItemList.Sezione = "0";

                newItemList.IsToAssignAddress = false;
            }
            // Overrides the -1 set earlier: radio entries start with receiver 0 and others with -1
            // until AssegnaRicevitoreViaRadio runs.
            newItemList.IDRicevitoreVR = Convert.ToInt32(newItemList.IsViaRadio ? 0 : -1);
            ListaDispositivi_QRCode.Add(newItemList);
        }

        /// <summary>
        /// Closes the client socket after the form has closed; FormClosing has already saved the
        /// list by then.
        /// </summary>
        private async void frmAggiungiDispositivi_QRCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopTaskLettura();
        }
    }
}
