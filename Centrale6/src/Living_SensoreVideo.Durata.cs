namespace Centrale6
{
    public partial class Living_SensoreVideo
    {
        // Duration captions of the ten event tabs, which impostaLingua fills. The Designer of the
        // first commit places no such label on the tabs, so they are created here and not shown.
        private System.Windows.Forms.Label lblDurata_E1 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E2 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E3 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E4 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E5 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E6 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E7 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E8 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E9 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblDurata_E10 = new System.Windows.Forms.Label();
    }
}
