namespace EvleTor
{
    partial class fmAddRebootEntry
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
            this.pnlAddRebootHeader = new System.Windows.Forms.Panel();
            this.lblAddRebootHeader = new System.Windows.Forms.Label();
            this.lblAddRebootOperation = new System.Windows.Forms.Label();
            this.cbAddRebootOperation = new System.Windows.Forms.ComboBox();
            this.lblAddRebootSource = new System.Windows.Forms.Label();
            this.tbAddRebootSource = new System.Windows.Forms.TextBox();
            this.btnAddRebootSourceBrowse = new System.Windows.Forms.Button();
            this.lblAddRebootDestination = new System.Windows.Forms.Label();
            this.tbAddRebootDestination = new System.Windows.Forms.TextBox();
            this.btnAddRebootDestinationBrowse = new System.Windows.Forms.Button();
            this.cbAddRebootOverwrite = new System.Windows.Forms.CheckBox();
            this.pnlAddRebootButtons = new System.Windows.Forms.Panel();
            this.btnAddRebootCancel = new System.Windows.Forms.Button();
            this.btnAddRebootOK = new System.Windows.Forms.Button();
            this.ofdAddRebootSource = new System.Windows.Forms.OpenFileDialog();
            this.fbdAddReboot = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlAddRebootHeader.SuspendLayout();
            this.pnlAddRebootButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAddRebootHeader
            // 
            this.pnlAddRebootHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnlAddRebootHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAddRebootHeader.Controls.Add(this.lblAddRebootHeader);
            this.pnlAddRebootHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlAddRebootHeader.Name = "pnlAddRebootHeader";
            this.pnlAddRebootHeader.Size = new System.Drawing.Size(458, 33);
            this.pnlAddRebootHeader.TabIndex = 0;
            // 
            // lblAddRebootHeader
            // 
            this.lblAddRebootHeader.AutoSize = true;
            this.lblAddRebootHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddRebootHeader.Location = new System.Drawing.Point(143, 6);
            this.lblAddRebootHeader.Name = "lblAddRebootHeader";
            this.lblAddRebootHeader.Size = new System.Drawing.Size(172, 20);
            this.lblAddRebootHeader.TabIndex = 0;
            this.lblAddRebootHeader.Text = "Add A Reboot Operation";
            // 
            // lblAddRebootOperation
            // 
            this.lblAddRebootOperation.AutoSize = true;
            this.lblAddRebootOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddRebootOperation.Location = new System.Drawing.Point(8, 44);
            this.lblAddRebootOperation.Name = "lblAddRebootOperation";
            this.lblAddRebootOperation.Size = new System.Drawing.Size(77, 17);
            this.lblAddRebootOperation.TabIndex = 1;
            this.lblAddRebootOperation.Text = "Operation";
            // 
            // cbAddRebootOperation
            // 
            this.cbAddRebootOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddRebootOperation.FormattingEnabled = true;
            this.cbAddRebootOperation.Items.AddRange(new object[] {
            "Delete File",
            "Delete Folder",
            "Rename File",
            "Rename Folder",
            "Move File",
            "Move Folder"});
            this.cbAddRebootOperation.Location = new System.Drawing.Point(11, 64);
            this.cbAddRebootOperation.Name = "cbAddRebootOperation";
            this.cbAddRebootOperation.Size = new System.Drawing.Size(150, 21);
            this.cbAddRebootOperation.TabIndex = 2;
            this.cbAddRebootOperation.SelectedIndexChanged += new System.EventHandler(this.cbAddRebootOperation_SelectedIndexChanged);
            // 
            // lblAddRebootSource
            // 
            this.lblAddRebootSource.AutoSize = true;
            this.lblAddRebootSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddRebootSource.Location = new System.Drawing.Point(8, 94);
            this.lblAddRebootSource.Name = "lblAddRebootSource";
            this.lblAddRebootSource.Size = new System.Drawing.Size(58, 17);
            this.lblAddRebootSource.TabIndex = 3;
            this.lblAddRebootSource.Text = "Source";
            // 
            // tbAddRebootSource
            // 
            this.tbAddRebootSource.Location = new System.Drawing.Point(11, 114);
            this.tbAddRebootSource.Name = "tbAddRebootSource";
            this.tbAddRebootSource.Size = new System.Drawing.Size(360, 20);
            this.tbAddRebootSource.TabIndex = 4;
            this.tbAddRebootSource.TextChanged += new System.EventHandler(this.tbAddReboot_TextChanged);
            // 
            // btnAddRebootSourceBrowse
            // 
            this.btnAddRebootSourceBrowse.Location = new System.Drawing.Point(377, 112);
            this.btnAddRebootSourceBrowse.Name = "btnAddRebootSourceBrowse";
            this.btnAddRebootSourceBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnAddRebootSourceBrowse.TabIndex = 5;
            this.btnAddRebootSourceBrowse.Text = "Browse...";
            this.btnAddRebootSourceBrowse.UseVisualStyleBackColor = true;
            this.btnAddRebootSourceBrowse.Click += new System.EventHandler(this.btnAddRebootSourceBrowse_Click);
            // 
            // lblAddRebootDestination
            // 
            this.lblAddRebootDestination.AutoSize = true;
            this.lblAddRebootDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddRebootDestination.Location = new System.Drawing.Point(8, 144);
            this.lblAddRebootDestination.Name = "lblAddRebootDestination";
            this.lblAddRebootDestination.Size = new System.Drawing.Size(92, 17);
            this.lblAddRebootDestination.TabIndex = 6;
            this.lblAddRebootDestination.Text = "Destination";
            // 
            // tbAddRebootDestination
            // 
            this.tbAddRebootDestination.Location = new System.Drawing.Point(11, 164);
            this.tbAddRebootDestination.Name = "tbAddRebootDestination";
            this.tbAddRebootDestination.Size = new System.Drawing.Size(360, 20);
            this.tbAddRebootDestination.TabIndex = 7;
            this.tbAddRebootDestination.TextChanged += new System.EventHandler(this.tbAddReboot_TextChanged);
            // 
            // btnAddRebootDestinationBrowse
            // 
            this.btnAddRebootDestinationBrowse.Location = new System.Drawing.Point(377, 162);
            this.btnAddRebootDestinationBrowse.Name = "btnAddRebootDestinationBrowse";
            this.btnAddRebootDestinationBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnAddRebootDestinationBrowse.TabIndex = 8;
            this.btnAddRebootDestinationBrowse.Text = "Browse...";
            this.btnAddRebootDestinationBrowse.UseVisualStyleBackColor = true;
            this.btnAddRebootDestinationBrowse.Click += new System.EventHandler(this.btnAddRebootDestinationBrowse_Click);
            // 
            // cbAddRebootOverwrite
            // 
            this.cbAddRebootOverwrite.AutoSize = true;
            this.cbAddRebootOverwrite.Location = new System.Drawing.Point(11, 194);
            this.cbAddRebootOverwrite.Name = "cbAddRebootOverwrite";
            this.cbAddRebootOverwrite.Size = new System.Drawing.Size(190, 17);
            this.cbAddRebootOverwrite.TabIndex = 9;
            this.cbAddRebootOverwrite.Text = "Overwrite an existing file or folder";
            this.cbAddRebootOverwrite.UseVisualStyleBackColor = true;
            // 
            // pnlAddRebootButtons
            // 
            this.pnlAddRebootButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlAddRebootButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAddRebootButtons.Controls.Add(this.btnAddRebootCancel);
            this.pnlAddRebootButtons.Controls.Add(this.btnAddRebootOK);
            this.pnlAddRebootButtons.Location = new System.Drawing.Point(0, 222);
            this.pnlAddRebootButtons.Name = "pnlAddRebootButtons";
            this.pnlAddRebootButtons.Size = new System.Drawing.Size(460, 31);
            this.pnlAddRebootButtons.TabIndex = 10;
            // 
            // btnAddRebootCancel
            // 
            this.btnAddRebootCancel.Location = new System.Drawing.Point(240, 3);
            this.btnAddRebootCancel.Name = "btnAddRebootCancel";
            this.btnAddRebootCancel.Size = new System.Drawing.Size(75, 23);
            this.btnAddRebootCancel.TabIndex = 1;
            this.btnAddRebootCancel.Text = "Cancel";
            this.btnAddRebootCancel.UseVisualStyleBackColor = true;
            this.btnAddRebootCancel.Click += new System.EventHandler(this.btnAddRebootCancel_Click);
            // 
            // btnAddRebootOK
            // 
            this.btnAddRebootOK.Enabled = false;
            this.btnAddRebootOK.Location = new System.Drawing.Point(145, 3);
            this.btnAddRebootOK.Name = "btnAddRebootOK";
            this.btnAddRebootOK.Size = new System.Drawing.Size(75, 23);
            this.btnAddRebootOK.TabIndex = 0;
            this.btnAddRebootOK.Text = "OK";
            this.btnAddRebootOK.UseVisualStyleBackColor = true;
            this.btnAddRebootOK.Click += new System.EventHandler(this.btnAddRebootOK_Click);
            // 
            // fmAddRebootEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 253);
            this.Controls.Add(this.pnlAddRebootButtons);
            this.Controls.Add(this.cbAddRebootOverwrite);
            this.Controls.Add(this.btnAddRebootDestinationBrowse);
            this.Controls.Add(this.tbAddRebootDestination);
            this.Controls.Add(this.lblAddRebootDestination);
            this.Controls.Add(this.btnAddRebootSourceBrowse);
            this.Controls.Add(this.tbAddRebootSource);
            this.Controls.Add(this.lblAddRebootSource);
            this.Controls.Add(this.cbAddRebootOperation);
            this.Controls.Add(this.lblAddRebootOperation);
            this.Controls.Add(this.pnlAddRebootHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmAddRebootEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Add Reboot Entry";
            this.Load += new System.EventHandler(this.fmAddRebootEntry_Load);
            this.pnlAddRebootHeader.ResumeLayout(false);
            this.pnlAddRebootHeader.PerformLayout();
            this.pnlAddRebootButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlAddRebootHeader;
        private System.Windows.Forms.Label lblAddRebootHeader;
        private System.Windows.Forms.Label lblAddRebootOperation;
        private System.Windows.Forms.ComboBox cbAddRebootOperation;
        private System.Windows.Forms.Label lblAddRebootSource;
        private System.Windows.Forms.TextBox tbAddRebootSource;
        private System.Windows.Forms.Button btnAddRebootSourceBrowse;
        private System.Windows.Forms.Label lblAddRebootDestination;
        private System.Windows.Forms.TextBox tbAddRebootDestination;
        private System.Windows.Forms.Button btnAddRebootDestinationBrowse;
        private System.Windows.Forms.CheckBox cbAddRebootOverwrite;
        private System.Windows.Forms.Panel pnlAddRebootButtons;
        private System.Windows.Forms.Button btnAddRebootCancel;
        private System.Windows.Forms.Button btnAddRebootOK;
        private System.Windows.Forms.OpenFileDialog ofdAddRebootSource;
        private System.Windows.Forms.FolderBrowserDialog fbdAddReboot;
    }
}
