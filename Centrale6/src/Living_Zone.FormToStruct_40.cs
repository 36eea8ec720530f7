/*
 * Maps the zone grid dgZone to and from the in-memory image _ram, choosing routines by the first
 * three characters of _Cliente.Firmware. CreaRiepilogoZone sends "4.0" to the 4.0 summary builder
 * and every other prefix to the 5.0 one. RidimensionaColonneZone_40 sets fixed column widths for
 * that grid. FormToStruct always ends in FormToStruct_40, which walks every grid row and writes
 * its description, type, cycles, area mask and option bits into the _ram entry named by the row's
 * _ID cell, reading the other cells by column position. The grid's column order must therefore
 * match the positions used here.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using myLib;
using Array = System.Array;

namespace Centrale6
{
	public partial class Living_Zone : Form
	{
		/// <summary>
		/// Only an exact "4.0" prefix picks the 4.0 builder: "4.01" gives "4.0" and goes to
		/// CreaRiepilogoZone_40, while "5.0x", "6.2" or any other prefix goes to
		/// CreaRiepilogoZone_50. Substring(0, 3) throws if Firmware has fewer than three
		/// characters, and the exception is not caught here.
		/// </summary>
		void CreaRiepilogoZone()//...OK
		{
			 switch (_Cliente.Firmware.Substring(0, 3)) 
              {
                 case "4.0": 
                     {
                         CreaRiepilogoZone_40();
                         break;
                     }

                 case "5.0": 
                     {
                         CreaRiepilogoZone_50();
                         break;
                     }


                 default: 
                     {
                         CreaRiepilogoZone_50();
                         break;
                     }
 
 
             }
		}

		/// <summary>
		/// Columns are looked up by key, not position, so reordering the grid does not change which
		/// width each column gets. Any tipo other than 0 or 1 leaves all widths as they were.
		/// </summary>
		void RidimensionaColonneZone_40(Int16 tipo) //...OK
		{

			// Layout 0 gives 50 to the detail column, 120 to description and balancing, 100 to the
			// input column and 60 to type and the two unit columns. Every other listed column gets
			// 30.
			if (tipo == 0)
			{
				dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
			dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
			dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
			dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
			dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
			dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
			dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
			dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;

			// This second group of flag columns gets the same width of 30 as the first.
			dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Width = 30;
			}

			// Layout 1 sets exactly the same widths as layout 0, so either value gives the same
			// grid.
			if (tipo == 1)
			{
				dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
			dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
			dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
			dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
			dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
			dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
			dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
			dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;

			dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
			dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Width = 30;
			}
       }
		
        //*******COMUNE PER TUTTE LE VERSIONI 4.0

        private void FormToStruct_40()
        {
           // id is taken from each row's _ID cell rather than from the loop index, so a sorted or
           // filtered grid still writes each row back to its own zone entry.
           int id;

            // Any exception ends the copy with its message. Rows already processed stay written
            // to _ram, and later rows keep their old values, so the image can be left partly
            // updated.
            try
            {
                // Modello 0 also copies each description into a voice message, and Modello 1 does
                // not. For any other Modello value neither loop runs, and the method returns
                // without writing anything or showing a message.
                if (_Cliente.Modello == 0)
                {
                    for (int i = 0; i < dgZone.Rows.Count; i++)
                    {
                        // An _ID outside the bounds of the logici or Zone arrays throws inside the
                        // try. That ends the copy at this row.
                        id = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                        // Column 1 holds the description, and it is stored in the logici entry
                        // with the same id as the zone.
                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);
                        // Only ids 0 to 99 get a voice message. The slot is the base ordinal
                        // returned by DeterminaOrdinaleMsg(35) plus id, so zone 7 writes to base +
                        // 7.
                        if (id < 100)
                        {
                            _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(35) + id].TTS = _ram.Descrizioni.logici[id].descrizione;
                        }
                        // Column 3 holds the zone type and column 5 the cycle count.
                        // Convert.ToByte throws OverflowException for values outside 0–255, which
                        // stops the copy at this row.
                        _ram.Zone[id].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        _ram.Zone[id].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree is zeroed before it is rebuilt, so the mask depends only on the ten
                        // area checkbox cells. Cells 12 to 21 map to bits 0 to 9, so area 1 is bit
                        // 0 and area 10 is bit 9.
                        _ram.Zone[id].Aree = 0;
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value));

                        // Unlike Aree, opzioni is not cleared first. Cells 22 to 26 rewrite bits 0
                        // to 4, and every other bit keeps the value it already had in _ram.
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));

                        // Cells 27 to 33 rewrite bits 0 to 6 of opzioni1. Bit 7 is left as it was.
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));

                        // Only bit 2 of opzioni2 is taken from the grid, from cell 35. Cell 34 is
                        // skipped and the remaining opzioni2 bits are left unchanged. Columns 2, 4
                        // and 6 to 11 are not copied anywhere in this method either.
                        _ram.Zone[id].opzioni2 = myLib.general.SetBit(_ram.Zone[id].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));
                       
                    }
                }
                else if (_Cliente.Modello == 1)
                {
                    // This branch keeps the same column-to-field mapping as Modello 0, minus the
                    // voice message step. A change to one branch's mapping has to be made in the
                    // other as well.
                    for (int i = 0; i < dgZone.Rows.Count; i++)
                    {
                        // As above, the target entry comes from the _ID cell, so row order does
                        // not matter.
                        id = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);

                        _ram.Zone[id].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        _ram.Zone[id].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree is again zeroed before bits 0 to 9 are set from cells 12 to 21.
                        _ram.Zone[id].Aree = 0;
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value));

                        // opzioni keeps its bits above 4 from the existing _ram value.
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));

                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));

                        // As in the Modello 0 branch, bit 2 is the only opzioni2 bit written.
                        _ram.Zone[id].opzioni2 = myLib.general.SetBit(_ram.Zone[id].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));

                       
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is shown and the method then returns normally.
                // Callers get no sign of a failure and may go on to use a partly updated _ram.
                MessageBox.Show(ex.Message);
            }
    
        }
		/// <summary>
		/// Both the "4.0" case and the default case call FormToStruct_40, so every firmware, 5.0
		/// included, is copied with the 4.0 column layout. The Substring(0, 3) call needs a
		/// Firmware string of at least three characters.
		/// </summary>
		void FormToStruct()
		{
			switch (_Cliente.Firmware.Substring(0, 3)) 
            {
                case "4.0":
                    {
                        FormToStruct_40();
                        break;
                    }


                // A new firmware layout would need its own case here. Until one is added, every
                // prefix other than "4.0" also falls through to the 4.0 routine.
                default:
                    {
                        FormToStruct_40();
                        break;
                    }
            }
		}
	}
}
