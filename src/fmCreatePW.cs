namespace EvleTor
{
    using System.Windows.Forms;

    public partial class fmCreatePW : Form
    {
    }
}
