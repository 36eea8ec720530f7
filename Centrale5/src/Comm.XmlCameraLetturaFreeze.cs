using System;
using System.IO;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// (Written from Centrale6.Comm.ScriviXmlCamera, which ucConfOnvif calls.)
        /// Sends onvif.xml to /etc on the network module over its own FTP as root, using
        /// PasswordTCP, and optionally a reset file to /var/tmp. Returns false only when sending
        /// onvif.xml returns a negative value.
        /// </summary>
        public bool ScriviXmlCamera(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            string[] IP_TCP = _DatiSeriale.IPAddress.Split(':');
            string IPAddress = IP_TCP[0].Trim();
            int GwPort;
            if (IP_TCP.Length > 1)
                GwPort = Convert.ToInt32(IP_TCP[1].Trim());



            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 10;
            progress_bar.Value = 0;

            // Only the host part of IPAddress is used. Any port suffix is parsed but not passed
            // on.
            Janus.JanusFTP myftp = new Janus.JanusFTP(IPAddress);
            try
            {
                myftp.janus_user = "root";
                myftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                // A failed login only shows the exception text. The method then goes on and calls
                // sendfile or DeleteFile on the same object.
                myftp.open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // path_data_lan is joined with no separator, as in the cloud path above.
            CreaFileOnvif(_ram, DatiGlobali.path_data_lan + "onvif.xml");

            // If no onvif.xml file exists after generation, any old copy on the module is deleted
            // instead.
            if (System.IO.File.Exists(DatiGlobali.path_data_lan + "onvif.xml"))
            {
                if (myftp.sendfile(DatiGlobali.path_data_lan + "onvif.xml", "/etc", 1) < 0)
                {
                    // Returning here leaves the connection open and the progress bar visible.
                    return false;
                }
            }
            else
            {
                myftp.DeleteFile("/etc/onvif.xml");
            }
            progress_bar.Value += 1;
            // The connection is closed before the reset file is sent. The reset sendfile then uses
            // the same object without calling open again.
            myftp.close();



            if (Resetta == true)
            {
                StreamWriter writer = new StreamWriter(new FileStream(DatiGlobali.path_data_lan + "reset", FileMode.Create, FileAccess.Write));
                writer.Write("RESET" + Environment.NewLine);
                writer.Close();
                // The last sendfile argument is 1 for onvif.xml and 0 here, and the reset send's
                // result is ignored.
                myftp.sendfile(DatiGlobali.path_data_lan + "reset", "/var/tmp", 0);


            }

            // close is called a second time on the same object.
            myftp.close();
            progress_bar.Value += 1;

            progress_bar.Visible = false;
            return true;
        }

        // The *_freeze readers, which frmAggiungiDispositivi_QRCode calls after a QR enrolment, read
        // the presence tables from the frozen copy at mappaRam.exf_disp_presenti_freeze instead of
        // eep_disp_presenti. The copy is taken to share the live table's layout (inferred from the
        // name): each reader runs its live counterpart with the base address swapped for the call.
        private bool LeggiDaTabellaFreeze(Func<bool> leggi)
        {
            int eep_disp_presenti = mappaRam.eep_disp_presenti;
            mappaRam.eep_disp_presenti = mappaRam.exf_disp_presenti_freeze;
            try { return leggi(); }
            finally { mappaRam.eep_disp_presenti = eep_disp_presenti; }
        }

        public bool LeggiExpanderConfigurati_freeze(ref general.Tag_RAM_Globale _ram)
        {
            general.Tag_RAM_Globale ram = _ram;
            bool ok = LeggiDaTabellaFreeze(() => LeggiExpanderConfigurati(ref ram));
            _ram = ram;
            return ok;
        }

        public bool LeggiProxiConfigurati_freeze(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            general.Tag_RAM_Globale ram = _ram;
            ToolStripProgressBar pb = pb1;
            bool ok = LeggiDaTabellaFreeze(() => LeggiProxiConfigurati(ref ram, ref pb));
            _ram = ram;
            return ok;
        }

        public bool LeggiTastiereConfigurate_freeze(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            general.Tag_RAM_Globale ram = _ram;
            ToolStripProgressBar pb = pb1;
            bool ok = LeggiDaTabellaFreeze(() => LeggiTastiereConfigurate(ref ram, ref pb));
            _ram = ram;
            return ok;
        }

        public bool LeggiSireneConfigurate_freeze(ref general.Tag_RAM_Globale _ram)
        {
            general.Tag_RAM_Globale ram = _ram;
            bool ok = LeggiDaTabellaFreeze(() => LeggiSireneConfigurate(ref ram));
            _ram = ram;
            return ok;
        }

        public bool LeggiTapparelleConfigurate_freeze(ref general.Tag_RAM_Globale _ram)
        {
            general.Tag_RAM_Globale ram = _ram;
            bool ok = LeggiDaTabellaFreeze(() => LeggiTapparelleConfigurate(ref ram));
            _ram = ram;
            return ok;
        }

        public bool LeggiNebbiogeniConfigurati_freeze(ref general.Tag_RAM_Globale _ram)
        {
            general.Tag_RAM_Globale ram = _ram;
            bool ok = LeggiDaTabellaFreeze(() => LeggiNebbiogeniConfigurati(ref ram));
            _ram = ram;
            return ok;
        }

        public bool LeggiSensoriTemperaturaConfigurati_freeze(ref general.Tag_RAM_Globale _ram)
        {
            general.Tag_RAM_Globale ram = _ram;
            bool ok = LeggiDaTabellaFreeze(() => LeggiSensoriTemperaturaConfigurati(ref ram));
            _ram = ram;
            return ok;
        }

        public bool LeggiStazioniConfigurate_freeze(ref general.Tag_RAM_Globale _ram)
        {
            general.Tag_RAM_Globale ram = _ram;
            bool ok = LeggiDaTabellaFreeze(() => LeggiStazioniConfigurate(ref ram));
            _ram = ram;
            return ok;
        }

        /// <summary>
        /// Return codes under the name frmAggFirmwareSOL compares ApriConnessione, InviaKnockKnock_Alien
        /// and LeggiVersione_Alien against. OK is 0: the value the other callers of ApriConnessione test
        /// for ("ApriConnessione() == 0") and myLib.SerialCommLogic.Esito.NO_ERR.
        /// </summary>
        public static class global
        {
            public enum retErr
            {
                OK = 0,
            }
        }
    }
}
