namespace EvleTor
{
    partial class fmCreatePW
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLength = new System.Windows.Forms.Label();
            this.nudLength = new System.Windows.Forms.NumericUpDown();
            this.cbUpper = new System.Windows.Forms.CheckBox();
            this.cbLower = new System.Windows.Forms.CheckBox();
            this.cbDigits = new System.Windows.Forms.CheckBox();
            this.cbSymbols = new System.Windows.Forms.CheckBox();
            this.btnPassword = new System.Windows.Forms.Button();
            this.btnGUID = new System.Windows.Forms.Button();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(12, 15);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(94, 13);
            this.lblLength.TabIndex = 0;
            this.lblLength.Text = "Password Length:";
            // 
            // nudLength
            // 
            this.nudLength.Location = new System.Drawing.Point(112, 13);
            this.nudLength.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.nudLength.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(60, 20);
            this.nudLength.TabIndex = 1;
            this.nudLength.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // cbUpper
            // 
            this.cbUpper.AutoSize = true;
            this.cbUpper.Checked = true;
            this.cbUpper.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUpper.Location = new System.Drawing.Point(15, 44);
            this.cbUpper.Name = "cbUpper";
            this.cbUpper.Size = new System.Drawing.Size(99, 17);
            this.cbUpper.TabIndex = 2;
            this.cbUpper.Text = "Upper case (A-Z)";
            // 
            // cbLower
            // 
            this.cbLower.AutoSize = true;
            this.cbLower.Checked = true;
            this.cbLower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLower.Location = new System.Drawing.Point(150, 44);
            this.cbLower.Name = "cbLower";
            this.cbLower.Size = new System.Drawing.Size(99, 17);
            this.cbLower.TabIndex = 3;
            this.cbLower.Text = "Lower case (a-z)";
            // 
            // cbDigits
            // 
            this.cbDigits.AutoSize = true;
            this.cbDigits.Checked = true;
            this.cbDigits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDigits.Location = new System.Drawing.Point(15, 67);
            this.cbDigits.Name = "cbDigits";
            this.cbDigits.Size = new System.Drawing.Size(83, 17);
            this.cbDigits.TabIndex = 4;
            this.cbDigits.Text = "Digits (0-9)";
            // 
            // cbSymbols
            // 
            this.cbSymbols.AutoSize = true;
            this.cbSymbols.Location = new System.Drawing.Point(150, 67);
            this.cbSymbols.Name = "cbSymbols";
            this.cbSymbols.Size = new System.Drawing.Size(100, 17);
            this.cbSymbols.TabIndex = 5;
            this.cbSymbols.Text = "Symbols (!@#...)";
            // 
            // btnPassword
            // 
            this.btnPassword.Location = new System.Drawing.Point(15, 96);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(120, 23);
            this.btnPassword.TabIndex = 6;
            this.btnPassword.Text = "Create Password";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnGUID
            // 
            this.btnGUID.Location = new System.Drawing.Point(150, 96);
            this.btnGUID.Name = "btnGUID";
            this.btnGUID.Size = new System.Drawing.Size(120, 23);
            this.btnGUID.TabIndex = 7;
            this.btnGUID.Text = "Create GUID";
            this.btnGUID.Click += new System.EventHandler(this.btnGUID_Click);
            // 
            // tbResult
            // 
            this.tbResult.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbResult.Location = new System.Drawing.Point(15, 131);
            this.tbResult.Name = "tbResult";
            this.tbResult.ReadOnly = true;
            this.tbResult.Size = new System.Drawing.Size(380, 21);
            this.tbResult.TabIndex = 8;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(194, 164);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(120, 23);
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(320, 164);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // fmCreatePW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(409, 199);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.nudLength);
            this.Controls.Add(this.cbUpper);
            this.Controls.Add(this.cbLower);
            this.Controls.Add(this.cbDigits);
            this.Controls.Add(this.cbSymbols);
            this.Controls.Add(this.btnPassword);
            this.Controls.Add(this.btnGUID);
            this.Controls.Add(this.tbResult);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmCreatePW";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Create Password / GUID";
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.NumericUpDown nudLength;
        private System.Windows.Forms.CheckBox cbUpper;
        private System.Windows.Forms.CheckBox cbLower;
        private System.Windows.Forms.CheckBox cbDigits;
        private System.Windows.Forms.CheckBox cbSymbols;
        private System.Windows.Forms.Button btnPassword;
        private System.Windows.Forms.Button btnGUID;
        private System.Windows.Forms.TextBox tbResult;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnClose;
    }
}
