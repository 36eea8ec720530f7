using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;

namespace Centrale5
{
	public partial class ucConfKNX : UserControl
	{
		#region Variabili

		private void btnESF_Click(object sender, EventArgs e)
		{
			string[] strArrTelegramma = null;
			frmAggiungiTelegramma f = new frmAggiungiTelegramma(ImpiantoKNX, _DatiGlobali, _Cliente, _myMainForm);
			DialogResult d = f.ShowDialog(this);
			// The list is read back before checking the result so edits made in the dialog are
			// kept even when it is cancelled.
			ImpiantoKNX = f._ListaTelegrammiKNX;
			f.Dispose();
			if(d==DialogResult.OK)
			{
				// Expects the form "a/b/c"; any other number of parts leaves the three fields
				// unchanged. Each part must fit a byte or Convert.ToByte throws.
				strArrTelegramma = f.Telegramma.Split('/');
				if(strArrTelegramma.Length==3)
				{
					nudTelegrammaKNX_A.Value = Convert.ToByte(strArrTelegramma[0]);
					nudTelegrammaKNX_B.Value = Convert.ToByte(strArrTelegramma[1]);
					nudTelegrammaKNX_C.Value = Convert.ToByte(strArrTelegramma[2]);
				}
			}
		}

		private void nudTelegrammaKNX_DoubleClick(object sender, EventArgs e)
		{

		}

		private void btnESF1_Click(object sender, EventArgs e)
		{
			string[] strArrTelegramma = null;
			frmAggiungiTelegramma f = new frmAggiungiTelegramma(ImpiantoKNX, _DatiGlobali, _Cliente, _myMainForm);
			DialogResult d = f.ShowDialog(this);
			ImpiantoKNX = f._ListaTelegrammiKNX;
			f.Dispose();
			if (d == DialogResult.OK)
			{
				strArrTelegramma = f.Telegramma.Split('/');
				if (strArrTelegramma.Length == 3)
				{
					nudTelegrammaEventoKNX_A.Value = Convert.ToByte(strArrTelegramma[0]);
					nudTelegrammaEventoKNX_B.Value = Convert.ToByte(strArrTelegramma[1]);
					nudTelegrammaEventoKNX_C.Value = Convert.ToByte(strArrTelegramma[2]);
				}
			}
		}

		/// <summary>
		/// Sets indicecolonna as a side effect: the clicked checkbox column index, or -1 when the
		/// header is not an editable checkbox column.
		/// </summary>
		private bool isColumnCheckHeaderClick(object sender)
		{
			try
			{
				Infragistics.Win.UltraWinGrid.ColumnHeader columnHeaderEntered = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				// Only columns whose first row uses a check editor count; with no rows Rows[0]
				// throws and the catch reports false.
				if (columnHeaderEntered != null && (dgCentraleKnx.Rows[0].Cells[columnHeaderEntered.Column.Index].EditorResolved is Infragistics.Win.CheckEditor))
				{
					if (dsCentraleKnx.Band.Columns[columnHeaderEntered.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
					{
						indicecolonna = -1;
						return false;
					}
					indicecolonna = columnHeaderEntered.Column.Index;
					return true;
				}
				indicecolonna = -1;
				return false;
			}
			catch
			{
				indicecolonna = -1;
				return false;
			}
		}

		/// <summary>
		/// Relies on indicecolonna set by the last header click; cells with Activation.Disabled are
		/// left untouched.
		/// </summary>
		private void SelectAll(object sender, EventArgs e)
		{
			for (int k = 0; k < dgCentraleKnx.Rows.Count; k++)
			{
				if(dgCentraleKnx.Rows[k].Cells[indicecolonna].Activation!=Activation.Disabled)
					dgCentraleKnx.Rows[k].Cells[indicecolonna].Value = true;
			}
		}

		private void DeSelectAll(object sender, EventArgs e)
		{
			for (int k = 0; k < dgCentraleKnx.Rows.Count; k++)
			{
				if (dgCentraleKnx.Rows[k].Cells[indicecolonna].Activation != Activation.Disabled)
					dgCentraleKnx.Rows[k].Cells[indicecolonna].Value = false;
			}
		}

		private void InvertiAll(object sender, EventArgs e)
		{
			for (int k = 0; k < dgCentraleKnx.Rows.Count; k++)
			{
				// A null cell value converts to false, so it becomes true.
				if (dgCentraleKnx.Rows[k].Cells[indicecolonna].Activation != Activation.Disabled)
					dgCentraleKnx.Rows[k].Cells[indicecolonna].Value = !Convert.ToBoolean(dgCentraleKnx.Rows[k].Cells[indicecolonna].Value);
			}
		}

		private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
		{
			// Cleared first so that repeated header clicks do not pile up duplicate entries.
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[1], new EventHandler(SelectAll));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[3], new EventHandler(DeSelectAll));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[5], new EventHandler(InvertiAll));
		}

		private void dgCentraleKnx_MouseClick(object sender, MouseEventArgs e)
		{
			if (isColumnCheckHeaderClick(sender))
			{
				Point p ;
				p = new Point();
				p.X = e.X;
				p.Y = e.Y;
				ConfiguraContextMenuChk(ref menuselezione);
				menuselezione.Show(dgCentraleKnx, p);
			}
		}

		private void chkAbilitato_SYNC_CheckedChanged(object sender, EventArgs e)
		{
			GestioneCambioAbilitazione_SYNC();
		}

		/// <summary>
		/// Turns raw activation/reset words into display text for the given datapoint type; an
		/// unlisted type leaves both ref strings as the caller passed them.
		/// </summary>
		private void valuta_valori_da_mostrare(ushort iValueAttivazione, ushort iValueRipristino, String DatPoint, ref String sValAtt, ref String sValRip )
		{
			switch (DatPoint)
			{
				case "1.001":
					sValAtt = iValueAttivazione.ToString();
					sValRip = iValueRipristino.ToString();
					break;
				case "3.007":
					sValAtt = iValueAttivazione.ToString();
					sValRip = iValueRipristino.ToString();
					break;
				case "5.001":
				case "7.001":
				case "7.002":
				case "7.005":
				case "7.006":
				case "7.007":
				case "7.011":
				case "7.012":
				case "7.013":
					sValAtt = iValueAttivazione.ToString();
					sValRip = iValueRipristino.ToString();
					break;
				case "7.003":
					// Scaled by 1/100, so a stored 1234 shows as 12.34; going through decimal
					// avoids binary float digits in the text.
					sValAtt = ((decimal)(iValueAttivazione / 100d)).ToString();
					sValRip = ((decimal)(iValueRipristino / 100d)).ToString();
					break;
				case "7.004":
					// Scaled by 1/10, so a stored 1234 shows as 123.4.
					sValAtt = ((decimal)(iValueAttivazione / 10d)).ToString();
					sValRip = ((decimal)(iValueRipristino / 10d)).ToString();
					break;
				case "8.001":
					// The 16-bit word is reinterpreted as signed, so 65535 shows as -1 and 32768
					// as -32768.
					sValAtt = ((Int16)iValueAttivazione).ToString();
					sValRip = ((Int16)iValueRipristino).ToString();
					break;
				case "9.001":
				case "9.002":
				case "9.003":
				case "9.004":
				case "9.005":
				case "9.006":
				case "9.007":
				case "9.008":
				case "9.009":
				case "9.010":
				case "9.011":
				case "9.020":
				case "9.021":
				case "9.022":
				case "9.023":
					// The word is decoded by general.ets_to_double before display, unlike the
					// plain integer cases above.
					sValAtt = ((decimal)general.ets_to_double(iValueAttivazione)).ToString();
					sValRip = ((decimal)general.ets_to_double(iValueRipristino)).ToString();
					break;
				default:
					;
					break;
			}
			
		}

		private void btnDataPoint_DataPoint_Click(object sender, EventArgs e)
		{
			String sValueAtt = "";
			String sValueRip = "";
			frmAggiungiDataPoint f = new frmAggiungiDataPoint(_DatiGlobali, _Cliente, _myMainForm);
			if (txtDataPoint_Attivazione_DataPoint.Text != "")
			{
				f.strDataPoint_Key = txtDataPoint_Attivazione_DataPoint.Text;
			}
			if (txtDataPoint_Attivazione_Valore.Text != "")
			{
				// Text must parse as 0..65535 or Convert.ToUInt16 throws.
				f.iValueAttivazione = Convert.ToUInt16(txtDataPoint_Attivazione_Valore.Text);
			}
			if (txtDataPoint_Ripristino_Valore.Text != "")
			{
				f.iValueRipristino = Convert.ToUInt16(txtDataPoint_Ripristino_Valore.Text);
			}
			// A ticked checkbox means that side is excluded, so the dialog flags are the inverse.
			f.bAttivazione = !chkDataPoint_Attivazione_DataPoint.Checked;
			f.bRipristino = !chkDataPoint_Ripristino_DataPoint.Checked;
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				txtDataPoint_Attivazione_DataPoint.Text = f.strDataPoint_Key;
				// Activation and reset always share the same datapoint type.
				txtDataPoint_Ripristino_DataPoint.Text = f.strDataPoint_Key;
				valuta_valori_da_mostrare(f.iValueAttivazione, f.iValueRipristino, f.strDataPoint_Key, ref  sValueAtt, ref sValueRip);
				if (f.bAttivazione)
				{
					// The raw word is stored for saving, while the _Display box shows the decoded
					// form.
					txtDataPoint_Attivazione_Valore.Text = f.iValueAttivazione.ToString();
					txtDataPoint_Attivazione_Valore_Display.Text = sValueAtt;
				}
				else
				{
					txtDataPoint_Attivazione_Valore.Text = "";
					txtDataPoint_Attivazione_Valore_Display.Text = "";
				}

			if (f.bRipristino)
				{
					txtDataPoint_Ripristino_Valore.Text = f.iValueRipristino.ToString();
					txtDataPoint_Ripristino_Valore_Display.Text = sValueRip;
				}
				else
				{
					txtDataPoint_Ripristino_Valore.Text = "";
					txtDataPoint_Ripristino_Valore_Display.Text = "";
				}

			}
			f.Dispose();
		}

		private void chkDataPoint_Attivazione_DataPoint_CheckedChanged(object sender, EventArgs e)
		{
			GestioneCambioAbilitazione_DataPoint_Attivazione();
		}

		private void chkDataPoint_Ripristino_DataPoint_CheckedChanged(object sender, EventArgs e)
		{
			GestioneCambioAbilitazione_DataPoint_Ripristino();
		}

		private void dgCentraleKnx_AfterSortChange(object sender, BandEventArgs e)
		{
			// Only a single-column sort is remembered; multi-column or cleared sorts keep the
			// previous setting.
			if(e.Band.SortedColumns.Count==1)
			{
				//salva il nuovo ordine
				SortColumnID1 = e.Band.SortedColumns[0].Key;
				SortOrder = e.Band.SortedColumns[0].SortIndicator;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
