/*
 * Copies the siren LED settings shown on the form back into one in-memory entry,
 * _ram.sirenaled[_SIR[0]]. FormToStructLed reads the siren type from cmbTipoSirena and picks one
 * of five sets of controls, one set per type. Every set writes the same fifteen fields: five
 * led_rosso, five led_verde and five sirena_off slots, each an evento_polarita word. Each field is
 * filled in two passes: first the whole word from a combo box, then bit 15 from a matching
 * checkbox, so the second pass depends on the first. Controls of the other types are not read, and
 * a type outside 0 to 4 leaves the entry unchanged.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

namespace Centrale6
{
	public partial class Living_Sirena : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes fifteen evento_polarita words into _ram.sirenaled[_SIR[0]] from the control set
		/// that matches the selected siren type. It reads the form and the shared _ram, returns
		/// nothing and keeps no state of its own. Only the fields it assigns change, so any other
		/// member of the entry, and every other sirenaled entry, keeps its earlier content. Values
		/// shown on the form reach _ram only when this method runs, so the entry reflects the
		/// controls as they stood at that moment.
		/// </summary>
		private void FormToStructLed()
		{
			// The type picks the case below, for example a Value of 3 gives byte 3 and runs the
			// VR_DS100 branch. Convert.ToByte turns a null Value into 0, so an empty selection is
			// handled as type 0. A value above 255, a negative number or non-numeric text throws
			// before any field is written.
			Byte tipo = Convert.ToByte(cmbTipoSirena.Value);
			
			// Each case covers one siren type with its own control set, told apart by name suffix:
			// none for 0, VR for 1, VR_Smarty for 2, VR_DS100 for 3 and _DS100 for 4. There is no
			// default branch, so a type of 5 or more matches nothing, no field is written and _ram
			// keeps what it held before.
			switch (tipo)
			{
				// Type 0 uses the controls with no suffix; its layout of fifteen fields in two
				// passes is repeated exactly by every other case.
				case 0:
					// Convert.ToUInt16 replaces the whole 16-bit word, bit 15 included, with the
					// combo value; a combo value of 12 leaves the field at 12 until the bit-15
					// pass below. A null Value becomes 0, while a negative value or one above
					// 65535 throws OverflowException, and fields assigned earlier in this case
					// keep their new values.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5.Value);

					// Same rule for the five led_verde slots: control number 1 to 5 maps to index
					// 0 to 4, so cbVerde3 feeds led_verde[2].
					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1.Value);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2.Value);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3.Value);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4.Value);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5.Value);
					
					// The five sirena_off slots follow the same one-based control to zero-based
					// index mapping, fed by cbsp1 to cbsp5.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5.Value);
					
					// Second pass: each word is read back and passed with index 15 and the
					// checkbox state to SetBit16, and the result replaces the field. This pass
					// must stay after the combo pass, because the Convert.ToUInt16 assignment
					// rewrites all 16 bits and would wipe out anything set in bit 15 before it.
					// Bit 15 is the highest bit of the word, worth 32768. Combo values from 0 to
					// 32767 leave it clear, so for them the top bit comes only from this call,
					// while a value such as 12 keeps its bits 0 to 14.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5.Checked);

					// ckVerde1 to ckVerde5 pair with led_verde[0] to led_verde[4] the same way the
					// red checkboxes pair with the red slots.
					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5.Checked);

					// The sirena_off slots get the same bit-15 pass from cksp1 to cksp5, so all
					// fifteen words of type 0 pass through SetBit16 with a checkbox state.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5.Checked);
					// Leaving here means the controls of types 1 to 4 are not read, whatever they
					// show.
					break;
				
				// Type 1 reads the controls suffixed VR; the slot mapping and the two-pass order
				// match type 0.
				case 1:
					// As in type 0, the whole word comes from the combo box first, with null
					// giving 0 and values outside 0 to 65535 throwing.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1VR.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2VR.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3VR.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4VR.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5VR.Value);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1VR.Value);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2VR.Value);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3VR.Value);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4VR.Value);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5VR.Value);

					// The sirena_off words of type 1 come from cbsp1VR to cbsp5VR, each at the
					// index one below the number in the control name.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1VR.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2VR.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3VR.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4VR.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5VR.Value);

					// Bit 15 of each VR word comes from the ckRosso, ckVerde and cksp checkboxes
					// with the VR suffix, and only after all combo values of this case are stored.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1VR.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2VR.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3VR.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4VR.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5VR.Checked);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1VR.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2VR.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3VR.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4VR.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5VR.Checked);

					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1VR.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2VR.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3VR.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4VR.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5VR.Checked);
					// Type 1 ends here, so the VR_Smarty, VR_DS100 and _DS100 controls stay
					// unread.
					break;

				// Type 2 reads the controls suffixed VR_Smarty into the same fifteen fields of the
				// same entry.
				case 2:
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5VR_Smarty.Value);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5VR_Smarty.Value);

					// cbsp1VR_Smarty to cbsp5VR_Smarty set the sirena_off words; a null combo
					// value stores 0 rather than throwing.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4VR_Smarty.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5VR_Smarty.Value);

					// Each VR_Smarty checkbox supplies bit 15 of the word its combo box just
					// wrote; swapping this block with the combo block would let the whole-word
					// assignments overwrite these bits.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5VR_Smarty.Checked);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5VR_Smarty.Checked);

					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4VR_Smarty.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5VR_Smarty.Checked);
					break;

				// Type 3 reads the controls suffixed VR_DS100; the target entry is still _SIR[0],
				// as in every other case.
				case 3:
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5VR_DS100.Value);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5VR_DS100.Value);

					// Type 3 sirena_off words come from the VR_DS100 cbsp controls; if one of
					// these conversions throws, the red and green words of this case are already
					// updated.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4VR_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5VR_DS100.Value);

					// Bit-15 pass for type 3, driven by the VR_DS100 checkboxes and reading back
					// the words stored just above.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5VR_DS100.Checked);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5VR_DS100.Checked);

					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4VR_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5VR_DS100.Checked);
					// Type 3 ends here, so the _DS100 controls of type 4 are not read even though
					// their names are close.
					break;

				// Type 4 reads the controls suffixed _DS100 without VR in the name; they are
				// separate controls from those of type 3, even though both sets write the same
				// fields.
				case 4:
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5_DS100.Value);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4_DS100.Value);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5_DS100.Value);

					// Type 4 sirena_off words come from cbsp1_DS100 to cbsp5_DS100, with the same
					// null and range rules as the other combo reads.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4_DS100.Value);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5_DS100.Value);

					// Bit-15 pass for type 4 from the _DS100 checkboxes, again after all the
					// whole-word assignments of this case.
					_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5_DS100.Checked);

					_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4_DS100.Checked);
					_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5_DS100.Checked);

					// The last five calls finish the sirena_off words of type 4, so each of its
					// fifteen fields has gone through both passes.
					_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4_DS100.Checked);
					_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = myLib.general.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5_DS100.Checked);
					// After any case the method simply returns; nothing is sent or saved here, and
					// the new values only sit in _ram.
					break;
			}
		}
	}
}
