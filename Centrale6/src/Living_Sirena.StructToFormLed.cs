/*
 * Fills the siren LED settings form from one in-memory record, the entry of _ram.sirenaled
 * selected by _SIR[0]. That record has three arrays, led_rosso, led_verde and sirena_off, and five
 * entries are read from each, every entry holding a packed evento_polarita word. Each word is
 * split in two: the lower 15 bits go into a cb control's Value and bit 15 goes into a ck check
 * box. The same fifteen words are copied into five parallel control sets, named with the suffixes
 * VR, VR_Smarty and VR_DS100, with no suffix, and with _DS100, so after a call every set shows the
 * same settings. The method only reads _ram and only writes controls, and it does not depend on
 * the order of its assignments.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// Descrizione di riepilogo per Living_Sirena.
	/// </summary>
	public partial class Living_Sirena : System.Windows.Forms.Form
	{
		/// <summary>
		/// Preconditions: _ram, _SIR and every named control exist, _SIR[0] is a valid index into
		/// _ram.sirenaled, and led_rosso, led_verde and sirena_off each have at least five entries,
		/// because indexes 0 to 4 are read without any check. If one of these fails, an exception
		/// stops the method partway through. The control sets written before that point are then
		/// updated and the later ones keep their old values. Nothing is returned.
		/// </summary>
		private void StructToFormLed()
		{
			// The 0x7FFF mask keeps bits 0 to 14 and clears bit 15, so the shown number is always
			// in 0..32767 and Convert.ToUInt16 cannot overflow, even when the flag bit is set.
			// Example: a word of 0x8005 gives Value 5, and a word of 0x0005 also gives Value 5.
			// The two words differ only in the check box set below.
			this.cbRosso1VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
			this.cbRosso2VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
			this.cbRosso3VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
			this.cbRosso4VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
			this.cbRosso5VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);
			// The check box takes the result of general.IsBitSet16 for bit index 15 of the
			// unmasked word, which is the position the mask above leaves out. So each cb and ck
			// pair with the same number shows the two halves of one word. Control numbers 1 to 5
			// map to array indexes 0 to 4.
			this.ckRosso1VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita,15);
			this.ckRosso2VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita,15);
			this.ckRosso3VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita,15);
			this.ckRosso4VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita,15);
			this.ckRosso5VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita,15);
			
			// led_verde uses the same packing as led_rosso: the masked number goes into the
			// cbVerde controls and the bit 15 flag into the ckVerde controls. This split is
			// repeated for every array in every control set. If the packing of evento_polarita
			// changes, all five sets need the same change, or they will show different settings
			// for the same word.
			this.cbVerde1VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
			this.cbVerde2VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
			this.cbVerde3VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
			this.cbVerde4VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
			this.cbVerde5VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF);
			// These flags come from the unmasked led_verde words, just as the led_rosso flags do.
			this.ckVerde1VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita,15);
			this.ckVerde2VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita,15);
			this.ckVerde3VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita,15);
			this.ckVerde4VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita,15);
			this.ckVerde5VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita,15);

			// sirena_off is read with the same mask and flag split as the two LED arrays. Its five
			// entries feed the cbsp and cksp controls.
			this.cbsp1VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
			this.cbsp2VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
			this.cbsp3VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
			this.cbsp4VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
			this.cbsp5VR.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);
			// Bit 15 of each sirena_off word goes to cksp1VR through cksp5VR, matching entries 0
			// to 4.
			this.cksp1VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita,15);
			this.cksp2VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita,15);	
			this.cksp3VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita,15);
			this.cksp4VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita,15);
			this.cksp5VR.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita,15);

			// The _Smarty set reads the same record, _ram.sirenaled[_SIR[0]], and the same indexes
			// as the VR set above. Only the destination controls differ, so the two sets always
			// get identical numbers and flags.
			this.cbRosso1VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
			this.cbRosso2VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
			this.cbRosso3VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
			this.cbRosso4VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
			this.cbRosso5VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);
			// These flags are the same led_rosso bit 15 values that the ckRosso VR boxes received.
			this.ckRosso1VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita,15);
			this.ckRosso2VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita,15);
			this.ckRosso3VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita,15);
			this.ckRosso4VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita,15);
			this.ckRosso5VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita,15);
			
			// Verde values for the _Smarty set, taken from the same led_verde entries as before.
			this.cbVerde1VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
			this.cbVerde2VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
			this.cbVerde3VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
			this.cbVerde4VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
			this.cbVerde5VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF);
			this.ckVerde1VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita,15);
			this.ckVerde2VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita,15);
			this.ckVerde3VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita,15);
			this.ckVerde4VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita,15);
			this.ckVerde5VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita,15);

			// sirena_off values for the _Smarty set. After this block the _Smarty set mirrors the
			// VR set in all three arrays.
			this.cbsp1VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
			this.cbsp2VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
			this.cbsp3VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
			this.cbsp4VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
			this.cbsp5VR_Smarty.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);
			this.cksp1VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita,15);
			this.cksp2VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita,15);	
			this.cksp3VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita,15);
			this.cksp4VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita,15);
			this.cksp5VR_Smarty.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita,15);


			// The VR_DS100 set is the third copy of the same fifteen words, with the same masking
			// and the same array indexes.
			this.cbRosso1VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
			this.cbRosso2VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
			this.cbRosso3VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
			this.cbRosso4VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
			this.cbRosso5VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);
			this.ckRosso1VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita,15);
			this.ckRosso2VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita,15);
			this.ckRosso3VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita,15);
			this.ckRosso4VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita,15);
			this.ckRosso5VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita,15);
			
			// Verde values for the VR_DS100 set. Example: a led_verde[0] word of 0x8005 gives
			// cbVerde1VR_DS100 the value 5, as it does for every other cbVerde1 control.
			this.cbVerde1VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
			this.cbVerde2VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
			this.cbVerde3VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
			this.cbVerde4VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
			this.cbVerde5VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF);
			this.ckVerde1VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita,15);
			this.ckVerde2VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita,15);
			this.ckVerde3VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita,15);
			this.ckVerde4VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita,15);
			this.ckVerde5VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita,15);

			// sirena_off values for the VR_DS100 set.
			this.cbsp1VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
			this.cbsp2VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
			this.cbsp3VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
			this.cbsp4VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
			this.cbsp5VR_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);
			this.cksp1VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita,15);
			this.cksp2VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita,15);	
			this.cksp3VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita,15);
			this.cksp4VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita,15);
			this.cksp5VR_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita,15);


			// The unsuffixed set, cbRosso1 through cksp5, is the fourth copy and is filled exactly
			// like the VR set.
			this.cbRosso1.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
			this.cbRosso2.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
			this.cbRosso3.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
			this.cbRosso4.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
			this.cbRosso5.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);
			this.ckRosso1.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita,15);
			this.ckRosso2.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita,15);
			this.ckRosso3.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita,15);
			this.ckRosso4.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita,15);
			this.ckRosso5.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita,15);
			
			// Verde values for the unsuffixed set.
			this.cbVerde1.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
			this.cbVerde2.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
			this.cbVerde3.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
			this.cbVerde4.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
			this.cbVerde5.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF);
			this.ckVerde1.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita,15);
			this.ckVerde2.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita,15);
			this.ckVerde3.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita,15);
			this.ckVerde4.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita,15);
			this.ckVerde5.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita,15);

			// sirena_off values for the unsuffixed set.
			this.cbsp1.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
			this.cbsp2.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
			this.cbsp3.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
			this.cbsp4.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
			this.cbsp5.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);
			this.cksp1.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita,15);
			this.cksp2.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita,15);	
			this.cksp3.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita,15);
			this.cksp4.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita,15);
			this.cksp5.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita,15);

			// The _DS100 set is the fifth and last copy. Once it is filled, all five sets hold the
			// same values, taken from the record selected by _SIR[0] at the moment of the call.
			this.cbRosso1_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
			this.cbRosso2_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
			this.cbRosso3_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
			this.cbRosso4_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
			this.cbRosso5_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);
			this.ckRosso1_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita,15);
			this.ckRosso2_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita,15);
			this.ckRosso3_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita,15);
			this.ckRosso4_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita,15);
			this.ckRosso5_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita,15);
			
			// Verde values for the _DS100 set, using the same mask and bit 15 split.
			this.cbVerde1_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
			this.cbVerde2_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
			this.cbVerde3_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
			this.cbVerde4_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
			this.cbVerde5_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF);
			this.ckVerde1_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita,15);
			this.ckVerde2_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita,15);
			this.ckVerde3_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita,15);
			this.ckVerde4_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita,15);
			this.ckVerde5_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita,15);

			// sirena_off values for the _DS100 set. This is the last group of assignments in the
			// method.
			this.cbsp1_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
			this.cbsp2_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
			this.cbsp3_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
			this.cbsp4_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
			this.cbsp5_DS100.Value = Convert.ToUInt16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);
			this.cksp1_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita,15);
			this.cksp2_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita,15);	
			this.cksp3_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita,15);
			this.cksp4_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita,15);
			this.cksp5_DS100.Checked = general.IsBitSet16(_ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita,15);

		}
	}
}
