using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW
    {
        // The fog-generator page (tab 11) has ten slots, controls ...NB1 to ...NB10 (Living_Monitoring_NEW.InitializeComponentPart20.Designer).
        private const int NUM_SLOT_NEBBIOGENI = 10;

        /// <summary>
        /// Reads the status of every fog generator the panel marks present (DevPresenti.Nebbiogeni, as COMM_AUX
        /// walks them) with Comm.NebbiogeniRealTime. A generator is shown present only when its read succeeded.
        /// </summary>
        private void AggiornaNebbiogeno()
        {
            for (byte i = 0; i < Math.Min(NUM_SLOT_NEBBIOGENI, infoDevices_Nebbiogeni.Length); i++)
            {
                InfoDevices_Nebbiogeno info = new InfoDevices_Nebbiogeno();
                info.isPresente = myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, i) && myComm.NebbiogeniRealTime(i, ref info);
                infoDevices_Nebbiogeni[i] = info;
            }
        }

        /// <summary>True when a reading differs from the one last drawn, as isAggiornabileGuasti compares its snapshot.</summary>
        private bool isAggiornabileNebbiogeno()
        {
            for (int i = 0; i < Math.Min(NUM_SLOT_NEBBIOGENI, infoDevices_Nebbiogeni.Length); i++)
            {
                if (!infoDevices_Nebbiogeni[i].Equals(PredinfoDevices_Nebbiogeni[i]))
                    return true;
            }
            return false;
        }

        private Control ControlloNB(string nome, int i)
        {
            Control[] trovati = Controls.Find(nome + "NB" + (i + 1).ToString(), true);
            return trovati.Length > 0 ? trovati[0] : null;
        }

        private void ImpostaNB(string nome, int i, bool visibile, string testo = null)
        {
            Control c = ControlloNB(nome, i);
            if (c == null)
                return;
            c.Visible = visibile;
            if (testo != null)
                c.Text = testo;
        }

        /// <summary>
        /// Draws each slot from the last reading: model (ModelloNebbiogeno also sets the picture), device kind,
        /// firmware, voltage, temperature, fluid level and the three fault bytes; a slot with no generator is hidden.
        /// The drawn reading becomes the one the next check compares with.
        /// </summary>
        private void AggiornaPaginaNebbiogeni()
        {
            for (int i = 0; i < Math.Min(NUM_SLOT_NEBBIOGENI, infoDevices_Nebbiogeni.Length); i++)
            {
                InfoDevices_Nebbiogeno info = infoDevices_Nebbiogeni[i];
                bool p = info.isPresente;
                string modello = "";
                if (p && ControlloNB("pb", i) is PictureBox pb)
                    modello = ModelloNebbiogeno(info.Modello, pb);
                ImpostaNB("pb", i, p);
                ImpostaNB("lbl", i, p, p ? _ram.Descrizioni.nebbiogeno[i].descrizione : "");
                ImpostaNB("lblModello", i, p, p ? modello + " " + TipoDispositivoNebbiogeno(info.TipoDispositivo) : "");
                ImpostaNB("lblFirmware", i, p, p ? info.FW : "");
                ImpostaNB("lblVoltage", i, p, p ? info.Voltage : "");
                ImpostaNB("lblTemp", i, p, p ? info.Temperatura : "");
                ImpostaNB("pbTemp", i, p);
                ImpostaNB("lblFluidLevel", i, p, p ? info.LivelloLiquido : "");
                ImpostaNB("pbFluid", i, p);
                ImpostaNB("pbField", i, p);
                bool guasto = info.Guasti.guasto1 != 0 || info.Guasti.guasto2 != 0 || info.Guasti.guasto3 != 0;
                ImpostaNB("lblGuasti", i, p && guasto, p ? info.Guasti.guasto1.ToString("X2") + "." + info.Guasti.guasto2.ToString("X2") + "." + info.Guasti.guasto3.ToString("X2") : "");
                ImpostaNB("pbGuasti", i, p && guasto);
                ImpostaNB("btnSpruzzo", i, p);
                ImpostaNB("btnResetLiquido", i, p);
                PredinfoDevices_Nebbiogeni[i] = info;
            }
        }
    }
}
