namespace EvleTor
{
    using System.Windows.Forms;

    public partial class fmSelectFiles : Form
    {
    }
}
