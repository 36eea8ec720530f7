/*
 * Lets the user browse a file tree on the panel over FTP, starting in the attachment folder, and
 * pick one file as the email attachment for events. The constructor creates the Comm_FTP client.
 * Load checks that the link type is 2, connects, creates the attachment root if it is missing, and
 * lists it. The navigation handlers build paths and call BrowseDir, which checks the path, fills
 * the grid and sets the toolbar state. The Add buttons write the chosen file name into EMailA or
 * EMailR, as _AttRip selects, for one slot, for the selected events of one group, or for every
 * selected event. FormClosing closes the client.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class frmBrowseFTP1 : Form
    {
        /// <summary>
        /// Shared FTP channel used by every handler. BrowseDir opens and closes it around each
        /// listing, Load and the refresh handler open it, and FormClosing closes it and sets it to
        /// null, so its open state changes from call to call.
        /// </summary>
        public Comm_FTP client;
        /// <summary>
        /// Only Load and the refresh handler set this flag, from their own connection attempts. No
        /// other handler reads it, so it does not follow the open and close that BrowseDir does on
        /// every listing.
        /// </summary>
        private bool bIsConnected;

        /// <summary>
        /// Panel data the dialog reads and edits. SmartLan.EMailA and EMailR receive the chosen
        /// attachment names, Terminali drives the zone filters in isZona and isDouble, and
        /// Descrizioni supplies the event names.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Flat slot in EMailA or EMailR that the single-file paths write (double-click and Add).
        /// The page and all-events buttons do not use it.
        /// </summary>
        private Int32 _SelIndex;
        /// <summary>
        /// Group code, one of the general.IDX_* values, that btnAddPage passes to DeterminaLUBound,
        /// DeterminaLUBound1 and isZona to find which slots belong to the group.
        /// </summary>
        private int _dett;
        /// <summary>
        /// Taken from CommSettings[6] in the constructor. Load reads only its TipoComm.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// Supplies StringheGlobali for every localized text through CercaStringa, and is passed to
        /// the Comm_FTP client.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Passed only to the Comm_FTP constructor.
        /// </summary>
        private IxraVex.frmMain _MyMain;

        #region Metodi privati di gestione della connessione

        /// <summary>
        /// The directory test relies on FtpIsDir throwing. Any exception, including a connection
        /// failure, reads as "not a directory".
        /// </summary>
        private bool isDir(string DirName)
        {
            try
            {
                // The return value is ignored. Only whether the call throws decides the result.
                client.FtpIsDir(DirName);
                // Reached only when FtpIsDir returned without throwing. Load, the refresh handler
                // and BrowseDir all decide their next step on this result.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Any exception from FtpMakeDir is turned into false.
        /// </summary>
        private bool CreaDir(string DirName)
        {
            try
            {
                // Load and the refresh handler call this only after isDir has reported the root
                // missing. When it returns false they show localized string 107 and do not list
                // anything.
                client.FtpMakeDir(DirName);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the first character of a Unix permission string: "d" means directory and "-" means
        /// file. Any other character falls back to an FTP query. An empty or null string throws and
        /// gives false.
        /// </summary>
        private bool isUnixDirectory(string DirName, string Privileges) //- restituisce true se la stringa di privilegi inizia per d sulle macchine Unix
        {
            try
            {
                switch (Privileges.Substring(0, 1))
                {
                    case "d":
                        return true;
                    case "-":
                        return false;
                    default:
                        // This fallback ignores Privileges and asks the server about DirName, so
                        // its result depends on the FTP connection in the same way as isDir.
                        return isDir(DirName); //- metodo alternativo
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lists DirName into the grid. The connection is opened just for the listing and closed
        /// right after.
        /// </summary>
        private void BrowseDir(string DirName)
        {
            // The folder check runs before this method opens its own connection below.
            bool _b = isDir(DirName);

            string _TipoFile = "";
            string _DirFile = "";
            string _Date = "";
            // _ff stays null when FtpListDir fills nothing. The null check below then leaves the
            // grid empty.
            Comm_FTP.File_Directory[] _ff = null;

            // Cleared before the check, so a failed browse leaves the grid empty rather than
            // showing the old folder.
            udBrowse.Rows.Clear();
            if (_b)
            {
                // Opens a connection only for the listing. It is closed again as soon as
                // FtpListDir returns, so the rows are built from the returned array alone.
                client.ApriConnessione();
                // Only a result code of 0 fills the grid. Any other code leaves the grid empty
                // without a message.
                Byte _res = client.FtpListDir(DirName, ref _ff);
                // The connection is closed before the result code is checked, so a non-zero code
                // also leaves it closed. If FtpListDir throws, the exception leaves BrowseDir
                // before this close and goes to the caller.
                client.ChiudiConnessione();
                if (_res == 0)
                {
                    if (_ff != null)
                    {
                        for (int _i = 0; _i < _ff.Length; _i++)
                        {
                            // Skips the current and parent entries. Going up is done with
                            // tsLivelloSuperiore instead.
                            if (_ff[_i].Name != "." && _ff[_i].Name != "..")
                            {
                                // Entries whose type is neither "d" nor "-" are not listed.
                                if (_ff[_i].Type == "d" || _ff[_i].Type == "-")
                                {
                                    // Each row has six cells: [0] type code, [1] icon from
                                    // imageList1, [2] trimmed name, [3] size text, [4] type label,
                                    // [5] date text. The grid handlers read Cells[0] as the type
                                    // and Cells[2] as the name, so those two positions must not
                                    // move.
                                    Object[] _oo = new Object[6];
                                    if (_ff[_i].Type == "d")
                                    {
                                        // Code "0" marks a folder. The double-click, Enter and Add
                                        // handlers turn it into 0 with Convert.ToByte and open the
                                        // folder.
                                        _oo[0] = "0";
                                        _oo[1] = imageList1.Images[0];
                                        _DirFile = _ff[_i].Size;
                                        // The type labels are fixed English words and are not
                                        // taken from the string table, unlike the column headers.
                                        _TipoFile = "Folder";
                                    }
                                    else if (_ff[_i].Type == "-")
                                    {
                                        // Code "1" marks a file. Double-click and Add assign it as
                                        // an attachment, and AfterSelectChange enables delete only
                                        // for this code.
                                        _oo[0] = "1";
                                        _oo[1] = imageList1.Images[1];
                                        _DirFile = _ff[_i].Size;
                                        _TipoFile = "File";
                                    }
                                    _Date = _ff[_i].Date;
                                    // Names are trimmed here, so the attachment written by the Add
                                    // buttons and the path built by delete both use the trimmed
                                    // form.
                                    _oo[2] = _ff[_i].Name.Trim();
                                    _oo[3] = _DirFile;
                                    _oo[4] = _TipoFile;
                                    _oo[5] = _Date;


                                    // Rows are added in the order FtpListDir returns them. No
                                    // sorting is done here.
                                    udBrowse.Rows.Add(_oo);
                                }
                            }
                        }
                    }
                }

                // At the attachment root, with or without the trailing slash, going up is
                // disabled. This keeps the user inside the attachment tree.
                if (DirName.Trim() == sPathDirAttach.Trim() || DirName.Trim() == sPathDirAttach1.Trim())
                {
                    // tsLocalBrowse is enabled after any successful folder check, whatever folder
                    // is shown.
                    tsLocalBrowse.Enabled = true;
                    tsLivelloSuperiore.Enabled = false;
                }
                else
                {
                    tsLocalBrowse.Enabled = true;
                    tsLivelloSuperiore.Enabled = true;
                }
                // Nothing is selected after a reload, so deleting stays off until
                // AfterSelectChange turns it back on.
                tsEliminaFile.Enabled = false;
                tsEliminaFile.Enabled = false;
            }
            else
            {
                // When the path is not a folder, the grid stays cleared and the up button keeps
                // its previous state. Only browse and delete are turned off.
                tsLocalBrowse.Enabled = false;
                tsEliminaFile.Enabled = false;
                // Shows localized string 108 of table 9434. txtAddress is not changed here, so
                // text typed by the user stays in the box even though nothing is listed.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 108, true));
            }
        }
        #endregion

        #region Funzioni di servizio

        /// <summary>
        /// Gives the range of item indices within one group, always starting at 0. The upper bound
        /// is exclusive. btnAddPage adds these indices to the offset from DeterminaLUBound1.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Each group is tested by a separate if, not else-if. A group that matches no block
            // leaves LBound and UBound as the caller passed them. btnAddPage passes 0 and 0, so
            // its loops then run zero times and the dialog just closes.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone groups include the doubling slots. For example, with MAX_NUM_ZONE 8 and
                // MAX_NUM_ZONE_DOUBLING 8 the range is 0 to 16, and isZona then rejects indices 8
                // to 15 in the first pass of btnAddPage.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tamper covers only physical terminals and has no doubling slots, so its
                // range is MAX_NUM_ZONE long.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                // Every partition-based group has MAX_NUM_PARTIZIONI entries. DeterminaLUBound1
                // adds the same count once for each such group when it builds the offsets.
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                // Same range as the zone alarm. btnAddPage also runs its doubled-slot pass for
                // this group.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                // Same zone-sized range. isZona does not filter this group, so btnAddPage visits
                // every index, including the doubling slots.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // IDX_DISARM_AREA, IDX_FORZINS_PARTIZIONE and IDX_MANCATO_INS_AREA have ranges here
            // but no name branch in CodificaDescrizioneEventi. That method falls back to the
            // string table for them.
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                // User codes, keys, keypads and proximity readers each use their own maximum.
                // DeterminaLUBound1 adds these same constants in this order after the partition
                // groups.
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                // Timers and the phone group each take their own maximum. DeterminaLUBound1 adds
                // them in that order, phone first, followed by the keypad-sized thermostat block.
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            // SUPERTASTO, PANICO and TEST_PERIODICI have fixed sizes of 3, 15 and 4.
            // DeterminaLUBound1 repeats these literals, so they must change together.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
            // The group after IDX_TEST_PERIODICI has no constant of its own. Its range is
            // MAX_NUM_EVENTI_LIBERI - 9 entries.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9);
            }
        }

        /// <summary>
        /// Gives the offset of the group's block inside the flat EMailA/EMailR arrays. Each LBound
        /// is the previous group's UBound, so the blocks sit end to end in the order of the if
        /// statements below. Inserting or resizing a group shifts every block after it.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // Convert.ToInt16 throws OverflowException if a sum goes above 32767, so the total
            // size of all blocks must stay below that. The first block starts at 0, so for zone
            // alarms the flat slot equals the group index.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Example with MAX_NUM_ZONE 8 and MAX_NUM_ZONE_DOUBLING 8: the terminal tamper
                // block runs from 16 to 24, so tamper event 3 is flat slot 19.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Continuing the example with MAX_NUM_PARTIZIONI 4: full-arm partition alarms take
                // slots 24 to 27, with UBound 28.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                // In the same example, perimeter partition alarms follow at slots 28 to 31.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // The exclusion block is zone-sized again (ZONE + DOUBLING), which is why its sums
                // repeat that pair. In the example it starts at 36 and ends at 52, after the
                // partition tamper block at 32 to 35.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Real-time zones take the next zone-sized block, 52 to 68 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // From here on, each partition group adds one more MAX_NUM_PARTIZIONI. The number
                // of those terms in LBound equals the number of partition-sized blocks placed
                // before the group: three here, so 68 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                // When checking these long sums, count the MAX_NUM_PARTIZIONI terms. This UBound
                // has eleven, one for each partition-sized group up to and including the exit-time
                // group.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // After the partition groups the order is: codes, keys, keypads, readers, two
            // partition blocks, phone, timers, keypads again, scenarios, programmable items, and
            // then the fixed-size groups. Each LBound below is the UBound of the group before it.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);

            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);

            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);

            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE);
            }
            // The fixed literals add up here: 3 ends the super-key block, 3 + 15 ends the panic
            // block, and 3 + 15 + 4 ends the periodic-test block.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3);
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
            }
            // This last block starts where the periodic-test block ends and is
            // MAX_NUM_EVENTI_LIBERI long here. btnAddPage uses only its LBound and loops over the
            // MAX_NUM_EVENTI_LIBERI - 9 indices given by DeterminaLUBound.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                    + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE
                    + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS
                    + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4 + general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Returns true for every group that is not a zone group, so callers only filter zone
        /// groups. For zone groups, only physical terminals below MAX_NUM_ZONE whose tipo_term is
        /// 0, 2 or 3 count. Higher indices, the doubling slots, always return false here.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // Only these three groups address physical terminals. Every other group returns true
            // below.
            if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // term is the index within the group and also indexes Terminali directly, so
                // Terminali must hold at least MAX_NUM_ZONE entries. With MAX_NUM_ZONE 8, term 10
                // fails this check and returns false, and btnAddPage's second pass handles that
                // doubled slot.
                if (term < general.MAX_NUM_ZONE)
                {
                    // Types 0, 2 and 3 take part. For any other type the event is skipped.
                    if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3)) return true;
                    else return false;
                }
                else return false;
            }
            else return true;
        }
        /// <summary>
        /// Returns the display name of item i in the group. Zone names are trimmed and the others
        /// are returned as stored. An out-of-range index or a missing entry gives "" instead of
        /// throwing.
        /// </summary>
        private String CodificaDescrizioneEventi(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Alarm, tamper and exclusion use the logici names with the group index. Trim
                    // on a null description throws, and the catch below turns that into "".
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups return the stored text untrimmed, so any padding stays in
                    // the result.
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // Codes, keys, keypads, readers, phone numbers and timers each read their own
                    // Descrizioni array with the same index i.
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                // Super keys have no stored name. They use a localized prefix plus a three-digit
                // number, for example i = 0 gives "<text> 001".
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                // Every other group takes a localized string at offset 125 + (i + 1). For example,
                // i = 2 reads entry 128.
                return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);
            }
            catch
            {
                // An index past the end of a Descrizioni array, or a failure in the string lookup,
                // ends up here and gives "".
                return "";
            }
        }

        /// <summary>
        /// Assumes term is a valid index into Terminali. The caller's loop can go up to the zone
        /// group's UBound.
        /// </summary>
        public bool isDouble(int term)
        {
            // Type 3 is also one of the three types isZona accepts. A doubled zone therefore gets
            // its first slot in btnAddPage's first pass and its second slot in the second pass.
            if (_ram.Terminali[term].tipo_term == 3) return true;
            else return false;
        }

        /// <summary>
        /// Bit i of Address selects AddressBook[i]. For example, Address = 5 (bits 0 and 2) gives
        /// "mail0; mail2".
        /// </summary>
        private String CodificaAddress(Int32 Address)
        {
            // The result is built by appending text, so with no bit set the loop adds nothing and
            // the method returns "".
            String _s = "";

            // Convert.ToUInt32 throws OverflowException for a negative Address, which is any value
            // with bit 31 set. That happens on the first iteration and there is no catch here.
            for (Int16 _i = 0; _i < _ram.SmartLan.AddressBook.Length; _i++)
            {
                // Assumes AddressBook has no more than 32 entries, since Address is tested as a
                // 32-bit mask.
                if (myLib.general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(_i)))
                {
                    _s += _ram.SmartLan.AddressBook[_i].EMail + "; ";
                }
            }
            
            // Removes the trailing "; " separator. If no bit is set, the result is "".
            if (_s.Length > 2) _s = _s.Substring(0, _s.Length - 2);
            return _s;
        }

        /// <summary>
        /// Color.FromArgb with three values sets alpha to 255 and throws ArgumentException if any
        /// skin component is outside 0 to 255.
        /// </summary>
        private void ApplicaSkin()
        {
            // The color comes from the shared skin, replacing the color set in the designer.
            Color myColor = Color.FromArgb((int)myLib.general.Skin_Gen_R, (int)myLib.general.Skin_Gen_G, (int)myLib.general.Skin_Gen_B);

            // Only toolStrip1 is recolored. The other controls keep their designer colors.
            toolStrip1.BackColor = myColor;
        }
        #endregion

        #region Membri della classe

        private string IPAddress = "";
        /// <summary>
        /// Both spellings of the root are kept because paths are compared as plain text. txtAddress
        /// may hold either form.
        /// </summary>
        private String sPathDirAttach = "/mnt/card/attach";     //- directory di base dell'email
        /// <summary>
        /// Uploads are built by appending a file name directly to this path, so it must end in '/'.
        /// </summary>
        private String sPathDirAttach1 = "/mnt/card/attach/";       //- directory di base dell'email con backslash
        private string _AttRip = "";
        #endregion

        /// <summary>
        /// _AttRip "0" selects the EMailA list and any other value selects EMailR. _SelIndex is the
        /// slot in the flat array used by the single-file Add.
        /// </summary>
        public frmBrowseFTP1(ref general.Tag_RAM_Globale ram, Int32 SelIndex, string AttRip, 
            int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali, IxraVex.frmMain MyMain)
        {
            // The constructor only stores its arguments and builds the UI. No FTP traffic happens
            // until Load.
            _dett = dett;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _Cliente = Cliente;

            _DatiGlobali = DatiGlobali;
            // The FTP channel settings are taken from entry 6 of CommSettings. Load requires
            // TipoComm == 2 there.
            _DatiSeriale = DatiGlobali.CommSettings[6];
            _MyMain = MyMain;
            // The client must exist before InitializeComponent, because handlers that use it are
            // wired there.
            client = new Comm_FTP(_DatiGlobali, _MyMain);
            InitializeComponent();

            ApplicaSkin();

            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            // All captions come from the localized string table, replacing the placeholder texts
            // set in the designer.
            this.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 100, true);

            // The toolbar tooltips come from table 30012, while the title, label and grid headers
            // use table 9434 and the three Add buttons use table 9433.
            this.tsLocalBrowse.ToolTipText = myLib.StringheFunct.CercaStringa(30012, _DatiGlobali.StringheGlobali, 100, true);
            this.tsEliminaFile.ToolTipText = myLib.StringheFunct.CercaStringa(30012, _DatiGlobali.StringheGlobali, 101, true);
            this.tsRefresh.ToolTipText = myLib.StringheFunct.CercaStringa(30012, _DatiGlobali.StringheGlobali, 102, true);
            this.tsLivelloSuperiore.ToolTipText = myLib.StringheFunct.CercaStringa(30012, _DatiGlobali.StringheGlobali, 103, true);

            lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 101, true);
            // The type-code and icon columns get empty headers. The columns are addressed by their
            // keys TipoRiga, FileDir, Nome, Dimensione, Tipo and Data.
            ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 102, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 103, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 104, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 105, true);
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
        }

        /// <summary>
        /// The dialog only works over the TCP link. With any other TipoComm it shows a message and
        /// closes before touching FTP.
        /// </summary>
        private void frmBrowseFTP1_Load(object sender, EventArgs e)
        {
            try
            {
                if (_DatiSeriale.TipoComm != 2)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(181, _DatiGlobali.StringheGlobali, 0, true));
                    // Close is called from inside Load. The return stops the rest of Load from
                    // running after it.
                    Close();
                    return;
                }

                // A connection attempt that throws is retried once. A non-zero return code is not
                // retried.
                try
                {
                    // A return code of 0 means connected. Any other value leaves bIsConnected
                    // false.
                    if (client.ApriConnessione() == 0) bIsConnected = true;
                    else bIsConnected = false;
                }
                catch
                {
                    try
                    {
                        if (client.ApriConnessione() == 0) bIsConnected = true;
                        else bIsConnected = false;
                    }
                    catch
                    {
                        bIsConnected = false;
                    }
                }
            }
            catch
            {
                // An exception outside the inner attempts also counts as not connected and leads
                // to the close path below.
                bIsConnected = false;
               
            }

            // On failure every browsing control is disabled before closing, so handlers that run
            // during Close find nothing active.
            if (!bIsConnected)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30012, _DatiGlobali.StringheGlobali, 104, true));
                txtAddress.Enabled = false;
                ugBrowse.Enabled = false;
                btnGO.Enabled = false;
                tsLocalBrowse.Enabled = false;
                tsEliminaFile.Enabled = false;
                tsLivelloSuperiore.Enabled = false;
                // After the controls are disabled, the dialog closes without listing anything.
                Close();
                return;
            }

            // Creates the attachment root on first use. If creation fails, the grid stays empty
            // and the path box stays unset.
            if (!isDir(sPathDirAttach))
            {
                if (!CreaDir(sPathDirAttach))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 107, true));
                }
                else
                {
                    // The root is listed without its trailing slash. This still matches
                    // BrowseDir's root check, so the up button starts disabled.
                    BrowseDir(sPathDirAttach);
                    txtAddress.Text = sPathDirAttach;
                }
            }
            else
            {
                BrowseDir(sPathDirAttach);
                txtAddress.Text = sPathDirAttach;
            }
        }

        /// <summary>
        /// A folder row opens that folder. A file row assigns the file to the single event
        /// _SelIndex and closes the dialog.
        /// </summary>
        private void ugBrowse_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                // The wait cursor is restored on both the normal path and the catch path.
                Cursor = Cursors.WaitCursor;

                // Column 0 holds a byte, so Convert.ToByte turns "0" and "1" back into the switch
                // values.
                switch (Convert.ToByte(e.Row.Cells[0].Value))
                {
                    case 0:
                        string _temp2 = "";

                        // Avoids a double slash when the current folder is the FTP root.
                        if (txtAddress.Text == "/") _temp2 = "/" + e.Row.Cells[2].Value.ToString();
                        else _temp2 = txtAddress.Text + "/" + e.Row.Cells[2].Value.ToString();
                        // Example: with the current folder "/mnt/card/attach" and a row named
                        // "img", the new path is "/mnt/card/attach/img".
                        BrowseDir(_temp2);
                        // The path box is updated only after BrowseDir, so it still shows the old
                        // folder if BrowseDir throws.
                        txtAddress.Text = _temp2;
                        break;
                    case 1:
                        // Reads the name from the selected row, not from e.Row. With single-row
                        // selection, these are the same row.
                        if (_AttRip == "0") _ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        else _ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        // Closing here ends the dialog with only slot _SelIndex changed in the
                        // list that _AttRip selects.
                        this.Close();
                        break;
                }
                Cursor = Cursors.Default;
            }
            catch
            {
                // Any failure, such as cell 0 not converting to a byte, only restores the cursor.
                // The dialog stays open.
                Cursor = Cursors.Default;
                return;
            }
        }

        /// <summary>
        /// Enter opens the selected folder. Files are not assigned from the keyboard and need Add
        /// or a double-click.
        /// </summary>
        private void ugBrowse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Exactly one selected row is needed. With none or several selected, Enter
                    // does nothing.
                    if (ugBrowse.Selected.Rows.Count == 1)
                    {
                        // Only case 0 is handled, so Enter on a file row (code 1) does nothing
                        // here.
                        switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                        {
                            case 0:
                                string _temp2 = "";

                                if (txtAddress.Text == "/") _temp2 = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                else _temp2 = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                BrowseDir(_temp2);
                                txtAddress.Text = _temp2;
                                break;
                        }
                    }

                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Delete is allowed only for a single file in the attachment root. With no row selected,
        /// the button keeps its previous state.
        /// </summary>
        private void ugBrowse_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // The trimmed texts are compared, so spaces around the path in txtAddress do not
            // matter. Both root spellings count.
            if (txtAddress.Text.Trim() == sPathDirAttach.Trim() || txtAddress.Text.Trim() == sPathDirAttach1.Trim())
            {
                if (ugBrowse.Selected.Rows.Count == 1)
                {
                    // Only file rows (type 1) enable delete. Folders cannot be removed from this
                    // dialog.
                    if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1) tsEliminaFile.Enabled = true;
                    else tsEliminaFile.Enabled = false;
                }
            }
            else
            {
                tsEliminaFile.Enabled = false;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Lists the trimmed text as it stands. If isDir rejects it, BrowseDir clears the
                // grid and shows its not-a-folder message.
                BrowseDir(txtAddress.Text.Trim());

                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the path box does the same listing as btnGO.
            if (e.KeyChar == '\r')
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    BrowseDir(txtAddress.Text.Trim());

                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Drops the client after closing it. Handlers that run after this point would fail on
        /// null.
        /// </summary>
        private void frmBrowseFTP1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ChiudiConnessione is called whatever the value of bIsConnected.
            client.ChiudiConnessione();
            client = null;
        }

        private void btnGO_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Same listing as Enter in the path box. The cursor is restored on both paths.
                BrowseDir(txtAddress.Text.Trim());

                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the dialog from any control.
        /// </summary>
        private void frmBrowseFTP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Escape) this.Close();
        }

        /// <summary>
        /// With nothing selected, this clears the attachment of event _SelIndex and closes. With a
        /// folder selected, it only opens the folder.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When several rows are selected, only the first one is used.
            if (ugBrowse.Selected.Rows.Count > 0)
            {
                switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                {
                    case 0:
                        try
                        {
                            string _temp2 = "";

                            if (txtAddress.Text == "/") _temp2 = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            else _temp2 = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            BrowseDir(_temp2);
                            txtAddress.Text = _temp2;
                        }
                        catch
                        {
                            Cursor = Cursors.Default;
                        }


                        // The folder case does not close the dialog, so the user can keep browsing
                        // and then press Add on a file.
                        break;
                    case 1:
                        if (_AttRip == "0")
                        {
                            // This branch is reached only with at least one selected row, so the
                            // empty case here cannot occur.
                            if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailA[_SelIndex].Attachment = "";
                            else _ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        else
                        {
                            if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailR[_SelIndex].Attachment = "";
                            else _ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        this.Close();
                        break;
                }
            }
            else
            {
                if (_AttRip == "0") _ram.SmartLan.EMailA[_SelIndex].Attachment = "";
                else _ram.SmartLan.EMailR[_SelIndex].Attachment = "";
                this.Close();
            }
        }

        /// <summary>
        /// Applies the chosen file, or an empty attachment when no row is selected, to every event
        /// of the current group that has Sel set. Unselected events keep their attachment.
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            // Both pairs start at 0, which is what DeterminaLUBound leaves for a group it does not
            // know.
            short LBound = 0;
            short UBound = 0;
            short LBound1 = 0;
            short UBound1 = 0;

            DeterminaLUBound(_dett, ref LBound, ref UBound);
            // The loop bound comes from DeterminaLUBound. DeterminaLUBound1 supplies the offset
            // LBound1 that moves each group index to its slot in the flat array.
            DeterminaLUBound1(_dett, ref LBound1, ref UBound1);

            // _i is the index within the group. _i + LBound1 is the slot in the flat array.
            for (short _i = LBound; _i < UBound; _i++)
            {
                // For the zone groups this skips the doubling indices and terminals of other
                // types. Every index of the other groups passes.
                if (isZona(_dett, _i))
                {
                    if (_AttRip == "0")
                    {
                        // Only events with Sel set are changed. Sel itself is not reset here.
                        if (_ram.SmartLan.EMailA[_i + LBound1].Sel)
                        {
                            // Cells[2] is written whatever the row type in Cells[0] is. With no
                            // row selected, the attachment is cleared.
                            if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailA[_i + LBound1].Attachment = "";
                            else _ram.SmartLan.EMailA[_i + LBound1].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                    }
                    else
                    {
                        if (_ram.SmartLan.EMailR[_i + LBound1].Sel)
                        {
                            if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailR[_i + LBound1].Attachment = "";
                            else _ram.SmartLan.EMailR[_i + LBound1].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                    }
                }
            }

            // Doubled zones keep their second slot MAX_NUM_ZONE entries past the first, inside the
            // same group block. This second pass reaches the slots that isZona rejects.
            if (_dett == general.IDX_ALLARME_ZONA | _dett == general.IDX_ESCLUSIONE_ZONA)
            {
                // Example with MAX_NUM_ZONE 8: if terminal 2 has tipo_term 3, its second slot is
                // LBound1 + 2 + 8, inside the group's doubling range.
                for (short _i = LBound; _i < UBound; _i++)
                {
                    // Only terminals with tipo_term 3 have a doubled slot.
                    if (_i < general.MAX_NUM_ZONE && isDouble(_i))
                    {
                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[_i + LBound1 + general.MAX_NUM_ZONE].Sel)
                            {
                                if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailA[_i + LBound1 + general.MAX_NUM_ZONE].Attachment = "";
                                else _ram.SmartLan.EMailA[_i + LBound1 + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                        else
                        {
                            if (_ram.SmartLan.EMailR[_i + LBound1 + general.MAX_NUM_ZONE].Sel)
                            {
                                if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailR[_i + LBound1 + general.MAX_NUM_ZONE].Attachment = "";
                                else _ram.SmartLan.EMailR[_i + LBound1 + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                    }
                }
            }

            // The dialog closes after both passes, whether or not any slot changed.
            this.Close();
        }

        /// <summary>
        /// Covers every event of every group in the chosen list, limited only by the Sel flag. The
        /// group is ignored here.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Walks flat slots 0 to MAX_NUM_EVENTI - 1 directly, so the lists must hold at least
            // MAX_NUM_EVENTI entries. There is no isZona filtering here, so doubling slots with
            // Sel set are written too.
            for (short _i = 0; _i < general.MAX_NUM_EVENTI; _i++)
            {
                if (_AttRip == "0")
                {
                    if (_ram.SmartLan.EMailA[_i].Sel)
                    {
                        if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailA[_i].Attachment = "";
                        else _ram.SmartLan.EMailA[_i].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                    }
                }
                else
                {
                    if (_ram.SmartLan.EMailR[_i].Sel)
                    {
                        if (ugBrowse.Selected.Rows.Count == 0) _ram.SmartLan.EMailR[_i].Attachment = "";
                        else _ram.SmartLan.EMailR[_i].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                    }
                }
            }
            this.Close();
        }

        /// <summary>
        /// Uploads always go to the attachment root, whatever folder is shown. The remote name is
        /// the local name after the last '\'.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            try
            {
                string _LocalFileName = "";
                string _RemoteFileName = ""; 
                // Cancelling the file dialog skips the upload and leaves the grid unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    _LocalFileName = openFileDialog1.FileName;
                    // The local name after its last '\' (Windows) or '/' (Mono on Linux).
                    string[] vett = _LocalFileName.Split(new char[] { '\\', '/' });
                    // Example: "C:\img\logo.png" gives "/mnt/card/attach/logo.png".
                    _RemoteFileName = sPathDirAttach1 + vett[vett.Length - 1].ToString();
                    Cursor = Cursors.WaitCursor;

                    // If sendfile throws, the reload is skipped and only the cursor is restored.
                    client.sendfile(_LocalFileName, _RemoteFileName);

                    // Reloads the current folder, so a new file appears only when the root is
                    // displayed.
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes the selected entry using the folder currently shown in txtAddress. The button is
        /// enabled only for files in the root.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    // Example: the folder "/mnt/card/attach" and the row "a.jpg" give
                    // "/mnt/card/attach/a.jpg". The Text of the cell is used, not its Value.
                    Cursor = Cursors.WaitCursor;
                    // The trimmed name is used as shown. This matches how BrowseDir stores names.
                    string _RemoteFileName = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    client.FtpRemoveFileDir(_RemoteFileName);
                    // The reload runs only if the removal did not throw. On a failure the grid
                    // keeps showing the old contents.
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reconnects from scratch by closing first and then opening, retried once if it throws.
        /// Unlike Load, a non-zero return code still counts as connected.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // This close runs outside the try, before any reconnection attempt.
            client.ChiudiConnessione();

            try
            {
                try
                {
                    client.ApriConnessione();
                    bIsConnected = true;
                }
                catch
                {
                    try
                    {
                        client.ApriConnessione();
                        bIsConnected = true;
                    }
                    catch (Exception)
                    {
                        bIsConnected = false;
                    }
                }
            }
            catch
            {
                bIsConnected = false;
            }

            if (!bIsConnected)
            {
                // On failure the browsing controls are disabled, but unlike Load the dialog stays
                // open. tsRefresh is not disabled, so the user can try again.
                txtAddress.Enabled = false;
                ugBrowse.Enabled = false;
                btnGO.Enabled = false;
                tsLocalBrowse.Enabled = false;
                tsEliminaFile.Enabled = false;
                tsLivelloSuperiore.Enabled = false;

                // IPAddress is never assigned in this form, so the message shows it as an empty
                // string.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 106, true) + " " + IPAddress);

                
            }
            else
            {
                try
                {
                    // The root is checked again and created if needed, the same way as in Load.
                    if (!isDir(sPathDirAttach))
                    {
                        if (!CreaDir(sPathDirAttach))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 107, true));
                        }
                        else
                        {
                            // The grid is enabled again here because a previous failed refresh
                            // disabled it.
                            ugBrowse.Enabled = true;
                            BrowseDir(sPathDirAttach);
                            txtAddress.Text = sPathDirAttach;
                        }
                    }
                    else
                    {
                        ugBrowse.Enabled = true;
                        BrowseDir(sPathDirAttach);
                        txtAddress.Text = sPathDirAttach;
                    }
                }
                catch
                {
                    // If the listing throws, the path text keeps its previous value and the cursor
                    // is restored.
                    Cursor = Cursors.Default;
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves to the parent folder by dropping the last path segment. For example,
        /// "/mnt/card/attach/img" gives "/mnt/card/attach". One level under the root, such as
        /// "/mnt", gives "/".
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Starting from "/" makes the rebuilt path always absolute, even for relative
                // text. For example, "a/b" gives "/a".
                string _temp1 = "/";
                // The last segment is always dropped, whether or not it is empty.
                string[] vettSelDir = txtAddress.Text.Split(new char[] { '/' });

                // With a trailing slash, "/mnt/card/attach/" ends with an empty segment, and that
                // is the one dropped, so the result is "/mnt/card/attach". At the root, "/" gives
                // "/".
                for (int _i = 0; _i < vettSelDir.Length - 1; _i++)
                {
                    // Empty segments from leading, trailing or doubled slashes are skipped, so
                    // "/a//b" gives "/a".
                    if (vettSelDir[_i].Trim() != "")
                    {
                        _temp1 = _temp1 + vettSelDir[_i] + "/";
                    }
                }

                // Removes the trailing slash, but keeps "/" when only the root is left.
                if (_temp1.Length > 1) _temp1 = _temp1.Substring(0, _temp1.Length - 1);
                Cursor = Cursors.WaitCursor;
                BrowseDir(_temp1);

                Cursor = Cursors.Default;

                // The path box is set only after BrowseDir succeeds.
                txtAddress.Text = _temp1;


            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }
        
        
    }
}
