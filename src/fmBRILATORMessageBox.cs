using System;
using System.Windows.Forms;

namespace EvleTor
{
    /// <summary>
    /// Shows a block of text, such as a hex dump, in a fixed-width font the user can scroll,
    /// select and copy
    /// </summary>
    public partial class fmBRILATORMessageBox : Form
    {
        private string sOutput = "";

        public fmBRILATORMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text to show; it is put in the box when the form loads
        /// </summary>
        public string Output
        {
            get { return sOutput; }
            set { sOutput = value; }
        }

        private void fmBRILATORMessageBox_Load(object sender, EventArgs e)
        {
            tbOutput.Text = Output;
            tbOutput.Select(0, 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
