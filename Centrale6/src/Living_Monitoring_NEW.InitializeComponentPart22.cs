using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW
    {
        /// <summary>
        /// The page frame that no other part builds, laid out plainly: header (page title, start/stop/refresh),
        /// menu on the left (one button per page, its Tag the page number TabMonitor_Click switches on), body with
        /// the pages, the no-communication and info panels; the areas page and the fog-generator page; and the
        /// form, timer and button events whose handlers the class holds and no part wires.
        /// </summary>
        private void InitializeComponentPart22()
        {
            // The image lists: no part loads their images, while the page's code draws with them by index (e.g.
            // imageList3.Images[6]); each reads its ImageStream entry of the page's resources as the other forms'
            // Designer code does.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));
            ImageList[] liste = { imageList1, imageList2, imageList3, imageList4, imageList5, imageList6, imageList7, imageList8, imageList9, imageList10, imageList11, imageList12, imageList13, imageLED, imageListBattery, imageListTimers, imageList_IB200, imgEsito, imageListMenu };
            string[] nomiListe = { "imageList1", "imageList2", "imageList3", "imageList4", "imageList5", "imageList6", "imageList7", "imageList8", "imageList9", "imageList10", "imageList11", "imageList12", "imageList13", "imageLED", "imageListBattery", "imageListTimers", "imageList_IB200", "imgEsito", "imageListMenu" };
            for (int i = 0; i < liste.Length; i++)
                liste[i].ImageStream = (ImageListStreamer)resources.GetObject(nomiListe[i] + ".ImageStream");

            // Header
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Height = 40;
            pnlHeader.Name = "pnlHeader";
            lblPaginaMonitoraggio.AutoSize = true;
            lblPaginaMonitoraggio.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblPaginaMonitoraggio.Location = new Point(8, 10);
            lblPaginaMonitoraggio.Name = "lblPaginaMonitoraggio";
            Button[] comandi = { btnStart, btnStop, btnAggiorna };
            string[] nomiComandi = { "btnStart", "btnStop", "btnAggiorna" };
            for (int i = 0; i < comandi.Length; i++)
            {
                comandi[i].Name = nomiComandi[i];
                comandi[i].Size = new Size(90, 28);
                comandi[i].Location = new Point(400 + i * 100, 6);
                pnlHeader.Controls.Add(comandi[i]);
            }
            pnlHeader.Controls.Add(lblPaginaMonitoraggio);
            btnStart.Click += btnStart_Click;
            btnStop.Click += btnStop_Click;

            // Menu: page numbers as TabMonitor_Click and GestisciTastiStartStop use them.
            pnlMenu.Dock = DockStyle.Left;
            pnlMenu.Width = 130;
            pnlMenu.Name = "pnlMenu";
            Button[] menu = { btnTastieraRemota, btnSistema, btnAree, btnZoneUscite, btnTimers, btnPeriferiche, btnViaRadio, btnWalkTest, btnNebbiogeni };
            string[] nomiMenu = { "btnTastieraRemota", "btnSistema", "btnAree", "btnZoneUscite", "btnTimers", "btnPeriferiche", "btnViaRadio", "btnWalkTest", "btnNebbiogeni" };
            string[] pagine = { "0", "1", "2", "3", "4", "5", "6", "7", "11" };
            for (int i = 0; i < menu.Length; i++)
            {
                menu[i].Name = nomiMenu[i];
                menu[i].Tag = pagine[i];
                menu[i].Size = new Size(120, 60);
                menu[i].Location = new Point(5, 5 + i * 65);
                menu[i].TextImageRelation = TextImageRelation.ImageAboveText;
                menu[i].Click += TabMonitor_Click;
                pnlMenu.Controls.Add(menu[i]);
            }

            // Body: the pages, with the panels shown when there is no communication or while reading.
            pnlBody.Dock = DockStyle.Fill;
            pnlBody.Name = "pnlBody";
            tabPages.Dock = DockStyle.Fill;
            pnlNoCom.Name = "pnlNoCom";
            pnlNoCom.Dock = DockStyle.Fill;
            pnlNoCom.Visible = false;
            lblNoComm.Name = "lblNoComm";
            lblNoComm.Dock = DockStyle.Fill;
            lblNoComm.TextAlign = ContentAlignment.MiddleCenter;
            btnVerificaParConn.Name = "btnVerificaParConn";
            btnVerificaParConn.Dock = DockStyle.Bottom;
            btnVerificaParConn.Height = 30;
            btnVerificaParConn.Click += btnVerificaParConn_Click;
            pnlNoCom.Controls.Add(lblNoComm);
            pnlNoCom.Controls.Add(btnVerificaParConn);
            pnlInfo.Name = "pnlInfo";
            pnlInfo.Dock = DockStyle.Bottom;
            pnlInfo.Height = 80;
            lblInfo.Name = "lblInfo";
            lblInfo.Dock = DockStyle.Fill;
            pnlInfo.Controls.Add(lblInfo);
            pnlCom.Name = "pnlCom";
            pnlCom.Dock = DockStyle.Fill;
            pnlCom.Controls.Add(tabPages);
            pnlBody.Controls.Add(pnlCom);
            pnlBody.Controls.Add(pnlInfo);
            pnlBody.Controls.Add(pnlNoCom);

            // Page numbers of the three pages no part tags (TabMonitor_Click: keypad 0, areas 1, fog generators 11).
            tabPageTastiera.Tag = "0";
            tabPageAree.Tag = "1";
            tabPageNebbiogeni.Tag = "11";

            // Areas page: the user code the area commands send, the area grid, its refresh.
            pnlCodiceUtente.Name = "pnlCodiceUtente";
            pnlCodiceUtente.Dock = DockStyle.Top;
            pnlCodiceUtente.Height = 36;
            lblInserimentoCodice.AutoSize = true;
            lblInserimentoCodice.Location = new Point(8, 10);
            lblInserimentoCodice.Name = "lblInserimentoCodice";
            txtCodiceUtenteAree.Location = new Point(260, 7);
            txtCodiceUtenteAree.Name = "txtCodiceUtenteAree";
            txtCodiceUtenteAree.PasswordChar = '*';
            txtCodiceUtenteAree.Size = new Size(120, 20);
            pnlCodiceUtente.Controls.Add(lblInserimentoCodice);
            pnlCodiceUtente.Controls.Add(txtCodiceUtenteAree);
            pnlAree.Name = "pnlAree";
            pnlAree.Dock = DockStyle.Fill;
            grdAree.Name = "grdAree";
            grdAree.Dock = DockStyle.Fill;
            grdAree.DataSource = ultraDataSourceAree;
            grdAree.CellListSelect += grdAree_CellListSelect;
            pnlAree.Controls.Add(grdAree);
            tabPageAree.Controls.Add(pnlAree);
            tabPageAree.Controls.Add(pnlCodiceUtente);
            btnAggiorna.Click += btnAggiornaAree_Click;

            // Fog-generator page: the panel Living_Monitoring_NEW.InitializeComponentPart20.Designer fills.
            tabPageNebbiogeni.Controls.Add(pnlNebbiogeno);

            // Buttons placed by other parts whose handlers no part wires.
            btnWTStampa.Click += btnWTStampa_Click;

            // Form and timers
            timer1.Tick += timer1_Tick;
            TimerBuffer.Tick += TimerBuffer_Tick;
            KeyPreview = true;
            Load += Living_Monitoring_Load;
            FormClosed += Living_Monitoring_FormClosed;
            KeyPress += Living_Monitoring_KeyPress;
            KeyUp += Living_Monitoring_KeyUp;
            Controls.Add(pnlBody);
            Controls.Add(pnlMenu);
            Controls.Add(pnlHeader);
        }
    }
}
