using System;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using LanviTra;

namespace EvleTor
{
    // Shows the program's name, version and copyright line.
    public partial class fmAbout : Form
    {
        public fmAbout()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // HtmlDecode turns HTML entities in the stored message into plain characters for the
            // label.
            lblCopyright.Text = HttpUtility.HtmlDecode(PCFGlobals.htmlCopyrightMessage);
        }
    }
}
