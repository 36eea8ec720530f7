// PoE port monitoring of a recorder, opened from Living_NVR: it reads the recorder's PoE state through the panel
// (Comm.LeggiPoeNvr, into nvr_cfg[].nvr.ipcs) and lists its cameras with their PoE flag and status. Written from
// that caller and the fields LeggiPoeNvr and Database.NVRCfgIPCS fill.
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public class frmMonitoringPortePoE : Form
    {
        /// <summary>
        /// LeggiPorte passes this field by ref to LeggiPoeNvr, and MostraPorte then reads nvr_cfg
        /// from the same field, so the list shows what that call stored.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Only element 0 is used, both as the recorder index into _ram.nvr_cfg and as the argument
        /// to LeggiPoeNvr.
        /// </summary>
        private byte[] _NVR;
        private frmMain _myMainForm;

        private ListView lvPorte = new ListView();
        private Button btnAggiorna = new Button();

        /// <summary>
        /// The layout is built in code rather than in a designer file. The first read happens on
        /// Load, and the Refresh button repeats the same read and redraw.
        /// </summary>
        public frmMonitoringPortePoE(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] NVR, byte nDev, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, Living_NVR owner)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _NVR = NVR;
            _Cliente = cliente;
            _myMainForm = myMainForm;

            Text = "PoE";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 320);
            btnAggiorna.SetBounds(8, 8, 100, 25);
            btnAggiorna.Text = "Refresh";
            btnAggiorna.Click += (s, e) => LeggiPorte();
            lvPorte.SetBounds(8, 40, 504, 272);
            lvPorte.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvPorte.View = View.Details;
            lvPorte.FullRowSelect = true;
            lvPorte.Columns.Add("ID", 50);
            lvPorte.Columns.Add("Name", 200);
            lvPorte.Columns.Add("PoE", 80);
            lvPorte.Columns.Add("Status", 80);
            Controls.Add(btnAggiorna);
            Controls.Add(lvPorte);
            Load += (s, e) => LeggiPorte();
        }

        private void LeggiPorte()
        {
            Cursor = Cursors.WaitCursor;
            // Each refresh opens a new Comm. The finally block closes it and restores the cursor
            // even when LeggiPoeNvr throws.
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            try
            {
                comm.LeggiPoeNvr(ref _ram, _NVR[0]);
            }
            finally
            {
                comm.ChiudiConnessione();
                Cursor = Cursors.Default;
            }
            // Reached only when the read did not throw, so after a failed read the previous rows
            // stay and the exception leaves the handler.
            MostraPorte();
        }

        private void MostraPorte()
        {
            // The list is cleared before the null check, so a recorder with no camera array shows
            // an empty list.
            lvPorte.Items.Clear();
            general.t_t_ipc[] ipc = _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc;
            if (ipc == null)
                return;
            for (int i = 0; i < ipc.Length; i++)
            {
                // Cameras without the PoE flag get no row, so the PoE column always reads True.
                if (!ipc[i].isPoe)
                    continue;
                lvPorte.Items.Add(new ListViewItem(new[] { ipc[i].id.ToString(), ipc[i].name, ipc[i].isPoe.ToString(), ipc[i].statusPoe.ToString() }));
            }
        }
    }
}
