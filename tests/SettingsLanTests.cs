using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The channel a new solution is given in Impostazioni is the one its first Leggi checks, through the main window's
    // nuovoCliente, tsImpostazioni_Click and the settings window's OK.
    public class SettingsLanTests
    {
        public SettingsLanTests()
        {
            PanelSkins.BesideTheRunner();
        }

        const BindingFlags Tutti = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static object Campo(object o, string nome) => o.GetType().GetField(nome, Tutti).GetValue(o);

        [Fact]
        public void LAN_set_on_the_new_tab_while_Crea_is_still_making_it_is_the_channel_Leggi_checks()
        {
            const string chiave = "SOFTWARE\\TalmenexPrimeSoftware";
            var registro = MainWindowJobsTests.Registro(chiave, chiave + "\\TALMENEX_6");
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                main.Show();
            });
            Timer timer = new Timer { Interval = 50 }, dialogo = new Timer { Interval = 50 };
            try
            {
                main.DatiGlobali.path_lang = System.IO.Path.Combine(TestDatabase.Origine, "Language") + System.IO.Path.DirectorySeparatorChar;
                var tabs = main.ultraTabControl1;
                bool aperta = false, ok = false;
                // The new tab is on screen while nuovoCliente still lets input through (Application.DoEvents): the user
                // selects it and opens Impostazioni from the toolbar, picks LAN, writes the address, OK.
                dialogo.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null) f.Close();
                    var impostazioni = Application.OpenForms.OfType<IxraVex.frmAppSettings>().FirstOrDefault();
                    if (impostazioni != null && !ok)
                    {
                        ok = true;
                        ((RadioButton)Campo(impostazioni, "rbLan")).Checked = true;
                        ((TextBox)Campo(impostazioni, "tbIndirizzo")).Text = "127.0.0.1:6165";
                        impostazioni.GetType().GetMethod("btnOk_Click", Tutti).Invoke(impostazioni, new object[] { null, EventArgs.Empty });
                    }
                };
                timer.Tick += (s, e) =>
                {
                    if (!aperta && tabs.Tabs.Count > 1 && tabs.Tabs[tabs.Tabs.Count - 1].Tag != null)
                    {
                        aperta = true;
                        tabs.SelectedTab = tabs.Tabs[tabs.Tabs.Count - 1];
                        main.tsImpostazioni_Click(null, null);
                    }
                };
                timer.Start();
                dialogo.Start();
                // Crea on the start page: the PX040 tile with its 4.0x release.
                new Centrale6.general(0, main.DatiGlobali, "");
                main.nuovoCliente(6, 1, 0);
                timer.Stop();
                dialogo.Stop();
                Assert.True(ok);

                // What Leggi's Comm takes as its channel and CanaleComunicazione checks.
                int slot = Convert.ToInt32(tabs.Tabs[tabs.Tabs.Count - 1].Tag);
                Assert.Equal(1, main.ArrayClienti[slot].TipoComm);
                Assert.Equal(1, main.DatiGlobali.CommSettings[6].TipoComm);
                Assert.Equal("127.0.0.1:6165", main.DatiGlobali.CommSettings[6].IPAddress);
            }
            finally
            {
                timer.Dispose();
                dialogo.Dispose();
                main.Dispose();
                MainWindowJobsTests.Ripristina(registro);
            }
        }

        // A GPRS port above 32767 (the port box goes to 65535), kept in the registry from an earlier session, is shown
        // when Impostazioni opens the GPRS dialog.
        [Fact]
        public void The_GPRS_dialog_opens_with_a_saved_port_above_32767()
        {
            var reg = new myLib.MyRegistry { SubKey = "SOFTWARE\\TalmenexPrimeSoftware\\" };
            string prima = reg.Read("port_gprs_conn", "\0");
            reg.Write("port_gprs_conn", "40000");
            var dg = new globaldef.globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            try
            {
                using (var gprs = new Centrale5.frmConnessioneGPRS(dg, false))
                {
                    gprs.Show();
                    Assert.Equal(40000m, ((NumericUpDown)Campo(gprs, "nudPorta")).Value);
                }
            }
            finally
            {
                if (prima == "\0") reg.DeleteKey("port_gprs_conn"); else reg.Write("port_gprs_conn", prima);
            }
        }

        // Impostazioni' password change with a wrong old password: the panel (stand-in, on the LAN) refuses it, and the
        // dialog gives Impostazioni no new password.
        [Fact]
        public void The_password_dialog_gives_no_password_the_panel_refused()
        {
            foreach (var v in new[] { "PANEL_FIRMWARE_FILE", "PANEL_RECEIVERS", "PANEL_MASTER", "PANEL_PROBES", "PANEL_SHUTTERS", "PANEL_FOGGERS", "PANEL_LAN_BOARD" })
                Environment.SetEnvironmentVariable(v, null);
            Environment.SetEnvironmentVariable("PANEL_IMAGE", System.IO.Path.Combine(TestDatabase.NuovaCartellaTemporanea(), "panel.img"));
            Environment.SetEnvironmentVariable("PANEL_FAMILY", "5");
            Environment.SetEnvironmentVariable("PANEL_MODEL", "PR060");
            Environment.SetEnvironmentVariable("PANEL_FIRMWARE", "4.05");
            Environment.SetEnvironmentVariable("PANEL_PIN", "9999");
            Environment.SetEnvironmentVariable("PANEL_PORT", "127.0.0.1:6004");
            Environment.SetEnvironmentVariable("PANEL_PASSWORD", "vecchia");
            var dg = new globaldef.globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            try
            {
                using (var f = new IxraVex.frmCambiaPWD(dg, "4.05", 0, "1", "127.0.0.1:6004", "vecchia", ""))
                {
                    f.Show();
                    ((TextBox)Campo(f, "txtVecchiaPWD")).Text = "sbagliata";
                    ((TextBox)Campo(f, "txtNuovaPWD")).Text = "nuova";
                    ((TextBox)Campo(f, "txtConfermaPWD")).Text = "nuova";
                    MessageBoxes.Durante(() => f.GetType().GetMethod("btnConferma_Click", Tutti).Invoke(f, new object[] { null, EventArgs.Empty }));
                    Assert.NotEqual(DialogResult.OK, f.DialogResult);
                    Assert.Equal("", f.NuovaPwd);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PANEL_PASSWORD", null);
            }
        }
    }
}
