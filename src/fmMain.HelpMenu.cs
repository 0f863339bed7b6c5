using System;
using System.Data.SQLite;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace EvleTor
{
    public partial class fmMain : Form
    {
        #region --==[ "Help" Tab Menu Item ]==--

        /// <summary>
        /// Send the user to EvleTor's website when the EvleTor website tool strip menu option is selected
        /// </summary>
        private void tsmEvleTorwebsite_Click(object sender, EventArgs e)
        {
            LanviTra.Utilities.gotoWeb("https://www.vendor.example");
        }

        /// <summary>
        /// Send the user to EvleTor's Facebook when the EvleTor Facebook tool strip menu option is selected
        /// </summary>
        private void tsmFacebook_Click(object sender, EventArgs e)
        {
            LanviTra.Utilities.gotoWeb("https://facebook.com/examplevendor");
        }

        /// <summary>
        /// Open the Hash form when the Generate Hash tool strip menu option is selected
        /// </summary>
        private void tsmGenerateHash_Click(object sender, EventArgs e)
        {
            fmHash f = new fmHash();  // Create the new form
            f.ShowDialog();           // Display the form
            // A form shown with ShowDialog is only hidden when it closes, not disposed, so its
            // resources are released here once the dialog returns.
            f.Dispose();              // Destroy the form
        }

        #endregion Help Tab Menu Item

        #region --==[ Home Tab ]==--
        /// <summary>
        /// Send the user to EvleTor's YouTube page
        /// </summary>
        private void btnYouTube_Click(object sender, EventArgs e)
        {
            LanviTra.Utilities.gotoWeb("https://www.youtube.com/user/examplevendorchannel");
        }
        #endregion Home Tab

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose; when the finalizer calls with
            // disposing false, they must not be touched. components stays null if the designer
            // created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
