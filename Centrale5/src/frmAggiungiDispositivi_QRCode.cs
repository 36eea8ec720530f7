/*
 * Collects devices identified by scanned codes, shows them grouped in a list view, and writes them
 * into the panel over a Comm connection. Codes come from the scan dialog or as text over a
 * WebSocket: the receive loop pushes raw messages into the static queue qQRCODE, and timer1_Tick
 * drains it every 500 ms, checking format with CheckDato, skipping duplicates with EsisteQRCode
 * and parsing each code in Inserisci and AggiungiDispositivoInStruttura. ListaDispositivi_QRCode
 * and the lvCodici items are kept in step through each item's Tag (the full code) and Name (the
 * padded serial). The constructor loads the pending list from _ram with StructToForm, and
 * FormClosing copies it back with FormToStruct. The write button runs a fixed chain: firmware
 * read, LeggiInformazioniEnroll, VerificaPresenzaQROCDE, AssegnaIndirizzoPeriferiche, bus and
 * radio enrolment, then ScriviSuCentraleArruolamentoQRCODE.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using System.Timers;

namespace Centrale5
{
    public partial class frmAggiungiDispositivi_QRCode : Form
    {

        /// <summary>
        /// Global settings and string tables, passed on to CercaStringa, CodificaInfoPeriferica,
        /// Comm and the scan and login dialogs.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Programming image that every stage reads and changes: StructToForm and FormToStruct move
        /// the pending list in and out of ListaDispositiviQRCode, the Assegna methods set presence
        /// bits, descriptions and device types, and Comm fills it from the panel and writes it
        /// back.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Customer record whose Firmware and Modello feed TrovaIndiceCorrispondente and the
        /// library addressing calls, and whose TipoCentrale is passed to the cloud login dialog.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Working list of scanned devices. Each record is paired with one lvCodici item whose Name
        /// equals the record's SerialNumber, so row removal and editing find the record through
        /// that key.
        /// </summary>
        public List<prg_dispositivi_QRCOde> ListaDispositivi_QRCode = new List<prg_dispositivi_QRCOde>();
        /// <summary>
        /// Static, so it is shared by every instance of this form and is not emptied when one
        /// closes. ReceiveMessagesAsync and _HandleWebSocketAsync append raw received text;
        /// timer1_Tick removes one entry per tick.
        /// </summary>
        private static Queue<string> qQRCODE = new Queue<string>();
        /// <summary>
        /// Main form whose progress bars are passed by reference to every Comm read and write, and
        /// whose _ActiveTab is passed to LeggiRevisioneFirmware.
        /// </summary>
        private frmMain _myMainForm;
        private Living_Terminali _myFrmTerminali;
        /// <summary>
        /// Server-side socket used only by the _RiceviQRCODE and _StopTaskLettura pair.
        /// </summary>
        private WebSocket webSocket;
        /// <summary>
        /// HTTP listener used only by the _RiceviQRCODE and _StopTaskLettura pair; _StopTaskLettura
        /// stops, closes and clears it.
        /// </summary>
        private HttpListener listener;
        /// <summary>
        /// Stop flag for the polling timer: btnAddApp_Click clears it, the stop methods set it, and
        /// timer1_Tick re-enables the timer only while it is false.
        /// </summary>
        private bool GStop;
        /// <summary>
        /// Outbound WebSocket opened by RiceviQRCODE and read by ReceiveMessagesAsync;
        /// StopTaskLettura closes, aborts, disposes and clears it.
        /// </summary>
        private System.Net.WebSockets.ClientWebSocket _clientWebSocket;
        /// <summary>
        /// One record per scanned device. Being a struct, reading it from the list by index gives a
        /// copy, so code that changes a record builds or edits a copy and stores it back by index.
        /// </summary>
        public struct prg_dispositivi_QRCOde
        {
            /// <summary>
            /// Full scanned code; it is also the Tag of the matching list view item, which
            /// EsisteCode compares against.
            /// </summary>
            public string CodiceQR;
            /// <summary>
            /// Device type: the first three characters of the code, trimmed, or the first two for
            /// the short layout. It picks the image, the presence bits set in AggiornaDevPresenti
            /// and the type-specific settings in the Assegna methods.
            /// </summary>
            public string TipoPerifierica;
            /// <summary>
            /// Serial number, left-padded with '0' to eight characters when built from a scan, so
            /// that six-digit and eight-digit serials compare equal in EsisteQRCode.
            /// </summary>
            public string SerialNumber;
            //
            public int Indirizzo;
            public int Indirizzo_2;
            public string HW;
            public string Brand;
            /// <summary>
            /// Section character, taken from position 13 of a three-character-type code; "0" for
            /// the two-character layout.
            /// </summary>
            public string Sezione;
            public string Nome;
            public string DescrizioneTipo;
            public string Descrizione;
            /// <summary>
            /// Internal group name returned by CodificaInfoPeriferica; each Assegna method filters
            /// on one value of it, such as "espansione" or "sirena".
            /// </summary>
            public string Gruppo;
            /// <summary>
            /// Key of the lvCodici group the record is shown under; MostraListaOggetti looks the
            /// group up by this name.
            /// </summary>
            public string GruppoShow;
            /// <summary>
            /// True for radio devices; selects the "1x" digit of the read and write codes and the
            /// records passed to ControllaListaElementi.
            /// </summary>
            public bool IsViaRadio;
            /// <summary>
            /// True only for types listed in TipiPerifericaBus. FormToStruct does not store it, so
            /// StructToForm recomputes it from the type when the list is reloaded.
            /// </summary>
            public bool IsToAssignAddress;
            /// <summary>
            /// Receiver index for radio devices: set to 0 for radio and -1 for other records when a
            /// code is parsed. AssegnaIndirizzoPeriferiche_Rivelatori starts its terminal search at
            /// 10 + 5 times this value.
            /// </summary>
            public int IDRicevitoreVR;
            public string QRCodeReceiver;
            /// <summary>
            /// Radio subtype, set to 0 when a code is parsed. ControllaListaElementi treats two
            /// records with the same serial as duplicates only when this value is also equal.
            /// </summary>
            public int SottoTipoPerifericaVR;
            public int ParametroSottoTipoPerifericaVR;


        }

        /// <summary>
        /// Loop flag for the accept loop in _RiceviQRCODE; _StopTaskLettura clears it after setting
        /// GStop.
        /// </summary>
        private bool _taskContinua = true;

        /// <summary>
        /// Types that get a bus address; membership sets IsToAssignAddress. It holds
        /// three-character types only, so short-layout codes never match, and it includes "I13",
        /// which AggiungiDispositivoInStruttura also marks as radio.
        /// </summary>
        private static readonly string[] TipiPerifericaBus = new string[] {
            "000", "001", "002", "003", "004", "005", "006", "007", "008", "009",
            "00A", "00B", "00C", "00D", "00E", "00F", "00G", "00H", "00I", "00J",
            "00K", "00L", "00M", "00N", "00O", "00P", "00Q", "00R", "00S", "00T",
            "00U", "00V", "00W", "00X", "00Y", "00Z", "010", "I13"
        };

        /// <summary>
        /// The ref parameters are only read here and stored in fields; sTab is accepted but not
        /// used in the body. The call order matters: the controls and groups must exist before
        /// ImpostaLingua renames them, and StructToForm needs the groups to place items.
        /// </summary>
        public frmAggiungiDispositivi_QRCode(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente,
                                                string sTab, frmMain myMainForm, Living_Terminali myFrmTerminali)
        {
            this.InitializeComponent();
            this._Cliente = cliente;
            this._ram = ram;
            this._DatiGlobali = DatiGlobali;
            this._myMainForm = myMainForm;
            this._myFrmTerminali = myFrmTerminali;
            // Runs after InitializeComponent because it indexes lvCodici.Groups by the names the
            // designer gave them.
            ImpostaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// Initializzazione della form
        /// </summary>
        public void Inizializza()
        {
            // The App button appears only when a ClientWebSocket can be created, which
            // IsWebSocketSupportate tests by trying it.
            btnAddApp.Visible = IsWebSocketSupportate();
        }
        /// <summary>
        /// Caricamento della lingua di default
        /// </summary>
        public void ImpostaLingua()
        {
            // The caption comes from the global string table by id; the group headers below are
            // fixed text.
            this.Text = myLib.StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 100, true);
            // Each key must match a group Name set in InitializeComponent; the indexer returns
            // null for an unknown key and setting Header on it then throws NullReferenceException.
            this.lvCodici.Groups["centrale"].Header = "_Centrale";
            this.lvCodici.Groups["espansione"].Header = "_Espansione";
            this.lvCodici.Groups["lettore"].Header = "_Lettore";
            this.lvCodici.Groups["tastiera"].Header = "_Tastiera";
            this.lvCodici.Groups["domotico"].Header = "_Modulo domotico";
            this.lvCodici.Groups["sirena"].Header = "_Sirena";
            this.lvCodici.Groups["comunicatore"].Header = "_Comunicatore";
            this.lvCodici.Groups["rivelatore"].Header = "_Rivelatore";
            this.lvCodici.Groups["sonda"].Header = "_Sonda";
            this.lvCodici.Groups["stazione"].Header = "Stazione alimentazione";
            this.lvCodici.Groups["ricetrasmettitore"].Header = "_Ricetrasmettitore";
            this.lvCodici.Groups["isolatore"].Header = "_Isolatore";
            this.lvCodici.Groups["universale"].Header = "_Universale";
            this.lvCodici.Groups["ripetitore"].Header = "_Ripetitore";
            this.lvCodici.Groups["radiocomando"].Header = "_Radiocomando";
            this.lvCodici.Groups["nebbiogeno"].Header = "_Nebbiogeno";
            this.lvCodici.Groups["--"].Header = "_Altro";
        }
        /// <summary>
        /// Inserisce dentro la struttura _ram dei dati globali l'elenco dei dispositivi acquisti in formato qRCODE
        /// </summary>
        private void FormToStruct()
        {
            // Replaces the stored array with a new one of exactly the list's size, so an empty
            // list stores a zero-length array. Indirizzo_2, IsToAssignAddress and QRCodeReceiver
            // are not copied; IsToAssignAddress is rebuilt by StructToForm on the next load.
            _ram.ListaDispositiviQRCode = new general.t_prg_lista_dispositivi_qrcode[this.ListaDispositivi_QRCode.Count];
            int indice = 0;
            // Copies field by field into the array element in place, using indice as the running
            // position; the array was sized from the same list, so indice never passes its end.
            foreach (prg_dispositivi_QRCOde myDispositivoQRCode in this.ListaDispositivi_QRCode)
            {
                this._ram.ListaDispositiviQRCode[indice].CodiceQR = myDispositivoQRCode.CodiceQR;
                this._ram.ListaDispositiviQRCode[indice].TipoPerifierica = myDispositivoQRCode.TipoPerifierica;
                this._ram.ListaDispositiviQRCode[indice].SerialNumber = myDispositivoQRCode.SerialNumber;
                this._ram.ListaDispositiviQRCode[indice].Indirizzo = myDispositivoQRCode.Indirizzo;
                this._ram.ListaDispositiviQRCode[indice].HW = myDispositivoQRCode.HW;
                this._ram.ListaDispositiviQRCode[indice].Brand = myDispositivoQRCode.Brand;
                this._ram.ListaDispositiviQRCode[indice].Sezione = myDispositivoQRCode.Sezione;
                this._ram.ListaDispositiviQRCode[indice].Nome = myDispositivoQRCode.Nome;
                this._ram.ListaDispositiviQRCode[indice].DescrizioneTipo = myDispositivoQRCode.DescrizioneTipo;
                this._ram.ListaDispositiviQRCode[indice].Descrizione = myDispositivoQRCode.Descrizione;
                this._ram.ListaDispositiviQRCode[indice].Gruppo = myDispositivoQRCode.Gruppo;
                this._ram.ListaDispositiviQRCode[indice].GruppoShow = myDispositivoQRCode.GruppoShow;
                this._ram.ListaDispositiviQRCode[indice].IsViaRadio = myDispositivoQRCode.IsViaRadio;
                this._ram.ListaDispositiviQRCode[indice].IDRicevitoreVR = myDispositivoQRCode.IDRicevitoreVR;
                this._ram.ListaDispositiviQRCode[indice].SottoTipoPerifericaVR = myDispositivoQRCode.SottoTipoPerifericaVR;
                this._ram.ListaDispositiviQRCode[indice].ParametroSottoTipoPerifericaVR = myDispositivoQRCode.ParametroSottoTipoPerifericaVR;
                indice++;
            }

        }
        /// <summary>
        /// Dato il seriale della periferica, viene assegnato l'indice dell'immagine da caricare.
        /// </summary>
        /// <param name="TipoPerif">Seriale perifierica</param>
        /// <returns></returns>
        private int CodificaImmaginePeriferica(string TipoPerif, string HW)
        {
            // Maps type and hardware revision to a position in imageListDevices; each returned
            // number matches the SetKeyName order in InitializeComponent. Example: "R04" with HW
            // "2" returns 56, the slot keyed "R04_3.bmp". Any type not listed keeps the default 0,
            // the slot keyed "000.jpg".
            int indice = 0;
            switch (TipoPerif)
            {
                case "000":
                    indice = 0;
                    break;
                case "001":
                    indice = 1;
                    break;
                case "002":
                    indice = 2;
                    break;
                case "003":
                    indice = 3;
                    break;
                case "004":
                    indice = 4;
                    break;
                case "005":
                    // For types with several images the HW character chooses one; an HW value
                    // outside the listed cases leaves indice at 0.
                    switch (HW)
                    {
                        case "0":
                            indice = 5;
                            break;
                        case "1":
                            indice = 6;
                            break;
                    }
                    break;
                case "006":
                    indice = 7;
                    break;
                case "007":
                    indice = 8;
                    break;
                case "008":
                    indice = 9;
                    break;
                case "009":
                    indice = 10;
                    break;
                case "00A":
                    indice = 11;
                    break;
                case "00B":
                    indice = 12;
                    break;
                case "00C":
                    indice = 13;
                    break;
                case "00D":
                    indice = 14;
                    break;
                case "00E":
                    indice = 15;
                    break;
                case "00F":
                    indice = 16;
                    break;
                case "00G":
                    indice = 17; ;
                    break;
                case "00H":
                    indice = 18;
                    break;
                case "00I":
                    indice = 19;
                    break;
                case "00J":
                    indice = 20;
                    break;
                case "00K":
                    indice = 21;
                    break;
                case "00L":
                    indice = 22;
                    break;
                case "00M":
                    indice = 23;
                    break;
                case "00N":
                    switch (HW)
                    {
                        case "0":
                            indice = 24;
                            break;
                        case "1":
                            indice = 25;
                            break;
                        case "2":
                            indice = 26;
                            break;
                    }
                    break;
                case "00O":
                    switch (HW)
                    {
                        case "0":
                            indice = 27;
                            break;
                        case "1":
                            indice = 28;
                            break;
                    }
                    break;
                case "00P":
                    indice = 29;
                    break;
                case "00Q":
                    indice = 30;
                    break;
                case "00R":
                    indice = 31;
                    break;
                case "00S":
                    indice = 32;
                    break;
                case "00T":
                    indice = 33;
                    break;
                case "00U":
                    indice = 34;
                    break;
                case "00V":
                    indice = 35;
                    break;
                case "00W":
                    indice = 36;
                    break;
                case "00X":
                    switch (HW)
                    {
                        case "0":
                            indice = 37;
                            break;
                        case "1":
                            indice = 38;
                            break;
                    }
                    break;
                case "00Y":
                    switch (HW)
                    {
                        case "0":
                            indice = 39;
                            break;
                        case "1":
                            indice = 40;
                            break;
                    }
                    break;
                case "00Z":
                    switch (HW)
                    {
                        case "0":
                            indice = 41;
                            break;
                        case "1":
                            indice = 42;
                            break;
                    }
                    break;
                case "010":
                    switch (HW)
                    {
                        case "0":
                            indice = 43;
                            break;
                        case "1":
                            indice = 44;
                            break;
                    }
                    break;
                case "011":
                    indice = 45;
                    break;
                case "012":
                    indice = 46;
                    break;
                case "013":
                    indice = 47;
                    break;
                case "014":
                    indice = 48;
                    break;
                case "R01":
                    switch (HW)
                    {
                        case "0":
                            indice = 50;
                            break;
                        case "1":
                            indice = 51;
                            break;
                    }
                    break;
                // The two-character codes of the short layout share images with the matching "R"
                // types, for example "02" and "R02" both give 52.
                case "R02":
                case "02":
                    indice = 52;
                    break;
                case "R03":
                case "03":
                    indice = 53;
                    break;
                case "R04":
                    switch (HW)
                    {
                        case "0":
                            indice = 54;
                            break;
                        case "1":
                            indice = 55;
                            break;
                        case "2":
                            indice = 56;
                            break;
                    }
                    break;
                // The two-character "04" always gets 54, the first "R04" image, since the short
                // layout sets HW to "0".
                case "04":
                    indice = 54;
                    break;
                case "R05":
                case "05":
                    indice = 57;
                    break;
                case "R06":
                case "06":
                    indice = 58;
                    break;
                case "R07":
                case "07":
                    indice = 59;
                    break;
                case "R08":
                case "08":
                    indice = 60;
                    break;
                case "R09":
                case "09":
                    indice = 61;
                    break;
                case "R0A":
                case "10":
                    indice = 62;
                    break;
                case "R0B":
                case "11":
                    indice = 63;
                    break;
                case "R0C":
                case "12":
                    indice = 64;
                    break;
                case "R0D":
                case "13":
                    indice = 65;
                    break;
                case "R0E":
                case "14":
                    indice = 66;
                    break;
                case "R0F":
                    indice = 67;
                    break;
                case "R0G":
                    indice = 68;
                    break;
                case "R0H":
                    indice = 69;
                    break;
                case "R0I":
                    indice = 70;
                    break;
                case "R0J":
                    indice = 71;
                    break;
                case "R0K":
                    indice = 72;
                    break;
                case "R0L":
                    indice = 73;
                    break;
                case "R0M":
                    indice = 74;
                    break;
                case "R0N":
                    indice = 75;
                    break;
                case "R0O":
                    indice = 76;
                    break;
                case "R0P":
                    indice = 77;
                    break;
                case "R0Q":
                    indice = 78;
                    break;
                case "R0R":
                    indice = 79;
                    break;
                case "R0S":
                    indice = 80;
                    break;
                case "R0T":
                    indice = 81;
                    break;
                case "R0U":
                    indice = 82;
                    break;
                case "R0V":
                    indice = 83;
                    break;
                case "R0W":
                    indice = 84;
                    break;
                case "R0X":
                    indice = 85;
                    break;
                case "R0Y":
                    indice = 86;
                    break;
                case "R0Z":
                    indice = 87;
                    break;
                case "R10":
                case "16":
                    indice = 88;
                    break;
                case "R11":
                case "17":
                    indice = 89;
                    break;
                case "R12":
                case "18":
                    indice = 90;
                    break;
                case "R13":
                    indice = 91;
                    break;
                case "R14":
                    indice = 92;
                    break;
                case "R15":
                    indice = 93;
                    break;
                case "R16":
                    indice = 94;
                    break;
                case "R17":
                    indice = 95;
                    break;
                case "I13":
                    indice = 96;  //I13.jpg
                    break;
            } //end switch            
            return indice;
        }
        /// <summary>
        /// Data la struttura dei dispositivi acquisti, creati la form di visualizzazione nella ListView.
        /// </summary>
        private void MostraListaOggetti()
        {
            // Appends one item per record without clearing lvCodici first; it is called only from
            // StructToForm, which runs from the constructor while the view is still empty.
            ListViewItem myItem;
            foreach (prg_dispositivi_QRCOde myDispositivoQRCode in ListaDispositivi_QRCode)
            {
                myItem = new ListViewItem();
                // Tag and Name carry the two keys the rest of the form uses: EsisteCode compares
                // Tag with a full code, and row removal and editing find the record by Name.
                myItem.Tag = myDispositivoQRCode.CodiceQR;
                myItem.Name = myDispositivoQRCode.SerialNumber;
                // If GruppoShow names no group the indexer yields null and the item is shown
                // outside any group.
                myItem.Group = this.lvCodici.Groups[myDispositivoQRCode.GruppoShow];
                myItem.ImageIndex = CodificaImmaginePeriferica(myDispositivoQRCode.TipoPerifierica, myDispositivoQRCode.HW);
                // Two lines, description then type text; AggiungiDispositivoInStruttura splits
                // item text on the same newline to rebuild these two fields.
                myItem.Text = myDispositivoQRCode.Descrizione + Environment.NewLine + myDispositivoQRCode.DescrizioneTipo;
                this.lvCodici.Items.Add(myItem);
            }
        }
        /// <summary>
        /// Data la struttura realativa ai dispositivi acquisiti, popola la lista di dispostivi di tipo prg_dispositivi_QRCOde.
        /// </summary>
        private void StructToForm()
        {
            // When _ram holds no list, nothing is loaded and the form starts empty.
            if (this._ram.ListaDispositiviQRCode != null)
            {
                // The list is cleared before loading, so records added earlier in this instance
                // are dropped rather than repeated.
                this.ListaDispositivi_QRCode.Clear();
                prg_dispositivi_QRCOde myDispositivoQRCode;
                // Count() here is the LINQ extension over the array, equal to its Length.
                for (int i = 0; i < this._ram.ListaDispositiviQRCode.Count(); i++)
                {
                    myDispositivoQRCode = new prg_dispositivi_QRCOde();
                    myDispositivoQRCode.CodiceQR = this._ram.ListaDispositiviQRCode[i].CodiceQR;
                    myDispositivoQRCode.TipoPerifierica = this._ram.ListaDispositiviQRCode[i].TipoPerifierica;
                    myDispositivoQRCode.SerialNumber = this._ram.ListaDispositiviQRCode[i].SerialNumber;
                    myDispositivoQRCode.Indirizzo = this._ram.ListaDispositiviQRCode[i].Indirizzo;
                    myDispositivoQRCode.HW = this._ram.ListaDispositiviQRCode[i].HW;
                    myDispositivoQRCode.Brand = this._ram.ListaDispositiviQRCode[i].Brand;
                    myDispositivoQRCode.Sezione = this._ram.ListaDispositiviQRCode[i].Sezione;
                    myDispositivoQRCode.Nome = this._ram.ListaDispositiviQRCode[i].Nome;
                    myDispositivoQRCode.DescrizioneTipo = this._ram.ListaDispositiviQRCode[i].DescrizioneTipo;
                    myDispositivoQRCode.Descrizione = this._ram.ListaDispositiviQRCode[i].Descrizione;
                    myDispositivoQRCode.Gruppo = this._ram.ListaDispositiviQRCode[i].Gruppo;
                    myDispositivoQRCode.GruppoShow = this._ram.ListaDispositiviQRCode[i].GruppoShow;
                    myDispositivoQRCode.IsViaRadio = this._ram.ListaDispositiviQRCode[i].IsViaRadio;
                    // Not read from _ram because FormToStruct never stores it; recomputed from the
                    // type using the same table as a fresh scan.
                    myDispositivoQRCode.IsToAssignAddress = TipiPerifericaBus.Contains(myDispositivoQRCode.TipoPerifierica);
                    myDispositivoQRCode.IDRicevitoreVR = this._ram.ListaDispositiviQRCode[i].IDRicevitoreVR;
                    myDispositivoQRCode.SottoTipoPerifericaVR = this._ram.ListaDispositiviQRCode[i].SottoTipoPerifericaVR;
                    myDispositivoQRCode.ParametroSottoTipoPerifericaVR = this._ram.ListaDispositiviQRCode[i].ParametroSottoTipoPerifericaVR;
                    this.ListaDispositivi_QRCode.Add(myDispositivoQRCode);
                }
                // Builds the view only after all records are in the list.
                this.MostraListaOggetti();
            }
        }
        /// <summary>
        /// Esci escape form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAggiungiDispositivi_QRCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape reaches this handler even when a child
            // control has focus; Close then runs FormClosing and saves the list.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Verifica la presenza del codice all'interno della list view
        /// </summary>
        /// <param name="Codice">Codice di dispositivo qrcode</param>
        /// <returns>true se presente, false se non presente.</returns>
        public bool EsisteCode(string Codice)
        {
            // Linear scan over the view comparing each item's Tag text with the full code, so only
            // an exact match of the whole string counts as present.
            bool myResult = false;
            for (int i = 0; i < lvCodici.Items.Count; i++)
            {
                if (lvCodici.Items[i].Tag.ToString() == Codice)
                {
                    myResult = true;
                    break;
                }
            }
            return myResult;
        }
        /// <summary>
        /// Elimina dall'elenco il dispositivo selezionato.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearROW_Click(object sender, EventArgs e)
        {
            // Acts only on the first selected item. The item is removed from the view before the
            // record is looked up, so the serial is saved in a local first.
            if (lvCodici.SelectedItems != null)
            {
                if (lvCodici.SelectedItems.Count > 0)
                {
                    string SerialNumber = this.lvCodici.SelectedItems[0].Name;
                    this.lvCodici.Items.Remove(this.lvCodici.SelectedItems[0]);
                    // Find returns a default record when nothing matches; Remove then finds no
                    // equal element and the list is left unchanged.
                    prg_dispositivi_QRCOde myDispositivo = this.ListaDispositivi_QRCode.Find(x => x.SerialNumber == SerialNumber);
                    // Remove compares structs field by field, so it removes the first list entry
                    // identical to the one found, which is the entry Find returned.
                    this.ListaDispositivi_QRCode.Remove(myDispositivo);
                    // Selects the first remaining item so that repeated clicks keep deleting
                    // without a new selection; an emptied view is left with no selection.
                    if (this.lvCodici.Items.Count > 0)
                    {
                        this.lvCodici.Items[0].Selected = true;
                    }
                }
            }
        }
        /// <summary>
        /// Svuota tutto l'elenco di codici qrcode prgli dispositivi.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearALL_Click(object sender, EventArgs e)
        {
            // The view and the list are cleared together so the pairing by serial stays
            // consistent; _ram is updated only when FormToStruct runs on close.
            this.lvCodici.Items.Clear();
            this.ListaDispositivi_QRCode.Clear();
        }
        /// <summary>
        /// Data l'elenco di dispositivi, permette la modifica della descrizione del tipo dispositivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModificaDescrizione_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection. The list position of the selected record is passed
            // to the scan dialog; btnAddScan_Click passes -1 instead.
            if (this.lvCodici.SelectedItems.Count > 0)
            {
                // If no record has the selected serial, Find returns a default record and IndexOf
                // yields -1, the same value btnAddScan_Click passes.
                int Indice = this.ListaDispositivi_QRCode.IndexOf(this.ListaDispositivi_QRCode.Find(x => x.SerialNumber == this.lvCodici.SelectedItems[0].Name));
                frmScansioneQRCode myfrmScanQRcode = new frmScansioneQRCode(ref this._ram, this._DatiGlobali, this._Cliente,
                                                                        this, this._myMainForm, Indice);
                // Modal, with this form as owner and as a constructor argument of the dialog.
                myfrmScanQRcode.ShowDialog(this);
                GC.Collect();
            }
        }
        /// <summary>
        /// Doppio click sulla riga per l'editing del dispositivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvCodici_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the edit button's handler; the handler ignores its arguments, so
            // nulls are passed.
            btnModificaDescrizione_Click(null, null);
        }
        /// <summary>
        /// Suddivide l'elenco dei dispsotivi di tipo expander presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Espansioni()
        {
            // Gives each "espansione" record a free expander slot, marks it present and copies its
            // description into _ram. For type "00V" it also sets the expander type to 59 and
            // normalises the expander's five terminals.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            Int16 sing_term;
            // The orderby buffers every matching record before the loop body runs, so replacing
            // list entries by index inside the loop does not disturb the enumeration. The
            // descending order is a string sort on the type, so "00V" is handled before "00C".
            foreach (var dispositivo in
                    from x in ListaDispositivi_QRCode where x.Gruppo == "espansione" orderby x.TipoPerifierica descending select x)
            {
                // Takes the lowest slot whose bit is clear. If every slot is taken, indirizzo
                // keeps its previous value, -1 on the first record, and Convert.ToByte(-1) below
                // throws OverflowException.
                for (int j = 0; j < general.MAX_NUM_EXPANDER; j++)
                {
                    if (!myLib.general.IsBitSet_Array(this._ram.DevPresenti.Expander, Convert.ToByte(j)))
                    {
                        indirizzo = j;
                        break;
                    }
                }
                // IndexOf uses struct equality, so it locates the list entry equal in every field
                // to the buffered copy.
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                // Builds a fresh record from the stored one plus the new address; Nome,
                // GruppoShow, both subtype fields and Indirizzo_2 are not carried over and return
                // to their defaults.
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                // Marking the slot right away means the next expander in the loop finds it taken
                // and moves to the next free one.
                myLib.general.SetBit_Array(ref this._ram.DevPresenti.Expander, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.expander[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // Any type other than "00V" gets expander type 0.
                if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica != "00V")
                {
                    this._ram.VettoreTipoEspansioni[indirizzo] = 0;
                }
                else
                {
                    if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "00V")
                    {
                        this._ram.VettoreTipoEspansioni[indirizzo] = 59;
                        // Walks the expander's five terminals; TrovaIndiceCorrispondente turns
                        // firmware, model, the fixed argument 2, the expander address and the
                        // position j into an index into _ram.Terminali.
                        for (Int16 j = 0; j < 5; j++)
                        {
                            sing_term = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 2, Convert.ToInt16(indirizzo), j);
                            // Types 0 and 2 keep their type, type 3 becomes 0, and in all three a
                            // balancing other than 0 or 1 is forced to 1; a non-zero pulse
                            // terminal type is reset to 0, which also forces balancing 1. Type 4
                            // and any other type are left as they are.
                            switch (_ram.Terminali[sing_term].tipo_term)
                            {
                                case 0:
                                case 2:
                                    if (_ram.Terminali[sing_term].bilanciamento != 0 && _ram.Terminali[sing_term].bilanciamento != 1) _ram.Terminali[sing_term].bilanciamento = 1;
                                    if (_ram.pulse_settings[sing_term].tipo_terminale != 0)
                                    {
                                        _ram.pulse_settings[sing_term].tipo_terminale = 0;
                                        _ram.Terminali[sing_term].bilanciamento = 1;
                                    }
                                    break;
                                case 3:
                                    _ram.Terminali[sing_term].tipo_term = 0;
                                    if (_ram.Terminali[sing_term].bilanciamento != 0 && _ram.Terminali[sing_term].bilanciamento != 1) _ram.Terminali[sing_term].bilanciamento = 1;
                                    if (_ram.pulse_settings[sing_term].tipo_terminale != 0)
                                    {
                                        _ram.pulse_settings[sing_term].tipo_terminale = 0;
                                        _ram.Terminali[sing_term].bilanciamento = 1;
                                    }

                                    break;
                                case 4:
                                    break;
                                default:
                                    break;
                            }
                            // All five thresholds are overwritten with these fixed values for
                            // every terminal, whatever its type.
                            _ram.Terminali[sing_term].soglie[0] = 16;
                            _ram.Terminali[sing_term].soglie[1] = 56;
                            _ram.Terminali[sing_term].soglie[2] = 91;
                            _ram.Terminali[sing_term].soglie[3] = 125;
                            _ram.Terminali[sing_term].soglie[4] = 180;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// /// AssegnaInodoriziPeriferiche: suddivide l'elenco dei dispsotivi di tipo Rivelatore presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Rivelatori()
        {
            // Works on "rivelatore" records. It reserves, in a local copy of the terminal types,
            // the first terminal of type 4 at or after the record's receiver base, so consecutive
            // detectors on one receiver take consecutive terminals; _ram.Terminali is not written
            // here.
            int indirizzo = -1;
            // Local copy so that reserving a slot (setting it to 0) affects only the later
            // searches in this call.
            byte[] mytipo_term = new byte[this._ram.Terminali.Length];
            for (int i = 0; i < this._ram.Terminali.Length; i++)
            {
                mytipo_term[i] = this._ram.Terminali[i].tipo_term;
            }
            foreach (var dispositivo in
                    from x in ListaDispositivi_QRCode where x.Gruppo == "rivelatore" orderby x.TipoPerifierica descending select x)
            {
                indirizzo = ListaDispositivi_QRCode.IndexOf(dispositivo);
                // Search start is 10 + 5 × IDRicevitoreVR; for IDRicevitoreVR 2 that is terminal
                // 20. If no later terminal has type 4, nothing is reserved for that record.
                for (int j = 10 + 5 * ListaDispositivi_QRCode[indirizzo].IDRicevitoreVR; j < this._ram.Terminali.Length; j++)
                {
                    if (mytipo_term[j] == 4)
                    {
                        mytipo_term[j] = 0;
                        break;
                    }
                }
                // Rebuilds the record with the same subset of fields as the other Assegna methods
                // and does not set Indirizzo, so it returns to 0.
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[indirizzo].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[indirizzo].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[indirizzo].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[indirizzo].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[indirizzo].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[indirizzo].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[indirizzo].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[indirizzo].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[indirizzo].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[indirizzo].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[indirizzo].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[indirizzo].IDRicevitoreVR;
                ListaDispositivi_QRCode[indirizzo] = myDispositivoQRCode;
            }
        }

        /// <summary>
        ///  Suddivide l'elenco dei dispsotivi di tipo Tastiere presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Tastiere()
        {
            // Gives each "tastiera" record the lowest free bit of the 32-bit Tastiere mask, marks
            // it, stores the description, and sets TipoTastiera from the type: "004" gives 3,
            // "00U" gives 4, "R06" gives 5, anything else 0.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "tastiera" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    // If no bit below MAX_NUM_TASTIERE is clear, indirizzo keeps its previous
                    // value; -1 makes Convert.ToByte throw OverflowException further down.
                    if (!myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                // SetBit32 returns the updated mask, which must be stored back; setting the bit
                // now makes the next keypad in the loop skip this slot.
                this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.tastiere[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // Reset to 0 first so a reused slot does not keep a type from an earlier device.
                this._ram.tastiere[indirizzo].TipoTastiera = 0;
                if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "004")
                {
                    this._ram.tastiere[indirizzo].TipoTastiera = 3;
                }
                else if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "00U")
                {
                    this._ram.tastiere[indirizzo].TipoTastiera = 4;
                }
                else if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "R06")
                {
                    this._ram.tastiere[indirizzo].TipoTastiera = 5;
                }
            }
        }
        /// <summary>
        ///  Suddivide l'elenco dei dispsotivi di tipo Lettore presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Lettori()
        {
            // Same pattern for "lettore" records on the 64-bit Proxi mask: lowest free slot, bit
            // set, description stored, and reader tipo 1 for "00H", otherwise 0.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "lettore" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    if (!myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                this._ram.DevPresenti.Proxi = myLib.general.SetBit64(this._ram.DevPresenti.Proxi, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.proxi[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // Reset before the type test so a slot reused from an earlier reader does not keep
                // tipo 1.
                this._ram.proxi[indirizzo].tipo = 0;
                if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "00H")
                {
                    this._ram.proxi[indirizzo].tipo = 1;
                }
            }
        }
        /// <summary>
        /// Suddivide l'elenco dei dispodtivi Tapparelle presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_ModuliDomotici()
        {
            // Same pattern for "domotico" records on the Tapparella mask, storing the description
            // and marking the slot wireless only for type "R10".
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "domotico" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    if (!myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                this._ram.DevPresenti.Tapparella = myLib.general.SetBit32(this._ram.DevPresenti.Tapparella, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.tapparelle[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // Cleared first so only "R10" leaves the slot marked wireless.
                this._ram.TapparelleViaRadio[indirizzo].is_wireless = false;
                if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "R10")
                {
                    this._ram.TapparelleViaRadio[indirizzo].is_wireless = true;
                }
            }

        }

        /// <summary>
        /// Suddivide l'elenco dei dispodtivi Nebbiogeni presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Nebbiogeni()
        {
            // Same pattern for "nebbiogeno" records on the Nebbiogeni mask; only type "I13" marks
            // the slot wireless.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "nebbiogeno" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    if (!myLib.general.IsBitSet32(this._ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                this._ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(this._ram.DevPresenti.Nebbiogeni, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.nebbiogeno[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // Cleared first so only "I13" leaves the slot marked wireless.
                this._ram.NebbiogeniViaRadio[indirizzo].is_wireless = false;
                if (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica == "I13")
                {
                    this._ram.NebbiogeniViaRadio[indirizzo].is_wireless = true;
                }
            }

        }

        /// <summary>
        /// Suddivide l'elenco dei dispositivi Isolatore presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Isolatori()
        {
            // Every "isolatore" record gets the same fixed address; no presence mask, description
            // or other _ram field is touched.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "isolatore" orderby x.TipoPerifierica descending select x)
            {
                //mette come indirigzzo per gli isolatori sempre 4
                indirizzo = 4;
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
            }

        }
        /// <summary>
        /// Suddivide l'elenco dei dispositivi Sirena presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Sirene()
        {
            // Same pattern for "sirena" records on the 16-bit Sirene mask, then a radio siren type
            // chosen from the device type.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "sirena" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    if (!myLib.general.IsBitSet16(this._ram.DevPresenti.Sirene, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.sirene[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // Starts at 0; "R07"/"07" give 1, "R05"/"05" give 2, "R11"/"17" give 3, "00I"
                // gives 4, and "005" or any unlisted type stays 0.
                this._ram.SireneViaRadio[indirizzo].tipo = 0;
                switch (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica)
                {
                    case "005":
                        this._ram.SireneViaRadio[indirizzo].tipo = 0;
                        break;
                    case "R07":
                    case "07":
                        this._ram.SireneViaRadio[indirizzo].tipo = 1;
                        break;
                    case "R05":
                    case "05":
                        this._ram.SireneViaRadio[indirizzo].tipo = 2;
                        break;
                    case "R11":
                    case "17":
                        this._ram.SireneViaRadio[indirizzo].tipo = 3;
                        break;
                    case "00I":
                        this._ram.SireneViaRadio[indirizzo].tipo = 4;
                        break;
                }
            }

        }

        /// <summary>
        /// Suddivide l'elenco dei dispositivi Sonda termica presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Sonde()
        {
            // Same pattern for "sonda" records on the 16-bit SensoriTemperatura mask, with extra
            // set-up of the probe's NTC entry and radio type.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "sonda" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    if (!myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                this._ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.sondatermica[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                // The probe's NTC entry sits after the keypad entries, at MAX_NUM_TASTIERE_EVENTI
                // + indirizzo. When it is not already 65535 it is set to 65535 and the probe's
                // defaults are rebuilt; a slot already at 65535 is left as it is.
                if (this._ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + indirizzo] != 65535)
                {
                    this._ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + indirizzo] = 65535;
                    general.InizializzaSondaTermica(indirizzo, ref this._ram.Descrizioni, this._DatiGlobali);
                }
                // Radio type 1 only for "R0E" and "R0F"; every other probe type gets 0.
                this._ram.SensoreTemperaturaViaRadio[indirizzo].tipo = 0;
                switch (ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica)
                {
                    case "R0E":
                    case "R0F":
                        this._ram.SensoreTemperaturaViaRadio[indirizzo].tipo = 1;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Suddivide l'elenco dei dispositivi Stazioni di alimentazione presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_StazioniAlimentazione()
        {
            // Same pattern for "stazione" records on the 16-bit Stazioni mask, storing only
            // presence and description.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "stazione" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                {
                    if (!myLib.general.IsBitSet16(this._ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
                this._ram.DevPresenti.Stazioni = myLib.general.SetBit16(_ram.DevPresenti.Stazioni, Convert.ToByte(indirizzo), true);
                this._ram.Descrizioni.stazione[indirizzo].descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
            }

        }
        /// <summary>
        /// Suddivide l'elenco dei dispositivi presenti nei dispositivi acquisiti.
        /// </summary>
        private void AssegnaIndirizzoPeriferiche_Chiavi()
        {
            // For "radiocomando" records, takes the lowest clear bit of User_Key_Acquisite and
            // stores it in the record's Indirizzo; no _ram field is written here.
            int indirizzo = -1;
            int Indirizzo_2 = -1;
            foreach (var dispositivo in from x in ListaDispositivi_QRCode where x.Gruppo == "radiocomando" orderby x.TipoPerifierica descending select x)
            {
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    if (!myLib.general.IsBitSet_Array(this._ram.User_Key_Acquisite, Convert.ToByte(i)))
                    {
                        indirizzo = i;
                        break;
                    }
                }
                Indirizzo_2 = ListaDispositivi_QRCode.IndexOf(dispositivo);
                prg_dispositivi_QRCOde myDispositivoQRCode = new prg_dispositivi_QRCOde();
                myDispositivoQRCode.CodiceQR = ListaDispositivi_QRCode[Indirizzo_2].CodiceQR;
                myDispositivoQRCode.TipoPerifierica = ListaDispositivi_QRCode[Indirizzo_2].TipoPerifierica;
                myDispositivoQRCode.SerialNumber = ListaDispositivi_QRCode[Indirizzo_2].SerialNumber;
                myDispositivoQRCode.HW = ListaDispositivi_QRCode[Indirizzo_2].HW;
                myDispositivoQRCode.Brand = ListaDispositivi_QRCode[Indirizzo_2].Brand;
                myDispositivoQRCode.Sezione = ListaDispositivi_QRCode[Indirizzo_2].Sezione;
                myDispositivoQRCode.DescrizioneTipo = ListaDispositivi_QRCode[Indirizzo_2].DescrizioneTipo;
                myDispositivoQRCode.Descrizione = ListaDispositivi_QRCode[Indirizzo_2].Descrizione;
                myDispositivoQRCode.Gruppo = ListaDispositivi_QRCode[Indirizzo_2].Gruppo;
                myDispositivoQRCode.IsViaRadio = ListaDispositivi_QRCode[Indirizzo_2].IsViaRadio;
                myDispositivoQRCode.IsToAssignAddress = ListaDispositivi_QRCode[Indirizzo_2].IsToAssignAddress;
                myDispositivoQRCode.IDRicevitoreVR = ListaDispositivi_QRCode[Indirizzo_2].IDRicevitoreVR;
                myDispositivoQRCode.Indirizzo = indirizzo;
                ListaDispositivi_QRCode[Indirizzo_2] = myDispositivoQRCode;
            }
        }

        /// <summary>
        /// Effettua l'assegnazione dell'indirizzo di tutte le perifreriche via bus presenti nell'elenco dei dispositivi.
        /// </summary>
        /// <returns>True: se l'assegnazione avviene con successo.</returns>
        private bool AssegnaIndirizzoPeriferiche()
        {
            // Addressing is done by library routines that receive the list by ref: the first sets
            // each radio record's receiver, the second assigns the addresses, in that order.
            myLib.IndirizzamentoDispositivi.AssegnaRicevitoreDispositiviVR(this._ram, ref ListaDispositivi_QRCode, _Cliente);
            myLib.IndirizzamentoDispositivi.IndirizzaDispositivi(this._ram, ref ListaDispositivi_QRCode, _Cliente);
            // AggreggaDevPresenti as shown always returns 0, so this returns true unless one of
            // the calls throws.
            return (AggiornaDevPresenti(ListaDispositivi_QRCode) == 0);
        }

        private void AssegnaIndirizzoPeriferiche_ViaRadio()
        {
        }
        /// <summary>
        /// Effettua la verifica se tutti i gli RF siano già presenti in centrale.
        /// </summary>
        /// <param name="myComm">Oggetto di comunicazione evo</param>
        private void VerificaPresenzaQROCDE(Comm myComm)
        {
            // Drops from the list every device whose serial the panel already knows on one of the
            // active radio interfaces, so it is not enrolled twice. CnfLetto receives the
            // configuration read by EsisteSerialNumber and is not used afterwards.
            byte CnfLetto = 0;
            byte[] mytipoperif = null;
            List<prg_dispositivi_QRCOde> ListaDispositivi_QRCodeTemp = new List<prg_dispositivi_QRCOde>();
            foreach (prg_dispositivi_QRCOde dispositivo in ListaDispositivi_QRCode)
            {
                // Converts the text type into the byte form the panel uses; only its first byte is
                // passed to EsisteSerialNumber.
                general.ConvertiTipoPeriferica(dispositivo.TipoPerifierica, ref mytipoperif);
                for (int x = 0; x < this._ram.Radiointerfaces.Length; x++)
                {
                    // Each Radiointerfaces byte holds eight interface bits; bit y of byte x is
                    // interface y + 8x, for example bit 3 of byte 1 is interface 11. Interfaces at
                    // or above MAX_NUM_PROXI are skipped.
                    for (byte y = 0; y < 8; y++)
                    {
                        if (myLib.general.IsBitSet(this._ram.Radiointerfaces[x], y))
                        {
                            if (y + 8 * x < general.MAX_NUM_PROXI)
                            {
                                if (myComm.EsisteSerialNumber(Convert.ToInt32(y + 8 * x), this._ram, dispositivo.SerialNumber, mytipoperif[0], ref CnfLetto))
                                {
                                    // A device found on several interfaces is added once per
                                    // match; the later Remove calls then take out further equal
                                    // entries, if any.
                                    ListaDispositivi_QRCodeTemp.Add(dispositivo);
                                }
                            }
                        }
                    }
                }
            }
            // Removal is done in a second pass because a List cannot be changed while a foreach is
            // enumerating it.
            foreach (prg_dispositivi_QRCOde dispositivo in ListaDispositivi_QRCodeTemp)
            {
                this.ListaDispositivi_QRCode.Remove(dispositivo);
            }
        }

  

        /// <summary>
        /// Legge le informazioni dei rivelatori gia enrolati.
        /// </summary>
        /// <param name="MyComm">Oggetto di interfaccia evo</param>
        /// <returns>true se le lettura ha avuto buon fine</returns>
        public bool LeggiInformazioniEnroll(Comm MyComm)
        {
            // Refreshes _ram from the panel before addressing. Bus and ViaRadio are deferred
            // queries, so each Count() call scans the list again.
            bool myEsito = true;
            var Bus = (from x in ListaDispositivi_QRCode where x.IsToAssignAddress == true select x);
            var ViaRadio = (from x in ListaDispositivi_QRCode where x.IsViaRadio == true select x);
            // Two-digit code: first digit 1 when any record is radio, second digit 1 when any
            // record is bus-addressed. "01" is bus only, "10" radio only, "11" both, and "00"
            // means no such records, in which case nothing is read and the method returns true.
            string sTipoLettura = "00";
            if ((ViaRadio.Count() == 0) && (Bus.Count() > 0))
            {
                sTipoLettura = "01";
            }
            else if ((ViaRadio.Count() > 0) && (Bus.Count() == 0))
            {
                sTipoLettura = "10";
            }
            else if ((ViaRadio.Count() > 0) && (Bus.Count() > 0))
            {
                sTipoLettura = "11";
            }
            if (sTipoLettura == "01" || sTipoLettura == "10" || sTipoLettura == "11")
            {
                // The reads run in this order and the method returns false at the first one that
                // fails, leaving _ram partly refreshed; later steps such as the addressing rely on
                // these values being current.
                if (!MyComm.LeggiTerminali(ref this._ram, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiPrgGenericTerm(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar1)) return false;
                if (!MyComm.LeggiExpanderConfigurati_freeze(ref this._ram)) return false;
                if (!MyComm.LeggiProxiConfigurati_freeze(ref this._ram, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.FindRadioInterface(ref this._ram, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.FindRadioExpander(ref this._ram, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiTastiereConfigurate_freeze(ref this._ram, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiTastiere(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiDescrizioniTastiere(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Tastiere(ref this._ram)) return false;
                if (!MyComm.LeggiSireneConfigurate_freeze(ref this._ram)) return false;
                if (!MyComm.LeggiDescrizioniSirene(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Sirene(ref this._ram)) return false;
                if (!MyComm.LeggiTapparelleConfigurate_freeze(ref this._ram)) return false;
                if (!MyComm.LeggiTapparelle(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiDescrizioniTapparelle(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Tapparelle(ref this._ram)) return false;
                if (!MyComm.LeggiDescrizioniNebbiogeni(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiWLSDevice_Nebbiogeni(ref this._ram)) return false;
                if (!MyComm.LeggiNebbiogeniConfigurati_freeze(ref this._ram)) return false;
                if (!MyComm.LeggiNebbiogeni(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2)) return false;
                if (!MyComm.LeggiPresenzaNexus(ref this._ram)) return false;
                if (!MyComm.LeggiUserKeyAcquisite(ref this._ram)) return false;
                if (!MyComm.LeggiKeySerial(ref this._ram)) return false;
                // Its result is not checked, so a failure here does not stop the sequence.
                MyComm.LeggiRicevitoriViaRadio(this._myMainForm);
                if (!MyComm.LeggiSensoriTemperaturaConfigurati_freeze(ref this._ram)) return false;
                if (!MyComm.LeggiStazioniConfigurate_freeze(ref this._ram)) return false;
                // Final step, reached only after every checked read succeeded; its result is not
                // checked.
                MyComm.AggiornaDatiPeriferiche(ref this._ram);
            }
            return myEsito;
        }

        /// <summary>
        /// Effetta la scrittura delle informazioni su centrale
        /// </summary>
        /// <param name="MyComm">Oggetto di comunicazione</param>
        private void ScriviSuCentraleArruolamentoQRCODE(Comm MyComm)
        {
            // Pushes the updated _ram to the panel. Each flag starts true, so a write that is
            // skipped because the first write failed does not count as a failure; the outcome is
            // not returned to the caller.
            bool myStato_1 = true;
            bool myStato_2 = true;
            bool myStato_3 = true;
            bool myStato_4 = true;
            bool myStato_5 = true;
            bool myStato_6 = true;
            bool myStato_7 = true;
            bool myStato_8 = true;
            bool myStato_9 = true;
            bool myStato_10 = true;
            bool myStato_11 = true;
            bool myStato_12 = true;
            bool myStato_13 = true;
            bool myStato_14 = true;
            bool myStato_15 = true;
            bool myStato_16 = true;
            bool myStato_17 = true;
            bool myStato_18 = true;
            bool myStato_19 = true;
            bool myStato_20 = true;
            bool myStato_21 = true;
            bool myStato_22 = true;

            bool myStato_24 = true;
            bool myStato_25 = true;
            // Same classification as LeggiInformazioniEnroll, recomputed here because
            // VerificaPresenzaQROCDE and the addressing may have changed the list.
            var Bus = (from x in ListaDispositivi_QRCode where x.IsToAssignAddress == true select x);
            var ViaRadio = (from x in ListaDispositivi_QRCode where x.IsViaRadio == true select x);
            string sTipoLettura = "00";
            if ((ViaRadio.Count() == 0) && (Bus.Count() > 0))
            {
                sTipoLettura = "01";
            }
            else if ((ViaRadio.Count() > 0) && (Bus.Count() == 0))
            {
                sTipoLettura = "10";
            }
            else if ((ViaRadio.Count() > 0) && (Bus.Count() > 0))
            {
                sTipoLettura = "11";
            }
            switch (sTipoLettura)
            {
                // Bus-only path: waits 10 s, re-reads which expanders, keypads, readers, sirens,
                // probes and stations are configured, then enters programming mode and writes only
                // descriptions.
                case "01":

                    Thread.Sleep(10000);
                    MyComm.LeggiExpanderConfigurati(ref this._ram);
                    MyComm.LeggiTastiereConfigurate(ref this._ram, ref this._myMainForm.toolStripProgressBar2);
                    MyComm.LeggiProxiConfigurati(ref this._ram, ref this._myMainForm.toolStripProgressBar2);
                    MyComm.LeggiSireneConfigurate(ref this._ram);
                    MyComm.LeggiSensoriTemperaturaConfigurati(ref this._ram);
                    MyComm.LeggiStazioniConfigurate(ref this._ram);

                    // The descriptions are written between programming ON and OFF.
                    MyComm.Programmazione_ON_OFF("ON");

                    // The remaining description writes run only if the expander descriptions were
                    // written.
                    myStato_1 = MyComm.ScriviDescrizioniExpander(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                    if (myStato_1)
                    {
                        myStato_2 = MyComm.ScriviDescrizioniTastiere(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2);
                        myStato_3 = MyComm.ScriviDescrizioniProxi(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_4 = MyComm.ScriviDescrizioniSirene(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2);
                        myStato_5 = MyComm.ScriviDescrizioniSensoriTemperatura(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_6 = MyComm.ScriviDescrizioniStazioni(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2);
                    }
                    // Programming OFF and the 60 s wait happen only when every write succeeded;
                    // otherwise the method leaves without sending OFF.
                    if (myStato_1 & myStato_2 & myStato_3 & myStato_4 & myStato_5 & myStato_6)
                    {
                        MyComm.Programmazione_ON_OFF("OFF");
                        MyComm.MySleep(60000);
                    }
                    break;
                // Radio-only path: no initial wait or re-read; it enters programming mode and
                // writes configuration, descriptions and radio device data for keypads, sirens,
                // expanders, terminals, probes, shutters, fog units and keys.
                case "10":
                    MyComm.Programmazione_ON_OFF("ON");
                    // The other writes depend on the keypad configuration write succeeding.
                    myStato_1 = MyComm.ScriviConfigurazioneTastiere(this._ram);
                    if (myStato_1)
                    {
                        myStato_2 = MyComm.ScriviTastiere(ref _ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2);
                        myStato_3 = MyComm.ScriviDescrizioniTastiere(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_4 = MyComm.ScriviWLSDevice_TASTIERE(ref this._ram);
                        myStato_5 = MyComm.ScriviConfigurazioneSirene(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_6 = MyComm.ScriviDescrizioniSirene(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_7 = MyComm.ScriviWLSDevice_Sirene(ref this._ram);
                        myStato_8 = MyComm.ScriviConfigurazioneExpander(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_9 = MyComm.ScriviTerminali(ref this._ram, ref this._myMainForm.toolStripProgressBar2);
                        myStato_10 = MyComm.ScriviPrgGenericTerm(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_11 = MyComm.ScriviRadioExpander(ref this._ram, 65535);
                        myStato_12 = MyComm.ScriviSensoriTemperaturaConfigurati(this._ram);
                        myStato_13 = MyComm.ScriviDescrizioniSensoriTemperatura(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar1);
                        myStato_14 = MyComm.ScriviWLSDevice_SondeTermiche(ref this._ram);
                        myStato_15 = MyComm.ScriviTapparelleConfigurate(this._ram);
                        myStato_16 = MyComm.ScriviDescrizioniTapparelle(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar1);
                        myStato_17 = MyComm.ScriviWLSDevice_Tapparelle(ref this._ram);
                        myStato_18 = MyComm.ScriviNebbiogeniConfigurati(this._ram);
                        myStato_19 = MyComm.ScriviDescrizioniNebbiogeni(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar1);
                        myStato_20 = MyComm.ScriviWLSDevice_Nebbiogeni(ref this._ram);
                        myStato_21 = MyComm.ScriviDescrizioniChiavi(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);

                    }
                    // The single & evaluates every flag; OFF and the 60 s wait follow only if all
                    // 21 writes succeeded.
                    if (myStato_1 & myStato_2 & myStato_3 & myStato_4 & myStato_5 & myStato_6 & myStato_7 & myStato_8 & myStato_9 & myStato_10 & myStato_11 & myStato_12 & myStato_13 & myStato_14 & myStato_15 & myStato_16 & myStato_17 & myStato_18 & myStato_19 & myStato_20 & myStato_21)
                    {
                        MyComm.Programmazione_ON_OFF("OFF");
                        MyComm.MySleep(60000);
                    }
                    break;
                // Mixed path: the same 10 s wait and re-read as the bus-only path, minus the
                // stations re-read, then the radio-path writes plus reader, station and expander
                // descriptions.
                case "11":
                    Thread.Sleep(10000);
                    MyComm.LeggiExpanderConfigurati(ref this._ram);
                    MyComm.LeggiTastiereConfigurate(ref this._ram, ref this._myMainForm.toolStripProgressBar2);
                    MyComm.LeggiProxiConfigurati(ref this._ram, ref this._myMainForm.toolStripProgressBar2);
                    MyComm.LeggiSireneConfigurate(ref this._ram);
                    MyComm.LeggiSensoriTemperaturaConfigurati(ref this._ram);
                    MyComm.Programmazione_ON_OFF("ON");
                    myStato_1 = MyComm.ScriviConfigurazioneTastiere(this._ram);
                    if (myStato_1)
                    {
                        myStato_2 = MyComm.ScriviTastiere(ref _ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2);
                        myStato_3 = MyComm.ScriviDescrizioniTastiere(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_4 = MyComm.ScriviWLSDevice_TASTIERE(ref this._ram);
                        myStato_5 = MyComm.ScriviDescrizioniProxi(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_6 = MyComm.ScriviDescrizioniStazioni(ref this._ram, 0xFFFF, ref this._myMainForm.toolStripProgressBar2);
                        myStato_7 = MyComm.ScriviConfigurazioneSirene(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_8 = MyComm.ScriviDescrizioniSirene(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_9 = MyComm.ScriviWLSDevice_Sirene(ref this._ram);
                        myStato_10 = MyComm.ScriviConfigurazioneExpander(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_11 = MyComm.ScriviDescrizioniExpander(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_12 = MyComm.ScriviTerminali(ref this._ram, ref this._myMainForm.toolStripProgressBar2);
                        myStato_13 = MyComm.ScriviPrgGenericTerm(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);
                        myStato_14 = MyComm.ScriviRadioExpander(ref this._ram, 65535);
                        myStato_15 = MyComm.ScriviSensoriTemperaturaConfigurati(this._ram);
                        myStato_16 = MyComm.ScriviDescrizioniSensoriTemperatura(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar1);
                        myStato_17 = MyComm.ScriviWLSDevice_SondeTermiche(ref this._ram);
                        myStato_18 = MyComm.ScriviTapparelleConfigurate(this._ram);
                        myStato_19 = MyComm.ScriviDescrizioniTapparelle(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar1);
                        myStato_20 = MyComm.ScriviWLSDevice_Tapparelle(ref this._ram);
                        myStato_21 = MyComm.ScriviNebbiogeniConfigurati(this._ram);
                        myStato_22 = MyComm.ScriviDescrizioniNebbiogeni(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar1);
                        myStato_24 = MyComm.ScriviWLSDevice_Nebbiogeni(ref this._ram);
                        myStato_25 = MyComm.ScriviDescrizioniChiavi(ref this._ram, 65535, ref this._myMainForm.toolStripProgressBar2);

                    }
                    // OFF and the 60 s wait follow only if every write in this path succeeded.
                    if (myStato_1 & myStato_2 & myStato_3 & myStato_4 & myStato_5 & myStato_6 & myStato_7 & myStato_8 & myStato_9 & myStato_10 & myStato_11 & myStato_12 & myStato_13 & myStato_14 & myStato_15 & myStato_16 & myStato_17 & myStato_18 & myStato_19 & myStato_20 & myStato_21 & myStato_22 & myStato_24 & myStato_25)
                    {

                        MyComm.Programmazione_ON_OFF("OFF");
                        MyComm.MySleep(60000);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Aggiorna la struttura in base ai dispositivi aggiunti
        /// </summary>
        /// <param name="ListaDispositivi_QRCode">Lista dispositivi</param>
        /// <returns>Restituisce 0 se tutto ok.</returns>
        public byte AggiornaDevPresenti(List<prg_dispositivi_QRCOde> ListaDispositivi_QRCode)
        {
            // Sets the _ram presence bit for each record at its Indirizzo, by type family:
            // expanders, readers, keypads, sirens, probes and stations. For example "00U" with
            // Indirizzo 5 sets bit 5 of Tastiere. The parameter hides the field of the same name.
            byte myResult = 0;
            foreach (prg_dispositivi_QRCOde myDispositivoQrCode in ListaDispositivi_QRCode)
            {
                switch (myDispositivoQrCode.TipoPerifierica)
                {
                    case "000":
                    case "00A":
                    case "00B":
                    case "00C":
                    case "00G":
                    case "00V":
                        // Unlike the other cases, the address is passed without Convert.ToByte.
                        myLib.general.SetBit_Array(ref this._ram.DevPresenti.Expander, myDispositivoQrCode.Indirizzo, true);
                        break;
                    case "010":
                    case "001":
                    case "002":
                    case "00H":
                    case "00X":
                    case "00Y":
                    case "00Z":
                        // Convert.ToByte throws OverflowException for an Indirizzo outside 0–255,
                        // such as -1; this applies to each Convert.ToByte case here.
                        this._ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, Convert.ToByte(myDispositivoQrCode.Indirizzo), true);
                        break;
                    case "003":
                    case "004":
                    case "00J":
                    case "00L":
                    case "00Q":
                    case "00R":
                    case "00S":
                    case "00T":
                    case "00U":
                        this._ram.DevPresenti.Tastiere = myLib.general.SetBit32(this._ram.DevPresenti.Tastiere, Convert.ToByte(myDispositivoQrCode.Indirizzo), true);
                        break;
                    case "005":
                    case "00I":
                        this._ram.DevPresenti.Sirene = myLib.general.SetBit16(this._ram.DevPresenti.Sirene, Convert.ToByte(myDispositivoQrCode.Indirizzo), true);
                        break;
                    case "006":
                    case "007":
                    case "00K":
                    case "00N":
                    case "00P":
                        // These types set the single Nexus flag instead of a per-address bit.
                        this._ram.DevPresenti.Nexus = 1;
                        break;
                    case "009":
                        this._ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(this._ram.DevPresenti.SensoriTemperatura, Convert.ToByte(myDispositivoQrCode.Indirizzo), true);
                        break;
                    case "00F":
                        this._ram.DevPresenti.Stazioni = myLib.general.SetBit16(this._ram.DevPresenti.Stazioni, Convert.ToByte(myDispositivoQrCode.Indirizzo), true);
                        break;
                    // "00O", "00W" and any unlisted type change nothing.
                    case "00O":
                        break;
                    case "00W":
                        break;
                }
            }
            // Never changed from 0 in the body, so callers always receive 0.
            return myResult;
        }

        /// <summary>
        /// Metodo che effettua la simulazione completa della fase di acquisizione e scrittura periferica su centrale
        /// </summary>
        private void btnAcqisizioneCompleta_Click(object sender, EventArgs e)
        {
            // Opens one connection for the whole sequence; both the success and failure paths
            // close it and release it at the end.
            Comm MyComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));
            bool idPassPeriferiche_Bus = false;
            bool idPassPeriferiche_ViaRadio = false;
            this.Cursor = Cursors.WaitCursor;
            // With an empty list only a message is shown; the cursor is still restored below.
            if (ListaDispositivi_QRCode.Count > 0)
            {
                // If the firmware read or LeggiInformazioniEnroll fails, the sequence stops with
                // no message in this method and only the cleanup at the end runs.
                if (MyComm.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, _ram.Centrale.CodiceInstallatore, ref this._myMainForm._ActiveTab))
                {
                    if (LeggiInformazioniEnroll(MyComm))
                    {
                        // Must run after LeggiInformazioniEnroll has refreshed the radio interface
                        // bits it scans, and before addressing, so devices already on the panel
                        // get no new slot.
                        this.VerificaPresenzaQROCDE(MyComm);
                        if (this.AssegnaIndirizzoPeriferiche())
                        {
                            // Both calls run even if the first fails, since their results are
                            // combined only afterwards.
                            idPassPeriferiche_Bus = ScriviIndirizziDispositiviBus(MyComm);
                            idPassPeriferiche_ViaRadio = ArruolaDispositiviViaRadio(MyComm);
                            if (idPassPeriferiche_Bus & idPassPeriferiche_ViaRadio)
                            {
                                // Presence bits are set again from the final addresses before the
                                // full write, so the write sends every slot now in use.
                                this.AggiornaDevPresenti(this.ListaDispositivi_QRCode);
                                this.ScriviSuCentraleArruolamentoQRCODE(MyComm);
                                // After a complete write the view, the list and the stored copy in
                                // _ram are all emptied, so FormToStruct on close saves an empty
                                // list; setting DialogResult to OK lets a caller that used
                                // ShowDialog see the success.
                                this.lvCodici.Clear();
                                this.ListaDispositivi_QRCode.Clear();
                                this._ram.ListaDispositiviQRCode = new general.t_prg_lista_dispositivi_qrcode[0];
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                            {
                                if (!idPassPeriferiche_Bus) MessageBox.Show("_Non riesco ad propagare gli indirizzi sulle nuove perifieriche bus");
                                else if (!idPassPeriferiche_ViaRadio) MessageBox.Show("_Non riesco ad arruolare i dispositivi via-radio presenti");
                            }
                            // Reached on success and on a failed enrolment alike; the Close runs
                            // FormClosing, which saves the list as it now stands, including any
                            // entries removed or readdressed above.
                            MyComm.ChiudiConnessione();
                            this.Close();
                        }
                        else
                        {
                            // Addressing failed: the form stays open with its list unchanged.
                            MessageBox.Show("_Non riesco ad indirizzare correttamente le nuove perifieriche");
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("_Non ci sono dispositivi da scrivere in centrale");
            }
            // Runs on every path, so the connection is closed a second time when the inner block
            // has already closed it.
            MyComm.ChiudiConnessione();
            MyComm = null;
            GC.Collect();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Effettua la scrittura sulle nuove perifieriche di indirizzo bus
        /// </summary>
        /// <param name="myComm">Oggetto di comunicazione.</param>
        private bool ScriviIndirizziDispositiviBus(Comm myComm)
        {
            // The whole list is handed to Comm, which works out which records take a bus address;
            // mytipoperif starts null and is filled by reference.
            byte[] mytipoperif = null;
            return myComm.AssegnaIndirizzoDispositivoBus(this.ListaDispositivi_QRCode, ref mytipoperif);
        }
        /// <summary>
        /// Verifica la correttezza nella lista dei dispositivi via-radio da propagare
        /// </summary>
        /// <param name="ListaDispositivi_VR">Lista dei dispositivi via-radio</param>
        private bool ControllaListaElementi(ref List<prg_dispositivi_QRCOde> ListaDispositivi_VR)
        {
            // Collects the radio records into ListaDispositivi_VR and refuses the list when two
            // records share a serial and also the same radio subtype. It shows a message, returns
            // false and stops at the first such duplicate.
            bool myEsito = true;
            // The caller's list is replaced with a new empty one, so a refused list returns only
            // the records accepted before the duplicate.
            ListaDispositivi_VR = new List<prg_dispositivi_QRCOde>();
            for (int i = 0; i < this.ListaDispositivi_QRCode.Count; i++)
            {
                if (this.ListaDispositivi_QRCode[i].IsViaRadio == true)
                {
                    // Counts every record with this serial, radio or not. Example: two "R03"
                    // records with one serial and both SottoTipoPerifericaVR 0 are refused with
                    // the MC300 message; with subtypes 0 and 1 both are accepted.
                    var sss = (from x in ListaDispositivi_QRCode where x.SerialNumber == this.ListaDispositivi_QRCode[i].SerialNumber orderby x.TipoPerifierica descending select x);
                    if (sss.Count() >= 2)
                    {
                        // The serial alone is not enough to refuse, since one device may appear
                        // twice with different subtypes.
                        if (sss.Where(x => x.SottoTipoPerifericaVR == this.ListaDispositivi_QRCode[i].SottoTipoPerifericaVR).OrderByDescending(x => x.TipoPerifierica).Count() >= 2)
                        {
                            if (this.ListaDispositivi_QRCode[i].TipoPerifierica == "03" || this.ListaDispositivi_QRCode[i].TipoPerifierica == "R03")
                            {
                                MessageBox.Show("_Dispositivo MC300 duplicato in lista. Specificare la tipologia, ovvero se contatto magnetico o terminale.");
                            }
                            else if (this.ListaDispositivi_QRCode[i].TipoPerifierica == "09" || this.ListaDispositivi_QRCode[i].TipoPerifierica == "19" || this.ListaDispositivi_QRCode[i].TipoPerifierica == "R09")
                            {
                                MessageBox.Show("_Dispositivo QDT200W duplicato in lista. Specificare la tipologia, ovvero se direzionale o tenda.");
                            }
                            else
                            {
                                MessageBox.Show("_Dispositivo duplicato in lista.");
                            }
                            myEsito = false;
                            break;
                        }
                        else
                        {
                            // A record with a shared serial but a distinct subtype is accepted.
                            ListaDispositivi_VR.Add(this.ListaDispositivi_QRCode[i]);
                        }
                    }
                    else
                    {
                        ListaDispositivi_VR.Add(this.ListaDispositivi_QRCode[i]);
                    }
                }
            }
            return myEsito;
        }
        /// <summary>
        /// Arruola un ricevitore via radio per i dispositivi trovati all'interno della del codice qrcode
        /// </summary>
        /// <param name="ListaDispositivi_VR">Lista dei dispositivi via radio</param>
        private void AssegnaRicevitoreViaRadio(ref List<prg_dispositivi_QRCOde> ListaDispositivi_VR)
        {
            // Finds the first active radio interface, scanning bytes in order and bits from 0 to 7
            // within each, and gives its index to every radio record in the list. With no
            // interface active the list is left unchanged.
            prg_dispositivi_QRCOde myDispositivoQRCode;
            int indiceRicevitoreVR = -1;
            for (int i = 0; i < this._ram.Radiointerfaces.Length; i++)
            {
                for (byte j = 0; j < 8; j++)
                {
                    if (myLib.general.IsBitSet(this._ram.Radiointerfaces[i], j))
                    {
                        // Index is j + 8i; for example bit 2 of byte 1 gives 10. The inner break
                        // stops the bit scan, and the outer check below then ends the byte scan.
                        indiceRicevitoreVR = Convert.ToInt32(j + 8 * i);
                        break;
                    }
                }
                if (indiceRicevitoreVR != -1)
                {
                    break;
                }
            }
            if (indiceRicevitoreVR != -1)
            {
                for (int i = 0; i < ListaDispositivi_VR.Count; i++)
                {
                    if (ListaDispositivi_VR[i].IsViaRadio == true)
                    {
                        // The record is a struct, so it is copied, changed and written back by
                        // index.
                        myDispositivoQRCode = ListaDispositivi_VR[i];
                        myDispositivoQRCode.IDRicevitoreVR = indiceRicevitoreVR;
                        ListaDispositivi_VR[i] = myDispositivoQRCode;
                    }
                }

            }
        }
        /// <summary>
        /// Esegue l'arruolamento dei dispositivi presenti all'interno del codice qrcode
        /// </summary>
        /// <param name="myComm">Oggetto di comunicazione</param>
        private bool ArruolaDispositiviViaRadio(Comm myComm)
        {
            // Returns true when the list has no radio records, false when ControllaListaElementi
            // refuses it, and otherwise the result of the Comm enrolment.
            bool myEsito = true;
            List<prg_dispositivi_QRCOde> ListaDispositivi_VR = null;
            // Only the checked list, without refused duplicates, is passed to Comm.
            if (ControllaListaElementi(ref ListaDispositivi_VR))
            {
                if (ListaDispositivi_VR.Count() > 0)
                {
                    myEsito = myComm.ArruolaSensori_ViaRadio(ref this._ram, ListaDispositivi_VR, this._myMainForm, this);
                }
                myComm = null;
            }
            GC.Collect();

            return myEsito;
        }

        /// <summary>
        /// Chiusura della form, salva l'elenco dei dispositivi nella struttura
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAggiungiDispositivi_QRCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Escape and the success path, so the stored list
            // always matches the form.
            FormToStruct();
        }

        /// <summary>
        /// Lancia per singolo scan l'acquisito di un qrcode.
        /// </summary>
        private void btnAddScan_Click(object sender, EventArgs e)
        {
            // Passes -1 as the record index and this form as a constructor argument;
            // btnModificaDescrizione_Click passes the index of the selected record instead.
            frmScansioneQRCode myfrmScanQRcode = new frmScansioneQRCode(ref this._ram, _DatiGlobali, _Cliente,
                                                                       this, this._myMainForm, -1);
            myfrmScanQRcode.ShowDialog(this);
            GC.Collect();
        }
        /// <summary>
        /// Avvia la ricezione dei codici qrcode dall'applicativo tramite WebSocket
        /// </summary>

        private void btnAddApp_Click(object sender, EventArgs e)
        {
            // Receiving starts only if the login dialog sets bStartTask; the form passes itself to
            // the dialog.
            IxraVex.frmLoginCloud myfrmLogin = new IxraVex.frmLoginCloud(ref this._DatiGlobali, Convert.ToInt32(_Cliente.TipoCentrale), this);
            myfrmLogin.ShowDialog();
            if (myfrmLogin.bStartTask)
            {
                // GStop is cleared before the timer starts so the first tick re-arms it; the
                // socket is then opened by RiceviQRCODE.
                GStop = false;
                this.timer1.Enabled = true;
                timer1.Start();
                this.RiceviQRCODE();
            }
        }
        /// <summary>
        /// Restores the buttons, stops the timer and closes the outbound socket.
        /// </summary>
        private void btnStopApp_Click(object sender, EventArgs e)
        {
            btnStopApp.Visible = false;
            btnAcqisizioneCompleta.Enabled = true;
            this.btnAddApp.Enabled = true;
            this.timer1.Stop();
            timer1.Enabled = false;
            StopTaskLettura();
        }

        /// <summary>
        /// Controlla se le webSocket siano supportate
        /// </summary>
        /// <returns></returns>
        private bool IsWebSocketSupportate()
        {
            // Creating a ClientWebSocket throws PlatformNotSupportedException where the platform
            // lacks WebSocket support; that case returns false and hides the App button.
            bool myResult = false;
            try
            {
                var objClientWebSocket = new System.Net.WebSockets.ClientWebSocket();
                myResult = true;
            }
            catch (PlatformNotSupportedException)
            {
            }
            return myResult;
        }
        /// <summary>
        /// Stop del task di lettura
        /// </summary>
        private async void _StopTaskLettura()
        {
            // Server-side stop. GStop is set first so ticks stop re-arming, then, after a pause,
            // _taskContinua ends the accept loop before the socket and listener are closed.
            GStop = true;
            // Both sleeps block the calling thread, here the UI thread, for 0.7 s in total.
            Thread.Sleep(200);
            _taskContinua = false;
            Thread.Sleep(500);
            if (webSocket != null)
            {
                // Closes the last accepted socket with a normal status, then disposes and clears
                // it.
                await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Chiusura normale", CancellationToken.None);
                webSocket.Dispose();
                webSocket = null;
            }
            if (listener != null)
            {
                // Stopping the listener ends any pending GetContextAsync; that exception is caught
                // inside the loop, which then sees _taskContinua false and exits.
                listener.Stop();
                listener.Close();
                listener = null;
            }
            this.timer1.Stop();
            timer1.Enabled = false;
        }
        /// <summary>
        /// Stop del task di lettura
        /// </summary>
        private async void StopTaskLettura()
        {
            // Client-side stop: sets GStop, waits 200 ms on the calling thread, then shuts down
            // _clientWebSocket. It does nothing to the socket when none was opened, so FormClosed
            // can call it safely at any time.
            GStop = true;
            Thread.Sleep(200);
            if (_clientWebSocket != null)
            {
                try
                {
                    // A close frame is sent only if the socket is not already closed; any
                    // exception from that is ignored so Abort and Dispose still run.
                    if (_clientWebSocket.State != WebSocketState.Closed)
                    {
                        await _clientWebSocket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Chiusura normale", CancellationToken.None);
                    }
                }
                catch
                {
                }
                // Abort ends the socket whatever close state was reached, and the field is cleared
                // so a later call skips this block.
                _clientWebSocket.Abort();
                _clientWebSocket.Dispose();
                _clientWebSocket = null;
            }
            this.timer1.Stop();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Recezione dati da app ss versione 2.3
        /// </summary>
        private async void _RiceviQRCODE()
        {
            // Server-side receiving: listens on a fixed HTTP prefix, accepts WebSocket upgrades
            // and queues each received message for timer1_Tick.
            _taskContinua = true;
            this.timer1.Enabled = true;
            timer1.Start();
            listener = new HttpListener();
            listener.Prefixes.Add("http://10.105.200.31:80/");
            // Start fails with an HttpListenerException outside the try when the prefix cannot be
            // registered.
            listener.Start();
            while (_taskContinua)
            {
                try
                {
                    // Aspetta che arrivi una richiesta di connessione
                    HttpListenerContext context = await listener.GetContextAsync();

                    // Plain HTTP requests get 400 and are closed; only WebSocket upgrades are
                    // accepted.
                    if (context.Request.IsWebSocketRequest)
                    {
                        WebSocketContext webSocketContext = await context.AcceptWebSocketAsync(null);
                        webSocket = webSocketContext.WebSocket;
                        // Awaited inside the loop, so a new connection is accepted only after the
                        // current socket has closed.
                        await _HandleWebSocketAsync(webSocket);
                    }
                    else
                    {
                        context.Response.StatusCode = 400;
                        context.Response.Close();
                    }
                }
                catch
                {
                }

            }
        }



        /// <summary>
        /// Ricezione dati da app successiva alla versione 2.2
        /// </summary>
        private async void RiceviQRCODE()
        {
            try
            {
                _clientWebSocket = new ClientWebSocket();
                // The server address comes from the personal settings; a failed connect is shown
                // as a message box and nothing is read.
                await _clientWebSocket.ConnectAsync(new Uri(new Personal.personalSettings().url_app_qrcode), CancellationToken.None);
                // Started without await so this method returns once connected, while the receive
                // loop keeps running.
                ReceiveMessagesAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads until the socket leaves the Open state, decoding each received chunk of up to 1024
        /// bytes as UTF-8 and queuing it as one string.
        /// </summary>
        async Task ReceiveMessagesAsync()
        {
            byte[] buffer = new byte[1024];
            while (_clientWebSocket.State == WebSocketState.Open)
            {
                // result.Count limits decoding to the bytes received in this call, so leftovers
                // from a longer earlier message in the buffer are not included.
                WebSocketReceiveResult result = await _clientWebSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                string mmm = Encoding.UTF8.GetString(buffer, 0, result.Count);
                qQRCODE.Enqueue(mmm);
            }
        }

        /// <summary>
        /// Same receive loop for the server-side socket; it is static, so it writes to the static
        /// queue and touches no form state.
        /// </summary>
        private static async Task _HandleWebSocketAsync(WebSocket webSocket)
        {
            byte[] buffer = new byte[1024];
            try
            {
                while (webSocket.State == WebSocketState.Open)
                {
                    WebSocketReceiveResult result = await webSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);

                    qQRCODE.Enqueue(Encoding.UTF8.GetString(buffer, 0, result.Count));
                }
            }
            catch
            {
            }

            // After the loop ends, whether the socket closed or an exception was caught, a normal
            // close is sent and the socket disposed.
            await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Chiusura normale", CancellationToken.None);
            webSocket.Dispose();
        }
        /// <summary>
        /// Verifica se il codice qrcode esiste
        /// </summary>
        /// <param name="Codice">Codice qrcode</param>
        /// <returns>true se esiste</returns>
        private bool EsisteQRCode(string Codice)
        {
            // Decides whether a scanned code's serial is already in the list; true means the code
            // is skipped. Serials are compared after padding both sides to eight characters with
            // '0'.
            bool myEsito = false;
            string mySNDispositivo = "";
            // When position 13 is not "0" the serial is the eight characters from position 3,
            // otherwise the six from position 2; for a 14-character code position 13 is its last
            // character.
            if (Codice.Substring(13, 1) != "0")
            {
                mySNDispositivo = Codice.Substring(3, 8);
            }
            else
            {
                mySNDispositivo = Codice.Substring(2, 6);
            }

            // exist holds every record with this serial; exist_1 only those that are also of types
            // "R03", "03", "R09" or "09", which may be listed twice under one serial.
            var exist = (from MyItemSN in ListaDispositivi_QRCode where MyItemSN.SerialNumber.PadLeft(8, '0') == mySNDispositivo.PadLeft(8, '0') select MyItemSN);
            var exist_1 = (from MyItem in ListaDispositivi_QRCode
                           where MyItem.SerialNumber.PadLeft(8, '0') == mySNDispositivo.PadLeft(8, '0') &&
                           (MyItem.TipoPerifierica == "R03" || MyItem.TipoPerifierica == "03" || MyItem.TipoPerifierica == "R09" || MyItem.TipoPerifierica == "09")
                           select MyItem);
            // Unknown serial: false. Known serial of another type: true. Known serial with exactly
            // one such record: true. With two such records it is true only if the first listed is
            // "R03" or "03"; otherwise, and with three or more, false.
            if (exist.Count() > 0)
            {
                if (exist_1.Count() >= 1)
                {
                    if (exist_1.Count() == 1)
                    {
                        myEsito = true;
                    }
                    else
                    {
                        if (exist_1.Count() == 2 && (exist_1.First().TipoPerifierica == "R03" || exist_1.First().TipoPerifierica == "03"))
                        {
                            myEsito = true;
                        }
                    }
                }
                else
                {
                    myEsito = true;
                }
            }
            return myEsito;
        }
        /// <summary>
        /// Converte la stringa ricevuta in elemento QRCODE
        /// </summary>
        /// <param name="Codice">Stringa ricevuta</param>
        /// <returns>Restituisce true se il codice è convertibile.</returns>
        private bool CheckDato(string Codice)
        {
            // Accepts a message of one or more codes joined by '£' only when every code has the
            // same length and that length is 14.
            bool IsCheckDato = false;
            int counter = 0;
            // The appended '£' gives each code a separator. Example: one 14-character code becomes
            // 15 characters with one '£', so 15 is a multiple of 15 and 15/15 equals 1, which
            // passes. Two codes joined by '£' become 30 characters with two '£' and also pass.
            Codice = Codice + "£";
            if (Codice.Length % 15 == 0)
            {
                // Split yields one more piece than there are '£', so subtracting 1 gives the '£'
                // count; it must equal the number of 15-character blocks.
                counter = Codice.Split(Convert.ToChar(@"£")).Length - 1;
                if ((Codice.Length / 15) == counter)
                {
                    IsCheckDato = true;
                }
                else
                {
                    IsCheckDato = false;
                }
            }
            return IsCheckDato;
        }
        /// <summary>
        /// Metodo di temporizzazione per la richiesta delle informazioni QRCODE di ogni dispositivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Processes one queued message per tick. The timer is disabled during the work so a
            // slow message cannot overlap the next tick.
            try
            {
                this.timer1.Enabled = false;
                // On an empty queue Dequeue throws InvalidOperationException; the catch below
                // re-arms the timer, which is how an idle queue is polled every 500 ms.
                string Codice = qQRCODE.Dequeue();
                // The format check runs first; each code in the message is then checked for
                // duplicates and parsed by position. Index 13 is not "0" for the 3-character type
                // layout and is "0" for the 2-character layout.
                if (CheckDato(Codice))
                {
                    // Splits the original message, without CheckDato's extra '£', so each piece is
                    // one code.
                    foreach (string myCodice in Codice.Split(Convert.ToChar(@"£")))
                    {
                        // Serial-level duplicates are filtered here; Inserisci also refuses a code
                        // whose full text is already in the view.
                        if (!EsisteQRCode(myCodice))
                        {
                            Inserisci(myCodice);
                        }
                    }

                }
                // Re-armed only while no stop was requested, so a stop ends the polling.
                if (!GStop)
                {
                    this.timer1.Enabled = true;
                }
            }
            catch
            {
                // Any exception, from an empty queue or from parsing, drops the rest of the
                // message and re-arms the timer in the same way.
                if (!GStop)
                {
                    this.timer1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Inserisce all'interno della list box un oggetto tipo qrcode
        /// </summary>
        /// <param name="QRCode">QRCode da inserire</param>
        private void Inserisci(string QRCode)
        {
            // Parses one code, gets description, group and image from CodificaInfoPeriferica,
            // creates the list item, adds the record to ListaDispositivi_QRCode, then shows the
            // item. Empty or blank codes and codes already present by full text are ignored.
            string sTipoperif = "";
            string sSeriale = "";
            string sSezione = "";
            string sDescrizione = "";
            string sTipoPalazzina = "";
            string sGruppoPeriferica = "";
            string sGruppoPeriferica_show = "";
            int iImagePeriferica = 0;
            System.Drawing.Image bmp = null;
            if (!EsisteCode(QRCode) && QRCode.Trim() != "")
            {
                ListViewItem myItem = new ListViewItem();
                // Three-character layout: type in positions 0–2, eight-digit serial in 3–10, and
                // position 11 passed as the section argument. Two-character layout: type in 0–1,
                // six-digit serial in 2–7, empty section.
                if (QRCode.Substring(13, 1) != "0")
                {
                    sTipoperif = QRCode.Substring(0, 3).Trim();
                    sSeriale = QRCode.Substring(3, 8);
                    sSezione = QRCode.Substring(11, 1);
                }
                else
                {
                    sTipoperif = QRCode.Substring(0, 2);
                    sSeriale = QRCode.Substring(2, 6);
                    sSezione = "";
                }
                // Fills by ref the description, the internal group, the view group, the image and
                // its index used below.
                general.CodificaInfoPeriferica(sTipoperif, sSezione, _DatiGlobali, ref sDescrizione, ref sTipoPalazzina, ref bmp, ref iImagePeriferica, ref sGruppoPeriferica, ref sGruppoPeriferica_show);
                myItem.Tag = QRCode;
                // Padded to eight characters so it equals the SerialNumber stored for the record
                // and can be found by it.
                myItem.Name = sSeriale.PadLeft(8, '0');
                myItem.Group = this.lvCodici.Groups[sGruppoPeriferica_show];
                myItem.ImageIndex = iImagePeriferica;
                // Starts with a newline, so the split in AggiungiDispositivoInStruttura yields an
                // empty Descrizione and this text as DescrizioneTipo.
                myItem.Text = Environment.NewLine + sDescrizione;
                // Called before the item is added to the view. It reads MyItem.Group.Name, so a
                // view group not found by name gives a NullReferenceException, which timer1_Tick
                // catches.
                AggiungiDispositivoInStruttura(myItem, sGruppoPeriferica, sGruppoPeriferica_show);
                this.lvCodici.Items.Add(myItem);
                myItem.EnsureVisible();
            }
        }
        /// <summary>
        /// Lauscia il dialogbox per la conferma del dispositivo desiderato all'acquisizione tramite stringa qrcode ricevuta tramite web-socket.
        /// </summary>
        /// <param name="MyItem">Oggetto listViewItem</param>
        /// <param name="Gruppo">GRuppo Descrizione Periferica</param>
        /// <param name="GruppoShow">Gruppo Descrizione Periferica selezionato.</param>
        private void AggiungiDispositivoInStruttura(ListViewItem MyItem, string Gruppo, string GruppoShow)
        {
            // Builds the stored record for a new list item from its Tag, Name, text and group,
            // then derives type, radio flag, bus flag and receiver index from the code layout.
            prg_dispositivi_QRCOde myDispositivo;
            myDispositivo = new prg_dispositivi_QRCOde();
            string codice = MyItem.Tag.ToString();
            myDispositivo.CodiceQR = codice;
            myDispositivo.SottoTipoPerifericaVR = 0;
            // Name is already padded by Inserisci; padding again keeps the key at eight characters
            // if another caller passes a shorter one.
            myDispositivo.SerialNumber = MyItem.Name.PadLeft(8, '0');
            // The two fields are set only when the text has exactly one newline; other text leaves
            // both null.
            string[] RigaDescrizione = MyItem.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            if (RigaDescrizione.Length == 2)
            {
                myDispositivo.Descrizione = RigaDescrizione[0];
                myDispositivo.DescrizioneTipo = RigaDescrizione[1];
            }
            myDispositivo.Gruppo = Gruppo;
            // The record keeps the name of the group the item was actually placed in, not the
            // GruppoShow argument.
            myDispositivo.GruppoShow = MyItem.Group.Name;
            myDispositivo.IDRicevitoreVR = -1;
            // Layout test as in Inserisci; for a three-character type, HW, Brand and Sezione come
            // from positions 11, 12 and 13.
            if (codice.Substring(13, 1) != "0")
            {
                myDispositivo.TipoPerifierica = codice.Substring(0, 3).Trim();
                // In the 3-character layout, a type starting with "R" or "I" is radio.
                // IsToAssignAddress is true only for the types in TipiPerifericaBus, which includes
                // "I13". A device can therefore be both radio and bus-addressed.
                myDispositivo.IsViaRadio = Convert.ToBoolean(myDispositivo.TipoPerifierica.Substring(0, 1).ToUpper() == "R" ? true : false);
                if (myDispositivo.TipoPerifierica.Substring(0, 1).ToUpper() == "I")
                {
                    myDispositivo.IsViaRadio = true;
                }
                myDispositivo.TipoPerifierica = codice.Substring(0, 3).Trim();
                myDispositivo.HW = codice.Substring(11, 1);
                myDispositivo.Brand = codice.Substring(12, 1);
                myDispositivo.Sezione = codice.Substring(13, 1);
                myDispositivo.IsToAssignAddress = TipiPerifericaBus.Contains(myDispositivo.TipoPerifierica);
            }
            else
            {
                // Two-character layout: types in this list count as radio, HW, Brand and Sezione
                // are fixed at "0", and no bus address is ever assigned.
                myDispositivo.TipoPerifierica = codice.Substring(0, 2).Trim();
                var TipoBusPeriperica = new List<string>(new string[] {
					"02",
					"03",
					"04",
					"05",
					"06",
					"07",
					"08",
					"09",
					"10",
					"11",
					"12",
					"13",
					"14",
					"16",
					"17",
					"18"
				});
                // Any two-character type outside the list is neither radio nor bus-addressed.
                if (TipoBusPeriperica.Contains(myDispositivo.TipoPerifierica))
                {
                    myDispositivo.IsViaRadio = true;
                }
                myDispositivo.HW = "0";
                myDispositivo.Brand = "0";
                myDispositivo.Sezione = "0";
                myDispositivo.IsToAssignAddress = false;
            }
            // Overrides the -1 set above: radio records start on receiver 0, all others keep -1.
            myDispositivo.IDRicevitoreVR = Convert.ToInt32(myDispositivo.IsViaRadio ? 0 : -1);
            ListaDispositivi_QRCode.Add(myDispositivo);
        }
        /// <summary>
        /// Chiusura della form, ferma il task di lettura
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmAggiungiDispositivi_QRCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close. Only the outbound socket and the timer are stopped here; the
            // server-side listener has its own stop method.
            StopTaskLettura();
        }

    }
}
