/*
 * These tests start an external OnvifCamera process under mono on a free loopback port, giving it
 * one user, two profiles, a PTZ position and two presets. Pagina builds a Centrale5 ucConfOnvif in
 * a host Form, adds a new camera and types in its address, port, user and password. The tests then
 * press the page's buttons, which they reach through private fields by reflection. They check the
 * filled controls and the message boxes that MessageBoxes.Durante collects while each action runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ONVIF page of the services screen (Centrale5's ucConfOnvif and the windows it opens) against the camera
    /// stand-in of stubs/OnvifCamera, started on a free port, a camera typed in as the user types it.
    /// </summary>
    public partial class OnvifTests
    {
        /// <summary>
        /// The Telecamera constructor returns only after the process has written its first stdout
        /// line, so the page never connects before the camera is listening.
        /// </summary>
        sealed class Telecamera : IDisposable
        {
            readonly Process p;
            public readonly int Porta;
            public readonly StringBuilder Log = new StringBuilder();

            public Telecamera()
            {
                // Binding to port 0 lets the OS choose a free port; the listener is stopped so the
                // child process can bind to that port.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                Porta = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                // The executable is found four directories above the test assembly's folder.
                string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(OnvifTests).Assembly.Location), "../../../../stubs/OnvifCamera/bin/Debug/net48/OnvifCamera.exe"));
                p = new Process
                {
                    StartInfo = new ProcessStartInfo("mono", exe + " --port " + Porta + " --user admin:segreta --name Ingresso" +
                        " --profile Profile_1:Principale:H264:1920x1080 --profile Profile_2:Secondario --ptz 0.1,-0.2,0.35 --preset 1:Porta --preset 2:Cancello")
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }
                };
                // Stderr lines arrive on another thread, so Log is written under a lock and read
                // under the same lock.
                p.ErrorDataReceived += (s, e) => { lock (Log) Log.AppendLine(e.Data); };
                p.Start();
                p.BeginErrorReadLine();
                // ReadLine blocks until the first stdout line arrives, which must begin with
                // "listening".
                Assert.StartsWith("listening", p.StandardOutput.ReadLine());
            }

            public void Dispose()
            {
                // Kill throws if the process has already exited; that exception is swallowed so
                // Dispose always still runs.
                try { p.Kill(); } catch { }
                p.Dispose();
            }
        }

        /// <summary>
        /// Campo reads a private instance field by name; a name that is not found gives null from
        /// GetField, and calling GetValue on it throws.
        /// </summary>
        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // A Centrale5 solution's services page as Living_SmartLAN hosts it, a new camera added from its toolbar and its
        // address, port, user and password typed in.
        static ucConfOnvif Pagina(Form host, int porta, string password)
        {
            PanelSkins.BesideTheRunner();
            var dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            var cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, 5, 0, "4.00");
            general.InizializzaVariabili(0, "4.00");
            var ram = new general.Tag_RAM_Globale(0, dg, "4.00");
            var uc = new ucConfOnvif(ref ram, dg, cliente, null, null) { Dock = DockStyle.Fill };
            host.Controls.Add(uc);
            host.Show();
            ((ToolStripButton)Campo(uc, "tsNewCamera")).PerformClick();
            ((TextBox)Campo(uc, "txtIP")).Text = "127.0.0.1";
            ((NumericUpDown)Campo(uc, "nudPorta")).Value = porta;
            ((TextBox)Campo(uc, "txtNomeUtente")).Text = "admin";
            ((TextBox)Campo(uc, "txtNomePassword")).Text = password;
            return uc;
        }

        static void Clic(ucConfOnvif uc, string pulsante) => ((Button)Campo(uc, pulsante)).PerformClick();

        [Fact]
        public void A_camera_typed_in_gives_its_profiles_stream_address_and_presets_and_the_test_window_shows_them()
        {
            using (var camera = new Telecamera())
            using (var host = new Form())
            {
                var uc = Pagina(host, camera.Porta, "segreta");
                // An empty list means that reading the profiles showed no message box.
                Assert.Empty(MessageBoxes.Durante(() => Clic(uc, "btnLeggiProfili")));
                var profili = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(uc, "cmbProfili");
                Assert.Equal(new[] { "Principale", "Secondario" }, profili.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
                // The combo shows the profile names, but its Value is the token, Profile_1 for
                // Principale.
                Assert.Equal("Profile_1", profili.Value);
                Assert.True(((CheckBox)Campo(uc, "chkPTZ")).Checked);
                Assert.Empty(MessageBoxes.Durante(() => { Clic(uc, "btnLeggiStreamUri"); Clic(uc, "btnLeggiPreset"); }));
                // Port 554 in the stream address does not depend on Porta; the address ends with
                // the token of the selected profile.
                Assert.Equal("rtsp://127.0.0.1:554/Profile_1", ((TextBox)Campo(uc, "txtStreamURI")).Text);
                Assert.Equal(new[] { "Porta", "Cancello" }, ((ListBox)Campo(uc, "lbPreset")).Items.Cast<string>());

                // The snapshot picture opens the test window (modal): its rows are read and it is closed.
                string[] righe = null;
                // pbSnapshot_Click opens the test window modally and blocks, so a WinForms Timer,
                // ticking in the modal loop on the UI thread, finds the window, copies its rows
                // and closes it, which lets the Invoke return.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.OfType<Centrale6.frmTestCamera>().FirstOrDefault();
                    if (f == null) return;
                    // Each row becomes "first subitem=second subitem", for example "Preset
                    // 2=Cancello".
                    righe = f.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "=" + i.SubItems[1].Text).ToArray();
                    f.Close();
                };
                timer.Start();
                uc.GetType().GetMethod("pbSnapshot_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, EventArgs.Empty });
                timer.Dispose();
                Assert.Contains("Stream URI=rtsp://127.0.0.1:554/Profile_1", righe);
                // The profile row combines the index, the name and the token: "1 Principale
                // (Profile_1)".
                Assert.Contains("Profile=1 Principale (Profile_1)", righe);
                Assert.Contains("Preset 2=Cancello", righe);
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_by_the_camera_and_gives_the_programs_message()
        {
            using (var camera = new Telecamera())
            using (var host = new Form())
            {
                // "sbagliata" differs from "segreta", the password given to the camera's --user.
                var uc = Pagina(host, camera.Porta, "sbagliata");
                var messaggi = MessageBoxes.Durante(() => Clic(uc, "btnLeggiProfili"));
                Assert.Single(messaggi);
                Assert.Empty(((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(uc, "cmbProfili")).Items);
                // The camera's stderr log shows that it answered GetCapabilities with 400, so the
                // single message box comes from that refusal.
                lock (camera.Log) Assert.Contains("GetCapabilities -> 400", camera.Log.ToString());
            }
        }
    }
}
