/*
 * Starts and stops monitoring on this form, driven by the page number stored in the selected tab's
 * Tag. Start locks the main toolbar and the Start and Aggiorna buttons, stores the page number in
 * _selectedTab, calls AggiornaInformazioniMonitoraggio and hides the info panel. It then either
 * runs timer1 with a reading task or, for the log page, halts both. Stop halts timer1 and the
 * reading task and unlocks the toolbar.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using myLib;

namespace Centrale5
{
	public partial class Living_Monitoring_NEW_SIC : System.Windows.Forms.Form
	{
		
        private frmMain _MyFrmMain;

        /// <summary>
        /// Page number taken from the selected tab's Tag on each Start press and used to choose the
        /// switch branch in btnStart_Click.
        /// </summary>
        private byte _selectedTab;

		private System.ComponentModel.IContainer components;
		
        public System.Windows.Forms.Timer timer1;
		public System.Windows.Forms.TabControl tabPages;

        private System.Windows.Forms.Button btnAggiorna;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Panel pnlInfo;
        #region Form

        #region Form Event Handling
        #region Programmer-defined Methods
        private void btnStart_Click(System.Object sender, System.EventArgs e)
		{
            _MyFrmMain._MyMain.toolStrip1.Enabled = false;

            btnStart.Enabled = false;
            btnStop.Enabled = true;
            btnAggiorna.Enabled = false;

            // The Tag must convert to a byte, or Convert.ToByte throws before any monitoring
            // starts.
            _selectedTab = System.Convert.ToByte(tabPages.SelectedTab.Tag);

            AggiornaInformazioniMonitoraggio();

            pnlInfo.Visible = false;

            switch (_selectedTab)
            {
                case (byte)Monitoraggio_Pagine_V2.ZB_LivingMonitoraggio:
                    timer1.Enabled = true;
                    timer1.Start();
                    
                    CreaTaskLettura();
                    break;
                case (byte)Monitoraggio_Pagine_V2.CI_sintesi:
                    timer1.Enabled = true;
                    timer1.Start();

                    CreaTaskLettura();
                    break;
                // The log page is the only case that starts nothing: the timer and reading task
                // are halted even though Start was pressed.
                case (byte)Monitoraggio_Pagine_V2.ZB_Log:
                    timer1.Stop();
                    timer1.Enabled = false;
                    TerminaTaskLettura();
                    break;
                case (byte)Monitoraggio_Pagine_V2.WT:
                    // The timer and reading task start whatever AvviaWalkTest returns; only the WT
                    // page refresh depends on it.
                    if (AvviaWalkTest())
                    {
                        this.AggiornaPagina_WT(); 
                    }
                    timer1.Enabled = true;
                    timer1.Start();
                    
                    CreaTaskLettura();
                    break;
                default:
                    timer1.Enabled = true;
                    timer1.Start();
                    
                    CreaTaskLettura();
                    break;
            }
        }

        public void btnStop_Click(System.Object sender, System.EventArgs e)
        {
           // Stop calls ToString on the Tag, so the selected tab needs a non-null Tag here.
           GestisciTastiStartStop(System.Convert.ToByte(tabPages.SelectedTab.Tag.ToString()));
           timer1.Stop();
           timer1.Enabled = false;

            TerminaTaskLettura();

            _MyFrmMain._MyMain.toolStrip1.Enabled = true;
        }
		#endregion
		#endregion

		#region Windows Form Designer generated code
		
		//Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true; base.Dispose runs in both
			// cases.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}
        #endregion
        #endregion
    }
}
