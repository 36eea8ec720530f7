/*
 * Converts a panel's programming from one firmware version to another by rebuilding the
 * destination structure _RamGlobaleDEST from the source structure _RamGlobaleSOURCE. Each
 * EseguiConversioneSoluzione_XtoY runs the same chain: copy the source programming into a buffer,
 * call TrasformaBuffer with numeric codes for both versions, build a fresh Tag_RAM_Globale for the
 * destination version string, copy customer fields from _ClienteSRC to _ClienteDST, initialize,
 * read the buffer back with the reader for the destination layout, and finally apply the
 * per-section converters. The helpers here read and write form fields shared with the rest of the
 * class, such as _FirmwareSOURCE, _FirmwareDEST, _NumeroSerie and _NomeData, so those must be set
 * before any conversion starts. _RamGlobaleDEST is replaced on every run, but _ClienteDST is only
 * assigned field by field, so any field a path does not assign keeps its earlier value.
 */
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using myLib;
using System;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the SmartLan maps and map objects for _NumeroSerie from the database into
        /// _RamGlobaleDEST, then adjusts the Agent of type "5" objects when the firmware pair calls
        /// for it. It writes into the destination structure, so it has to run after that structure
        /// has been built and initialized.
        /// </summary>
        private void LoadMappeSmartLan()
        {
            Database tagDB = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection ObjConnection = new FbConnection();

            // If general.ApriChiudiConnessione reports failure, the whole body is skipped: no maps
            // are loaded, the progress bar is not shown and nothing is reported from here.
            if (general.ApriChiudiConnessione(ref ObjConnection, "SYSDBA", "masterkey", _NomeData, true))
            {
                // The bar counts the two loading steps, maps and then map objects, so Maximum is 2
                // and each step adds one to Value.
                progressBar2.Maximum = 2;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // Maps are loaded first, through the same open connection that the map-object load
                // below also uses.
                tagDB.LoadSmartLanMaps(_NumeroSerie, ObjConnection, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The Agent pass below runs only over what this call has just placed in MapObject.
                tagDB.LoadSmartLanMapObject(_NumeroSerie, ObjConnection, ref _RamGlobaleDEST);
                for (int i = 0; i < _RamGlobaleDEST.MapObject.Length; i++)
                {
                    // Only objects whose Type is the string "5" are touched; all other types keep
                    // their Agent exactly as loaded.
                    if (_RamGlobaleDEST.MapObject[i].Type == "5")
                    {
                        // Source firmware decides the branch: for 1.0x or 2.0x sources the agent
                        // is changed only when the destination is 3.0x, while any other
                        // destination keeps it as loaded.
                        if ((_FirmwareSOURCE == "1.0x") || (_FirmwareSOURCE == "2.0x"))
                        {
                            // The agent goes through Convert.ToUInt16 before conv_zona_term_20_30,
                            // so a value outside 0..65535 throws OverflowException and ends the
                            // load partway through; the result is widened back to Int32 for
                            // storage.
                            if (_FirmwareDEST == "3.0x")
                                _RamGlobaleDEST.MapObject[i].Agent = Convert.ToInt32(conv_zona_term_20_30(Convert.ToUInt16(_RamGlobaleDEST.MapObject[i].Agent)));
                        }
                        else
                            _RamGlobaleDEST.MapObject[i].Agent = Convert.ToInt32(_RamGlobaleDEST.MapObject[i].Agent);
                    }
                }
                // Second and final step; the bar is hidden again once both loads are done.
                progressBar2.Value++;
                progressBar2.Refresh();
                progressBar2.Visible = false;

                // The connection is closed only on the path where it was opened.
                ObjConnection.Close();
            }
        }

        /// <summary>
        /// Brings the SmartLan data into the destination by calling the two loaders, which read and
        /// write form fields rather than the arguments.
        /// </summary>
        private void EseguiConversionePrimeLan(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            LoadSmartLan();

            // Runs after LoadSmartLan, so the maps and map objects are loaded after the step that
            // LoadSmartLan performs.
            LoadMappeSmartLan();
        }

        /// <summary>
        /// Copies the voice message data from source to destination: first the whole message
        /// buffer, then the descriptive fields of each message slot.
        /// </summary>
        private void EseguiConversioneMessaggiVocali(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            // The loop bound comes from the destination buffer, so the source buffer must be at
            // least as long, or the indexing throws IndexOutOfRangeException.
            for (int indexMessaggioVocale = 0; indexMessaggioVocale < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; indexMessaggioVocale++)
            {
                _RamGlobaleDEST.MessaggiVocali.buffmsg[indexMessaggioVocale] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[indexMessaggioVocale];
            }

            // Walks a fixed number of slots, general.MAX_NUM_MESSAGGI, so both messaggi arrays
            // must have at least that many entries.
            for (int indexMapMessaggioVocale = 0; indexMapMessaggioVocale < general.MAX_NUM_MESSAGGI; indexMapMessaggioVocale++)
            {
                // A slot whose source Descrizione is empty is skipped and the destination keeps
                // whatever it already held; a null Descrizione is not equal to "" and so is
                // copied.
                if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[indexMapMessaggioVocale].Descrizione != "")
                {
                    // Descrizione, TTS, Note and TipoCodifica move together, so a copied slot
                    // never mixes source and destination values for these four fields.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[indexMapMessaggioVocale].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[indexMapMessaggioVocale].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[indexMapMessaggioVocale].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[indexMapMessaggioVocale].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[indexMapMessaggioVocale].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[indexMapMessaggioVocale].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[indexMapMessaggioVocale].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[indexMapMessaggioVocale].TipoCodifica;
                }
            }
        }

        /// <summary>
        /// Carries user code PINs and the key serial words from source to destination, leaving
        /// every other field of those entries as the destination already holds it.
        /// </summary>
        private void EseguiConversione_KeySerial_Pin(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            // Bounds come from the source arrays, so each destination array must be at least as
            // long as its source counterpart, or the copy throws IndexOutOfRangeException.
            for (int i = 0; i < _RamGlobaleSOURCE.Codici.Length; i++)
            {
                _RamGlobaleDEST.Codici[i].pin = _RamGlobaleSOURCE.Codici[i].pin;
            }
            for (int i = 0; i < _RamGlobaleSOURCE.keyserial.Length; i++)
            {
                // All four data words of a key serial are copied, so the destination entry ends up
                // matching the source in every word.
                _RamGlobaleDEST.keyserial[i].data0 = _RamGlobaleSOURCE.keyserial[i].data0;
                _RamGlobaleDEST.keyserial[i].data1 = _RamGlobaleSOURCE.keyserial[i].data1;
                _RamGlobaleDEST.keyserial[i].data2 = _RamGlobaleSOURCE.keyserial[i].data2;
                _RamGlobaleDEST.keyserial[i].data3 = _RamGlobaleSOURCE.keyserial[i].data3;
            }
        }

        /// <summary>
        /// Prepares a freshly built destination structure before the programming is read into it.
        /// </summary>
        private void InizializzaStrutturaDestinazione(ref general.Tag_RAM_Globale RamGlobaleDEST)
        {
            // general.Inizializza receives _DatiGlobali and the destination customer _ClienteDST
            // by reference.
            general.Inizializza(ref RamGlobaleDEST, _DatiGlobali, ref _ClienteDST);
            // Every terminal type is set to 4 after Inizializza, so this value overrides whatever
            // Inizializza placed there; the buffer reader that follows may still change it.
            for (int i = 0; i < RamGlobaleDEST.Terminali.Length; i++)
                RamGlobaleDEST.Terminali[i].tipo_term = 4;
        }

        /// <summary>
        /// Same-version path for 1.0x: code 100 on both sides and the 1.0x buffer reader. Like the
        /// other paths it always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to10()
        {
            CopiaProgrammazioneSuBuffer10_20();
            // TrasformaBuffer gets source and destination as codes matching the version strings:
            // 100 for 1.0x, 200 for 2.0x, 300 for 3.0x, 310 for 3.1x, 400 for 4.0x and 500 for
            // 5.0x.
            TrasformaBuffer(100, 100);
            // Replaces the destination structure outright, so nothing from a previous conversion
            // survives in it.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "1.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            // Paths from 1.0x tag the customer name with the destination firmware, for example
            // "Casa" with "1.0x" becomes "Casa (FW1.0x)".
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            // Initialization comes after construction and before the buffer read and the section
            // converters, so those later steps write over the state it sets up.
            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            // 1.0x and 2.0x destinations share the reader LeggiProgrammazioneDaBuffer_10_20.
            LeggiProgrammazioneDaBuffer_10_20();

            // The section converters run last and in this order, each taking the source structure
            // by value and the destination by reference.
            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            return 0;
        }

        /// <summary>
        /// 1.0x to 2.0x: same steps as the 1.0x path above, with codes 100 and 200 and the shared
        /// 1.0x/2.0x reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to20()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(100, 200);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            // A 1.0x source again gets the destination tag, for example "Casa" becomes "Casa
            // (FW2.0x)".
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer_10_20();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            return 0;
        }

        /// <summary>
        /// 1.0x to 3.0x: the source is still copied with the 1.0x/2.0x buffer routine, but the
        /// buffer is read back with the 3.0x reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to30()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(100, 300);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            // Only the numbered TCP endpoints 1 and 2 are copied here; the cloud credentials, the
            // unnumbered IP fields and TipoComm are copied only on paths from 3.0x.
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer30();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            // The section converters run before this line, so TTY_SONDETEMP ends up with all 32
            // bits set whatever they left in it; paths from 3.0x copy the source value instead.
            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// 1.0x to 3.1x: code 310 and LeggiProgrammazioneDaBuffer31 for the destination, otherwise
        /// the 1.0x to 3.0x steps.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to31()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(100, 310);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.1x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer31();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            // All 32 bits are set here as on the other paths from 1.0x or 2.0x to 3.0x and above.
            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// 1.0x to 4.0x: code 400 and LeggiProgrammazioneDaBuffer_40 for the destination.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to40()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(100, 400);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer_40();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// 1.0x to 5.0x: code 500 and LeggiProgrammazioneDaBuffer_50 for the destination.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to50()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(100, 500);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer_50();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// Same-version path for 2.0x, with code 200 on both sides; like the 1.0x paths into 1.0x
        /// and 2.0x, it leaves TTY_SONDETEMP unassigned.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to20()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(200, 200);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            // Paths from 2.0x keep the customer name unchanged, unlike paths from 1.0x, which add
            // the firmware tag.
            _ClienteDST.Nome = _ClienteSRC.Nome;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer_10_20();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            return 0;
        }

        /// <summary>
        /// 2.0x to 3.0x: the 1.0x/2.0x buffer copy feeds TrasformaBuffer(200, 300) and the 3.0x
        /// reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to30()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(200, 300);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer30();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// 2.0x to 3.1x: codes 200 and 310, then the 3.1x reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to31()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(200, 310);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.1x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer31();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// 2.0x to 4.0x: codes 200 and 400, then the 4.0x reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to40()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(200, 400);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer_40();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// 2.0x to 5.0x: codes 200 and 500, then the 5.0x reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to50()
        {
            CopiaProgrammazioneSuBuffer10_20();
            TrasformaBuffer(200, 500);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer_50();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            _RamGlobaleDEST.TTY_SONDETEMP = 0xFFFFFFFF;

            return 0;
        }

        /// <summary>
        /// Same-version path for 3.0x: the source is copied with CopiaProgrammazioneSuBuffer30, the
        /// routine used by both paths from 3.0x.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to30()
        {
            CopiaProgrammazioneSuBuffer30();
            TrasformaBuffer(300, 300);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome;
            // Paths from 3.0x also copy the cloud credentials, the unnumbered IP address with its
            // TCP credentials, and TipoComm.
            _ClienteDST.UserNameCloud = _ClienteSRC.UserNameCloud;
            _ClienteDST.PasswordCloud = _ClienteSRC.PasswordCloud;
            _ClienteDST.IPAddress = _ClienteSRC.IPAddress;
            _ClienteDST.UserNameTCP = _ClienteSRC.UserNameTCP;
            _ClienteDST.PasswordTCP = _ClienteSRC.PasswordTCP;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;
            _ClienteDST.TipoComm = _ClienteSRC.TipoComm;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer30();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            // From a 3.0x source the source value of TTY_SONDETEMP is kept, instead of setting all
            // bits.
            _RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

            return 0;
        }

        /// <summary>
        /// 3.0x to 3.1x: the 3.0x buffer copy, TrasformaBuffer(300, 310) and the 3.1x reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to31()
        {
            CopiaProgrammazioneSuBuffer30();
            TrasformaBuffer(300, 310);
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.1x");

            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            _ClienteDST.Nome = _ClienteSRC.Nome;
            _ClienteDST.UserNameCloud = _ClienteSRC.UserNameCloud;
            _ClienteDST.PasswordCloud = _ClienteSRC.PasswordCloud;
            _ClienteDST.IPAddress = _ClienteSRC.IPAddress;
            _ClienteDST.UserNameTCP = _ClienteSRC.UserNameTCP;
            _ClienteDST.PasswordTCP = _ClienteSRC.PasswordTCP;
            _ClienteDST.IPAddress1 = _ClienteSRC.IPAddress1;
            _ClienteDST.UserNameTCP1 = _ClienteSRC.UserNameTCP1;
            _ClienteDST.PasswordTCP1 = _ClienteSRC.PasswordTCP1;
            _ClienteDST.NotaIP1 = _ClienteSRC.NotaIP1;
            _ClienteDST.IPAddress2 = _ClienteSRC.IPAddress2;
            _ClienteDST.UserNameTCP2 = _ClienteSRC.UserNameTCP2;
            _ClienteDST.PasswordTCP2 = _ClienteSRC.PasswordTCP2;
            _ClienteDST.NotaIP2 = _ClienteSRC.NotaIP2;
            // TipoComm is copied as it stands, with no mapping between the two versions.
            _ClienteDST.TipoComm = _ClienteSRC.TipoComm;

            InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            LeggiProgrammazioneDaBuffer31();

            EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
            EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            // As on the 3.0x path, the source TTY_SONDETEMP is copied after the section converters
            // have run, so it is the value left at the end.
            _RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

            return 0;
        }
    }
}
