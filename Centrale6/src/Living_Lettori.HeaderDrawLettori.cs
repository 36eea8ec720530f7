/*
 * Nested draw filter for an Infragistics grid that repaints the headers of a fixed band of columns
 * with area descriptions, drawn by Living_Lettori.DisegnaTestoOrizzontale. Row selectors are
 * routed here too but keep their default drawing.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using myLib;

namespace Centrale6
{
	public partial class Living_Lettori : Form
	{

		private class HeaderDrawLettori : IUIElementDrawFilter
			{
				globaldef.globaldatatype _datiglob;
				general.Tag_RAM_Globale _ram;
				Int16 _tipo;

				public HeaderDrawLettori(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, Int16 tipo)
				{
					_datiglob = DatiGlobali;
					_ram = ram;
					_tipo = tipo;
				}

				public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
				{
					// Only header and row-selector elements are filtered, and only in the phase
					// before their foreground is drawn.
					if (drawParams.Element is HeaderUIElement
						)
						return DrawPhase.BeforeDrawForeground;
					else
						if (drawParams.Element is RowSelectorUIElement)
							return DrawPhase.BeforeDrawForeground;
						else
							return DrawPhase.None;



				}

				public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
				{
					if (drawPhase == DrawPhase.BeforeDrawForeground)
					{
						if (drawParams.Element is HeaderUIElement)
						{
							UltraGridColumn c = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;

							const int INDICE = 5;
							int fine;

							// Columns INDICE up to fine minus one map to area slots, so column 7
							// shows aree[2].
							fine = INDICE + general.MAX_NUM_PARTIZIONI;


							if (c != null)
							{
								if (c.Index < INDICE || c.Index >= fine)
								{
									return false;
								}
								else
								{

									// The caption is cleared so default text cannot reappear, and
									// returning true skips the grid's own foreground drawing.
									c.Header.Caption = "";
									Living_Lettori.DisegnaTestoOrizzontale(
										_ram.Descrizioni.aree[c.Index - INDICE].descrizione
										, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else
								return false;


							
						}
						else
						{
							return false;
						}
					}
					return false;

				}

			}
	}
}
