/*
 * Grid event handlers for the scenario form. Edits to the description column go back into the
 * in-memory descriptions table, and a cell click or row double-click opens the scenario detail
 * page. A right-click on a row offers copy and paste between scenarios, which share the sKeyCopy
 * and sKeyPaste row-index strings. A right-click on the header of an editable checkbox column
 * opens a selection menu and records that column in indicecolonna.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using System.Diagnostics;
using myLib;

namespace Centrale5
{
	public partial class Living_Scenari : System.Windows.Forms.Form
	{
		private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (this.dgScenari.ActiveCell != null)
			{
				if (e.Cell.Column.Key == "_DESCRIZIONE")
				{
					// The grid row index is used directly as the modins index, so rows are
					// expected in modins order. An index above 255 makes Convert.ToByte throw.
					byte ru = Convert.ToByte(e.Cell.Row.Index);
					this._ram.Descrizioni.modins[ru].descrizione = Convert.ToString(e.Cell.Value);
				}
			}
		}

		private void toolStripButton11_Click(object sender, System.EventArgs e)
		{
			Comm sender2 = new Comm(this._ram, this._datiglob, ref this._Cliente, (byte)0, true, myLib.general.TrovaFrmMain(this._myMainForm));
			Process process = new Process();
			process.StartInfo.FileName = "standard_mod_prog.exe";
			// The value returned by ImpostaSeriale for the port of CommSettings[5] is passed as
			// the command-line argument of the external program.
			process.StartInfo.Arguments = sender2.ImpostaSeriale(this._datiglob.CommSettings[5].SerialeLocale.NumPorta).ToString();
			process.Start();
			sender2 = null;
		}

		private bool isColumnCheckHeaderClick(object sender)
		{
			try
			{
				// GetContext yields null when the element last entered by the mouse is not inside
				// a column header.
				Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = ((UltraGridBase)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				// Row 0's resolved editor decides whether the column is a checkbox. With no rows,
				// the indexer throws and the catch returns false.
				if (columnHeader != null && this.dgScenari.Rows[0].Cells[columnHeader.Column.Index].EditorResolved is CheckEditor)
				{
					// Columns marked read-only in the data source band never open the selection
					// menu, even if they show checkboxes.
					if (this.ultraDataSource1.Band.Columns[columnHeader.Column.Index].ReadOnly == DefaultableBoolean.True)
					{
						this.indicecolonna = -1;
						return false;
					}
					this.indicecolonna = columnHeader.Column.Index;
					return true;
				}
				this.indicecolonna = -1;
				return false;
			}
			catch
			{
				this.indicecolonna = -1;
				return false;
			}
		}

		/// <summary>
		/// Returns true only when the mouse was last over a column header. Any exception counts as
		/// not a header.
		/// </summary>
		private bool isColumnHeaderClick(object sender)
		{
			try
			{
				Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = ((UltraGridBase)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				bool result;
				if (columnHeader != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			catch
			{
				return false;
			}
		}

		private void ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "_DETTAGLIO")
			{
				try
				{
					int iPos = Convert.ToInt32(e.Cell.Row.Index);
					// Passes the clicked row's index and the grid's active-row index as separate
					// arguments.
					this._myMainForm.VaiAScheda("SCENARIO", iPos.ToString(), "", "", "", this.dgScenari.ActiveRow.Index.ToString());
				}
				catch
				{
				}
			}
		}

		private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			if (e.Row.Index != -1)
			{
				try
				{
					int iPos = Convert.ToInt32(e.Row.Index);
					this._myMainForm.VaiAScheda("SCENARIO", iPos.ToString(), "", "", "", this.dgScenari.ActiveRow.Index.ToString());
				}
				catch
				{
				}
			}
		}

		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			string multipos = "";
			// Acts only with two or more selected rows. For selected rows 0, 3 and 5 it builds
			// "0-3-5-", with a trailing dash.
			if (this.dgScenari.Selected.Rows.Count >= 2)
			{
				int ultimo = this.dgScenari.Selected.Rows.Count - 1;
				int cnt = 0;
				for (;;)
				{
					if (cnt > ultimo)
					{
						break;
					}
					multipos = multipos + Convert.ToInt32(this.dgScenari.Selected.Rows[cnt].Index).ToString() + "-";
					if (cnt == ultimo)
					{
						break;
					}
					cnt++;
				}
				this._myMainForm.VaiAScheda("SCENARIO", "", multipos, "", "", "");
			}
		}

		private void dgScenari_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.isColumnHeaderClick(sender))
			{
				if (e.Button == MouseButtons.Right)
				{
					if (this.dgScenari.ActiveRow != null)
					{
						Point location = new Point(e.X, e.Y);
						// The row active at right-click time becomes the paste target.
						this.sKeyPaste = Convert.ToString(this.dgScenari.ActiveRow.Index);
						this.ConfiguraContextMenuScenari(ref this.contextMenuStrip2);
						this.contextMenuStrip2.Show(this.dgScenari, location);
					}
				}
			}
			else if (this.isColumnCheckHeaderClick(sender))
			{
				Point location2 = new Point(e.X, e.Y);
				this.ConfiguraContextMenuChk(ref this.menuselezione);
				this.menuselezione.Show(this.dgScenari, location2);
			}
		}

		/// <summary>
		/// Copies the icon, each modo element and uscita. The loop is bounded by the source's modo
		/// length, so the destination array must be at least that long.
		/// </summary>
		private void CopiaScenari(int Sorg, int Dest)
		{
			this._ram.ModoIns[Dest].icona = this._ram.ModoIns[Sorg].icona;
			int ultimo = this._ram.ModoIns[Sorg].modo.Length - 1;
			int cnt = 0;
			for (;;)
			{
				if (cnt > ultimo)
				{
					break;
				}
				this._ram.ModoIns[Dest].modo[cnt] = this._ram.ModoIns[Sorg].modo[cnt];
				if (cnt == ultimo)
				{
					break;
				}
				cnt++;
			}
			this._ram.ModoIns[Dest].uscita = this._ram.ModoIns[Sorg].uscita;
		}

		private void DoCopy(string Sorg, string Dest)
		{
			this.CopiaScenari(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
		}

		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			// Paste does nothing without a prior copy, or when source and target are the same row.
			if (this.sKeyCopy != "" && this.sKeyPaste != "")
			{
				if (this.sKeyCopy != this.sKeyPaste)
				{
					// Grid edits are first flushed into the structure, then the copy is made, and
					// then the form is reloaded to show the result.
					this.FormToStruct();
					this.DoCopy(this.sKeyCopy, this.sKeyPaste);
					this.StructToForm();
				}
			}
		}

		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			this.FormToStruct();
			// Clearing sKeyPaste means a target must come from a later right-click, which sets it
			// again.
			this.sKeyCopy = Convert.ToString(this.dgScenari.ActiveRow.Index);
			this.sKeyPaste = "";
		}

		private void ConfiguraContextMenuScenari(ref ContextMenuStrip contextMenu)
		{
			// Cleared on every right-click so the copy and paste items don't pile up.
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(9319, this._datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new EventHandler(this.toolStripMenuItem1_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9319, this._datiglob.StringheGlobali, 100, true), this.pbPaste.Image, new EventHandler(this.toolStripMenuItem2_Click));
		}

		private void dgScenari_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.UseFixedHeaders = true;
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose, not from a
			// finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
