namespace Centrale5
{
    public partial class Living_Zone : System.Windows.Forms.Form
    {

    }
}
