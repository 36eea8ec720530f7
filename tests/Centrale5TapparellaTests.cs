using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Tests
{
    // Centrale5's shutter module page (Living_Tapparella), opened as the Terminali page opens it, over a
    // PR060 at 4.05 on the panel stand-in with two shutter modules (PANEL_SHUTTERS).
    public partial class PanelDriverTests
    {
        // On modules 01 and 02 a description, the shutter kind (which enables the times) and the up and down times stay
        // after the page is left and reopened, and come back from the panel after Scrivi, a local change and Leggi.
        [Fact]
        public void The_Centrale5_shutter_page_stores_its_module()
        {
            Environment.SetEnvironmentVariable("PANEL_SHUTTERS", "1,2");
            try
            {
                using (var f = Finestra5(true, out var ram, out var dg, out var cliente))
                {
                    Control Scheda(int modulo)
                    {
                        f.VaiAScheda("TAPPARELLA", modulo.ToString(), "", "PRJ", "", "");
                        return Assert.IsType<Centrale5.Living_Tapparella>(Pagina5(f));
                    }
                    string[] descrizioni = { "Sala", "Cucina" };
                    for (int m = 0; m < 2; m++)
                    {
                        var p = Scheda(m);
                        Assert.False(Su<NumericUpDown>(p, "nudTempoSalita").Enabled);
                        Su<TextBox>(p, "tbDescr").Text = descrizioni[m];
                        Su<RadioButton>(p, "rbTipo_Tapparella").Checked = true;
                        Su<UltraComboEditor>(p, "cmbTipoFunzionamento").Value = (byte)(5 * m);
                        Assert.True(Su<NumericUpDown>(p, "nudTempoSalita").Enabled);
                        Assert.Equal(m == 1, Su<NumericUpDown>(p, "nudNumImpulsiVeneziana").Enabled);
                        Su<NumericUpDown>(p, "nudTempoSalita").Value = 1500 + m;
                        Su<NumericUpDown>(p, "nudTempoDiscesa").Value = 1600 + m;
                    }
                    void Verifica()
                    {
                        for (int m = 0; m < 2; m++)
                        {
                            var p = Scheda(m);
                            Assert.Equal(descrizioni[m], Su<TextBox>(p, "tbDescr").Text.TrimEnd(' ', '\0'));
                            Assert.True(Su<RadioButton>(p, "rbTipo_Tapparella").Checked);
                            Assert.Equal(5 * m, Convert.ToInt32(Su<UltraComboEditor>(p, "cmbTipoFunzionamento").Value));
                            Assert.Equal(new decimal[] { 1500 + m, 1600 + m }, new[] { Su<NumericUpDown>(p, "nudTempoSalita").Value, Su<NumericUpDown>(p, "nudTempoDiscesa").Value });
                        }
                        f.VaiAScheda("TERMINALI");
                    }
                    Verifica();

                    Assert.Equal(0, Trasferisci(f, ram, dg, cliente, true));
                    ram.Descrizioni.tapparelle[0].descrizione = "Altro";
                    ram.tapparelle[1].tempo_salita = 1;
                    ram.tapparelle[1].tapp_options = new Centrale5.general.t_tapp_options();
                    Assert.Equal(0, Trasferisci(f, ram, dg, cliente, false));
                    Verifica();
                }
            }
            finally { Environment.SetEnvironmentVariable("PANEL_SHUTTERS", null); }
        }
    }
}
