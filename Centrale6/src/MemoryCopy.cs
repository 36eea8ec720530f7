/*
 * Moves alarm-panel programming data between a global RAM image (general.Tag_RAM_Globale) and byte
 * buffers that mirror the panel's memory areas. The constructor picks a model from the operation
 * code, then fixes string addresses, per-model item limits and a Map of buffer offsets, in that
 * order. Read and write methods such as LeggiPartizioni or ScriviModiInserimento_40 pack or unpack
 * fixed-size records. Those records go through read_d_d and write_d_d, which copy them into the
 * caller-supplied eep or exf arrays depending on the address. The nexus array has its own helpers.
 * The class also holds iso-8859-7 helpers for text fields.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using myLib;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Global RAM image held for the instance. The Leggi and Scrivi methods take their own ref
        /// parameter of the same name, which hides this field inside them.
        /// </summary>
        general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Holds the caller's array object, not a copy, so every write_d_d below an address of
        /// Limite_EXF changes the caller's data directly.
        /// </summary>
        public byte[] _BuffPrg_eep;
        /// <summary>
        /// The caller's array for addresses at or above Limite_EXF. It is indexed by address minus
        /// Limite_EXF.
        /// </summary>
        public byte[] _BuffPrg_exf;
        /// <summary>
        /// The caller's array for the _sl and _Nexus helpers. Those helpers use the address as a
        /// plain offset, with no split. The nine-argument constructor leaves it null.
        /// </summary>
        public byte[] _BuffPrg_nexus;
        globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Address and size layout built from the firmware and _Modello. Every Leggi and Scrivi
        /// method reads its base address and block size from here, so it must exist before they
        /// run.
        /// </summary>
        Map mappaRam;
        /// <summary>
        /// Destination firmware string. Only its first three characters are compared, against "4.0"
        /// and "5.0".
        /// </summary>
        string _Firmware;
        /// <summary>
        /// Source firmware. When the operation is not "W", the per-model item limits are taken from
        /// this one, not from _Firmware.
        /// </summary>
        string _FirmwareSRC;
        /// <summary>
        /// Model chosen in the constructor: ModelloDst for "R", ModelloSRC for anything else.
        /// </summary>
        short _Modello;
        /// <summary>
        /// Addresses of the string tables, set only by InizializzaIndirizziStringhe. With an
        /// unknown firmware or a model above 1 they keep the int default of zero.
        /// </summary>
        int AddressAREE,
                AddressCODICI,
                AddressPROXI,
                AddressTASTIERE,
                AddressEXPANDER,
                AddressCHIAVI,
                AddressNUMTEL,
                AddressMODINS,
                AddressTIMERS,
                AddressSIRENE,
                AddressEVPROG,
                AddressTAPPARELLE,
                AddressTEMPERATURA,
                AddressTERMINALI,
                AddressUSCITE,
                AddressSTAZIONI,
                AddressSCENUSCITE,
                AddressNEBBIOGENI;

        #region CostantiGlobali
        /// <summary>
        /// Item counts for the active configuration. Either InizializzaVariabili copies them from
        /// general or the Loc/4/5 initialisers fill them per model. The read loops use these
        /// counts, not the general constants.
        /// </summary>
        int _MAX_NUM_PARTIZIONI;
        int _MAX_NUM_MODI_INS;
        int _MAX_NUM_MACRO;

        int _MAX_NUM_CODICI;
        int _MAX_NUM_CHIAVI;
        int _MAX_NUM_TIMERS;
        int _MAX_NUM_TELEFONO;
        int _MAX_NUM_TASTIERE;
        int _MAX_NUM_PROXI;
        int _MAX_NUM_EXPANDER;
        int _MAX_NUM_SIRENE;
        int _MAX_NUM_TAPPARELLA;
        int _MAX_NUM_SONDATERMICA;
        int _MAX_NUM_EVENTI;
        int _MAX_NUM_TERMINALI_LOGICI;
        int _MAX_NUM_USCITE_FISSE;
        int _MAX_NUM_ICONE;

        /// <summary>
        /// These four are set outside the TipoCentrale switch, so every model of the 4.0 and 5.0
        /// initialisers gets the same values.
        /// </summary>
        int _MAX_NUM_CHIAVI_BS100_BS200;
        int _MAX_NUM_SENSORI_RICEVITORE;
        int _MAX_NUM_RADIO_KEYS;

       
        /// <summary>
        /// Set per model inside the switches, 60 in every case shown.
        /// </summary>
        int _MAX_NUM_PROGRAMMABILE;

        int _MAX_NUM_TEMPORIZZATORI;
        int _MAX_NUM_CONTATORI;

        /// <summary>
        /// Set after the switch in both initialisers, so their values do not depend on the model.
        /// </summary>
        int _N_DIMMER_STRUCTS;
        int _N_OUT_DIMMER;

        /// <summary>
        /// Byte lengths of the bit masks derived from the item counts in InizializzaVariabili: one
        /// bit per item, plus one byte.
        /// </summary>
        int _User_Code_Enable_Len;
        int _User_Key_Enable_Len;
        int _User_Key_Acquisite_Len;
        /// <summary>
        /// Customer record taken from the eleven-argument constructor. The other constructors leave
        /// it unset.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;
        #endregion


        #region HASHSTRINGHE

        #region ImportLIbreria
        /// <summary>
        /// Native entry points with Cdecl calling convention. byte[] arguments are passed as
        /// pointers to the array data, so bytes the native side writes are visible in the managed
        /// array afterwards. string arguments are marshalled as ANSI because no CharSet is given.
        /// SetLastError lets Marshal.GetLastWin32Error read the native error after a call.
        /// </summary>
        [DllImport("libdriver.dll", EntryPoint = "eeprom_to_equazione_20x", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
          static extern byte     eeprom_to_equazione_20x(byte[] vettore,
                                                         byte[] stringa);
        [DllImport("libdriver.dll", EntryPoint = "eeprom_to_equazione_30x", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte eeprom_to_equazione_30x(byte[] vettore,
                                                         byte[] stringa);
        [DllImport("libdriver.dll", EntryPoint = "equazione_to_eeprom_20x", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte equazione_to_eeprom_20x(string stringa,
                                                         byte[] vettore);
        [DllImport("libdriver.dll", EntryPoint = "equazione_to_eeprom_30x", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte equazione_to_eeprom_30x(string stringa,
                                                         byte[] vettore);

        #endregion
        //
        // Riepilogo:
        //     Codifica la stringa nel charset iso-8859-7
        // Parametri:
        //   buffer: buffer contente il valore da utilizzare
        public string MyGetString(byte[] buffer)
        {
            // Decodes the whole array as iso-8859-7, one byte per character, including any
            // trailing spaces or zero bytes.
            return System.Text.Encoding.GetEncoding("iso-8859-7").GetString(buffer);
        }

        // Riepilogo:
        //     Codifica il buffer utilizzando il charset iso-8859-7
        //
        // Parametri:
        //   buffer
        //     matrice da convertire
        //
        //   index
        //     iniziocalcolo stringa
        // count
        //          lunghezza della stringa

        public string MyGetString(byte[] buffer,int index,int count)
        {
            // Decodes only count bytes starting at index. The range must lie inside buffer, or
            // GetString throws ArgumentOutOfRangeException.
            return System.Text.Encoding.GetEncoding("iso-8859-7").GetString(buffer,index,count);
        }

        // Riepilogo:
        //     Codifica un insieme di caratteri in una sequenza di byte iso-8859-7.
        //
        // Parametri:
        //   s:
        //     stringa da convertire
        public byte[] MyGetBytes(string desc)
        {
            // Returns exactly the encoded bytes, with no padding or terminator. The padded
            // overload below is for fixed-width fields.
            return   System.Text.Encoding.GetEncoding("iso-8859-7").GetBytes(desc);
        }
         /// <summary>
         /// Builds a fixed-width field of MAX_CARATTERI bytes. The field is filled with spaces
         /// (0x20), then the encoded text is copied over the start. For example, "AB" with
         /// MAX_CARATTERI 5 gives 41 42 20 20 20. The loop counter is a byte, which is enough
         /// because MAX_CARATTERI is itself a byte.
         /// </summary>
         public byte[] MyGetBytes( string desc, byte MAX_CARATTERI)
        {
            System.Text.Encoding encodingIso_8859_7 =System.Text.Encoding.GetEncoding("iso-8859-7");
            byte[] temp = new byte[MAX_CARATTERI];

 	      //codifico le stringhe,con padding di spazi
          byte i;

         for(i=0;i<MAX_CARATTERI;i++)
         {
           temp[i]=0x20;
         }

          byte[] bytedes = new byte[MAX_CARATTERI];
	      // This assignment replaces the array allocated on the line above. The copy loop below
	      // runs over the length of the encoding result.
	      bytedes =   encodingIso_8859_7.GetBytes(desc);	
     
	      for(int k=0;k<bytedes.Length;k++)
		      temp[k]=bytedes[k];

            return temp;
        }

    

        /// <summary>
        /// Sets the string-table addresses for one firmware and model pair. Only the first three
        /// characters of Firmware count. Only models 0 and 1 are handled. Any other combination
        /// leaves the Address fields untouched.
        /// </summary>
        void InizializzaIndirizziStringhe(string Firmware, short Modello)
    {
        // A firmware string shorter than three characters makes Substring throw
        // ArgumentOutOfRangeException before any address is set.
        string fw = Firmware.Substring(0,3);
    
    switch(fw)
      {
      case "4.0":
        // Models above 1, including the 0 and 1 model numbers used elsewhere as TipoCentrale, fall
        // through with no assignment.
        if(Modello<=1)
          {
          // Every value in this table is above Limite_EXF (0x14000000 = 335544320). CopiaSuBuffer
          // and LeggiDaBuffer would therefore route such an address to the exf array. AREE would
          // map to offset 335744288 - 335544320 = 199968.
          AddressAREE				=335744288	;
          AddressCODICI			    =335776928	;
          AddressPROXI				=335784928	;
          AddressTASTIERE			=335785888	;
          AddressEXPANDER			=335786608	;
          AddressCHIAVI			=335788208	;
          AddressNUMTEL			    =335796208	;
          AddressMODINS			=335796448	;
          AddressTIMERS			=335797248	;
          AddressSIRENE			=335798016	;
          AddressEVPROG			=335798304	;
          AddressTAPPARELLE		=335799424	;
          AddressTEMPERATURA		=335786368	;
          AddressTERMINALI			=335744768	;
          AddressUSCITE			=335797936	;
          AddressSTAZIONI			=335803424	;
          AddressNEBBIOGENI		=335803264	;
          AddressSCENUSCITE		=335803584	;
          }
    break;

    case "5.0":
        if (Modello <= 1)
          {
          // Compared with the 4.0 table, AREE and TERMINALI are unchanged. Every other address
          // here is exactly 16000 higher, for example CODICI 335792928 against 335776928.
          AddressAREE				=335744288	;
          AddressCODICI			    =335792928	;
          AddressPROXI				=335800928	;
          AddressTASTIERE			=335801888	;
          AddressEXPANDER			=335802608	;
          AddressCHIAVI			=335804208	;
          AddressNUMTEL			    =335812208	;
          AddressMODINS			=335812448	;
          AddressTIMERS			=335813248	;
          AddressSIRENE			=335814016	;
          AddressEVPROG			=335814304	;
          AddressTAPPARELLE		=335815424	;
          AddressTEMPERATURA		=335802368	;
          AddressTERMINALI			=335744768	;
          AddressUSCITE			=335813936	;
          AddressSTAZIONI			=335819424	;
          AddressNEBBIOGENI		=335819264	;
          AddressSCENUSCITE		=335819584	;
          }
  break;
  }
}
        #endregion

        #region InizializzazioneMappa
        /// <summary>
        /// Fills the item limits for 4.0 firmware. Models 0 and 1 differ only in CODICI and CHIAVI,
        /// 50 against 100. Any other TipoCentrale skips the switch and keeps the earlier values of
        /// the switched fields, but still gets the fixed values set after it.
        /// </summary>
        public void InizializzaVariabili_4(byte  TipoCentrale)
        {
          switch (TipoCentrale)
            {
            case 0:
                 _MAX_NUM_PARTIZIONI = 10;
                 _MAX_NUM_MODI_INS = 50;
                 _MAX_NUM_MACRO = 38;
                 _MAX_NUM_CODICI = 50;
                 _MAX_NUM_CHIAVI = 50;
                 _MAX_NUM_TIMERS = 40;
                 _MAX_NUM_TELEFONO = 15;
                 _MAX_NUM_TASTIERE = 30;
                 _MAX_NUM_PROXI = 60;
                 _MAX_NUM_EXPANDER = 100;
                 _MAX_NUM_SIRENE = 10;
                 _MAX_NUM_TAPPARELLA = 30;
                 _MAX_NUM_SONDATERMICA = 15;
                 _MAX_NUM_EVENTI = 9100;
                 _MAX_NUM_TERMINALI_LOGICI = 1005;
                 _MAX_NUM_USCITE_FISSE = 5;
                 _MAX_NUM_ICONE = 80;
                 _MAX_NUM_SENSORI_RICEVITORE = 50;
                 _MAX_NUM_PROGRAMMABILE = 60;
                break;
            case 1:
                 _MAX_NUM_PARTIZIONI = 10;
                 _MAX_NUM_MODI_INS = 50;
                 _MAX_NUM_MACRO = 38;
                 _MAX_NUM_CODICI = 100;
                 _MAX_NUM_CHIAVI = 100;
                 _MAX_NUM_TIMERS = 40;
                 _MAX_NUM_TELEFONO = 15;
                 _MAX_NUM_TASTIERE = 30;
                 _MAX_NUM_PROXI = 60;
                 _MAX_NUM_EXPANDER = 100;
                 _MAX_NUM_SIRENE = 10;
                 _MAX_NUM_TAPPARELLA = 30;
                 _MAX_NUM_SONDATERMICA = 15;
                 _MAX_NUM_EVENTI = 9100;
                 _MAX_NUM_TERMINALI_LOGICI = 1005;
                 _MAX_NUM_USCITE_FISSE = 5;
                 _MAX_NUM_ICONE = 80;
                 _MAX_NUM_SENSORI_RICEVITORE = 50;
                 _MAX_NUM_PROGRAMMABILE = 60;
                break;
            }

            // Set for every model, after the switch.
            _MAX_NUM_CHIAVI_BS100_BS200 = 100;
            _MAX_NUM_RADIO_KEYS = 100;
            _MAX_NUM_TEMPORIZZATORI = 40;
            _MAX_NUM_CONTATORI = 10;
           

            _N_DIMMER_STRUCTS = 50;
            _N_OUT_DIMMER = 30;
        }

        /// <summary>
        /// Limits for 5.0 firmware. As shown, every value matches the 4.0 initialiser, including
        /// the 50/100 split of CODICI and CHIAVI between models 0 and 1.
        /// </summary>
        public void InizializzaVariabili_5(byte TipoCentrale)
        {
          switch (TipoCentrale)
            {
            case 0:
                 _MAX_NUM_PARTIZIONI = 10;
                 _MAX_NUM_MODI_INS = 50;
                 _MAX_NUM_MACRO = 38;
                 _MAX_NUM_CODICI = 50;
                 _MAX_NUM_CHIAVI = 50;
                 _MAX_NUM_TIMERS = 40;
                 _MAX_NUM_TELEFONO = 15;
                 _MAX_NUM_TASTIERE = 30;
                 _MAX_NUM_PROXI = 60;
                 _MAX_NUM_EXPANDER = 100;
                 _MAX_NUM_SIRENE = 10;
                 _MAX_NUM_TAPPARELLA = 30;
                 _MAX_NUM_SONDATERMICA = 15;
                 _MAX_NUM_EVENTI = 9100;
                 _MAX_NUM_TERMINALI_LOGICI = 1005;
                 _MAX_NUM_USCITE_FISSE = 5;
                 _MAX_NUM_ICONE = 80;
                 _MAX_NUM_SENSORI_RICEVITORE = 50;
                 _MAX_NUM_PROGRAMMABILE = 60;
                break;
            case 1:
                 _MAX_NUM_PARTIZIONI = 10;
                 _MAX_NUM_MODI_INS = 50;
                 _MAX_NUM_MACRO = 38;
                 _MAX_NUM_CODICI = 100;
                 _MAX_NUM_CHIAVI = 100;
                 _MAX_NUM_TIMERS = 40;
                 _MAX_NUM_TELEFONO = 15;
                 _MAX_NUM_TASTIERE = 30;
                 _MAX_NUM_PROXI = 60;
                 _MAX_NUM_EXPANDER = 100;
                 _MAX_NUM_SIRENE = 10;
                 _MAX_NUM_TAPPARELLA = 30;
                 _MAX_NUM_SONDATERMICA = 15;
                 _MAX_NUM_EVENTI = 9100;
                 _MAX_NUM_TERMINALI_LOGICI = 1005;
                 _MAX_NUM_USCITE_FISSE = 5;
                 _MAX_NUM_ICONE = 80;
                 _MAX_NUM_SENSORI_RICEVITORE = 50;
                 _MAX_NUM_PROGRAMMABILE = 60;
                break;
          }

            _MAX_NUM_CHIAVI_BS100_BS200 = 100;
            _MAX_NUM_RADIO_KEYS = 100;
            _MAX_NUM_TEMPORIZZATORI = 40;
            _MAX_NUM_CONTATORI = 10;
           

            _N_DIMMER_STRUCTS = 50;
            _N_OUT_DIMMER = 30;
        }


        /// <summary>
        /// Dispatches on the first three characters of Firmware. A firmware other than "4.0" or
        /// "5.0" leaves every limit unchanged. A string shorter than three characters throws.
        /// </summary>
        public void InizializzaVariabili_Loc(byte TipoCentrale, string Firmware)
        {
            string f = Firmware.Substring(0,3);

             switch (f)
            {
            case "4.0":
             InizializzaVariabili_4( TipoCentrale);
             break;
            case "5.0":
             InizializzaVariabili_5( TipoCentrale);
             break;
            }
        }
        /// <summary>
        /// Chooses where the item limits come from, then derives the enable-mask lengths from them.
        /// ModelloDst is not used here.
        /// </summary>
        void InizializzaVariabili(string OP,short ModelloSRC,short ModelloDst)
        {
     
          // For "W" the limits are the library constants in general, whatever the model. Only
          // _MAX_NUM_CONTATORI is fixed locally at 10.
          if(OP=="W")
          {
        _MAX_NUM_PARTIZIONI = general.MAX_NUM_PARTIZIONI;
        _MAX_NUM_MODI_INS = general.MAX_NUM_MODI_INS;
        _MAX_NUM_MACRO = general.MAX_NUM_MACRO;
        _MAX_NUM_CODICI = general.MAX_NUM_CODICI;
        _MAX_NUM_CHIAVI = general.MAX_NUM_CHIAVI;
        _MAX_NUM_TIMERS = general.MAX_NUM_TIMERS;
        _MAX_NUM_TELEFONO = general.MAX_NUM_TELEFONO;
        _MAX_NUM_TASTIERE = general.MAX_NUM_TASTIERE;
        _MAX_NUM_PROXI = general.MAX_NUM_PROXI;
        _MAX_NUM_EXPANDER = general.MAX_NUM_EXPANDER;
        _MAX_NUM_SIRENE = general.MAX_NUM_SIRENE;
        _MAX_NUM_TAPPARELLA = general.MAX_NUM_TAPPARELLA;
        _MAX_NUM_SONDATERMICA = general.MAX_NUM_SONDATERMICA;
        _MAX_NUM_EVENTI = general.MAX_NUM_EVENTI;
        _MAX_NUM_TERMINALI_LOGICI = general.MAX_NUM_TERMINALI_LOGICI;
        _MAX_NUM_USCITE_FISSE = general.MAX_NUM_USCITE_FISSE;
        _MAX_NUM_ICONE = general.MAX_NUM_ICONE;
        _MAX_NUM_CHIAVI_BS100_BS200 = general.MAX_NUM_CHIAVI_BS100_BS200;
        _MAX_NUM_SENSORI_RICEVITORE = general.MAX_NUM_SENSORI_RICEVITORE;
        _MAX_NUM_RADIO_KEYS = general.MAX_NUM_RADIO_KEYS;
        _MAX_NUM_PROGRAMMABILE = general.MAX_NUM_PROGRAMMABILE;
        _MAX_NUM_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI;
        _MAX_NUM_CONTATORI = 10;
        _N_DIMMER_STRUCTS = general.N_DIMMER_STRUCTS;
        _N_OUT_DIMMER = general.N_OUT_DIMMER;
          }
          else
          {
         // For any other operation the limits follow the source firmware and model. Convert.ToByte
         // throws OverflowException if ModelloSRC is outside 0 to 255.
         InizializzaVariabili_Loc(Convert.ToByte(ModelloSRC),  _FirmwareSRC);
          }

        // One bit per item rounded up with a spare byte. For 50 codes, 50/8 + 1 = 7 bytes. For 100
        // keys, 100/8 + 1 = 13 bytes. An exact multiple such as 8 still gives 2.
        _User_Code_Enable_Len =_MAX_NUM_CODICI/8 +1;
        _User_Key_Enable_Len = _MAX_NUM_CHIAVI/8 + 1;
        _User_Key_Acquisite_Len =_MAX_NUM_CHIAVI/8 + 1;

        }
        #endregion


        


        /// <summary>
        /// Keeps references to the caller's buffers, so reads and writes act on them directly. ref
        /// is not needed for that, because the arrays themselves are shared. The model choice must
        /// come before the three initialisation calls, which all depend on _Modello. _FirmwareSRC
        /// must be set before InizializzaVariabili, which reads it for non-"W" operations.
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram,globaldef.globaldatatype DatiGlobali,string Firmware,string FirmwareSRC, string OP, short ModelloSRC,short ModelloDst,ref  byte[] BuffPrg_eep,ref  byte[] BuffPrg_exf,ref byte[] BuffPrg_nexus, globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            _ram = ram;
            _datiglob=DatiGlobali;
            _BuffPrg_eep = BuffPrg_eep;
            _BuffPrg_exf =BuffPrg_exf;
            _BuffPrg_nexus = BuffPrg_nexus;
            _Firmware=Firmware;
            _FirmwareSRC = FirmwareSRC;
            _cliente = cliente;


            // Only the exact string "R" selects the destination model. Any other value, "W"
            // included, uses the source model.
            if(OP=="R")
            {
            _Modello = ModelloDst;
            }
            else
            {
            _Modello = ModelloSRC;
            }

            InizializzaIndirizziStringhe( Firmware,  _Modello);
            InizializzaVariabili( OP, ModelloSRC, ModelloDst);
              // The Map uses the destination firmware and the chosen model. For non-"W" operations
              // the limits come from the source firmware, so both must describe compatible
              // layouts.
              mappaRam =new Map(Firmware,_Modello);

        }
        /// <summary>
        /// Same setup as the eleven-argument constructor, without the nexus buffer and customer
        /// data. An instance built this way cannot use write_d_sl or read_d_sl, because
        /// _BuffPrg_nexus stays null.
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, string Firmware, string FirmwareSRC, string OP, short ModelloSRC, short ModelloDst, ref byte[] BuffPrg_eep, ref byte[] BuffPrg_exf)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
            _BuffPrg_eep = BuffPrg_eep;
            _BuffPrg_exf = BuffPrg_exf;
            _Firmware = Firmware;
            _FirmwareSRC = FirmwareSRC;

            if (OP == "R")
            {
                _Modello = ModelloDst;
            }
            else
            {
                _Modello = ModelloSRC;
            }

            InizializzaIndirizziStringhe(Firmware, _Modello);
            InizializzaVariabili(OP, ModelloSRC, ModelloDst);
            mappaRam = new Map(Firmware, _Modello);
        }

        /// <summary>
        /// Sets only _ram. mappaRam, the buffers, the firmware and the limits stay unset, so only
        /// members that use none of them work on such an instance.
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram)
        {
            _ram = ram;
        }
        /// <summary>
        /// Converts each of the first length bytes with Convert.ToChar, which maps byte value n to
        /// the character with code n, not through iso-8859-7. data must hold at least length bytes.
        /// Zero length gives an empty string.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            char[] p = new char[length];
            stringa = "";
            for (int i = 0; i < length; i++)
            {
                p[i] =Convert.ToChar(data[i]);
                stringa =stringa+ p[i].ToString();
            }
        }

       /// <summary>
       /// Address boundary between the two buffers. Addresses at or above it are offsets into
       /// _BuffPrg_exf after subtracting it. Lower addresses index _BuffPrg_eep as they are.
       /// </summary>
       int Limite_EXF=0x14000000;
       /// <summary>
       /// Copies len bytes from Punt into the buffer selected by AddrStart. For example, 0x14000010
       /// writes from offset 0x10 of the exf array, and 0x100 writes from offset 0x100 of the eep
       /// array. The whole range must fit in the chosen array, or the loop throws
       /// IndexOutOfRangeException part-way, after copying the earlier bytes.
       /// </summary>
       private void CopiaSuBuffer(byte[] Punt, int len, int AddrStart)
        {
            int LapMemAddress;

            // The choice is made once, from the start address. A range that begins below the
            // boundary but runs past it stays entirely in the eep array.
            if(AddrStart >= Limite_EXF)
            {
            LapMemAddress = (AddrStart - Limite_EXF);
            for (int i = 0; i < len; i++)
            {
            this._BuffPrg_exf[LapMemAddress + i] = Punt[i];
            }
            }
            else
            {
            for (int i = 0; i < len; i++)
            {
            this._BuffPrg_eep[AddrStart + i] = Punt[i];
            }
            }
        }
        /// <summary>
        /// Mirror of CopiaSuBuffer, with the same address split. It fills Punt from the selected
        /// array. Punt must already be allocated with at least len bytes.
        /// </summary>
        private void LeggiDaBuffer(byte[] Punt, int len, int AddrStart)
        {
            int LapMemAddress;

            if (AddrStart >= Limite_EXF)
            {
                LapMemAddress = (AddrStart - Limite_EXF);
                for (int i = 0; i < len; i++)
                {
                    Punt[i] = this._BuffPrg_exf[LapMemAddress + i];
                }
            }
            else
            {
                for (int i = 0; i < len; i++)
                {
                    Punt[i] = this._BuffPrg_eep[AddrStart + i];
                }
            }
        }

        /// <summary>
        /// Copies into the nexus array with AddrStart used directly as the offset, with no
        /// Limite_EXF split.
        /// </summary>
        private void CopiaSuBuffer_Nexus(byte[] Punt, int len, int AddrStart)
        {
            for (int i = 0; i < len; i++)
            {
                this._BuffPrg_nexus[AddrStart + i] = Punt[i];
            }
        }

        /// <summary>
        /// Reads from the nexus array at the raw offset AddrStart into the caller's preallocated
        /// Punt.
        /// </summary>
        private void LeggiDaBuffer_Nexus(byte[] Punt, int len, int AddrStart)
        {
            for (int i = 0; i < len; i++)
            {
                Punt[i] = this._BuffPrg_nexus[AddrStart + i];
            }
        }

        /// <summary>
        /// Reads len bytes at AddrStart into Punt through LeggiDaBuffer. Status is 0 in every path,
        /// so the Leggi methods' failure branches are reached only if this changes.
        /// </summary>
        private byte read_d_d(ref byte[] Punt, int len, int AddrStart, int Num, byte Device = 0xFF)
        {
            int Status;
            LeggiDaBuffer(Punt, len, AddrStart);
            Status=0;
            return((byte)Status); 

        }
        /// <summary>
        /// Writes through CopiaSuBuffer and returns 0 in every path.
        /// </summary>
        private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device = 0xFF)
        {
            int Status;
   
            CopiaSuBuffer(Punt, len, AddrStart);
            Status=0;
            return((byte)Status); 
        }

        /// <summary>
        /// Nexus-buffer write that returns 0 in every path.
        /// </summary>
        private byte write_d_sl(byte[] Punt, int len, int AddrStart, int Num)
        {
            int Status;

            CopiaSuBuffer_Nexus(Punt, len, AddrStart);
            Status = 0;
            return ((byte)Status);
        }
        /// <summary>
        /// Nexus-buffer read into the caller's array that returns 0 in every path.
        /// </summary>
        private byte read_d_sl(ref byte[] Punt, int len, int AddrStart, int Num)
        {
            int Status;
            LeggiDaBuffer_Nexus(Punt, len, AddrStart);
            Status = 0;
            return ((byte)Status);

        }

#region PARTIZIONI

        //Passando 65535=Tutte le Partizioni
        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // general.LEGGI_TUTTI selects the whole partition block. Any other value is a single
            // partition index, used both for the address offset and for _ram.Aree, so it must be
            // inside both.
            if (quale == general.LEGGI_TUTTI)
             {
                 // One read brings the whole block of MAX_NUM_STRUCT_PARTIZIONI bytes. Each
                 // partition then occupies general.MAX_NUM_DATI_PARTIZIONI consecutive bytes
                 // inside it.
                 byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                 if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255) == 0)
                    {
                    // Unpacks only the first _MAX_NUM_PARTIZIONI records, so any further records
                    // in the block are left unread.
                    for (byte i = 0; i < this._MAX_NUM_PARTIZIONI; i++)
                        {
                        // Record layout: bytes 0 to 3 hold the exit, entry, second entry and
                        // pre-warning times, 5 the patrol time, 6 the timer and 9 the option bits.
                        // Byte 4 is not read, and bytes 7 and 8 are not used. For partition i the
                        // record starts at i * MAX_NUM_DATI_PARTIZIONI.
                        _ram.Aree[i].tempo_uscita = buffer[i * general.MAX_NUM_DATI_PARTIZIONI];
                        _ram.Aree[i].tempo_ingresso = buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 1];
                        _ram.Aree[i].tempo_ingresso2 = buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 2];
                        _ram.Aree[i].tempo_preavviso = buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 3];
                        // tempo_and is cleared on every read, whatever byte 4 contains.
                        _ram.Aree[i].tempo_and = 0; //Il tempo AND non c'è piu!!
                        _ram.Aree[i].tempo_ronda = buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 5];
                        _ram.Aree[i].timer = buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 6];
                        // The three options are single bits of byte 9 at positions given by the
                        // general constants, each stored as 0 or 1.
                        _ram.Aree[i].opzioni.autoreset = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm =  (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_RESET_TEL));
                         }
                    }
                    else
                        return false;
                }
                else
                {
                // Single-partition read: one record at eep_prg_aree + MAX_NUM_DATI_PARTIZIONI *
                // quale, unpacked with the same offsets as the bulk loop.
                byte[] buffer = new byte[general.MAX_NUM_DATI_PARTIZIONI];
	if (read_d_d(ref buffer,general.MAX_NUM_DATI_PARTIZIONI,mappaRam.eep_prg_aree+general.MAX_NUM_DATI_PARTIZIONI*quale,general.MAX_NUM_DATI_PARTIZIONI ,255) ==0)
	        {
                _ram.Aree[quale].tempo_uscita=buffer[0];
                _ram.Aree[quale].tempo_ingresso=buffer[1];
                _ram.Aree[quale].tempo_ingresso2=buffer[2];
                _ram.Aree[quale].tempo_preavviso=buffer[3];
                _ram.Aree[quale].tempo_and = 0;//Il tempo AND non c'è piu!!
                _ram.Aree[quale].tempo_ronda=buffer[5];
                _ram.Aree[quale].timer=buffer[6];
                _ram.Aree[quale].opzioni.autoreset = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[9], general.PART_AUTORESET));
                _ram.Aree[quale].opzioni.self_arm = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[9], general.PART_SELF_ARM));
                _ram.Aree[quale].opzioni.reset_tel = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[9], general.PART_RESET_TEL));
	           }
	         else
	           return false;
                }

            return true;
        }


        /// <summary>
        /// Packs partitions into the same record layout that LeggiPartizioni reads. The buffer
        /// starts zeroed, so every byte not assigned here, including 7 and 8, is written as 0 and
        /// overwrites what the target held.
        /// </summary>
        public bool ScriviPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
         int i;

        if(quale==general.LEGGI_TUTTI)
            {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
            for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                        {
                        // A stored time of 0x80 is written as 0. Any other value is copied
                        // unchanged. Only the three times handled this way get this mapping.
                        if (_ram.Aree[i].tempo_uscita == 0x80)
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = 0;
                        else
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = _ram.Aree[i].tempo_uscita;

                        if (_ram.Aree[i].tempo_ingresso == 0x80)
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                        else
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;

                        if (_ram.Aree[i].tempo_ingresso2 == 0x80)
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0;
                        else
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_ingresso2;

                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[i].tempo_preavviso;
                         // Byte 4 is cleared explicitly here, matching the read side, which forces
                         // tempo_and to 0.
                         buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 4] =0;
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].tempo_ronda;
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[i].timer;

                            // SetBit starts from the zeroed byte 9, so only the options whose
                            // value converts to true end up set. Any non-zero option value counts
                            // as true.
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9] =  myLib.general.SetBit(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_AUTORESET, Convert.ToBoolean( _ram.Aree[i].opzioni.autoreset));
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9] =  myLib.general.SetBit(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9] = myLib.general.SetBit(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));

        }
        // Writes the whole block in one call. The result of write_d_d decides the returned bool.
        if (write_d_d(buffer,mappaRam.MAX_NUM_STRUCT_PARTIZIONI,mappaRam.eep_prg_aree,mappaRam.MAX_NUM_STRUCT_PARTIZIONI ,255) == 0)
              return true;
                    else
                        return false;
        }
            else
         {
            // Single-partition write. Bytes 4, 7 and 8 are never assigned, so they go out as 0
            // from the new array.
            byte[] buffer = new byte[general.MAX_NUM_DATI_PARTIZIONI];

            if (_ram.Aree[quale].tempo_uscita == 0x80)
                buffer[0] = 0;
            else
                buffer[0] = _ram.Aree[quale].tempo_uscita;

            if (_ram.Aree[quale].tempo_ingresso == 0x80)
                buffer[1] = 0;
            else
                buffer[1] = _ram.Aree[quale].tempo_ingresso;

            if (_ram.Aree[quale].tempo_ingresso2 == 0x80)
                buffer[2] = 0;
            else
                buffer[2] = _ram.Aree[quale].tempo_ingresso2;

            buffer[3] = _ram.Aree[quale].tempo_preavviso;
            buffer[5] = _ram.Aree[quale].tempo_ronda;
            buffer[6] = _ram.Aree[quale].timer;

            buffer[9] = myLib.general.SetBit(buffer[9], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
            buffer[9] = myLib.general.SetBit(buffer[9], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
            buffer[9] = myLib.general.SetBit(buffer[9], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));

     // The target address is the same record offset the single read uses, eep_prg_aree +
     // MAX_NUM_DATI_PARTIZIONI * quale.
     if (write_d_d(buffer,general.MAX_NUM_DATI_PARTIZIONI,mappaRam.eep_prg_aree+general.MAX_NUM_DATI_PARTIZIONI*quale,general.MAX_NUM_DATI_PARTIZIONI ,255) == 0)
                    return true;
                else
                    return false;
            }
        }
#endregion

#region SCENARI/MODI D'INSERIMENTO
/// <summary>
/// Reads insertion modes from the block at exf_prg_scenari. Each record is MAX_NUM_DATI_MODI_INS
/// bytes: the first MAX_NUM_PARTIZIONI/2 + 1 bytes are the modo array, then the icon and a 16-bit
/// output sit in the last three bytes. With 10 partitions the modo part is 6 bytes.
/// </summary>
public bool LeggiModiInserimento_40(ref general.Tag_RAM_Globale _ram, int quale)
{
    // LEGGI_TUTTI reads the whole block. Any other value is a record index that must be valid for
    // both the block and _ram.ModoIns.
    if (quale == general.LEGGI_TUTTI)
     {
         byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
         if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.exf_prg_scenari, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255) == 0)
            {
            for (byte i = 0; i < this._MAX_NUM_MODI_INS; i++)
                {
                // The modo count comes from general.MAX_NUM_PARTIZIONI, so _ram.ModoIns[i].modo
                // must have at least that many plus one entries.
                for (byte c = 0; c < general.MAX_NUM_PARTIZIONI / 2 + 1; c++)
                    {
                    _ram.ModoIns[i].modo[c] = buffer[i * general.MAX_NUM_DATI_MODI_INS + c];
                    }
               // The icon is three bytes before the end of record i, found as (i + 1) *
               // MAX_NUM_DATI_MODI_INS - 3. Bytes between the modo part and this tail are not
               // read.
               _ram.ModoIns[i].icona = buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 3];
               // The output is little-endian. For example, bytes 0x02 then 0x01 give 0x02 + (0x01
               // << 8) = 0x0102.
               _ram.ModoIns[i].uscita = (ushort)(buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] + (buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] << 8));

                 }
            }
            else
                return false;
        }
        else
        {
         // Single-record read at exf_prg_scenari + MAX_NUM_DATI_MODI_INS * quale. It uses the same
         // offsets as the bulk loop, counted from the start of the record.
         byte[] buffer = new byte[general.MAX_NUM_DATI_MODI_INS];
	      if (read_d_d(ref buffer,general.MAX_NUM_DATI_MODI_INS,mappaRam.exf_prg_scenari+general.MAX_NUM_DATI_MODI_INS*quale,general.MAX_NUM_DATI_MODI_INS ,255) ==0)
	        {
                   for (byte c = 0; c < general.MAX_NUM_PARTIZIONI/2+1; c++)
                    {
                    _ram.ModoIns[quale].modo[c]=buffer[c];
                    }
                   _ram.ModoIns[quale].icona= buffer[general.MAX_NUM_DATI_MODI_INS-3];
                   _ram.ModoIns[quale].uscita= (ushort)(buffer[general.MAX_NUM_DATI_MODI_INS-2] + (buffer[general.MAX_NUM_DATI_MODI_INS-1] << 8));

	           }
	         else
	           return false;
                }
        return true;
    }
    /// <summary>
    /// Every firmware prefix, 4.0, 5.0 or anything else, calls the same _40 reader. Firmware still
    /// needs at least three characters, or Substring throws.
    /// </summary>
    public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
    {
        bool ret;
        string f = _Firmware.Substring(0,3);

        switch (f)
        {
        case "4.0":
        case "5.0":
            ret = LeggiModiInserimento_40(ref _ram, quale);
            break;
        default:
            ret = LeggiModiInserimento_40(ref _ram, quale);
            break;
        }
        return ret;
    }

/// <summary>
/// Inverse of LeggiModiInserimento_40. It packs records into a zeroed buffer, so any byte between
/// the modo part and the icon goes out as 0.
/// </summary>
public bool ScriviModiInserimento_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
        byte i, c;

        if(quale==general.LEGGI_TUTTI)
        {
          byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
          for(i=0;i<general.MAX_NUM_MODI_INS;i++)
            {
            // The modo bytes fill the start of each record, in the same count the reader uses.
            for (c = 0; c < general.MAX_NUM_PARTIZIONI / 2 + 1; c++)
                {
                buffer[i * general.MAX_NUM_DATI_MODI_INS + c] = _ram.ModoIns[i].modo[c];
                }

                buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 3] = _ram.ModoIns[i].icona;
                // Splits the output little-endian. 0x0102 becomes 0x02 at offset D-2 and 0x01 at
                // offset D-1, which the reader reassembles into 0x0102.
                buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = (byte)(_ram.ModoIns[i].uscita & 0xff);
                buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = (byte)((_ram.ModoIns[i].uscita & 0xff00) >> 8);
        }
        // Writes the whole scenario block at exf_prg_scenari. That address goes through
        // CopiaSuBuffer's split like any other.
        if (write_d_d(buffer,mappaRam.MAX_NUM_STRUCT_MODI_INS,mappaRam.exf_prg_scenari,mappaRam.MAX_NUM_STRUCT_MODI_INS ,255) == 0)
              return true;
                    else
                        return false;
}
else
 {
      // Builds one record and writes it at the same offset that the single read uses.
      byte[] buffer = new byte[general.MAX_NUM_DATI_MODI_INS];
            for (c = 0; c < general.MAX_NUM_PARTIZIONI / 2 + 1; c++)
                {
 		             buffer[c] =_ram.ModoIns[quale].modo[c];
                }
               buffer[general.MAX_NUM_DATI_MODI_INS - 3] = _ram.ModoIns[quale].icona;
               // & 0xff keeps the low byte. & 0xff00 then >> 8 gives the high byte.
               buffer[general.MAX_NUM_DATI_MODI_INS - 2] = (byte) (_ram.ModoIns[quale].uscita & 0xff);
               buffer[general.MAX_NUM_DATI_MODI_INS - 1] = (byte) ((_ram.ModoIns[quale].uscita & 0xff00) >> 8);

     if (write_d_d(buffer,general.MAX_NUM_DATI_MODI_INS,mappaRam.exf_prg_scenari+general.MAX_NUM_DATI_MODI_INS*quale,general.MAX_NUM_DATI_MODI_INS ,255) == 0)
                    return true;
                else
                    return false;
    }
}
#endregion

    }
}
