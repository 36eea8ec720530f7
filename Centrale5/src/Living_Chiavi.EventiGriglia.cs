/*
 * Handles mouse and toolbar events for the dgChiavi grid. Right clicks open context menus, and a
 * click on the _DETTAGLIO cell or a row double-click asks the main form to open a "CHIAVE" card.
 * Toolbar buttons open the acquisition dialog, open several selected rows at once, or remove the
 * selected rows. Removal sends the selected row indices through Comm, then repaints every row from
 * the shared _ram bit arrays and, if needed, rereads device data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using globaldef;
using System.Linq;

namespace Centrale5
{
    public partial class Living_Chiavi : Form
    {
        #region Form Event Handler
        /// <summary>
        /// A right click on a header opens menuselezione only for a check column. A right click
        /// elsewhere needs an active row. Left clicks do nothing.
        /// </summary>
        private void ultraGrid1_MouseClick(Object sender, MouseEventArgs e)
        {
            if (isColumnHeaderClick(sender))
            {
                Point mp = new Point();
                if (e.Button == MouseButtons.Right)
                {
                    mp.X = e.X;
                    mp.Y = e.Y;
                    
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(dgChiavi, mp);
                    }
                }
            }
            else
            {
                if ((e.Button == MouseButtons.Right) && (dgChiavi.ActiveRow != null))
                {
                    Point mousepoint = new Point();
                    mousepoint.X = e.X;
                    mousepoint.Y = e.Y;

                    // The active row index is kept as text in sKeyPaste before the menu opens, for
                    // example row 3 gives "3".
                    sKeyPaste = Convert.ToString(dgChiavi.ActiveRow.Index);
                    ConfiguraContextMenuChiavi(ref contextMenuStrip2);
                    contextMenuStrip2.Show(dgChiavi, mousepoint);
                }
            }
        }


       private void dgChiavi_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // _NUMERO is turned into a zero-based position, so _NUMERO 5 sends "4". Any
                    // conversion error, or a null ActiveRow, is swallowed and the click does
                    // nothing.
                    int iPos = Convert.ToInt32(e.Cell.Row.Cells["_NUMERO"].Value) - 1;
                    _myMainForm.VaiAScheda("CHIAVE", iPos.ToString(), "", "", "", dgChiavi.ActiveRow.Index.ToString());
                }
                catch { }
            }
        }

        private void dgChiavi_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Rows with index -1 are ignored.
            if (e.Row.Index != -1)
            {
                try
                {
                    int iPos = Convert.ToInt32(e.Row.Cells["_NUMERO"].Value) - 1;
                    _myMainForm.VaiAScheda("CHIAVE", iPos.ToString(), "", "", "", dgChiavi.ActiveRow.Index.ToString());
                }
                catch { }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string multipos = "";

            // Fewer than two selected rows leaves this button without effect.
            if (dgChiavi.Selected.Rows.Count < 2) return;

            for (int cnt = 0; cnt < dgChiavi.Selected.Rows.Count; cnt++)
            {
                // Grid row indices, not _NUMERO values, are joined with a trailing dash, so rows
                // 0, 2 and 5 give "0-2-5-".
                multipos = multipos + Convert.ToInt32(dgChiavi.Selected.Rows[cnt].Index) + "-";
            }
            _myMainForm.VaiAScheda("CHIAVE", "", multipos, "", "", "");
        }

        private void dgChiavi_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.UseFixedHeaders = true;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // _ram is passed by reference, so the dialog can replace the shared object. Errors
                // from the dialog are swallowed.
                var frmAcquisisciChiavi = new frmAcquisisciChiavi(ref _ram, _datiglob, _Cliente, _myMainForm, this);
                frmAcquisisciChiavi.ShowDialog();
            }
            catch { }
       }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            bool macroAbilitata = false;
            bool DaRipristinare = false;

            try
            {
                // Any answer but Yes leaves before the wait cursor is set.
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _datiglob.StringheGlobali, 102, true), "", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                Cursor = Cursors.WaitCursor;

                ushort[] listaChiavi = new ushort[dgChiavi.Selected.Rows.Count];

                for (int cnt = 0; cnt < dgChiavi.Selected.Rows.Count; cnt++)
                {
                    listaChiavi[cnt] = Convert.ToUInt16(dgChiavi.Selected.Rows[cnt].Index);
                    // DaRipristinare becomes true if any selected row has _VIA_RADIO checked. A
                    // row index above 65535 makes Convert.ToUInt16 throw, which reaches the catch
                    // below.
                    DaRipristinare |= Convert.ToBoolean(dgChiavi.Selected.Rows[cnt].Cells["_VIA_RADIO"].Value);
                }

                var myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

                // The grid is repainted only when removal reports success. The cursor is reset in
                // either case.
                if (myComm.RimuoviChiave(listaChiavi))
                {
                    System.Media.SystemSounds.Question.Play();
                    // The loop runs over _ram.Chiavi, so the grid and ultraDataSource1 must have
                    // at least that many rows. Bits are found as byte cnt/8 and bit cnt%8, so row
                    // 10 reads bit 2 of byte 1.
                    for (int cnt = 0; cnt < _ram.Chiavi.Length; cnt++)
                    {
                        if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[cnt / 8], Convert.ToByte(cnt % 8)))
                        {
                            dgChiavi.Rows[cnt].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        }
                        else
                        {
                            dgChiavi.Rows[cnt].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                        }

                        // Bit 7 of byte_opzioni also fills _VIA_RADIO. When it is clear,
                        // _MACRO_CHIAVE and _NO_DIS are locked. When it is set, their activation
                        // is left as it was.
                        macroAbilitata = myLib.general.IsBitSet(_ram.Chiavi[cnt].opzioni.byte_opzioni, 7);
                        if (!macroAbilitata)
                        {
                            dgChiavi.Rows[cnt].Cells["_MACRO_CHIAVE"].Activation = Activation.NoEdit;
                            dgChiavi.Rows[cnt].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.White;

                            dgChiavi.Rows[cnt].Cells["_NO_DIS"].Activation = Activation.NoEdit ;
                            dgChiavi.Rows[cnt].Cells["_NO_DIS"].Appearance.BackColor = Color.White;

                        }
                        ultraDataSource1.Rows[cnt].SetCellValue("_VIA_RADIO", macroAbilitata);
                        ultraDataSource1.Rows[cnt].SetCellValue("_USER_KEY_ENABLE", myLib.general.IsBitSet(_ram.User_Key_Enable[cnt / 8], Convert.ToByte(cnt % 8)));

                        dgChiavi.Refresh();
                    }
                    // When a radio row was removed, the serials, receiver buffers and receiver
                    // data are read again, in that order, into _ram.
                    if (DaRipristinare)
                    {
                        myComm.LeggiKeySerial(ref _ram);
                        myComm.LeggiRicevitore_ALL_BufferDispositivi_BufferChiavi(_myMainForm, ref _ram);
                        myComm.LeggiBossRicevitori(ref _ram);
                    }
                }

                myComm = null;
                Cursor = Cursors.Default;
                GC.Collect();
            }
            catch (Exception ex)
            {
                // The catch restores the cursor and shows the message. Rows already repainted stay
                // as they are.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }
        #endregion Form Event Handler

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
