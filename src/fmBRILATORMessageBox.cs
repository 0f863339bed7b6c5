namespace EvleTor
{
    using System.Windows.Forms;

    public partial class fmBRILATORMessageBox : Form
    {
        public string Output { get; set; }
    }
}
