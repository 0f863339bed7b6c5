namespace EvleTor
{
    partial class fmSelectFiles
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeader2 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblFolder = new System.Windows.Forms.Label();
            this.tbADSFolder = new System.Windows.Forms.TextBox();
            this.btnADSFolder = new System.Windows.Forms.Button();
            this.lblSearchPattern = new System.Windows.Forms.Label();
            this.tbADSFiles = new System.Windows.Forms.TextBox();
            this.cbADSSubDirs = new System.Windows.Forms.CheckBox();
            this.cbIncludeDirADS = new System.Windows.Forms.CheckBox();
            this.cbIncludeZI = new System.Windows.Forms.CheckBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSearchADS = new System.Windows.Forms.Button();
            this.btnCancelADS = new System.Windows.Forms.Button();
            this.fbdADS = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblHeader2);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Location = new System.Drawing.Point(1, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(582, 73);
            this.pnlHeader.TabIndex = 10;
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Location = new System.Drawing.Point(60, 38);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(461, 20);
            this.lblHeader2.TabIndex = 1;
            this.lblHeader2.Text = "Find the files and folders that carry NTFS Alternate Data Streams";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(172, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(237, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Alternate Data Streams";
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolder.Location = new System.Drawing.Point(3, 88);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(113, 20);
            this.lblFolder.TabIndex = 11;
            this.lblFolder.Text = "Search Folder:";
            // 
            // tbADSFolder
            // 
            this.tbADSFolder.BackColor = System.Drawing.SystemColors.Window;
            this.tbADSFolder.Location = new System.Drawing.Point(152, 88);
            this.tbADSFolder.Name = "tbADSFolder";
            this.tbADSFolder.ReadOnly = true;
            this.tbADSFolder.ShortcutsEnabled = false;
            this.tbADSFolder.Size = new System.Drawing.Size(390, 20);
            this.tbADSFolder.TabIndex = 0;
            this.tbADSFolder.WordWrap = false;
            this.tbADSFolder.Click += new System.EventHandler(this.tbADSFolder_Click);
            this.tbADSFolder.TextChanged += new System.EventHandler(this.tbADSFolder_TextChanged);
            // 
            // btnADSFolder
            // 
            this.btnADSFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADSFolder.Location = new System.Drawing.Point(542, 87);
            this.btnADSFolder.Name = "btnADSFolder";
            this.btnADSFolder.Size = new System.Drawing.Size(35, 22);
            this.btnADSFolder.TabIndex = 1;
            this.btnADSFolder.Text = "•••";
            this.btnADSFolder.UseVisualStyleBackColor = true;
            this.btnADSFolder.Click += new System.EventHandler(this.btnADSFolder_Click);
            // 
            // lblSearchPattern
            // 
            this.lblSearchPattern.AutoSize = true;
            this.lblSearchPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchPattern.Location = new System.Drawing.Point(3, 122);
            this.lblSearchPattern.Name = "lblSearchPattern";
            this.lblSearchPattern.Size = new System.Drawing.Size(149, 20);
            this.lblSearchPattern.TabIndex = 12;
            this.lblSearchPattern.Text = "File Search Pattern:";
            // 
            // tbADSFiles
            // 
            this.tbADSFiles.BackColor = System.Drawing.SystemColors.Window;
            this.tbADSFiles.Location = new System.Drawing.Point(152, 122);
            this.tbADSFiles.Name = "tbADSFiles";
            this.tbADSFiles.ShortcutsEnabled = false;
            this.tbADSFiles.Size = new System.Drawing.Size(152, 20);
            this.tbADSFiles.TabIndex = 2;
            this.tbADSFiles.WordWrap = false;
            this.tbADSFiles.TextChanged += new System.EventHandler(this.tbADSFiles_TextChanged);
            // 
            // cbADSSubDirs
            // 
            this.cbADSSubDirs.AutoSize = true;
            this.cbADSSubDirs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbADSSubDirs.Location = new System.Drawing.Point(7, 156);
            this.cbADSSubDirs.Name = "cbADSSubDirs";
            this.cbADSSubDirs.Size = new System.Drawing.Size(170, 24);
            this.cbADSSubDirs.TabIndex = 3;
            this.cbADSSubDirs.Text = "Include Sub Folders";
            this.cbADSSubDirs.UseVisualStyleBackColor = true;
            // 
            // cbIncludeDirADS
            // 
            this.cbIncludeDirADS.AutoSize = true;
            this.cbIncludeDirADS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIncludeDirADS.Location = new System.Drawing.Point(7, 186);
            this.cbIncludeDirADS.Name = "cbIncludeDirADS";
            this.cbIncludeDirADS.Size = new System.Drawing.Size(310, 24);
            this.cbIncludeDirADS.TabIndex = 4;
            this.cbIncludeDirADS.Text = "Include the Folders\' Own Data Streams";
            this.cbIncludeDirADS.UseVisualStyleBackColor = true;
            // 
            // cbIncludeZI
            // 
            this.cbIncludeZI.AutoSize = true;
            this.cbIncludeZI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIncludeZI.Location = new System.Drawing.Point(7, 216);
            this.cbIncludeZI.Name = "cbIncludeZI";
            this.cbIncludeZI.Size = new System.Drawing.Size(420, 24);
            this.cbIncludeZI.TabIndex = 5;
            this.cbIncludeZI.Text = "Include Files With Zone Identifier (Zone.Identifier) Streams";
            this.cbIncludeZI.UseVisualStyleBackColor = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlButtons.Controls.Add(this.btnSearchADS);
            this.pnlButtons.Controls.Add(this.btnCancelADS);
            this.pnlButtons.Location = new System.Drawing.Point(0, 254);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(583, 56);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnSearchADS
            // 
            this.btnSearchADS.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSearchADS.Enabled = false;
            this.btnSearchADS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchADS.Location = new System.Drawing.Point(18, 6);
            this.btnSearchADS.Name = "btnSearchADS";
            this.btnSearchADS.Size = new System.Drawing.Size(157, 42);
            this.btnSearchADS.TabIndex = 0;
            this.btnSearchADS.Text = "Search";
            this.btnSearchADS.UseVisualStyleBackColor = true;
            this.btnSearchADS.Click += new System.EventHandler(this.btnSearchADS_Click);
            // 
            // btnCancelADS
            // 
            this.btnCancelADS.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelADS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelADS.Location = new System.Drawing.Point(478, 6);
            this.btnCancelADS.Name = "btnCancelADS";
            this.btnCancelADS.Size = new System.Drawing.Size(85, 42);
            this.btnCancelADS.TabIndex = 1;
            this.btnCancelADS.Text = "Cancel";
            this.btnCancelADS.UseVisualStyleBackColor = true;
            // 
            // fbdADS
            // 
            this.fbdADS.ShowNewFolderButton = false;
            // 
            // fmSelectFiles
            // 
            this.AcceptButton = this.btnSearchADS;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelADS;
            this.ClientSize = new System.Drawing.Size(583, 310);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.cbIncludeZI);
            this.Controls.Add(this.cbIncludeDirADS);
            this.Controls.Add(this.cbADSSubDirs);
            this.Controls.Add(this.tbADSFiles);
            this.Controls.Add(this.lblSearchPattern);
            this.Controls.Add(this.btnADSFolder);
            this.Controls.Add(this.tbADSFolder);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmSelectFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Alternate Data Streams Selection";
            this.Load += new System.EventHandler(this.fmSelectFiles_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader2;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.TextBox tbADSFolder;
        private System.Windows.Forms.Button btnADSFolder;
        private System.Windows.Forms.Label lblSearchPattern;
        private System.Windows.Forms.TextBox tbADSFiles;
        private System.Windows.Forms.CheckBox cbADSSubDirs;
        private System.Windows.Forms.CheckBox cbIncludeDirADS;
        private System.Windows.Forms.CheckBox cbIncludeZI;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnSearchADS;
        private System.Windows.Forms.Button btnCancelADS;
        private System.Windows.Forms.FolderBrowserDialog fbdADS;
    }
}
