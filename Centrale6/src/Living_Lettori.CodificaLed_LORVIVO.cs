/*
 * Manages the form's reader grid, dgLettori, and the LED address preview. Choosing an address
 * radio button shows a coloured LED pattern for that address, using CodificaLed_LORVIVO or
 * CodificaLed_INIM depending on the brand. Grid clicks open a detail page, remove a device from
 * the presence bitmask in _ram.DevPresenti.Proxi, or open context menus. A click on a checkbox
 * column header first runs isColumnCheckHeaderClick, which stores the column in the shared field
 * indicecolonna. SelectAll, DeSelectAll and InvertiAll then read that field when a menu item is
 * picked, so this order of calls must be kept.
 */
using System;
using System.Drawing;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;



namespace Centrale6
{
	public partial class Living_Lettori : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws an address as a pattern on four LEDs, red, blue, green and yellow, each with an
        /// ON, OFF and LAMP picture box. A second "X" set of picture boxes always receives the same
        /// pattern. Addresses 1 to 15 are the 4-bit binary value with red=8, blue=4, green=2 and
        /// yellow=1, shown as ON or OFF. Addresses 16 to 30 use LAMP instead of ON for the value
        /// address-15. Any other address, including 0 and 31, leaves every LED hidden.
        /// </summary>
        void CodificaLed_LORVIVO(byte Address)
        {
			// Hides all 24 picture boxes first, so exactly one state per LED is visible after the
			// switch. Without this, the pictures from the previous address would stay on screen.
			pbLedRossoON_LORVIVO.Visible=false;
			pbLedRossoOFF_LORVIVO.Visible=false;
			pbLedRossoLAMP_LORVIVO.Visible=false;

			pbLedBluON_LORVIVO.Visible=false;
			pbLedBluOFF_LORVIVO.Visible=false;
			pbLedBluLAMP_LORVIVO.Visible=false;
			
			pbLedVerdeON_LORVIVO.Visible=false;
			pbLedVerdeOFF_LORVIVO.Visible=false;
			pbLedVerdeLAMP_LORVIVO.Visible=false;
			
			pbLedGialloON_LORVIVO.Visible=false;
			pbLedGialloOFF_LORVIVO.Visible=false;
			pbLedGialloLAMP_LORVIVO.Visible=false;

			// The X set repeats the same four colours and three states and is cleared the same
			// way.
			pbLedRossoXON_LORVIVO.Visible=false;
			pbLedRossoXOFF_LORVIVO.Visible=false;
			pbLedRossoXLAMP_LORVIVO.Visible=false;

			pbLedBluXON_LORVIVO.Visible=false;
			pbLedBluXOFF_LORVIVO.Visible=false;
			pbLedBluXLAMP_LORVIVO.Visible=false;
			
			pbLedVerdeXON_LORVIVO.Visible=false;
			pbLedVerdeXOFF_LORVIVO.Visible=false;
			pbLedVerdeXLAMP_LORVIVO.Visible=false;
			
			pbLedGialloXON_LORVIVO.Visible=false;
			pbLedGialloXOFF_LORVIVO.Visible=false;
			pbLedGialloXLAMP_LORVIVO.Visible=false;



            // Each case makes visible one picture per colour in both sets. No default case exists,
            // so an unmatched address ends with all LEDs blank.
            switch (Address)
            {
                // 1 = 0001: only yellow is ON.
                case 1:
					pbLedRossoOFF_LORVIVO.Visible=true;
		            pbLedBluOFF_LORVIVO.Visible=true;
		            pbLedVerdeOFF_LORVIVO.Visible=true;
					pbLedGialloON_LORVIVO.Visible=true;
					
					pbLedRossoXOFF_LORVIVO.Visible=true;
		            pbLedBluXOFF_LORVIVO.Visible=true;
		            pbLedVerdeXOFF_LORVIVO.Visible=true;
					pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                case 2:
					pbLedRossoOFF_LORVIVO.Visible=true;
		            pbLedBluOFF_LORVIVO.Visible=true;
		            pbLedVerdeON_LORVIVO.Visible=true;
					pbLedGialloOFF_LORVIVO.Visible=true;
					
					pbLedRossoXOFF_LORVIVO.Visible=true;
		            pbLedBluXOFF_LORVIVO.Visible=true;
		            pbLedVerdeXON_LORVIVO.Visible=true;
					pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 3:
					pbLedRossoOFF_LORVIVO.Visible=true;
		            pbLedBluOFF_LORVIVO.Visible=true;
		            pbLedVerdeON_LORVIVO.Visible=true;
					pbLedGialloON_LORVIVO.Visible=true;
					
					pbLedRossoXOFF_LORVIVO.Visible=true;
		            pbLedBluXOFF_LORVIVO.Visible=true;
		            pbLedVerdeXON_LORVIVO.Visible=true;
					pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                // 4 = 0100: only blue is ON.
                case 4:
					pbLedRossoOFF_LORVIVO.Visible=true;
		            pbLedBluON_LORVIVO.Visible=true;
		            pbLedVerdeOFF_LORVIVO.Visible=true;
					pbLedGialloOFF_LORVIVO.Visible=true;
					
					pbLedRossoXOFF_LORVIVO.Visible=true;
		            pbLedBluXON_LORVIVO.Visible=true;
		            pbLedVerdeXOFF_LORVIVO.Visible=true;
					pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 5:
					pbLedRossoOFF_LORVIVO.Visible=true;
		            pbLedBluON_LORVIVO.Visible=true;
		            pbLedVerdeOFF_LORVIVO.Visible=true;
					pbLedGialloON_LORVIVO.Visible=true;
					
					pbLedRossoXOFF_LORVIVO.Visible=true;
		            pbLedBluXON_LORVIVO.Visible=true;
		            pbLedVerdeXOFF_LORVIVO.Visible=true;
					pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                case 6:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluON_LORVIVO.Visible=true;
				pbLedVerdeON_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXON_LORVIVO.Visible=true;
				pbLedVerdeXON_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 7:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluON_LORVIVO.Visible=true;
				pbLedVerdeON_LORVIVO.Visible=true;
				pbLedGialloON_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXON_LORVIVO.Visible=true;
				pbLedVerdeXON_LORVIVO.Visible=true;
				pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                // 8 = 1000: red is the most significant bit, so only red is ON.
                case 8:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 9:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloON_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                case 10:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeON_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXON_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                // 11 = 1011: red, green and yellow are ON, and blue is OFF.
                case 11:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeON_LORVIVO.Visible=true;
				pbLedGialloON_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXON_LORVIVO.Visible=true;
				pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                case 12:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluON_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXON_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 13:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluON_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloON_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXON_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                case 14:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluON_LORVIVO.Visible=true;
				pbLedVerdeON_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXON_LORVIVO.Visible=true;
				pbLedVerdeXON_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                // 15 = 1111: all four LEDs are ON, the highest value in the steady range.
                case 15:
				pbLedRossoON_LORVIVO.Visible=true;
				pbLedBluON_LORVIVO.Visible=true;
				pbLedVerdeON_LORVIVO.Visible=true;
				pbLedGialloON_LORVIVO.Visible=true;

				pbLedRossoXON_LORVIVO.Visible=true;
				pbLedBluXON_LORVIVO.Visible=true;
				pbLedVerdeXON_LORVIVO.Visible=true;
				pbLedGialloXON_LORVIVO.Visible=true;
                    break;
                // 16 starts the blinking range: 16-15 = 1 = 0001, so yellow is LAMP.
                case 16:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                case 17:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 18:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                // 19-15 = 4 = 0100: only blue is LAMP.
                case 19:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 20:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                case 21:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 22:
				pbLedRossoOFF_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXOFF_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                // 23-15 = 8 = 1000: only red is LAMP.
                case 23:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 24:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                case 25:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 26:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluOFF_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXOFF_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                case 27:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                case 28:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeOFF_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXOFF_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;
                case 29:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloOFF_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXOFF_LORVIVO.Visible=true;
                    break;
                // 30-15 = 15: all four are LAMP, the last address with a pattern.
                case 30:
				pbLedRossoLAMP_LORVIVO.Visible=true;
				pbLedBluLAMP_LORVIVO.Visible=true;
				pbLedVerdeLAMP_LORVIVO.Visible=true;
				pbLedGialloLAMP_LORVIVO.Visible=true;

				pbLedRossoXLAMP_LORVIVO.Visible=true;
				pbLedBluXLAMP_LORVIVO.Visible=true;
				pbLedVerdeXLAMP_LORVIVO.Visible=true;
				pbLedGialloXLAMP_LORVIVO.Visible=true;
                    break;



            }

        }
        /// <summary>
        /// Shared handler for the address radio buttons. The address comes from the Tag of the
        /// button that raised the event.
        /// </summary>
        private void rbtIndirizzo_CheckedChanged(object sender, EventArgs e)
        {
            byte indirizzo = 0;
            RadioButton dato = (RadioButton)sender;
            // CheckedChanged fires for the button being unchecked as well. Only the newly checked
            // button drives the display, so the work is not done twice.
            if (dato.Checked)
            {
                // Convert.ToByte parses the Tag. A Tag that is not a number from 0 to 255 throws
                // here.
                indirizzo = Convert.ToByte(dato.Tag);

                // Address 31 has no LED pattern. Instead, the info labels and pictures for both
                // brands' layouts are shown, and they are hidden for every other address.
                if (indirizzo == 31)
                {
                    lblInfoIndirizzi.Visible = true;
                    lblInfoIndirizzi_LORVIVO.Visible = true;
                    pbInfoIndirizzi.Visible = true;
                    pbInfoIndirizzi_LORVIVO.Visible = true;

                }
                else
                {
                    lblInfoIndirizzi.Visible = false;
                    lblInfoIndirizzi_LORVIVO.Visible = false;
                    pbInfoIndirizzi.Visible = false;
                    pbInfoIndirizzi_LORVIVO.Visible = false;
                }

                // The LED pattern is chosen by MyPers.Brand. For any brand other than these two,
                // the LED pictures are not updated.
                if (MyPers.Brand == Personal.BRAND.LORVIVO)
                {
                    CodificaLed_LORVIVO(indirizzo);
                }
                else if (MyPers.Brand == Personal.BRAND.INIM)
                {
                    CodificaLed_INIM(indirizzo);
                }
                
            }
        }


        /// <summary>
        /// Opens the detail page of the clicked reader, but only for a click in the _DETTAGLIO
        /// column.
        /// </summary>
        private void dgLettori_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // The reader key is read from the hidden-or-visible _IDLETTORE cell of the
                    // clicked row. The active row index is passed along as a string.
                    Int32 _sKeyGrid = Convert.ToInt32(e.Cell.Row.Cells["_IDLETTORE"].Value);
                    _myMain.VaiAScheda("LETTORE", _sKeyGrid.ToString(), "", "", "", dgLettori.ActiveRow.Index.ToString());
                }
                catch
                { }

            }
        }
        /// <summary>
        /// Double-clicking a row opens the same detail page as the _DETTAGLIO cell does.
        /// </summary>
        private void dgLettori_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows whose index is -1 are skipped, so only rows that belong to the row collection
            // open a page.
            if (e.Row.Index != -1)
            {
                try
                {
                    Int32 _sKeyGrid = Convert.ToInt32(e.Row.Cells["_IDLETTORE"].Value);
                    _myMain.VaiAScheda("LETTORE", _sKeyGrid.ToString(), "", "", "", dgLettori.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Cell button handler: after confirmation, it removes the row's reader from the presence
        /// bitmask and refreshes the UI.
        /// </summary>
        private void dgLettori_ClickCellButton(object sender, CellEventArgs e)
        {
            // The text of the Yes/No question comes from string 30029 of the global string table.
            // Any answer other than Yes leaves everything unchanged.
            if (MessageBox.Show(this, StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 105, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The reader id doubles as the bit position in the 64-bit Proxi mask, so it is
                // converted to a byte.
                byte IdLettore = Convert.ToByte(dgLettori.Rows[e.Cell.Row.Index].Cells["_IDLETTORE"].Value);
                byte _countCheck = 0;
                // Clearing the bit marks the reader as no longer present, for example id 5 clears
                // bit 5. If that bit was already clear, the mask stays the same.
                _ram.DevPresenti.Proxi = general.SetBit64(_ram.DevPresenti.Proxi, IdLettore, false);

                // Counts the bits that are still set, from 0 to MAX_NUM_PROXI-1. For example, with
                // bits 0, 2 and 5 set and reader 2 removed, the count becomes 2.
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    if (general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                    {
                        _countCheck++;
                    }
                }

                // Rewrites the side menu entry at chiavi[17] as string 9001 followed by the count
                // in brackets, for example "... (2)", so the menu matches the mask.
                _myMain.lstMenuSx.Items[_myMain.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (" + _countCheck.ToString() + ")";
                // Rebuilds the grid from the updated structure, so the removed reader's row
                // reflects the change.
                StructToFormGriglia();
            }
        }


        // SELEZIONA TUTTI
        private void SelectAll(Object sender, System.EventArgs e)
        {
            // Sets every enabled checkbox in column indicecolonna, the column chosen by the last
            // header click. Disabled cells keep their value.
            int i;
            for (i = 0; i <= dgLettori.Rows.Count - 1; i++)
            {
                // Cells whose Activation is Disabled are left alone, so rows that cannot be edited
                // are not changed by a bulk selection.
                if (dgLettori.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgLettori.Rows[i].Cells[indicecolonna].Value = true;
                }
            }
        }
        // DESELEZIONA TUTTI
        private void DeSelectAll(Object sender, System.EventArgs e)
        {
            // Clears every enabled checkbox in column indicecolonna, the mirror of SelectAll.
            int i;
            for (i = 0; i <= dgLettori.Rows.Count - 1; i++)
            {
                if (dgLettori.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgLettori.Rows[i].Cells[indicecolonna].Value = false;
                }
            }
        }
        // INVERTI SELEZIONE
        private void InvertiAll(Object sender, System.EventArgs e)
        {
            // Flips each enabled checkbox on its own. Convert.ToBoolean treats a null value as
            // false, so an empty cell becomes checked.
            int i;
            for (i = 0; i <= dgLettori.Rows.Count - 1; i++)
            {
                if (dgLettori.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    // per prima riga V=F e F=V alla riga successiva e cosi via
                    dgLettori.Rows[i].Cells[indicecolonna].Value = !(Convert.ToBoolean(dgLettori.Rows[i].Cells[indicecolonna].Value));
                }
            }
        }
        /// <summary>
        /// Hit-tests the last UI element under the mouse for a column header. It returns true only
        /// for a header whose column is edited by a CheckEditor and is not read-only in dsLettori.
        /// It always sets indicecolonna, to the column index on success and to -1 otherwise, and
        /// the bulk selection handlers depend on that value.
        /// </summary>
        private Boolean isColumnCheckHeaderClick(Object sender)
        {
            //ci serve per capire in che dgLettori (per ora 1 solo dgLettori, poi potremmo averne altri 2 o 3), e in che colonna abbiamo cliccato. 

            try
            {
                //se non abbiamo cliccato sull'intestazione, esce dal try perche' la pila e' null e va al catch con return false !!
                Infragistics.Win.UltraWinGrid.ColumnHeader //invece, se abbiamo cliccato sulla colonna, la pila e' non null e attraverso la property context dell'elemento cliccato, riusciamo a riconoscere la testata come testata !!
                header = (Infragistics.Win.UltraWinGrid.ColumnHeader)
                ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));

                // The editor type is taken from the first row's cell. With no rows, Rows[0]
                // throws, and the catch reports false.
                if (header != null && dgLettori.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {
                    // colonna readonly
                    if (dsLettori.Band.Columns[header.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    indicecolonna = header.Column.Index;
                    //l'evento header.Column.Index del dgLettori associato e' la colonna selezionata. Siccome pero' quest'ultima in questa funzione e' 
                    //una variabile locale, in modo da usufruirne in seguito esternamente, la inseriamo nella var. globale indicecolonna. 

                    return true;
                }
                else //se non abbiamo cliccato una colonna, ma una cella diversa dall'intestazione e`:
                {
                    indicecolonna = -1;
                    return false;
                }
            }

            catch
            {
                // Any exception, such as a failed cast or no element under the mouse, is treated
                // as "not a checkbox header".
                indicecolonna = -1;
                return false;
            }
        }
        /// <summary>
        /// Same hit test as isColumnCheckHeaderClick, but it accepts any column header and leaves
        /// indicecolonna untouched.
        /// </summary>
        private Boolean isColumnHeaderClick(Object sender)
        {
            //Simile alla precedente, ci serve per capire se abbiamo cliccato l'header di una colonna di un dgLettori (non ci interessa qual'e'). 

            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader
                header = (Infragistics.Win.UltraWinGrid.ColumnHeader)
                ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));

                if (header != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // A missing element or an unexpected sender counts as a click that is not on a
                // header.
                return false;
            }
        }




        /// <summary>
        /// Rebuilds the menu for checkbox columns on every call. The Clear prevents the three items
        /// from piling up each time the menu is opened.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            // Each item's label comes from the string table, images 1, 3 and 5 of imageList2 serve
            // as icons, and each item is wired to its bulk handler.
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[1], new System.EventHandler(SelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[3], new System.EventHandler(DeSelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[5], new System.EventHandler(InvertiAll));
        }


        /// <summary>
        /// Sends a mouse click either to the header selection menu or to the row context menu.
        /// </summary>
        private void dgLettori_MouseClick(object sender, MouseEventArgs e)
        {

            if (isColumnHeaderClick(sender))  //se abbiamo cliccato l'intestazione di una delle colonne di un dgLettori
            {
                // A click on a checkbox column header opens the selection menu with any mouse
                // button. Header clicks on other columns do nothing here.
                if (isColumnCheckHeaderClick(sender))  //se abbiamo cliccato l'intestazione di una colonna CheckBox
                {
                    Point point2;
                    point2 = new Point();
                    point2.X = e.X; point2.Y = e.Y;
                    // isColumnCheckHeaderClick has already stored indicecolonna, so the menu items
                    // act on the column that was clicked.
                    ConfiguraContextMenuChk(ref menuselezione);
                    // The menu is shown at the click point, in dgLettori coordinates.
                    menuselezione.Show(dgLettori, point2);
                }

            }
            else
            {
                // Outside the headers, only a right click with an active row opens the row menu.
                if (e.Button == MouseButtons.Right && dgLettori.ActiveRow != null)
                {
                    Point point1;
                    point1 = new Point();
                    point1.X = e.X; point1.Y = e.Y;

                    // Stores the active row's _IDLETTORE in sKeyPaste before the menu is built, so
                    // the menu's actions refer to that reader.
                    sKeyPaste = Convert.ToString(dgLettori.ActiveRow.Cells["_IDLETTORE"].Value);

                    ConfiguraContextMenuLettori(ref contextMenuStrip2);
                    contextMenuStrip2.Show(dgLettori, point1);
                }
            }
        }
    
        /// <summary>
        /// Opens a multi-reader page for the selected rows. It does nothing unless at least two
        /// rows are selected.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            String _sKeyGrid = "";
            if(dgLettori.Selected.Rows.Count >=2)
            {
                for (Int32 i = 0; i < dgLettori.Selected.Rows.Count; i++)
                {
                    // Each id is followed by a dash, so rows with ids 3 and 7 produce "3-7-", with
                    // the trailing dash included.
                    _sKeyGrid = _sKeyGrid + Convert.ToInt32(dgLettori.Selected.Rows[i].Cells["_IDLETTORE"].Value).ToString() + "-";
                }

                // The joined ids go in the third argument, and the single key argument stays
                // empty.
                _myMain.VaiAScheda("LETTORE", "", _sKeyGrid, "", "", "");
            }
        }
        /// <summary>
        /// Enables toolStripButton4 only when two or more rows are selected, the same threshold its
        /// click handler checks.
        /// </summary>
        private void dgLettori_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
			if(dgLettori.Selected.Rows.Count >= 2)
           {
               toolStripButton4.Enabled = true;
           }
           else
           {
               toolStripButton4.Enabled = false;
           }

        }

        /// <summary>
        /// Turns on the grid's fixed-header feature when the layout is initialised.
        /// </summary>
        private void dgLettori_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.UseFixedHeaders = true;
        }

        /// <summary>
        /// Disposes the designer components container only when called with disposing=true. The
        /// base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

    }//fine classe 
}//fine namespace
