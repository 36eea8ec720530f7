namespace Centrale6
{
    public partial class Living_Tastiera : System.Windows.Forms.Form
    {
        private void GestisciUICambioTipoRegolazione()
        {
            if (rbTermo_Spento.Checked)
            {
                grpProgrammazione.Enabled = false;
                grpModalita.Enabled = false;
                AbilitaDisabilitaSlider("D");
                return;
            }
            if (rbTermo_Manuale.Checked)
            {
                grpProgrammazione.Enabled = false;
                grpModalita.Enabled = true;
                AbilitaDisabilitaSlider("M");
                return;
            }
            if (rbTermo_Giornaliero.Checked)
            {
                grpProgrammazione.Enabled = true;
                grpModalita.Enabled = true;
                AbilitaDisabilitaSlider("O");
                rbTermo_PRG_Giornaliera.Enabled = true;
                rbTermo_PRG_Giornaliera.Checked = true;
                rbTermo_PRG_Lunedi.Enabled = false;
                rbTermo_PRG_Martedi.Enabled = false;
                rbTermo_PRG_Mercoledi.Enabled = false;
                rbTermo_PRG_Giovedi.Enabled = false;
                rbTermo_PRG_Venerdi.Enabled = false;
                rbTermo_PRG_Sabato.Enabled = false;
                rbTermo_PRG_Domenica.Enabled = false;
                return;
            }
            if (rbTermo_Settimanale.Checked)
            {
                grpProgrammazione.Enabled = true;
                grpModalita.Enabled = true;
                AbilitaDisabilitaSlider("O");
                rbTermo_PRG_Giornaliera.Enabled = false;
                rbTermo_PRG_Lunedi.Enabled = true;
                rbTermo_PRG_Lunedi.Checked = true;
                rbTermo_PRG_Martedi.Enabled = true;
                rbTermo_PRG_Mercoledi.Enabled = true;
                rbTermo_PRG_Giovedi.Enabled = true;
                rbTermo_PRG_Venerdi.Enabled = true;
                rbTermo_PRG_Sabato.Enabled = true;
                rbTermo_PRG_Domenica.Enabled = true;
                return;
            }
            if (rbTermo_Antigelo.Checked)
            {
                grpProgrammazione.Enabled = false;
                grpModalita.Enabled = false;
                AbilitaDisabilitaSlider("D");
            }
        }

        private void rbTipoRegolazione_CheckedChanged(object sender, System.EventArgs e)
        {
            GestisciUICambioTipoRegolazione();
        }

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
