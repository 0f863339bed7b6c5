using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using LanviTra;

namespace EvleTor
{
    // Makes a password from the chosen character sets, or a new GUID, and copies it.
    public partial class fmCreatePW : Form
    {
        const string upperCase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        const string lowerCase = "abcdefghijklmnopqrstuvwxyz";
        const string digits = "0123456789";
        const string symbols = "!@#$%^&*()-_=+[]{};:,.<>?/";

        public fmCreatePW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a password of the chosen length from the chosen character sets, each character
        /// picked with a cryptographic random generator. Null when no set is chosen.
        /// </summary>
        public string CreatePassword(int length, bool upper, bool lower, bool number, bool symbol)
        {
            string chars = (upper ? upperCase : "") + (lower ? lowerCase : "") + (number ? digits : "") + (symbol ? symbols : "");
            if (chars.Length == 0)
            {
                return null;
            }

            StringBuilder password = new StringBuilder(length);
            byte[] random = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                while (password.Length < length)
                {
                    rng.GetBytes(random);
                    uint value = BitConverter.ToUInt32(random, 0);
                    // Values past the last whole multiple of the set's size are skipped, so every
                    // character is equally likely.
                    if (value >= uint.MaxValue - uint.MaxValue % (uint)chars.Length)
                    {
                        continue;
                    }
                    password.Append(chars[(int)(value % (uint)chars.Length)]);
                }
            }
            return password.ToString();
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            string password = CreatePassword((int)nudLength.Value, cbUpper.Checked, cbLower.Checked, cbDigits.Checked, cbSymbols.Checked);
            if (password == null)
            {
                MessageBox.Show("Please choose at least one set of characters.", "EvleTor - Create Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            tbResult.Text = password;
        }

        private void btnGUID_Click(object sender, EventArgs e)
        {
            tbResult.Text = Guid.NewGuid().ToString();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Utilities.copyTextToClipboard(tbResult.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
