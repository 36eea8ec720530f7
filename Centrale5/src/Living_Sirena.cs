/*
 * Loads one siren's LED and siren-off settings from the shared _ram structure into this form's
 * controls. StructToFormLed takes the record sirenaled[_SIR[0]] and reads its three arrays
 * led_rosso, led_verde and sirena_off, entries 0 to 4 of each. It splits every evento_polarita
 * word in two: the low 15 bits become the Value of a cb control, and general.IsBitSet16 of the
 * unmasked word with 0x0F becomes the Checked state of the matching ck checkbox. The same record
 * is copied into five parallel control sets (suffix VR, VR_Smarty, VR_DS100, no suffix, and
 * _DS100), so after a call all five sets show the same numbers. _ram and _SIR must be filled
 * before the call, because the method reads them without any check.
 */
using System;


using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using myLib;

namespace Centrale5
{
	public partial class Living_Sirena : Form
	{
		// Metodi


		// ----------------------------------------------------------------------------
		private void StructToFormLed()
		{
			// Every read in this method goes through sirenaled[this._SIR[0]], so only the first
			// element of _SIR chooses the record. If that index falls outside sirenaled, this
			// first line already throws, and no control is changed. Masking with 0x7FFF keeps bits
			// 0 to 14, so the number handed to Convert.ToUInt16 always lies between 0 and 32767
			// and the conversion cannot overflow. For example, a word of 0x8005 gives a Value of
			// 5, and 0xFFFF gives 32767.
			cbRosso1VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF));
			cbRosso2VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF));
			cbRosso3VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF));
			// Array index 4 is read here and in every later block, so led_rosso, led_verde and
			// sirena_off each need at least five entries. Index i always goes to the control
			// numbered i + 1.
			cbRosso4VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF));
			cbRosso5VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF));
			// The checkbox is fed the unmasked word, not the masked one. The second argument,
			// 0x0F, is 15, the same number as the position of the single bit that the 0x7FFF mask
			// clears from the cb Value above. With 0x8005, cbRosso1VR shows 5, while ckRosso1VR
			// gets whatever IsBitSet16 returns for 0x8005 and 15.
			this.ckRosso1VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita, 0x0F);
			this.ckRosso2VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita, 0x0F);
			this.ckRosso3VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita, 0x0F);
			this.ckRosso4VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita, 0x0F);
			this.ckRosso5VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita, 0x0F);
			// Same split for the green entries of the VR set: led_verde[i] & 0x7FFF goes to
			// cbVerde(i+1)VR. Setting a Value can raise the control's own change handlers, if any
			// are wired, once per line, in this order.
			cbVerde1VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF));
			cbVerde2VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF));
			cbVerde3VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF));
			cbVerde4VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF));
			cbVerde5VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF));
			// Green checkboxes of the VR set, built from the same words as the five Value lines
			// just above, with the same 0x0F argument.
			this.ckVerde1VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita, 0x0F);
			this.ckVerde2VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita, 0x0F);
			this.ckVerde3VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita, 0x0F);
			this.ckVerde4VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita, 0x0F);
			this.ckVerde5VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita, 0x0F);
			// The sirena_off array goes to the cbsp/cksp pair of the VR set. Each word is read
			// twice, once for the value and once for the checkbox, and nothing is cached between
			// the two reads.
			cbsp1VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF));
			cbsp2VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF));
			cbsp3VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF));
			cbsp4VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF));
			cbsp5VR.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF));
			// Checkbox half of the sirena_off entries for the VR set. After this line the VR set
			// holds all 30 values of the record: 15 numbers and 15 check states.
			this.cksp1VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita, 0x0F);
			this.cksp2VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita, 0x0F);
			this.cksp3VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita, 0x0F);
			this.cksp4VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita, 0x0F);
			this.cksp5VR.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita, 0x0F);
			// The VR_Smarty set repeats the VR set from the same record and the same indexes, so
			// its 30 controls end up with exactly the values just written to the VR controls.
			// Changing how a word is split means changing it here as well, or the two sets will
			// disagree.
			cbRosso1VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF));
			cbRosso2VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF));
			cbRosso3VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF));
			cbRosso4VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF));
			cbRosso5VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF));
			// Red checkboxes of the VR_Smarty set, with the same 0x0F argument as in the VR block.
			this.ckRosso1VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita, 0x0F);
			this.ckRosso2VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita, 0x0F);
			this.ckRosso3VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita, 0x0F);
			this.ckRosso4VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita, 0x0F);
			this.ckRosso5VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita, 0x0F);
			// Green values for VR_Smarty, taken from led_verde[0..4] masked to 15 bits. A word of
			// 0x0000 gives 0 here and leaves the result of IsBitSet16 on zero for the checkbox.
			cbVerde1VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF));
			cbVerde2VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF));
			cbVerde3VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF));
			cbVerde4VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF));
			cbVerde5VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF));
			// Green checkboxes for VR_Smarty.
			this.ckVerde1VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita, 0x0F);
			this.ckVerde2VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita, 0x0F);
			this.ckVerde3VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita, 0x0F);
			this.ckVerde4VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita, 0x0F);
			this.ckVerde5VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita, 0x0F);
			// Siren-off values for VR_Smarty, taken from sirena_off[0..4].
			cbsp1VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF));
			cbsp2VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF));
			cbsp3VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF));
			cbsp4VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF));
			cbsp5VR_Smarty.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF));
			// Siren-off checkboxes for VR_Smarty, which close its 30 assignments.
			this.cksp1VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita, 0x0F);
			this.cksp2VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita, 0x0F);
			this.cksp3VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita, 0x0F);
			this.cksp4VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita, 0x0F);
			this.cksp5VR_Smarty.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita, 0x0F);
			// The VR_DS100 set is the third copy of the same 30 assignments. All of them read
			// sirenaled[_SIR[0]], so the three VR-type sets cannot show different records.
			cbRosso1VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF));
			cbRosso2VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF));
			cbRosso3VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF));
			cbRosso4VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF));
			cbRosso5VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF));
			// Red checkboxes for VR_DS100, taken from the unmasked led_rosso words.
			this.ckRosso1VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita, 0x0F);
			this.ckRosso2VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita, 0x0F);
			this.ckRosso3VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita, 0x0F);
			this.ckRosso4VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita, 0x0F);
			this.ckRosso5VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita, 0x0F);
			// Green values for VR_DS100. The mask drops only the top bit, so 0x7FFF and 0xFFFF
			// both show as 32767.
			cbVerde1VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF));
			cbVerde2VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF));
			cbVerde3VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF));
			cbVerde4VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF));
			cbVerde5VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF));
			// Green checkboxes for VR_DS100.
			this.ckVerde1VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita, 0x0F);
			this.ckVerde2VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita, 0x0F);
			this.ckVerde3VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita, 0x0F);
			this.ckVerde4VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita, 0x0F);
			this.ckVerde5VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita, 0x0F);
			// Siren-off values for VR_DS100.
			cbsp1VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF));
			cbsp2VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF));
			cbsp3VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF));
			cbsp4VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF));
			cbsp5VR_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF));
			// Siren-off checkboxes for VR_DS100, the last lines of the VR-type sets.
			this.cksp1VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita, 0x0F);
			this.cksp2VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita, 0x0F);
			this.cksp3VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita, 0x0F);
			this.cksp4VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita, 0x0F);
			this.cksp5VR_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita, 0x0F);
			// The controls without a suffix form the fourth set. They are filled from the same
			// record with the same mask, so they match the VR sets entry for entry.
			cbRosso1.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF));
			cbRosso2.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF));
			cbRosso3.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF));
			cbRosso4.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF));
			cbRosso5.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF));
			// Red checkboxes of the set without a suffix.
			this.ckRosso1.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita, 0x0F);
			this.ckRosso2.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita, 0x0F);
			this.ckRosso3.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita, 0x0F);
			this.ckRosso4.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita, 0x0F);
			this.ckRosso5.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita, 0x0F);
			// Green values of the set without a suffix, taken from led_verde[0..4] & 0x7FFF.
			cbVerde1.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF));
			cbVerde2.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF));
			cbVerde3.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF));
			cbVerde4.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF));
			cbVerde5.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF));
			// Green checkboxes of the set without a suffix.
			this.ckVerde1.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita, 0x0F);
			this.ckVerde2.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita, 0x0F);
			this.ckVerde3.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita, 0x0F);
			this.ckVerde4.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita, 0x0F);
			this.ckVerde5.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita, 0x0F);
			// Siren-off values of the set without a suffix, taken from sirena_off[0..4].
			cbsp1.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF));
			cbsp2.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF));
			cbsp3.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF));
			cbsp4.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF));
			cbsp5.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF));
			// Siren-off checkboxes of the set without a suffix.
			this.cksp1.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita, 0x0F);
			this.cksp2.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita, 0x0F);
			this.cksp3.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita, 0x0F);
			this.cksp4.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita, 0x0F);
			this.cksp5.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita, 0x0F);
			// The _DS100 set is the fifth and last copy. It is written after the set without a
			// suffix, so any handler that reacts to changes in both sets sees the set without a
			// suffix updated first.
			cbRosso1_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita & 0x7FFF));
			cbRosso2_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita & 0x7FFF));
			cbRosso3_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita & 0x7FFF));
			cbRosso4_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita & 0x7FFF));
			cbRosso5_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita & 0x7FFF));
			// Red checkboxes of the _DS100 set.
			this.ckRosso1_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[0].evento_polarita, 0x0F);
			this.ckRosso2_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[1].evento_polarita, 0x0F);
			this.ckRosso3_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[2].evento_polarita, 0x0F);
			this.ckRosso4_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[3].evento_polarita, 0x0F);
			this.ckRosso5_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_rosso[4].evento_polarita, 0x0F);
			// Green values of the _DS100 set.
			cbVerde1_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita & 0x7FFF));
			cbVerde2_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita & 0x7FFF));
			cbVerde3_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita & 0x7FFF));
			cbVerde4_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita & 0x7FFF));
			cbVerde5_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita & 0x7FFF));
			// Green checkboxes of the _DS100 set.
			this.ckVerde1_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[0].evento_polarita, 0x0F);
			this.ckVerde2_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[1].evento_polarita, 0x0F);
			this.ckVerde3_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[2].evento_polarita, 0x0F);
			this.ckVerde4_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[3].evento_polarita, 0x0F);
			this.ckVerde5_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].led_verde[4].evento_polarita, 0x0F);
			// Siren-off values of the _DS100 set.
			cbsp1_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita & 0x7FFF));
			cbsp2_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita & 0x7FFF));
			cbsp3_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita & 0x7FFF));
			cbsp4_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita & 0x7FFF));
			cbsp5_DS100.Value = Convert.ToUInt16((this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita & 0x7FFF));
			// Siren-off checkboxes of the _DS100 set. Across all five sets the method makes 150
			// assignments: 3 arrays times 5 entries times 2 controls times 5 sets.
			this.cksp1_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[0].evento_polarita, 0x0F);
			this.cksp2_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[1].evento_polarita, 0x0F);
			this.cksp3_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[2].evento_polarita, 0x0F);
			this.cksp4_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[3].evento_polarita, 0x0F);
			// The last assignment. There is no return value and no error handling, so an exception
			// on any earlier line leaves the earlier controls updated and the later ones holding
			// their previous values.
			this.cksp5_DS100.Checked = general.IsBitSet16(this._ram.sirenaled[this._SIR[0]].sirena_off[4].evento_polarita, 0x0F);
		}
	}
}
