// Small replacement for the third-party HexBox control (Be.Windows.Forms), which is not served
// as a package; written for EvleTor from its callers (fmHexView, fmFileInfo).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Be.Windows.Forms;

namespace Be.HexEditor
{
    /// <summary>
    /// Modeless find window. Find Next fills FindOptions (the caller's object, so its own Find Next
    /// reuses the search) and calls HexBox.Find.
    /// </summary>
    public class FormFind : Form
    {
        private readonly TextBox _txtFind = new TextBox { Bounds = new Rectangle(80, 10, 190, 20) };
        private readonly RadioButton _rbText = new RadioButton { Text = "Text", Checked = true, Bounds = new Rectangle(80, 38, 60, 22) };
        private readonly RadioButton _rbHex = new RadioButton { Text = "Hex", Bounds = new Rectangle(145, 38, 60, 22) };
        private readonly CheckBox _chkMatchCase = new CheckBox { Text = "Match case", Bounds = new Rectangle(80, 64, 120, 22) };
        private readonly Button _btnFindNext = new Button { Text = "Find Next", Enabled = false, Bounds = new Rectangle(280, 8, 80, 25) };
        private readonly Button _btnCancel = new Button { Text = "Cancel", Bounds = new Rectangle(280, 40, 80, 25) };
        private FindOptions _findOptions = new FindOptions();

        public FormFind()
        {
            Text = "Find";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(370, 100);

            Label label = new Label { Text = "Find what:", AutoSize = true, Location = new Point(10, 14) };
            Controls.AddRange(new Control[] { label, _txtFind, _rbText, _rbHex, _chkMatchCase, _btnFindNext, _btnCancel });
            AcceptButton = _btnFindNext;
            CancelButton = _btnCancel;

            _txtFind.TextChanged += delegate { _btnFindNext.Enabled = _txtFind.Text.Trim().Length > 0; };
            _rbText.CheckedChanged += delegate { _chkMatchCase.Enabled = _rbText.Checked; };
            _btnFindNext.Click += delegate { FindNext(); };
            _btnCancel.Click += delegate { Close(); };
        }

        public HexBox HexBox { get; set; }

        public FindOptions FindOptions
        {
            get { return _findOptions; }
            set
            {
                _findOptions = value ?? new FindOptions();
                _rbHex.Checked = _findOptions.Type == FindType.Hex;
                _rbText.Checked = !_rbHex.Checked;
                _chkMatchCase.Checked = _findOptions.MatchCase;
                _txtFind.Text = _findOptions.Text
                    ?? (_findOptions.Hex != null ? BitConverter.ToString(_findOptions.Hex).Replace('-', ' ') : "");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Owner != null)
                Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
        }

        /// <summary>Parses "4D 5A", "4d5a" or "4D-5A"; null when it is not whole hex bytes.</summary>
        public static byte[] ParseHex(string text)
        {
            string s = (text ?? "").Replace(" ", "").Replace("-", "").Replace(",", "").Replace("\t", "");
            if (s.Length == 0 || s.Length % 2 != 0)
                return null;
            byte[] bytes = new byte[s.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(s.Substring(2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                    return null;
            }
            return bytes;
        }

        private void FindNext()
        {
            byte[] hex = null;
            if (_rbHex.Checked && (hex = ParseHex(_txtFind.Text)) == null)
            {
                MessageBox.Show(this, "Enter whole hex bytes, such as \"4D 5A\" or \"4d5a\".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _findOptions.Type = _rbHex.Checked ? FindType.Hex : FindType.Text;
            _findOptions.Text = _txtFind.Text;
            _findOptions.Hex = hex;
            _findOptions.MatchCase = _chkMatchCase.Checked;
            if (HexBox == null || !_findOptions.IsValid)
                return;

            if (HexBox.Find(_findOptions) < 0)
            {
                string what = _findOptions.Type == FindType.Hex ? "The hex bytes" : "The text";
                MessageBox.Show(this, what + " could not be found.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
