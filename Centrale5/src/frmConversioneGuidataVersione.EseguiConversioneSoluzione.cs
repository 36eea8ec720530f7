/*
 * Converts a stored programming from one firmware version to another. EseguiConversioneSoluzione
 * reads the first three characters of the source and destination firmware strings and calls the
 * routine for that pair; pairs it does not list do nothing. The pair routines below copy the
 * source programming into a buffer and transform that buffer between version codes. They then
 * build a fresh destination RAM object, carry the client record across with the destination
 * firmware and model, initialize and load the destination, and run the feature conversions from
 * source to destination. CopiaProgrammazioneSuBuffer10_20 writes the source RAM section by section
 * through a MemoryCopy that holds the EEP/EXF buffer fields. All state moves through form fields
 * rather than parameters, so those fields must be set before dispatch.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
	{

		/// <summary>
		/// Converts 3.0 programming to 4.0. The 3.0 copier fills the buffer, the buffer is
		/// transformed from code 300 to 400, and the 4.0 reader loads the destination. The copier
		/// follows the source version and the reader follows the destination version.
		/// </summary>
		private byte EseguiConversioneSoluzione_30to40()
		{
			//eseguo conversione da 3.0 a 4.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer30();
			// The two codes are the source and destination versions times one hundred, matching
			// the method name; the 3.1 routines pass 310.
			TrasformaBuffer(300, 400);

			// A new destination object replaces any earlier one, so each run starts from the
			// constructor's state for the destination model and the "4.0x" label rather than from
			// a previous conversion.
			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

			// Firmware and model come from the destination settings. Every other client field
			// below is copied unchanged from the source client, so name, cloud, TCP and
			// communication settings carry over.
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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;


			// Must follow the construction above because it works on the new _RamGlobaleDEST
			// passed by ref, which also lets it replace that reference.
			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

			// Loading the transformed buffer comes after initialization and before the feature
			// conversions. The pair routines below keep this same order.
			LeggiProgrammazioneDaBuffer_40();
			// Each feature conversion reads _RamGlobaleSOURCE and updates _RamGlobaleDEST by ref,
			// so they run in the order listed and each sees the destination as left by the one
			// before.
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			// TTY_SONDETEMP is assigned directly from source to destination, outside the feature
			// conversions.
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}






		/// <summary>
		/// Same sequence as the 3.0-to-4.0 routine, but with code 500, the "5.0x" label and the 5.0
		/// reader.
		/// </summary>
		private byte EseguiConversioneSoluzione_30to50()
		{
			//eseguo conversione da 3.0 a 5.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer30();
			TrasformaBuffer(300, 500);

			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

			// The reader follows the destination, so a 3.0 source is loaded through the 5.0 reader
			// after TrasformaBuffer(300, 500).
			LeggiProgrammazioneDaBuffer_50();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}



		/// <summary>
		/// Same-version path: TrasformaBuffer gets 310 for both codes. The programming still goes
		/// through the copy, rebuild and feature conversions, and the new RAM object is built for
		/// _TipoCentraleDEST, so the model can change even when the version does not.
		/// </summary>
		private byte EseguiConversioneSoluzione_31to31()
		{
			//eseguo conversione da 3.1 a 3.1 *****************************************************************/

			CopiaProgrammazioneSuBuffer31();
			TrasformaBuffer(310, 310);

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

			// 3.1 destinations are loaded with LeggiProgrammazioneDaBuffer31, the reader matching
			// the "3.1x" object built above.
			LeggiProgrammazioneDaBuffer31();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}




		/// <summary>
		/// 3.1 to 4.0: the 3.1 copier, TrasformaBuffer(310, 400) and the 4.0 reader, with the same
		/// client copy and feature conversions as the other pairs.
		/// </summary>
		private byte EseguiConversioneSoluzione_31to40()
		{
			//eseguo conversione da 3.1 a 4.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer31();
			TrasformaBuffer(310, 400);

			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

			LeggiProgrammazioneDaBuffer_40();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}


		/// <summary>
		/// 3.1 to 5.0: the 3.1 copier, TrasformaBuffer(310, 500), a "5.0x" destination and the 5.0
		/// reader.
		/// </summary>
		private byte EseguiConversioneSoluzione_31to50()
		{
			//eseguo conversione da 3.1 a 5.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer31();
			TrasformaBuffer(310, 500);

			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);


			LeggiProgrammazioneDaBuffer_50();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}




		/// <summary>
		/// Same-version 4.0 path. It uses the _40 copier and reader with codes 400 and 400 and
		/// rebuilds the destination for _TipoCentraleDEST.
		/// </summary>
		private byte EseguiConversioneSoluzione_40to40()
		{
			//eseguo conversione da 4.0 a 4.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer_40();
			TrasformaBuffer(400, 400);

			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);


			LeggiProgrammazioneDaBuffer_40();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}

		/// <summary>
		/// 4.0 to 5.0: the _40 copier, TrasformaBuffer(400, 500) and the _50 reader.
		/// </summary>
		private byte EseguiConversioneSoluzione_40to50()
		{
			//eseguo conversione da 4.0 a 5.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer_40();
			TrasformaBuffer(400, 500);

			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);


			LeggiProgrammazioneDaBuffer_50();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}



		/// <summary>
		/// Same-version 5.0 path: the _50 copier and reader with codes 500 and 500, rebuilding the
		/// destination for the destination model.
		/// </summary>
		private byte EseguiConversioneSoluzione_50to50()
		{
			//eseguo conversione da 5.0 a 5.0 *****************************************************************/

			CopiaProgrammazioneSuBuffer_50();
			TrasformaBuffer(500, 500);

			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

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
			_ClienteDST.TipoComm = _ClienteSRC.TipoComm;

			InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);


			LeggiProgrammazioneDaBuffer_50();
			EseguiConversioneALIEN(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversionePrimeLan(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneMessaggiVocali(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneViaRadio(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			EseguiConversioneNexus(_RamGlobaleSOURCE, ref _RamGlobaleDEST);
			_RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;

			//*****************************************************************************************/
			return 0;
		}



		/// <summary>
		/// Picks the pair routine from the first three characters of each firmware string, so a
		/// firmware beginning "3.1" selects the 3.1 branch whatever follows. Both strings must be
		/// non-null and at least three characters long, since Substring(0, 3) throws otherwise.
		/// </summary>
		private byte EseguiConversioneSoluzione()
		{
			// For each source, the destination cases start at the source version. A source "4.0"
			// with destination "3.1" therefore matches no inner case, and nothing is converted.
			switch (_FirmwareSOURCE.Substring(0, 3))
			{
				// A 1.0 source has a case for every destination version listed here, including 1.0
				// itself.
				case "1.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "1.0":
							EseguiConversioneSoluzione_10to10();
							break;

						case "2.0":
							EseguiConversioneSoluzione_10to20();
							break;

						case "3.0":
							EseguiConversioneSoluzione_10to30();
							break;

						case "3.1":
							EseguiConversioneSoluzione_10to31();
							break;

						case "4.0":
							EseguiConversioneSoluzione_10to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_10to50();
							break;
					}
					break;

				case "2.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "2.0":
							EseguiConversioneSoluzione_20to20();
							break;

						case "3.0":
							EseguiConversioneSoluzione_20to30();
							break;

						case "3.1":
							EseguiConversioneSoluzione_20to31();
							break;

						case "4.0":
							EseguiConversioneSoluzione_20to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_20to50();
							break;
					}

					break;


				case "3.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "3.0":
							EseguiConversioneSoluzione_30to30();
							break;

						case "3.1":
							EseguiConversioneSoluzione_30to31();
							break;

						case "4.0":
							EseguiConversioneSoluzione_30to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_30to50();
							break;
					}

					break;


				// A 3.1 source reaches only 3.1, 4.0 and 5.0; a 3.0 destination falls through with
				// no call.
				case "3.1":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "3.1":
							EseguiConversioneSoluzione_31to31();
							break;

						case "4.0":
							EseguiConversioneSoluzione_31to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_31to50();
							break;
					}

					break;


				case "4.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "4.0":
							EseguiConversioneSoluzione_40to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_40to50();
							break;
					}
					break;


				// With a single possible destination, an if replaces the inner switch; any other
				// destination leaves everything untouched.
				case "5.0":
					if (_FirmwareDEST.Substring(0, 3) == "5.0")
					{
						EseguiConversioneSoluzione_50to50();
					}
					break;

			}               
			// Returns 0 on every path, matched or not; the pair routines' return values are not
			// read.
			return 0;
		}



		/// <summary>
		/// Writes the source programming through one MemoryCopy in a fixed section order. Within
		/// each group the writes are chained, and the first one returning false ends the whole
		/// method, leaving later sections unwritten. An exception inside a try group is caught and
		/// ignored, and the next group runs.
		/// </summary>
		private void CopiaProgrammazioneSuBuffer10_20()
		{
			// The central types go through Convert.ToInt16, which throws if they fall outside that
			// range. The two buffers are passed by ref, so the constructor can replace the arrays
			// the form holds.
			MemoryCopy MemCopy = new MemoryCopy(this._RamGlobaleSOURCE,
												this._DatiGlobali,
												this._FirmwareSOURCE,
												 this._FirmwareSOURCE,
												"W",
												Convert.ToInt16(this._TipoCentraleSOURCE),
												Convert.ToInt16(this._TipoCentraleDEST),
												ref this.BuffPrgSOURCE_EEP,
												ref this.BuffPrgSOURCE_EXF
												, this._ClienteSRC);
			try
			{
				// Each call in this ladder runs only if every earlier one returned true. A false
				// hits an else return, which leaves the method, not just this try block; the empty
				// braces are the all-succeeded case.
				if (MemCopy.ScriviParametriCentrale(ref this._RamGlobaleSOURCE))
					if (MemCopy.ScriviInfoTelefono(this._RamGlobaleSOURCE))
						if (MemCopy.ScriviParametriTelefono(ref this._RamGlobaleSOURCE))
							if (MemCopy.ScriviParametriTastiera(ref this._RamGlobaleSOURCE))
								if (MemCopy.ScriviParametriLettore(ref this._RamGlobaleSOURCE))
									if (MemCopy.ScriviMessTast(ref this._RamGlobaleSOURCE))
									{
									}
									else return;
								else return;
							else return;
						else return;
					else return;
				else return;

				// Processes pending window messages between groups so the form stays responsive;
				// UI events can therefore run before the copy finishes.
				Application.DoEvents();
			}
			catch (Exception) { };

			try
			{

				// A false from either area write ends the method here, so modes, macros, codes and
				// everything after are not written.
				if (MemCopy.ScriviPartizioni(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniAree(ref this._RamGlobaleSOURCE, 65535))
					{
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviModiInserimento(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniModins(ref this._RamGlobaleSOURCE, 65535))
					{
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviMacro(ref this._RamGlobaleSOURCE, 65535))
				{
				}
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviCodici(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniCodici(ref this._RamGlobaleSOURCE, 65535))
					{
						// These two writes run only after the codes and their descriptions
						// succeed, and their results do not stop the copy.
						MemCopy.ScriviUserCodeEnabled(ref this._RamGlobaleSOURCE);
						MemCopy.ScriviPinCodici(65535, this._RamGlobaleSOURCE);
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };

			try
			{
				if (MemCopy.ScriviChiavi(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniChiavi(ref this._RamGlobaleSOURCE, 65535))
					{
						// Runs only when both key writes succeed; its result is not checked, and
						// the same call is made again at the end of the method.
						MemCopy.ScriviUserKeyEnabled(ref this._RamGlobaleSOURCE);
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviTimer_10_30(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniTimers(ref this._RamGlobaleSOURCE, 65535))
					{
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				// Five chained writes; ScriviScenariUsciteDimming runs only when all five succeed,
				// and its own result is ignored.
				if (MemCopy.ScriviEventi(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviEventiProgrammabili_10_20(ref this._RamGlobaleSOURCE, 65535))
						if (MemCopy.ScriviContatori(ref this._RamGlobaleSOURCE))
							if (MemCopy.ScriviTemporizzatori(ref this._RamGlobaleSOURCE))
								if (MemCopy.ScriviDescrizioniEvProg(ref this._RamGlobaleSOURCE, 65535))
								{
									MemCopy.ScriviScenariUsciteDimming(ref this._RamGlobaleSOURCE);
								}
								else return;
							else return;
						else return;
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };

			// This group has no try, so an exception from the phone-number writes reaches the
			// caller instead of being ignored; a false still ends the method.
			if (MemCopy.ScriviTelefono(ref this._RamGlobaleSOURCE, 65535))
				if (MemCopy.ScriviDescrizioniNumtel(ref this._RamGlobaleSOURCE, 65535))
				{
				}
				else return;
			else return;

			Application.DoEvents();

			try
			{
				// The terminal write must succeed before DoEvents and the generic-terminal and
				// radio-expander pair run, all inside the same try.
				if (MemCopy.ScriviTerminali_10_20(ref this._RamGlobaleSOURCE))
				{
				}
				else return;

				Application.DoEvents();

				if (MemCopy.ScriviPrgGenericTerm(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviRadioExpander(ref this._RamGlobaleSOURCE, 65535))
					{
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviIcone(ref this._RamGlobaleSOURCE, 65535))
				{
				}
				else return;


				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviTastiere(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviConfigurazioneTastiere(ref this._RamGlobaleSOURCE, 65535))
						if (MemCopy.ScriviDescrizioniTastiere(ref this._RamGlobaleSOURCE, 65535))
						{
							// The two writes below follow only when all three keypad writes
							// succeed; their results are not checked.
							MemCopy.ScriviVettoreIsteresi(ref this._RamGlobaleSOURCE, 65535);
							MemCopy.ScriviWLSDevice_TASTIERE(ref this._RamGlobaleSOURCE);
						}
						else return;
					else return;
				else return;


				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviProxi(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviConfigurazioneProxi(ref this._RamGlobaleSOURCE, 65535))
						if (MemCopy.ScriviDescrizioniProxi(ref this._RamGlobaleSOURCE, 65535))
						{
						}
						else return;
					else return;
				else return;


				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				if (MemCopy.ScriviConfigurazioneExpander(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniExpander(ref this._RamGlobaleSOURCE, 65535))
					{
						// Runs only after expander configuration and descriptions succeed; its
						// result does not affect the flow.
						MemCopy.ScriviVettoreOpzioniEspansioni(ref this._RamGlobaleSOURCE, 65535);
					}
					else return;
				else return;

				Application.DoEvents();
			}
			catch (Exception) { };


			try
			{
				// ScriviPrgSirena_VR and ScriviWLSDevice_Sirene are joined by ||. If the first
				// returns false, the second is not called and the method returns. LED and pattern
				// writes are tried only when both succeed.
				if (MemCopy.ScriviConfigurazioneSirene(ref this._RamGlobaleSOURCE, 65535))
					if (MemCopy.ScriviDescrizioniSirene(ref this._RamGlobaleSOURCE, 65535))
						if (MemCopy.ScriviPrgSirena_VR(_RamGlobaleSOURCE, 65535) == false ||
							 MemCopy.ScriviWLSDevice_Sirene(ref this._RamGlobaleSOURCE) == false
							)
							return;
						else
							if (MemCopy.ScriviLedSirena(ref this._RamGlobaleSOURCE, 65535))
							{
								if (MemCopy.ScriviPatternSirene(this._RamGlobaleSOURCE))
								{
								}
								else return;
							}
							else return;
					else return;
				else return;


				Application.DoEvents();
			}
			catch (Exception) { };

			// b runs from 0 to general.MAX_NUM_PROXI - 1, and Convert.ToByte(b) throws
			// OverflowException past 255, so that constant must not exceed 256. A false here skips
			// only that receiver and the loop goes on, with no try around it.
			for (int b = 0; b < general.MAX_NUM_PROXI; b++)
			{
				if (MemCopy.ScriviRicevitore(ref this._RamGlobaleSOURCE, Convert.ToByte(b)))
				{
					MemCopy.ScriviSharedKey_SequenceNumber(this._RamGlobaleSOURCE, Convert.ToByte(b));
					// After a successful receiver write, data6_Copia is set to data6 for the same
					// receiver, so the two match once the copy is done.
					this._RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(b)].ric_dati_extra.data6_Copia = this._RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(b)].ric_dati_extra.data6;
					continue;
				};
			};

			// These final writes run once after the receiver loop, outside any try, and their
			// results are not checked.
			MemCopy.ScriviKeyserial(this._RamGlobaleSOURCE);
			MemCopy.ScriviUserKeyEnabled(ref this._RamGlobaleSOURCE);
			MemCopy.ScriviUserKeyAcquisite(ref this._RamGlobaleSOURCE);


			// Drops the local reference; the MemoryCopy is not used after this point.
			MemCopy = null;
		}



	}
}
