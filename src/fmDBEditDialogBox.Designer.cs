namespace EvleTor {
    partial class fmDBEditDialogBox {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmDBEditDialogBox));
            this.lblDBEditDialogHeader = new System.Windows.Forms.Label();
            this.pnlDBEditDialogHeader = new System.Windows.Forms.Panel();
            this.tbDBEditWord = new System.Windows.Forms.TextBox();
            this.lblDBEditWord = new System.Windows.Forms.Label();
            this.lblDBEditLevel = new System.Windows.Forms.Label();
            this.cbDBEditLevel = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDBEditCancel = new System.Windows.Forms.Button();
            this.btnDBEditSaveAndClose = new System.Windows.Forms.Button();
            this.pnlDBEditDialogHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDBEditDialogHeader
            // 
            this.lblDBEditDialogHeader.AutoSize = true;
            this.lblDBEditDialogHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBEditDialogHeader.Location = new System.Drawing.Point(131, 6);
            this.lblDBEditDialogHeader.Name = "lblDBEditDialogHeader";
            this.lblDBEditDialogHeader.Size = new System.Drawing.Size(51, 20);
            this.lblDBEditDialogHeader.TabIndex = 0;
            this.lblDBEditDialogHeader.Text = "label1";
            // 
            // pnlDBEditDialogHeader
            // 
            this.pnlDBEditDialogHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDBEditDialogHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDBEditDialogHeader.Controls.Add(this.lblDBEditDialogHeader);
            this.pnlDBEditDialogHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlDBEditDialogHeader.Name = "pnlDBEditDialogHeader";
            this.pnlDBEditDialogHeader.Size = new System.Drawing.Size(328, 33);
            this.pnlDBEditDialogHeader.TabIndex = 1;
            // 
            // tbDBEditWord
            // 
            this.tbDBEditWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBEditWord.Location = new System.Drawing.Point(8, 72);
            this.tbDBEditWord.Name = "tbDBEditWord";
            this.tbDBEditWord.Size = new System.Drawing.Size(315, 23);
            this.tbDBEditWord.TabIndex = 1;
            this.tbDBEditWord.TextChanged += new System.EventHandler(this.tbDBEditWord_TextChanged);
            this.tbDBEditWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDBEditWord_KeyPress);
            // 
            // lblDBEditWord
            // 
            this.lblDBEditWord.AutoSize = true;
            this.lblDBEditWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBEditWord.Location = new System.Drawing.Point(32, 48);
            this.lblDBEditWord.Name = "lblDBEditWord";
            this.lblDBEditWord.Size = new System.Drawing.Size(272, 17);
            this.lblDBEditWord.TabIndex = 4;
            this.lblDBEditWord.Text = "Word or Phrase (max 40 characters)";
            // 
            // lblDBEditLevel
            // 
            this.lblDBEditLevel.AutoSize = true;
            this.lblDBEditLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBEditLevel.Location = new System.Drawing.Point(144, 103);
            this.lblDBEditLevel.Name = "lblDBEditLevel";
            this.lblDBEditLevel.Size = new System.Drawing.Size(47, 17);
            this.lblDBEditLevel.TabIndex = 5;
            this.lblDBEditLevel.Text = "Level";
            // 
            // cbDBEditLevel
            // 
            this.cbDBEditLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDBEditLevel.FormattingEnabled = true;
            this.cbDBEditLevel.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbDBEditLevel.Location = new System.Drawing.Point(147, 126);
            this.cbDBEditLevel.MaxLength = 1;
            this.cbDBEditLevel.Name = "cbDBEditLevel";
            this.cbDBEditLevel.Size = new System.Drawing.Size(39, 21);
            this.cbDBEditLevel.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDBEditCancel);
            this.panel1.Controls.Add(this.btnDBEditSaveAndClose);
            this.panel1.Location = new System.Drawing.Point(0, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 31);
            this.panel1.TabIndex = 7;
            // 
            // btnDBEditCancel
            // 
            this.btnDBEditCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnDBEditCancel.Image")));
            this.btnDBEditCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBEditCancel.Location = new System.Drawing.Point(193, 3);
            this.btnDBEditCancel.Name = "btnDBEditCancel";
            this.btnDBEditCancel.Size = new System.Drawing.Size(66, 23);
            this.btnDBEditCancel.TabIndex = 4;
            this.btnDBEditCancel.Text = "Cancel";
            this.btnDBEditCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDBEditCancel.UseVisualStyleBackColor = true;
            this.btnDBEditCancel.Click += new System.EventHandler(this.btnDBEditCancel_Click);
            // 
            // btnDBEditSaveAndClose
            // 
            this.btnDBEditSaveAndClose.Enabled = false;
            this.btnDBEditSaveAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnDBEditSaveAndClose.Image")));
            this.btnDBEditSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBEditSaveAndClose.Location = new System.Drawing.Point(70, 3);
            this.btnDBEditSaveAndClose.Name = "btnDBEditSaveAndClose";
            this.btnDBEditSaveAndClose.Size = new System.Drawing.Size(107, 23);
            this.btnDBEditSaveAndClose.TabIndex = 3;
            this.btnDBEditSaveAndClose.Text = "Save and Close";
            this.btnDBEditSaveAndClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDBEditSaveAndClose.UseVisualStyleBackColor = true;
            this.btnDBEditSaveAndClose.Click += new System.EventHandler(this.btnDBEditSaveAndClose_Click);
            this.btnDBEditSaveAndClose.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnDBEditSaveAndClose_KeyPress);
            // 
            // fmDBEditDialogBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 193);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbDBEditLevel);
            this.Controls.Add(this.lblDBEditLevel);
            this.Controls.Add(this.lblDBEditWord);
            this.Controls.Add(this.tbDBEditWord);
            this.Controls.Add(this.pnlDBEditDialogHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "fmDBEditDialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "fmDBEditDialogBox";
            this.Load += new System.EventHandler(this.fmDBEditDialogBox_Load);
            this.pnlDBEditDialogHeader.ResumeLayout(false);
            this.pnlDBEditDialogHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDBEditDialogHeader;
        private System.Windows.Forms.Panel pnlDBEditDialogHeader;
        private System.Windows.Forms.TextBox tbDBEditWord;
        private System.Windows.Forms.Label lblDBEditWord;
        private System.Windows.Forms.Label lblDBEditLevel;
        private System.Windows.Forms.ComboBox cbDBEditLevel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDBEditCancel;
        private System.Windows.Forms.Button btnDBEditSaveAndClose;
    }
}
