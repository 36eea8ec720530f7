/*
 * Loads a panel's stored programming from the Firebird archive into a source memory image,
 * choosing the loader by the source firmware prefix, and carries data over into a target image
 * meant for another firmware and panel type. EseguiCaricamentoSoluzione builds and initializes
 * _RamGlobaleSOURCE and then runs the matching loader; for 5.0 that loader is
 * LoadProgrammazioneTiny_50. TrasformaBuffer works on the raw source and target byte buffers.
 * EseguiConversioneNexus and EseguiConversioneViaRadio copy structured sections from a source
 * image into a target image passed by reference. When the source firmware string is exactly 1.0x
 * or 2.0x and the target is exactly 3.0x, zone and terminal numbers in macros and in alien map
 * objects are renumbered through conv_zona_term_20_30, and the database loaders share
 * progressBar2, _NumeroSerie and _NomeData, which must be set before they run.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione: Form
    {
        // Simboli globali usati nel programma.
        public globaldef.globaldatatype	_DatiGlobali;
        /// <summary>
        /// _RamGlobaleSOURCE is replaced with a newly built image each time
        /// EseguiCaricamentoSoluzione matches a firmware prefix, and the full loader fills it;
        /// _RamGlobaleDEST is the image that LoadMappeAlien reads into and renumbers.
        /// </summary>
        public general.Tag_RAM_Globale _RamGlobaleSOURCE, _RamGlobaleDEST;
        /// <summary>
        /// Selects the panel's records in the archive; every Load call in this file passes it,
        /// including the reload of maps into the target image.
        /// </summary>
        public int _NumeroSerie;
        /// <summary>
        /// Handed to the connection helper to name the database to open; both loaders here depend
        /// on it.
        /// </summary>
        public string _NomeData;
 
        /// <summary>
        /// Compared in two ways: its first three characters pick the loader in
        /// EseguiCaricamentoSoluzione, while the renumbering checks compare the whole string with
        /// "1.0x" or "2.0x". It must hold at least three characters, or Substring throws.
        /// </summary>
        private string _FirmwareSOURCE;
        /// <summary>
        /// Only the exact value "3.0x" turns on renumbering of zone and terminal numbers; any other
        /// target string gets plain copies.
        /// </summary>
        private string _FirmwareDEST;
        /// <summary>
        /// The source type is passed to the memory image constructor, and both source and target
        /// types are passed to dll_convert_prog_data.
        /// </summary>
        private byte _TipoCentraleSOURCE;
        private byte _TipoCentraleDEST;

        /// <summary>
        /// Raw program buffers used by TrasformaBuffer. On its direct copy path, each target buffer
        /// must be at least as long as its source buffer, or the copy throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] BuffPrgSOURCE_EXF;
        private byte[] BuffPrgSOURCE_EEP;
        private byte[] BuffPrgDEST_EXF;
        private byte[] BuffPrgDEST_EEP;
        /// <summary>
        /// Passed by ref to general.Inizializza before each load, then given to LoadModiInserimento
        /// and LoadChiavi, so those two loaders see whatever Inizializza left in it.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _ClienteSRC;

        /// <summary>
        /// Shared by both database loaders. It is shown when loading starts and hidden again at the
        /// end, and each loader resets Value and Maximum for its own number of steps.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;

		


      
        
        /// <summary>
        /// Reads every programming section of panel _NumeroSerie into _RamGlobaleSOURCE over one
        /// connection, one Load call per section, and advances progressBar2 after each call or
        /// small group of calls. All loaders write into the same image passed by ref, and later
        /// calls receive the image already filled by earlier ones, so keep the existing order when
        /// adding sections. If the connection cannot be opened, nothing is loaded and no error is
        /// reported here.
        /// </summary>
        private void LoadProgrammazioneTiny_50()
        {
            //Carica tutti i dati FIRM dall'archivio.

            Database lclDb = new Database((frmMain)null, _DatiGlobali.StringheGlobali);

            // A single connection is opened once and reused by every loader below, then closed at
            // the end of the block.
            FirebirdSql.Data.FirebirdClient.FbConnection Connessione = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // Everything below, including hiding the bar and closing the connection, happens only
            // when the helper returns true.
            if (myLib.general.ApriChiudiConnessione(ref Connessione, "SYSDBA", "masterkey", _NomeData, true) == true)
            {
                // Value++ past Maximum throws ArgumentOutOfRangeException, so Maximum must stay at
                // least as large as the number of increments below; adding a step to the bar means
                // raising this value too.
                progressBar2.Maximum = 59;
                // Value is reset so that a count left from an earlier run or from LoadMappeAlien
                // does not carry over.
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // Where several Load calls sit between two increments, as with the key loaders,
                // codes and PINs, or the CIAS and NVR block, they count as one step of the bar.
                lclDb.LoadAree(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Unlike most loaders, this one and LoadChiavi also receive the customer data
                // prepared by general.Inizializza.
                lclDb.LoadModiInserimento(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadTelefono(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadMacro(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadChiavi(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE, _ClienteSRC);
                lclDb.LoadKey(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadKeyInfo(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadCodici(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadPin(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadCodiciTasti(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadEvento_30(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadTastiere_40(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadAlienMaps(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadAlienMapObject(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadAlienMapObjectStati(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadFunzTastiere(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadIcona(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadProxi(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadExpander_30(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadTimerEXCEPTION(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadTimerWOD_31(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadTerminali_40(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadUscite(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadZone(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadPulseSettings(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadMessaggi(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadMessaggiBuff(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadDescrizioni(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadDispositivi_40(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Some sections are loaded by a new Load_default instance instead of lclDb; they
                // take the same serial number, connection and image by ref, so they write into the
                // same source image.
                new Load_default().LoadCentrale(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadSmartLan(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartLanAddressBook(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartLanMaps(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartLanMapObject(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartMail(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartKNX(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartLanOnvif(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadSmartLanHttpOut(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadWlsPgmData(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadViaradio_30(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadPatternSirena(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadPrgSirena_40(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadSireneViaRadio_30(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadPrgAssociazioniTerminali(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadPrgChiaviRicevitore(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadPrgExtraRicevitore(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadPrgSensoriRicevitore(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadOutAddr(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.Loadevprogcontatore(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.Loadevprogtempor(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.Loadeventoprogrammabile(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadMacroNexus(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadNumTelNexus(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Each of these Nexus sections uses its own new Load_default instance; none of
                // them shares state with lclDb through anything but the image and the connection.
                new Load_default().LoadSmsNexus(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                new Load_default().LoadAltriparNexus(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                new Load_default().LoadCreditCheckNexus(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                new Load_default().LoadVolumeNexus(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadSirenaLed(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                lclDb.LoadGPRS(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadContactIDTerminali(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                
                //Dal 3.0
                progressBar2.Value++;
                // This increment and the one above complete the steps for LoadGPRS and
                // LoadContactIDTerminali.
                progressBar2.Refresh();
                // From here, several 3.0 and later sections are loaded, and LoadTapparelle_40 and
                // LoadSondeTermiche_40 share the step that follows LoadUsciteDimming_30.
                lclDb.LoadUsciteDimming_30(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadTapparelle_40(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadSondeTermiche_40(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                //Da 3.0 fine

                lclDb.LoadCias(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadCiasAree(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadCiasDispositiviArea(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                // The CIAS, event limit and fog generator loaders form one group that advances the
                // bar once.
                lclDb.LoadEventLim(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNebbiogeni(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                lclDb.LoadZoneAnd(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadVideoTrigger(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNVRCollegatiProg(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNVRProgSingleEvent(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNVRProg(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNVRCfgInbridge(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNVRCfgNVR(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);
                lclDb.LoadNVRCfgIPCS(_NumeroSerie, Connessione, ref _RamGlobaleSOURCE);

                // One last increment for the zone AND, video trigger and NVR group; after it the
                // bar is hidden and the connection closed.
                progressBar2.Value++;
                progressBar2.Refresh();

                progressBar2.Visible = false;
                Connessione.Close();
            }
        }
   
        
		/// <summary>
		/// Picks the loader from the first three characters of _FirmwareSOURCE. "1.0" and "2.0"
		/// share LoadProgrammazioneTiny_10_20, and each of "3.0", "3.1", "4.0" and "5.0" has its
		/// own loader; for example "4.0x" takes the "4.0" case. Every case first builds a new image
		/// for the source panel type and runs general.Inizializza on it, so the loader writes into
		/// an initialized image and not into data from an earlier run. A prefix with no case leaves
		/// _RamGlobaleSOURCE as it was and loads nothing. The result is 0 in every case, so callers
		/// cannot tell the two outcomes apart from it.
		/// </summary>
		private byte EseguiCaricamentoSoluzione()
		{			
            // Throws ArgumentOutOfRangeException if the firmware string is shorter than three
            // characters, and NullReferenceException if it is null.
            switch(_FirmwareSOURCE.Substring(0,3))
			{
                case "1.0":
                    {
                        // The constructor and general.Inizializza run before the loader because
                        // each loader only fills in sections; the image and customer data have to
                        // exist first.
                        _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                        general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
                        LoadProgrammazioneTiny_10_20();
                        break;
                    }
                case "2.0":
                    {
                        _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                        general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
                        LoadProgrammazioneTiny_10_20();
                        break;
                    }
                case "3.0":
                    {
                        _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                        general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
                        LoadProgrammazioneTiny_30();
                        break;
                    }
                case "3.1":
                    {
                        _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                        general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
                        LoadProgrammazioneTiny_31();
                        break;
                    }
                case "4.0":
                    {
                        _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                        general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
                        LoadProgrammazioneTiny_40();
                        break;
                    }
                case "5.0":
                    {
                        _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                        general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
                        LoadProgrammazioneTiny_50();
                        break;
                    }
            }
			return 0;
		}

        /// <summary>
        /// Equal start and end values mean no conversion: both source buffers are copied byte for
        /// byte into the target buffers, and target bytes past the source length keep their
        /// contents. Otherwise dll_convert_prog_data receives both bounds, both buffer pairs, the
        /// constant 0 and the two panel types. The result is always 0 on either path.
        /// </summary>
        private byte TrasformaBuffer(int Inizio, int Fine)
        {
            if (Inizio == Fine)
            {
                // The loops run to the source lengths, so the EXF and EEP target buffers must
                // already be allocated and at least as long as the matching source buffers.
                for (int i = 0; i < BuffPrgSOURCE_EXF.Length; i++)
                    BuffPrgDEST_EXF[i] = BuffPrgSOURCE_EXF[i];
               
                for (int i = 0; i < BuffPrgSOURCE_EEP.Length; i++)
                    BuffPrgDEST_EEP[i] = BuffPrgSOURCE_EEP[i];
            }
            else
            {
                dll_convert_prog_data(Inizio, Fine, BuffPrgSOURCE_EXF, BuffPrgDEST_EXF, BuffPrgSOURCE_EEP, BuffPrgDEST_EEP, 0, _TipoCentraleSOURCE, _TipoCentraleDEST);
            }
            return 0;
        }

        /// <summary>
        /// Maps a zone or terminal number from the older numbering to the 3.0 layout, range by
        /// range: below 210 it is unchanged; 210 to 239 are moved to start at 510; 240 to 449 are
        /// moved to start at 1005; 450 and above are moved to start at 1515. Examples: 100 stays
        /// 100, 215 becomes 515, 250 becomes 1015 and 460 becomes 1525.
        /// </summary>
        private ushort conv_zona_term_20_30(ushort terminale)
        {
            const ushort base_term_20 =210;
            const ushort base_pir_20 =240;
            const ushort base_term_30 =510;
            const ushort base_pir_30 =1005;

            if(terminale < base_term_20) return terminale;
            else if(terminale < base_pir_20)//iii terminali cablati
            {
                // Example: 239, the last value of this range, gives 29 + 510 = 539.
                return Convert.ToUInt16((terminale-base_term_20) + base_term_30);
            }
            else if(terminale < (base_pir_20 + base_term_20)) // pir
            {
                // The upper bound of this range is 240 + 210 = 450, so the range holds 210
                // numbers, from 240 to 449.
                return Convert.ToUInt16((terminale-base_pir_20) + base_pir_30);
            }
            else
            {
                // The last range is measured from the combined ends of the earlier ranges, 450 in
                // the old numbering and 1515 in the new one. Inputs above 64470 push the result
                // past 65535, and Convert.ToUInt16 throws OverflowException.
                return Convert.ToUInt16((terminale - (base_pir_20+base_term_20)) + (base_pir_30+base_term_30));
            }
        }
        
        /// <summary>
        /// Copies the smartlink phone book, macros, SMS texts, the altripar values, the credit
        /// check entries and the volume, option and GPRS settings from a source image into the
        /// target image. The parameter named _RamGlobaleSOURCE hides the field of the same name, so
        /// the method reads whichever image the caller passes. Every loop runs to the source array
        /// length, so each target array must be at least as long as its source array, or
        /// IndexOutOfRangeException stops the copy part way. Target entries past the source lengths
        /// are left as they were.
        /// </summary>
        private void EseguiConversioneNexus(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            // Shared scratch value for both the parametro and the paramtro2 renumbering; it is
            // fully overwritten before each use.
            ushort conv=0;

            for (int i = 0; i < _RamGlobaleSOURCE.NumTelSmartlink.Length; i++)
            {
                _RamGlobaleDEST.NumTelSmartlink[i].nome = _RamGlobaleSOURCE.NumTelSmartlink[i].nome;
                // The numero array is filled element by element into the target's existing array,
                // so the target array must already exist with enough room.
                for(int j=0; j< _RamGlobaleSOURCE.NumTelSmartlink[i].numero.Length; j++)
                {
                    _RamGlobaleDEST.NumTelSmartlink[i].numero[j] = _RamGlobaleSOURCE.NumTelSmartlink[i].numero[j];
                }
                _RamGlobaleDEST.NumTelSmartlink[i].macro_index = _RamGlobaleSOURCE.NumTelSmartlink[i].macro_index;
                _RamGlobaleDEST.NumTelSmartlink[i].code_index = _RamGlobaleSOURCE.NumTelSmartlink[i].code_index;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.deviazione = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.deviazione;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.lista_nera_in = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.lista_nera_in;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.lista_nera_out = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.lista_nera_out;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.rifiuta = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.rifiuta;                
            }
            for (int i = 0; i < _RamGlobaleSOURCE.MacroSmartLink.Length; i++)
            {
                _RamGlobaleDEST.MacroSmartLink[i].descrizione = _RamGlobaleSOURCE.MacroSmartLink[i].descrizione;
                _RamGlobaleDEST.MacroSmartLink[i].tipo_macro = _RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro;
                for (int j = 0; j < _RamGlobaleSOURCE.MacroSmartLink[i].parametro.Length; j++)
                {
                    // Macro types 5 and 6 carry a 16-bit zone or terminal number in parametro[0]
                    // (low byte) and parametro[1] (high byte). When renumbering applies, only bytes
                    // 0 and 1 are written in the target. Any other target bytes keep whatever they
                    // already held.
                    if((_RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro==5)||(_RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro==6))
                    {
                        // The comparison is on the exact string: a source written as "2.0" without
                        // the trailing x, or with any other suffix, falls through to the plain
                        // copy.
                        if((_FirmwareSOURCE == "1.0x")||(_FirmwareSOURCE=="2.0x"))
                        {
                            if(_FirmwareDEST == "3.0x")
                            {
                                // Bytes 0 and 1 are read as low byte then high byte. For example,
                                // 215 and 0 give 215, which conv_zona_term_20_30 maps to 515,
                                // written back as 3 and 2. This branch runs on every pass of the j
                                // loop and writes the same two bytes each time.
                                conv = Convert.ToUInt16(_RamGlobaleSOURCE.MacroSmartLink[i].parametro[0] + (_RamGlobaleSOURCE.MacroSmartLink[i].parametro[1] << 8));
                                conv = conv_zona_term_20_30(conv);
                                _RamGlobaleDEST.MacroSmartLink[i].parametro[0] = (byte)Convert.ToUInt16(conv);
                                _RamGlobaleDEST.MacroSmartLink[i].parametro[1] = (byte)(Convert.ToUInt16(conv) >> 8);
                                continue;
                            }
                        }

                        // When no renumbering applies, every byte is copied for types 5 and
                        // 6.
                        _RamGlobaleDEST.MacroSmartLink[i].parametro[j] = _RamGlobaleSOURCE.MacroSmartLink[i].parametro[j];
                    }
                    else
                    {
                        _RamGlobaleDEST.MacroSmartLink[i].parametro[j] = _RamGlobaleSOURCE.MacroSmartLink[i].parametro[j];
                    }
                    
                }
                _RamGlobaleDEST.MacroSmartLink[i].tipo_macro2 = _RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro2;
                // paramtro2 follows the same rules as parametro, but is keyed on tipo_macro2
                // instead of tipo_macro, so the two parameter blocks of one macro can be
                // renumbered independently.
                for (int j = 0; j < _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2.Length; j++)
                {
                    if ((_RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro2 == 5) || (_RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro2 == 6))
                    {
                        if ((_FirmwareSOURCE == "1.0x") || (_FirmwareSOURCE == "2.0x"))
                        {
                            if (_FirmwareDEST == "3.0x")
                            {
                                // Same little-endian reading as for parametro; a 3.0x target with
                                // 1.0x or 2.0x source renumbers only bytes 0 and 1 of this block.
                                conv = Convert.ToUInt16( _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2[0] + (_RamGlobaleSOURCE.MacroSmartLink[i].paramtro2[1] << 8));
                                conv=conv_zona_term_20_30(conv);
                                _RamGlobaleDEST.MacroSmartLink[i].paramtro2[0] = (byte)Convert.ToUInt16(conv);
                                _RamGlobaleDEST.MacroSmartLink[i].paramtro2[1] = (byte)(Convert.ToUInt16(conv) >> 8);
                                continue;
                            }
                        }
                        _RamGlobaleDEST.MacroSmartLink[i].paramtro2[j] = _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2[j];
                    }
                    else
                    {
                        _RamGlobaleDEST.MacroSmartLink[i].paramtro2[j] = _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2[j];
                    }

                    
                }
                // These fields are copied as they are, whatever the macro types or firmware
                // strings.
                _RamGlobaleDEST.MacroSmartLink[i].evento = _RamGlobaleSOURCE.MacroSmartLink[i].evento;
                _RamGlobaleDEST.MacroSmartLink[i].conferma = _RamGlobaleSOURCE.MacroSmartLink[i].conferma;
                _RamGlobaleDEST.MacroSmartLink[i].DescrizioneEvento = _RamGlobaleSOURCE.MacroSmartLink[i].DescrizioneEvento;
            }
            for (int i = 0; i < _RamGlobaleSOURCE.smsSmartLink.Length; i++)
            {
                _RamGlobaleDEST.smsSmartLink[i].sms = _RamGlobaleSOURCE.smsSmartLink[i].sms;
            }


            // altripar, smartlinkvolume, smartlinkopzioni and gprs are copied field by field, so
            // any target field not named here keeps its earlier value.
            _RamGlobaleDEST.altripar.LimiteCredito = _RamGlobaleSOURCE.altripar.LimiteCredito;
            _RamGlobaleDEST.altripar.intervallorichcre = _RamGlobaleSOURCE.altripar.intervallorichcre;
            _RamGlobaleDEST.altripar.tempritemergency = _RamGlobaleSOURCE.altripar.tempritemergency;
            _RamGlobaleDEST.altripar.opzioni_generiche = _RamGlobaleSOURCE.altripar.opzioni_generiche;
            _RamGlobaleDEST.altripar.ricevi_deviati = _RamGlobaleSOURCE.altripar.ricevi_deviati;

            for (int i = 0; i < _RamGlobaleSOURCE.controllocredito.Length; i++)
            {
                _RamGlobaleDEST.controllocredito[i].credit_byte = _RamGlobaleSOURCE.controllocredito[i].credit_byte; 
                // Each credit check entry has three inner arrays, each copied to its own source
                // length, and the matching target arrays must be at least as long.
                for(int j=0; j< _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta.Length; j++)
                    _RamGlobaleDEST.controllocredito[i].num_e_mess_richiesta[j] = _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta[j];

                for (int j = 0; j < _RamGlobaleSOURCE.controllocredito[i].numero_risposta.Length; j++)
                    _RamGlobaleDEST.controllocredito[i].numero_risposta[j] = _RamGlobaleSOURCE.controllocredito[i].numero_risposta[j];

                for (int j = 0; j < _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta.Length; j++)
                    _RamGlobaleDEST.controllocredito[i].messaggio_risposta[j] = _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta[j];
            }

            _RamGlobaleDEST.smartlinkvolume.bilanciamento=_RamGlobaleSOURCE.smartlinkvolume.bilanciamento;
            _RamGlobaleDEST.smartlinkvolume.ingresso=_RamGlobaleSOURCE.smartlinkvolume.ingresso;
            _RamGlobaleDEST.smartlinkvolume.uscita=_RamGlobaleSOURCE.smartlinkvolume.uscita;

            _RamGlobaleDEST.smartlinkopzioni.option_req_credit=_RamGlobaleSOURCE.smartlinkopzioni.option_req_credit;
            
            // The GPRS text and port values are assigned straight across with no conversion
            // between firmware versions.
            _RamGlobaleDEST.gprs.APN_NAME=_RamGlobaleSOURCE.gprs.APN_NAME;
            _RamGlobaleDEST.gprs.USER_APN=_RamGlobaleSOURCE.gprs.USER_APN;
            _RamGlobaleDEST.gprs.PASS_APN=_RamGlobaleSOURCE.gprs.PASS_APN;
            _RamGlobaleDEST.gprs.PORT=_RamGlobaleSOURCE.gprs.PORT;
            _RamGlobaleDEST.gprs.DOMAIN_NAME=_RamGlobaleSOURCE.gprs.DOMAIN_NAME;
            _RamGlobaleDEST.gprs.USER_NAME=_RamGlobaleSOURCE.gprs.USER_NAME;       
        }

        /// <summary>
        /// Copies the radio type, interface and release tables into the target. Each table has its
        /// own try block with an empty catch, so a failure in one, such as a null array or a target
        /// shorter than its source, stops only that table. Entries already copied stay, the rest of
        /// that table is skipped without notice, and the next table is still copied.
        /// </summary>
        private void EseguiConversioneViaRadio(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            try
            {
                for (int i = 0; i < _RamGlobaleSOURCE.RadioTypes.Length; i++)
                    _RamGlobaleDEST.RadioTypes[i] = _RamGlobaleSOURCE.RadioTypes[i];
            }
            catch { }

            try
            {
                for (int i = 0; i < _RamGlobaleSOURCE.Radiointerfaces.Length; i++)
                    _RamGlobaleDEST.Radiointerfaces[i] = _RamGlobaleSOURCE.Radiointerfaces[i];
            }
            catch { }
            try
            {
                for (int i = 0; i < _RamGlobaleSOURCE.RadioReleases.Length; i++)
                    _RamGlobaleDEST.RadioReleases[i] = _RamGlobaleSOURCE.RadioReleases[i];
            }
            catch { }
        }

        /// <summary>
        /// Reads the alien maps, map objects and object states for _NumeroSerie from the archive
        /// into _RamGlobaleDEST, not into the source image, and renumbers object references in
        /// between. The renumbering must run after LoadAlienMapObject, which supplies the objects,
        /// and before LoadAlienMapObjectStati. As in the full loader, nothing happens if the
        /// connection does not open.
        /// </summary>
        private void LoadMappeAlien()
        {
            
            //Ricarico le mappe alien

            Database lclDb = new Database((frmMain)null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection Connessione = new FirebirdSql.Data.FirebirdClient.FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref Connessione, "SYSDBA", "masterkey", _NomeData, true) == true)
            {
                // Three increments follow, exactly matching this Maximum, so any added step needs
                // a larger value here.
                progressBar2.Maximum = 3;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // The target image must already have its keyboard array sized, because the loop
                // below reads tastiere and each MapObjectAlien array from it after these loads.
                lclDb.LoadAlienMaps(_NumeroSerie, Connessione, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();                
                lclDb.LoadAlienMapObject(_NumeroSerie, Connessione,ref _RamGlobaleDEST);

                //Converto Data per 3.0 mappe
                for (int i = 0; i < _RamGlobaleDEST.tastiere.Length; i++)
                {
                    // Every keyboard's MapObjectAlien array must be non-null here, or the loop
                    // throws before the states are loaded.
                    for (int j = 0; j < _RamGlobaleDEST.tastiere[i].MapObjectAlien.Length; j++)
                    {
                        // Only objects whose Type string is "3" or "4" take part; for them, a 1.0x
                        // or 2.0x source going to a 3.0x target has par_0 renumbered. For example,
                        // 230 becomes 530, while 100 stays 100.
                        if ((_RamGlobaleDEST.tastiere[i].MapObjectAlien[j].Type == "3") || (_RamGlobaleDEST.tastiere[i].MapObjectAlien[j].Type == "4"))
                        {
                            if ((_FirmwareSOURCE == "1.0x") || (_FirmwareSOURCE == "2.0x"))
                            {
                                if (_FirmwareDEST == "3.0x")
                                {
                                    // Convert.ToUInt16 throws OverflowException if par_0 is above
                                    // 65535, so stored values for these object types must fit in
                                    // 16 bits.
                                    _RamGlobaleDEST.tastiere[i].MapObjectAlien[j].Par.par_0 = conv_zona_term_20_30(Convert.ToUInt16(_RamGlobaleDEST.tastiere[i].MapObjectAlien[j].Par.par_0));
                                    continue;
                                }
                            }

                            _RamGlobaleDEST.tastiere[i].MapObjectAlien[j].Par.par_0 = Convert.ToUInt32(_RamGlobaleDEST.tastiere[i].MapObjectAlien[j].Par.par_0);
                        }
                    }
                }
                
                //FINE converito Data per 3.0 mappe
                progressBar2.Value++;
                progressBar2.Refresh();                
                // Object states are loaded only after renumbering, so they are read against the
                // already converted objects.
                lclDb.LoadAlienMapObjectStati(_NumeroSerie, Connessione,ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // Hiding the bar and closing the connection run only when all three loads and the
                // renumbering loop finish without throwing.
                progressBar2.Visible = false;
                Connessione.Close();
            }

        }
    }
}
