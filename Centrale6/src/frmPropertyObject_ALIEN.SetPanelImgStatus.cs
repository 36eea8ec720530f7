using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN
    {
        /// <summary>
        /// Shows the state rows (caption, image name, delete and browse buttons) that an object of type p uses and
        /// hides the others, as frmPropertyObject.SetPanelImgStatus does for the map objects. The states follow
        /// frmPropertyObject's for the same kind (inferred): an area as OBJ_AREA_ARM_DIS (4 states), a zone as
        /// OBJ_LINEA_ESCLUSA (4), a scenario as OBJ_SCENARIO_SCATTATO (2); every other type has one image.
        /// </summary>
        private void SetPanelImgStatus(string p)
        {
            int[] stringhe;
            switch (p)
            {
                case "2": stringhe = new int[] { 122, 123, 124, 148 }; break;
                case "3": stringhe = new int[] { 124, 123, 122, 148 }; break;
                case "7": stringhe = new int[] { 134, 135 }; break;
                default: stringhe = new int[] { -1 }; break;
            }

            for (int i = 1; i <= 10; i++)
            {
                bool visibile = i <= stringhe.Length;
                foreach (string nome in new string[] { "lblStato", "txtImgStato", "btnDelStato", "btnSetStataB" })
                {
                    Control[] c = Controls.Find(nome + i.ToString(), true);
                    if (c.Length > 0)
                        c[0].Visible = visibile;
                }
                Control[] lbl = Controls.Find("lblStato" + i.ToString(), true);
                if (lbl.Length > 0)
                    lbl[0].Text = visibile && stringhe[i - 1] >= 0 ? StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, stringhe[i - 1], true) : "";
            }
        }
    }
}
