/*
 * Shows a dialog where the user picks which kinds of URL results to save and whether URLs should
 * be active links in the report. Clicking Continue copies each checkbox state into the matching
 * public bool field and then closes the form. Clicking Cancel only sets Abort and closes. The
 * caller reads these fields once the form has closed. Any change to the six result checkboxes
 * re-runs setContinueButton, which disables Continue while none of them is checked.
 */
using System;
using System.Windows.Forms;

namespace EvleTor
{
    /// <summary>
    /// fmURLSaveOptions manages the the display of options for URL saving to file
    /// </summary>
    public class fmURLSaveOptions : Form
    {
        /// <summary>
        /// Set to true only by Cancel. Closing the window any other way leaves it false.
        /// </summary>
        public  bool    Abort;

        /// <summary>
        /// These seven fields are written only by the Continue handler. They keep their default
        /// false unless Continue was clicked, so a caller that ignores Abort sees all options off
        /// after a Cancel or window close.
        /// </summary>
        public  bool    NoKeyWordsFound;
        public  bool    Level1SuspectWords;
        public  bool    Level2SuspectWords;
        public  bool    SearchRelated;
        public  bool    Level1SuspectWordsSearchRelated;
        public  bool    Level2SuspectWordsSearchRelated;
        public  bool    MakeURLsLive;

        private System.ComponentModel.IContainer    components;
        private Panel       pnlURLSaveOptionButtons;
        private Button      btnURLSaveCancel;
        private Button      btnURLSaveContinue;
        private CheckBox    cbURLSaveOptionNoKeyWords;
        private Panel       pnlURLSaveOptionsHeader;
        private Label       lblURLSaveOptionsHeader;
        private GroupBox    gbURLSaveResultTypes;
        private CheckBox    cbURLSaveOptionLevel2SuspectWordsSearch;
        private CheckBox    cbURLSaveOptionLevel1SuspectWordsSearch;
        private CheckBox    cbURLSaveOptionSearchRelated;
        private CheckBox    cbURLSaveOptionLevel2SuspectWords;
        private CheckBox    cbURLSaveOptionLevel1SuspectWords;
        /// <summary>
        /// This checkbox has no change handler, so it never affects whether Continue is enabled.
        /// </summary>
        private CheckBox    cbURLSaveOptionMakeURLsLive;

        public fmURLSaveOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancel the URL save to file procedure which will not start
        /// </summary>
        private void btnURLSaveCancel_Click(object sender, EventArgs e)
        {
            Abort = true;
            Close();
        }

        /// <summary>
        /// Continue to save the desired URLs chosen via the checkboxes
        /// </summary>
        private void btnURLSaveContinue_Click(object sender, EventArgs e)
        {
            // The fields are copied only at this point, so later changes to the checkboxes before
            // the form is shown again are not reflected until the next Continue.
            NoKeyWordsFound                 =   cbURLSaveOptionNoKeyWords.Checked;
            Level1SuspectWords              =   cbURLSaveOptionLevel1SuspectWords.Checked;
            Level2SuspectWords              =   cbURLSaveOptionLevel2SuspectWords.Checked;
            SearchRelated                   =   cbURLSaveOptionSearchRelated.Checked;
            Level1SuspectWordsSearchRelated =   cbURLSaveOptionLevel1SuspectWordsSearch.Checked;
            Level2SuspectWordsSearchRelated =   cbURLSaveOptionLevel2SuspectWordsSearch.Checked;
            MakeURLsLive                    =   cbURLSaveOptionMakeURLsLive.Checked;
            Close();
        }

        /// <summary>
        /// A choice was made to evalauate Continue button display
        /// </summary>
        private void cbURLSaveOptionNoKeyWords_CheckStateChanged(object sender, EventArgs e)
        {
            // This checkbox is wired through CheckStateChanged while the others use
            // CheckedChanged. For a two-state checkbox both fire on every toggle, so all six route
            // here the same way.
            setContinueButton();
        }

        /// <summary>
        /// A choice was made to evalauate Continue button display
        /// </summary>
        private void cbURLSaveOptionLevel1SuspectWords_CheckedChanged(object sender, EventArgs e)
        {
            setContinueButton();
        }

        /// <summary>
        /// A choice was made to evalauate Continue button display
        /// </summary>
        private void cbURLSaveOptionLevel2SuspectWords_CheckedChanged(object sender, EventArgs e)
        {
            setContinueButton();
        }

        /// <summary>
        /// A choice was made to evalauate Continue button display
        /// </summary>
        private void cbURLSaveOptionSearchRelated_CheckedChanged(object sender, EventArgs e)
        {
            setContinueButton();
        }

        /// <summary>
        /// A choice was made to evalauate Continue button display
        /// </summary>
        private void cbURLSaveOptionLevel1SuspectWordsSearch_CheckedChanged(object sender, EventArgs e)
        {
            setContinueButton();
        }

        /// <summary>
        /// A choice was made to evalauate Continue button display
        /// </summary>
        private void cbURLSaveOptionLevel2SuspectWordsSearch_CheckedChanged(object sender, EventArgs e)
        {
            setContinueButton();
        }

        /// <summary>
        /// Evaluvate if the continue button is employed. This will only be employed when at least one option has been checked
        /// </summary>
        private void    setContinueButton()
        {
            // Only the six result checkboxes are tested; MakeURLsLive is left out. For example,
            // with all six unchecked and MakeURLsLive checked, Continue is disabled, because
            // making links live alone selects nothing to save.
            if (cbURLSaveOptionNoKeyWords.Checked               == false &&
                cbURLSaveOptionLevel1SuspectWords.Checked       == false &&
                cbURLSaveOptionLevel2SuspectWords.Checked       == false &&
                cbURLSaveOptionSearchRelated.Checked            == false &&
                cbURLSaveOptionLevel1SuspectWordsSearch.Checked == false &&
                cbURLSaveOptionLevel2SuspectWordsSearch.Checked == false)
            {
                // Returning here keeps the enable line below from undoing the disable.
                btnURLSaveContinue.Enabled = false;
                return;
            }

            // Continue starts enabled because all six result boxes start checked. This re-enables
            // it once any one of them is checked again.
            btnURLSaveContinue.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose (disposing true).
            // The base call still runs in every case so the form's own handle is released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Build the controls and layout of the form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmURLSaveOptions));
            this.pnlURLSaveOptionButtons = new System.Windows.Forms.Panel();
            this.btnURLSaveCancel = new System.Windows.Forms.Button();
            this.btnURLSaveContinue = new System.Windows.Forms.Button();
            this.cbURLSaveOptionNoKeyWords = new System.Windows.Forms.CheckBox();
            this.pnlURLSaveOptionsHeader = new System.Windows.Forms.Panel();
            this.lblURLSaveOptionsHeader = new System.Windows.Forms.Label();
            this.gbURLSaveResultTypes = new System.Windows.Forms.GroupBox();
            this.cbURLSaveOptionMakeURLsLive = new System.Windows.Forms.CheckBox();
            this.cbURLSaveOptionLevel2SuspectWordsSearch = new System.Windows.Forms.CheckBox();
            this.cbURLSaveOptionLevel1SuspectWordsSearch = new System.Windows.Forms.CheckBox();
            this.cbURLSaveOptionSearchRelated = new System.Windows.Forms.CheckBox();
            this.cbURLSaveOptionLevel2SuspectWords = new System.Windows.Forms.CheckBox();
            this.cbURLSaveOptionLevel1SuspectWords = new System.Windows.Forms.CheckBox();
            this.pnlURLSaveOptionButtons.SuspendLayout();
            this.pnlURLSaveOptionsHeader.SuspendLayout();
            this.gbURLSaveResultTypes.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlURLSaveOptionButtons
            //
            this.pnlURLSaveOptionButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlURLSaveOptionButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlURLSaveOptionButtons.Controls.Add(this.btnURLSaveCancel);
            this.pnlURLSaveOptionButtons.Controls.Add(this.btnURLSaveContinue);
            this.pnlURLSaveOptionButtons.Location = new System.Drawing.Point(0, 263);
            this.pnlURLSaveOptionButtons.Name = "pnlURLSaveOptionButtons";
            this.pnlURLSaveOptionButtons.Size = new System.Drawing.Size(345, 31);
            this.pnlURLSaveOptionButtons.TabIndex = 8;
            //
            // btnURLSaveCancel
            //
            this.btnURLSaveCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnURLSaveCancel.Image")));
            this.btnURLSaveCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnURLSaveCancel.Location = new System.Drawing.Point(203, 3);
            this.btnURLSaveCancel.Name = "btnURLSaveCancel";
            this.btnURLSaveCancel.Size = new System.Drawing.Size(66, 23);
            this.btnURLSaveCancel.TabIndex = 4;
            this.btnURLSaveCancel.Text = "Cancel";
            this.btnURLSaveCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnURLSaveCancel.UseVisualStyleBackColor = true;
            this.btnURLSaveCancel.Click += new System.EventHandler(this.btnURLSaveCancel_Click);
            //
            // btnURLSaveContinue
            //
            this.btnURLSaveContinue.Image = ((System.Drawing.Image)(resources.GetObject("btnURLSaveContinue.Image")));
            this.btnURLSaveContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnURLSaveContinue.Location = new System.Drawing.Point(88, 3);
            this.btnURLSaveContinue.Name = "btnURLSaveContinue";
            this.btnURLSaveContinue.Size = new System.Drawing.Size(76, 23);
            this.btnURLSaveContinue.TabIndex = 3;
            this.btnURLSaveContinue.Text = "Continue";
            this.btnURLSaveContinue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnURLSaveContinue.UseVisualStyleBackColor = true;
            this.btnURLSaveContinue.Click += new System.EventHandler(this.btnURLSaveContinue_Click);
            //
            // cbURLSaveOptionNoKeyWords
            //
            this.cbURLSaveOptionNoKeyWords.AutoSize = true;
            this.cbURLSaveOptionNoKeyWords.Checked = true;
            this.cbURLSaveOptionNoKeyWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbURLSaveOptionNoKeyWords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionNoKeyWords.Location = new System.Drawing.Point(6, 19);
            this.cbURLSaveOptionNoKeyWords.Name = "cbURLSaveOptionNoKeyWords";
            this.cbURLSaveOptionNoKeyWords.Size = new System.Drawing.Size(154, 21);
            this.cbURLSaveOptionNoKeyWords.TabIndex = 9;
            this.cbURLSaveOptionNoKeyWords.Text = "No Keywords Found";
            this.cbURLSaveOptionNoKeyWords.UseVisualStyleBackColor = true;
            this.cbURLSaveOptionNoKeyWords.CheckStateChanged += new System.EventHandler(this.cbURLSaveOptionNoKeyWords_CheckStateChanged);
            //
            // pnlURLSaveOptionsHeader
            //
            this.pnlURLSaveOptionsHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnlURLSaveOptionsHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlURLSaveOptionsHeader.Controls.Add(this.lblURLSaveOptionsHeader);
            this.pnlURLSaveOptionsHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlURLSaveOptionsHeader.Name = "pnlURLSaveOptionsHeader";
            this.pnlURLSaveOptionsHeader.Size = new System.Drawing.Size(344, 33);
            this.pnlURLSaveOptionsHeader.TabIndex = 10;
            //
            // lblURLSaveOptionsHeader
            //
            this.lblURLSaveOptionsHeader.AutoSize = true;
            this.lblURLSaveOptionsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblURLSaveOptionsHeader.Location = new System.Drawing.Point(40, 6);
            this.lblURLSaveOptionsHeader.Name = "lblURLSaveOptionsHeader";
            this.lblURLSaveOptionsHeader.Size = new System.Drawing.Size(277, 20);
            this.lblURLSaveOptionsHeader.TabIndex = 0;
            this.lblURLSaveOptionsHeader.Text = "Select The Results You Wish To Save";
            //
            // gbURLSaveResultTypes
            //
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionMakeURLsLive);
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionLevel2SuspectWordsSearch);
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionLevel1SuspectWordsSearch);
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionSearchRelated);
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionLevel2SuspectWords);
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionLevel1SuspectWords);
            this.gbURLSaveResultTypes.Controls.Add(this.cbURLSaveOptionNoKeyWords);
            this.gbURLSaveResultTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbURLSaveResultTypes.Location = new System.Drawing.Point(12, 42);
            this.gbURLSaveResultTypes.Name = "gbURLSaveResultTypes";
            this.gbURLSaveResultTypes.Size = new System.Drawing.Size(323, 210);
            this.gbURLSaveResultTypes.TabIndex = 11;
            this.gbURLSaveResultTypes.TabStop = false;
            this.gbURLSaveResultTypes.Text = "Select results";
            //
            // cbURLSaveOptionMakeURLsLive
            //
            this.cbURLSaveOptionMakeURLsLive.AutoSize = true;
            this.cbURLSaveOptionMakeURLsLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionMakeURLsLive.ForeColor = System.Drawing.Color.Red;
            this.cbURLSaveOptionMakeURLsLive.Location = new System.Drawing.Point(6, 180);
            this.cbURLSaveOptionMakeURLsLive.Name = "cbURLSaveOptionMakeURLsLive";
            this.cbURLSaveOptionMakeURLsLive.Size = new System.Drawing.Size(241, 21);
            this.cbURLSaveOptionMakeURLsLive.TabIndex = 15;
            this.cbURLSaveOptionMakeURLsLive.Text = "Make URLs Active Links In Report";
            this.cbURLSaveOptionMakeURLsLive.UseVisualStyleBackColor = true;
            //
            // cbURLSaveOptionLevel2SuspectWordsSearch
            //
            this.cbURLSaveOptionLevel2SuspectWordsSearch.AutoSize = true;
            this.cbURLSaveOptionLevel2SuspectWordsSearch.Checked = true;
            this.cbURLSaveOptionLevel2SuspectWordsSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbURLSaveOptionLevel2SuspectWordsSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionLevel2SuspectWordsSearch.Location = new System.Drawing.Point(6, 153);
            this.cbURLSaveOptionLevel2SuspectWordsSearch.Name = "cbURLSaveOptionLevel2SuspectWordsSearch";
            this.cbURLSaveOptionLevel2SuspectWordsSearch.Size = new System.Drawing.Size(284, 21);
            this.cbURLSaveOptionLevel2SuspectWordsSearch.TabIndex = 14;
            this.cbURLSaveOptionLevel2SuspectWordsSearch.Text = "Level 2 Suspect Words - Search Related";
            this.cbURLSaveOptionLevel2SuspectWordsSearch.UseVisualStyleBackColor = true;
            this.cbURLSaveOptionLevel2SuspectWordsSearch.CheckedChanged += new System.EventHandler(this.cbURLSaveOptionLevel2SuspectWordsSearch_CheckedChanged);
            //
            // cbURLSaveOptionLevel1SuspectWordsSearch
            //
            this.cbURLSaveOptionLevel1SuspectWordsSearch.AutoSize = true;
            this.cbURLSaveOptionLevel1SuspectWordsSearch.Checked = true;
            this.cbURLSaveOptionLevel1SuspectWordsSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbURLSaveOptionLevel1SuspectWordsSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionLevel1SuspectWordsSearch.Location = new System.Drawing.Point(6, 127);
            this.cbURLSaveOptionLevel1SuspectWordsSearch.Name = "cbURLSaveOptionLevel1SuspectWordsSearch";
            this.cbURLSaveOptionLevel1SuspectWordsSearch.Size = new System.Drawing.Size(284, 21);
            this.cbURLSaveOptionLevel1SuspectWordsSearch.TabIndex = 13;
            this.cbURLSaveOptionLevel1SuspectWordsSearch.Text = "Level 1 Suspect Words - Search Related";
            this.cbURLSaveOptionLevel1SuspectWordsSearch.UseVisualStyleBackColor = true;
            this.cbURLSaveOptionLevel1SuspectWordsSearch.CheckedChanged += new System.EventHandler(this.cbURLSaveOptionLevel1SuspectWordsSearch_CheckedChanged);
            //
            // cbURLSaveOptionSearchRelated
            //
            this.cbURLSaveOptionSearchRelated.AutoSize = true;
            this.cbURLSaveOptionSearchRelated.Checked = true;
            this.cbURLSaveOptionSearchRelated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbURLSaveOptionSearchRelated.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionSearchRelated.Location = new System.Drawing.Point(6, 100);
            this.cbURLSaveOptionSearchRelated.Name = "cbURLSaveOptionSearchRelated";
            this.cbURLSaveOptionSearchRelated.Size = new System.Drawing.Size(125, 21);
            this.cbURLSaveOptionSearchRelated.TabIndex = 12;
            this.cbURLSaveOptionSearchRelated.Text = "Search Related";
            this.cbURLSaveOptionSearchRelated.UseVisualStyleBackColor = true;
            this.cbURLSaveOptionSearchRelated.CheckedChanged += new System.EventHandler(this.cbURLSaveOptionSearchRelated_CheckedChanged);
            //
            // cbURLSaveOptionLevel2SuspectWords
            //
            this.cbURLSaveOptionLevel2SuspectWords.AutoSize = true;
            this.cbURLSaveOptionLevel2SuspectWords.Checked = true;
            this.cbURLSaveOptionLevel2SuspectWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbURLSaveOptionLevel2SuspectWords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionLevel2SuspectWords.Location = new System.Drawing.Point(6, 73);
            this.cbURLSaveOptionLevel2SuspectWords.Name = "cbURLSaveOptionLevel2SuspectWords";
            this.cbURLSaveOptionLevel2SuspectWords.Size = new System.Drawing.Size(173, 21);
            this.cbURLSaveOptionLevel2SuspectWords.TabIndex = 11;
            this.cbURLSaveOptionLevel2SuspectWords.Text = "Level 2 Suspect Words";
            this.cbURLSaveOptionLevel2SuspectWords.UseVisualStyleBackColor = true;
            this.cbURLSaveOptionLevel2SuspectWords.CheckedChanged += new System.EventHandler(this.cbURLSaveOptionLevel2SuspectWords_CheckedChanged);
            //
            // cbURLSaveOptionLevel1SuspectWords
            //
            this.cbURLSaveOptionLevel1SuspectWords.AutoSize = true;
            this.cbURLSaveOptionLevel1SuspectWords.Checked = true;
            this.cbURLSaveOptionLevel1SuspectWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbURLSaveOptionLevel1SuspectWords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbURLSaveOptionLevel1SuspectWords.Location = new System.Drawing.Point(6, 46);
            this.cbURLSaveOptionLevel1SuspectWords.Name = "cbURLSaveOptionLevel1SuspectWords";
            this.cbURLSaveOptionLevel1SuspectWords.Size = new System.Drawing.Size(173, 21);
            this.cbURLSaveOptionLevel1SuspectWords.TabIndex = 10;
            this.cbURLSaveOptionLevel1SuspectWords.Text = "Level 1 Suspect Words";
            this.cbURLSaveOptionLevel1SuspectWords.UseVisualStyleBackColor = true;
            this.cbURLSaveOptionLevel1SuspectWords.CheckedChanged += new System.EventHandler(this.cbURLSaveOptionLevel1SuspectWords_CheckedChanged);
            //
            // fmURLSaveOptions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 293);
            this.Controls.Add(this.gbURLSaveResultTypes);
            this.Controls.Add(this.pnlURLSaveOptionsHeader);
            this.Controls.Add(this.pnlURLSaveOptionButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmURLSaveOptions";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Save Options";
            this.pnlURLSaveOptionButtons.ResumeLayout(false);
            this.pnlURLSaveOptionsHeader.ResumeLayout(false);
            this.pnlURLSaveOptionsHeader.PerformLayout();
            this.gbURLSaveResultTypes.ResumeLayout(false);
            this.gbURLSaveResultTypes.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
