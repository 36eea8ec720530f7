// Stand-in for one panel reached through the cloud: its memory image (DirectPrimeRead/DirectPrimeWrite at the 64-bit
// address the program sends, which already holds the device: myLib.general.ConvertiIndirizzoPeriferica), the answers of
// its commands (DirectPrimeCommand) computed from its state, and the files of its LAN board (Ftp*). Started from
// --panel MODEL:FIRMWARE:PIN[:NAME], e.g. PX040:4.07:123456 (family PR = Centrale5, PX = Centrale6).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Cloud
{
    class Panel
    {
        /// <summary>The panel's identity, 12 ASCII bytes "4.07 PX040  " (maps_400 spring_k_software_data, both families).</summary>
        const ulong K_REVISION = 0x1A002400;
        /// <summary>
        /// The installer PIN, 6 bytes, a digit a byte, 0xFF unused (inferred: from maps_400 spring_exf_pin_codici
        /// 0x1407E360 + 6 * MAX_NUM_CODICI_PER_PIN 500 of InizializzaVariabili_4, both families; only the 4.0x address
        /// tables hold real addresses).
        /// </summary>
        const ulong PIN_INSTALLATORE = 0x1407E360 + 6 * 500;
        /// <summary>
        /// The slots of the name tables' addresses (4 bytes, little-endian) at K_REVISION + 20 + offset (both families'
        /// Map: k_sw_str_aree, _zone, _codici, ..., _ev_prog, _sensorivideo, _schedeTapparella ... _scenariuscite).
        /// </summary>
        static readonly int[] STR_SLOTS = { 0, 4, 8, 12, 16, 20, 24, 28, 32, 36, 40, 48, 68, 72, 788, 792, 796, 800, 804, 808 };
        /// <summary>
        /// Where the name tables lie, 64 KiB each (inferred: their place in the panel is in no code; the program only
        /// follows the slots, so any range apart from the addresses it reads directly serves).
        /// </summary>
        const ulong STR_TABLES = 0x1A100000;
        /// <summary>The terminals, 12 bytes each, the type at [11] (maps_400 spring_exf_prg_terminals, MAX_NUM_TERMINALI 1005).</summary>
        const ulong TERMINALI = 0x140704F8;
        const int NUM_TERMINALI = 1005;
        /// <summary>
        /// The timers' astronomical offsets, sunset and sunrise an Int32 each (maps_400 spring_exf_prg_astro_watch,
        /// MAX_NUM_ASTRO_WATCH 40 entries of 8 bytes); 100000 in both marks a timer that is not astronomical.
        /// </summary>
        const ulong ASTRO_WATCH = 0x14100894;
        const int NUM_ASTRO_WATCH = 40;
        /// <summary>
        /// The keypads' then the probes' thermostat links, 2 bytes each (maps_400 spring_exf_prg_ntc, MAX_NUM_TASTIERE_EVENTI 30
        /// and MAX_NUM_SONDATERMICA_EVENTI 15); 65535 marks an unused one.
        /// </summary>
        const ulong PRG_NTC = 0x1410B7A8;
        const int NUM_PRG_NTC = 45;
        const int PAGE = 4096;

        public readonly int Id;
        public readonly string Name, Model, Firmware, Serial;
        readonly Dictionary<ulong, byte[]> pages = new Dictionary<ulong, byte[]>();
        // The LAN board's file system: full path -> content, and the folders made.
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        readonly HashSet<string> folders = new HashSet<string> { "/" };

        public Panel(int id, string spec)
        {
            string[] f = spec.Split(':');
            Id = id;
            Model = f[0];
            Firmware = f[1];
            Name = f.Length > 3 ? f[3] : Model + " " + id;
            Serial = id.ToString("D16");
            Write(K_REVISION, Encoding.ASCII.GetBytes((Firmware + " " + Model).PadRight(12)), 12);
            byte[] pin = Enumerable.Repeat((byte)0xFF, 6).ToArray();
            for (int i = 0; i < f[2].Length && i < 6; i++)
                pin[i] = (byte)(f[2][i] - '0');
            Write(PIN_INSTALLATORE, pin, 6);
            for (int i = 0; i < STR_SLOTS.Length; i++)
                Write(K_REVISION + 20 + (ulong)STR_SLOTS[i], BitConverter.GetBytes((uint)(STR_TABLES + (ulong)i * 0x10000)), 4);
            // A blank panel, as the panel stand-in (libdriver.c immagine_crea) makes one: every terminal unused (type 4, what
            // the program's EliminaTerminale writes), every timer ordinary and every thermostat link unused.
            byte[] terminali = new byte[12 * NUM_TERMINALI];
            for (int i = 0; i < NUM_TERMINALI; i++)
                terminali[12 * i + 11] = 4;
            Write(TERMINALI, terminali, terminali.Length);
            for (int i = 0; i < 2 * NUM_ASTRO_WATCH; i++)
                Write(ASTRO_WATCH + 4 * (ulong)i, BitConverter.GetBytes(100000), 4);
            Write(PRG_NTC, Enumerable.Repeat((byte)0xFF, 2 * NUM_PRG_NTC).ToArray(), 2 * NUM_PRG_NTC);
        }

        /// <summary>The entry of GetDevices (MyCloud.Par_Ret_DEV): family "PR"/"PX", model number "240", firmware "4" "07".</summary>
        public Dictionary<string, object> Device()
        {
            string[] fw = Firmware.Split('.');
            return new Dictionary<string, object>
            {
                { "Id", Id }, { "Name", Name }, { "SerialNumber", Serial }, { "ModelFamily", Model.Substring(0, 2) },
                { "ModelNumber", int.Parse(Model.Substring(2)).ToString() }, { "FirmwareVersionMajor", fw[0] },
                { "FirmwareVersionMinor", fw.Length > 1 ? fw[1] : "00" }
            };
        }

        public byte[] Read(ulong address, int num)
        {
            byte[] data = new byte[num];
            for (int i = 0; i < num; i++)
            {
                byte[] page;
                ulong a = address + (ulong)i;
                if (pages.TryGetValue(a / PAGE, out page))
                    data[i] = page[a % PAGE];
            }
            return data;
        }

        public void Write(ulong address, byte[] data, int num)
        {
            for (int i = 0; i < num && i < data.Length; i++)
            {
                ulong a = address + (ulong)i;
                byte[] page;
                if (!pages.TryGetValue(a / PAGE, out page))
                    pages[a / PAGE] = page = new byte[PAGE];
                page[a % PAGE] = data[i];
            }
        }

        /// <summary>
        /// A command's answer, at most respLen bytes, or null for a command this stand-in does not carry out. The codes are
        /// those the program's callers send over the cloud where the serial link calls the driver function named.
        /// </summary>
        public byte[] Command(int command, int respLen, byte[] data)
        {
            byte[] answer;
            switch (command)
            {
                case 0:
                    // The licence read (globaldef PrimeAPIReqType.PRIME_GETPROTEZIONE_CLOUD, a placeholder 0, as Comm.AggiungiDispositivoInConf's
                    // VerificaBloccoPrimeLanPrimeX/VerificaLicenzaVocePrimeX send it): no licence held, so [3] != 2 and
                    // every licence bit clear.
                    answer = new byte[32];
                    break;
                case 13:
                    // read_status: the 54-byte status frame (its layout: Centrale6 Map.StatusFrame.cs): [6] bit 3 in service, [8] bit 2
                    // remote connection allowed, bit 4 installer enabled, [9] the system byte with sysFLAG_DISINSERITA
                    // (bit 0) set, as nothing arms an area here.
                    answer = new byte[54];
                    answer[6] = 1 << 3;
                    answer[8] = (1 << 2) | (1 << 4);
                    answer[9] = 1 << 0;
                    // The program's cloud branches read the system byte one place further on (buffer[ucByteSystem]) than its
                    // serial ones (ucByteSystem - 1), while both read the flag bytes [6]-[8] at the same places: the
                    // answer carries the system byte at [10] as well.
                    answer[10] = answer[9];
                    break;
                case 19:
                    // prog_session (Centrale6 Comm.Programmazione_ON_OFF): [0] 0 enters programming, 1 leaves it, 2 leaves
                    // it after an error; the memory image is written the same either way.
                    answer = new byte[1];
                    break;
                case 23:
                    // info_centrale: serial [0..15], description [16..31], brand little-endian [32..33].
                    answer = new byte[34];
                    Encoding.ASCII.GetBytes(Serial).CopyTo(answer, 0);
                    Encoding.ASCII.GetBytes(Name.PadRight(16).Substring(0, 16)).CopyTo(answer, 16);
                    break;
                case 34:
                    // get_enable_status: [0] non-zero while programming is allowed.
                    answer = new byte[] { 1 };
                    break;
                case 44:
                    // get_lingua: [0] the panel's language, the first of the list.
                    answer = new byte[3];
                    break;
                default:
                    return null;
            }
            return answer.Take(respLen).ToArray();
        }

        /// <summary>
        /// The LAN board's file methods (MyCloud_FTP). Returns an error text, or null with the Data to answer, or with the
        /// bytes of a zip archive (FtpDownloadFiles, unpacked by MyZip.Unzip beside the program's data).
        /// </summary>
        public string Ftp(string method, Dictionary<string, object> p, byte[] payload, out object data, out byte[] zip)
        {
            data = "";
            zip = null;
            string path = p.ContainsKey("Path") ? Norm(Convert.ToString(p["Path"])) : null;
            string[] list = p.ContainsKey("Files") ? ((System.Collections.IEnumerable)p["Files"]).Cast<object>().Select(x => Norm(Convert.ToString(x))).ToArray() : new string[0];
            switch (method)
            {
                case "FtpListDir":
                    if (!folders.Contains(path))
                        return "no folder " + path;
                    data = folders.Where(d => d != "/" && Parent(d) == path).Select(d => Entry(d, "D", 0))
                        .Concat(files.Where(x => Parent(x.Key) == path).Select(x => Entry(x.Key, "F", x.Value.Length))).ToArray();
                    return null;
                case "FtpMakeDir":
                    for (string d = path; d != "/"; d = Parent(d))
                        folders.Add(d);
                    return null;
                case "FtpDeleteDir":
                    if (!folders.Remove(path))
                        return "no folder " + path;
                    foreach (string k in folders.Where(d => d.StartsWith(path + "/")).ToList())
                        folders.Remove(k);
                    foreach (string k in files.Keys.Where(x => x.StartsWith(path + "/")).ToList())
                        files.Remove(k);
                    return null;
                case "FtpRename":
                    {
                        string to = Norm(Convert.ToString(p["NewPath"]));
                        if (files.ContainsKey(path))
                        {
                            files[to] = files[path];
                            files.Remove(path);
                            return null;
                        }
                        if (!folders.Contains(path))
                            return "no file " + path;
                        foreach (string d in folders.Where(d => d == path || d.StartsWith(path + "/")).ToList())
                        {
                            folders.Remove(d);
                            folders.Add(to + d.Substring(path.Length));
                        }
                        foreach (string k in files.Keys.Where(x => x.StartsWith(path + "/")).ToList())
                        {
                            files[to + k.Substring(path.Length)] = files[k];
                            files.Remove(k);
                        }
                        return null;
                    }
                case "FtpDeleteFiles":
                    foreach (string k in list)
                        files.Remove(k);
                    return null;
                case "FtpReset":
                    // The board restarts its services: nothing it holds changes.
                    return null;
                case "FtpDownloadFiles":
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (ZipArchive a = new ZipArchive(ms, ZipArchiveMode.Create, true))
                            foreach (string k in list.Where(files.ContainsKey))
                                using (Stream s = a.CreateEntry(k.Substring(k.LastIndexOf('/') + 1)).Open())
                                    s.Write(files[k], 0, files[k].Length);
                        zip = ms.ToArray();
                    }
                    return null;
                case "FtpUploadFiles":
                    {
                        // The archive general.ComprimiFileSuArchivio makes: each entry under its folder on the board.
                        int n = 0;
                        using (ZipArchive a = new ZipArchive(new MemoryStream(payload), ZipArchiveMode.Read))
                            foreach (ZipArchiveEntry e in a.Entries.Where(x => x.Name != ""))
                                using (MemoryStream content = new MemoryStream())
                                {
                                    e.Open().CopyTo(content);
                                    string k = Norm(e.FullName);
                                    files[k] = content.ToArray();
                                    for (string d = Parent(k); d != "/"; d = Parent(d))
                                        folders.Add(d);
                                    n++;
                                }
                        data = n.ToString();
                        return null;
                    }
            }
            return "unknown method " + method;
        }

        static Dictionary<string, object> Entry(string path, string type, int size)
        {
            return new Dictionary<string, object>
            {
                { "Name", path.Substring(path.LastIndexOf('/') + 1) }, { "Type", type }, { "Permissions", type == "D" ? "rwxr-xr-x" : "rw-r--r--" },
                { "Number", 1 }, { "User", "root" }, { "Group", "root" }, { "Size", size }, { "Date", DateTime.Now.ToString("yyyy-MM-dd HH:mm") }
            };
        }

        /// <summary>"\mnt\card\a.png", "mnt/card/a.png/" and "/mnt//card/a.png" are all "/mnt/card/a.png".</summary>
        static string Norm(string path)
        {
            return "/" + string.Join("/", path.Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
        }

        static string Parent(string path)
        {
            int i = path.LastIndexOf('/');
            return i <= 0 ? "/" : path.Substring(0, i);
        }
    }
}
