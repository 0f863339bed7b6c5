using System.Windows.Forms;

namespace EvleTor
{
    partial class fmTor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmTor));
            this.btnStartTorSearch = new System.Windows.Forms.Button();
            this.pbTorProgressBar = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbAllHDs = new System.Windows.Forms.CheckBox();
            this.cbSystemDrive = new System.Windows.Forms.CheckBox();
            this.lblTorHDs = new System.Windows.Forms.Label();
            this.ssTor = new System.Windows.Forms.StatusStrip();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.rtbTorDirs = new System.Windows.Forms.RichTextBox();
            this.lblTorSearchHeader = new System.Windows.Forms.Label();
            this.btnStopTorSearch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbTorProgressBar)).BeginInit();
            this.panel1.SuspendLayout();
            this.ssTor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartTorSearch
            // 
            this.btnStartTorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartTorSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnStartTorSearch.Image")));
            this.btnStartTorSearch.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnStartTorSearch.Location = new System.Drawing.Point(231, 61);
            this.btnStartTorSearch.Name = "btnStartTorSearch";
            this.btnStartTorSearch.Size = new System.Drawing.Size(88, 40);
            this.btnStartTorSearch.TabIndex = 0;
            this.btnStartTorSearch.Text = "Start";
            this.btnStartTorSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStartTorSearch.UseVisualStyleBackColor = true;
            this.btnStartTorSearch.Click += new System.EventHandler(this.btnStartTorSearch_Click);
            // 
            // pbTorProgressBar
            // 
            this.pbTorProgressBar.Image = ((System.Drawing.Image)(resources.GetObject("pbTorProgressBar.Image")));
            this.pbTorProgressBar.Location = new System.Drawing.Point(224, 206);
            this.pbTorProgressBar.Name = "pbTorProgressBar";
            this.pbTorProgressBar.Size = new System.Drawing.Size(100, 40);
            this.pbTorProgressBar.TabIndex = 1;
            this.pbTorProgressBar.TabStop = false;
            this.pbTorProgressBar.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cbAllHDs);
            this.panel1.Controls.Add(this.cbSystemDrive);
            this.panel1.Controls.Add(this.lblTorHDs);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 49);
            this.panel1.TabIndex = 2;
            // 
            // cbAllHDs
            // 
            this.cbAllHDs.AutoSize = true;
            this.cbAllHDs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAllHDs.Location = new System.Drawing.Point(309, 16);
            this.cbAllHDs.Name = "cbAllHDs";
            this.cbAllHDs.Size = new System.Drawing.Size(121, 21);
            this.cbAllHDs.TabIndex = 2;
            this.cbAllHDs.Text = "All Hard Drives";
            this.cbAllHDs.UseVisualStyleBackColor = true;
            this.cbAllHDs.CheckedChanged += new System.EventHandler(this.cbAllHDs_CheckedChanged);
            // 
            // cbSystemDrive
            // 
            this.cbSystemDrive.AutoSize = true;
            this.cbSystemDrive.Checked = true;
            this.cbSystemDrive.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbSystemDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSystemDrive.Location = new System.Drawing.Point(173, 16);
            this.cbSystemDrive.Name = "cbSystemDrive";
            this.cbSystemDrive.Size = new System.Drawing.Size(106, 21);
            this.cbSystemDrive.TabIndex = 1;
            this.cbSystemDrive.Text = "System Drive";
            this.cbSystemDrive.ThreeState = true;
            this.cbSystemDrive.UseCompatibleTextRendering = true;
            this.cbSystemDrive.UseVisualStyleBackColor = true;
            this.cbSystemDrive.CheckedChanged += new System.EventHandler(this.cbSystemDrive_CheckedChanged);
            // 
            // lblTorHDs
            // 
            this.lblTorHDs.AutoSize = true;
            this.lblTorHDs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTorHDs.Location = new System.Drawing.Point(3, 17);
            this.lblTorHDs.Name = "lblTorHDs";
            this.lblTorHDs.Size = new System.Drawing.Size(165, 17);
            this.lblTorHDs.TabIndex = 0;
            this.lblTorHDs.Text = "Select Drives To Search:";
            // 
            // ssTor
            // 
            this.ssTor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatus});
            this.ssTor.Location = new System.Drawing.Point(0, 258);
            this.ssTor.Name = "ssTor";
            this.ssTor.Size = new System.Drawing.Size(547, 22);
            this.ssTor.SizingGrip = false;
            this.ssTor.Stretch = false;
            this.ssTor.TabIndex = 3;
            // 
            // tsslStatus
            // 
            this.tsslStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tsslStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // rtbTorDirs
            // 
            this.rtbTorDirs.Location = new System.Drawing.Point(3, 143);
            this.rtbTorDirs.Name = "rtbTorDirs";
            this.rtbTorDirs.ReadOnly = true;
            this.rtbTorDirs.Size = new System.Drawing.Size(541, 51);
            this.rtbTorDirs.TabIndex = 4;
            this.rtbTorDirs.Text = "";
            this.rtbTorDirs.Visible = false;
            // 
            // lblTorSearchHeader
            // 
            this.lblTorSearchHeader.AutoSize = true;
            this.lblTorSearchHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTorSearchHeader.Location = new System.Drawing.Point(191, 116);
            this.lblTorSearchHeader.Name = "lblTorSearchHeader";
            this.lblTorSearchHeader.Size = new System.Drawing.Size(181, 24);
            this.lblTorSearchHeader.TabIndex = 5;
            this.lblTorSearchHeader.Text = "Currently Searching:";
            this.lblTorSearchHeader.Visible = false;
            // 
            // btnStopTorSearch
            // 
            this.btnStopTorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopTorSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnStopTorSearch.Image")));
            this.btnStopTorSearch.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnStopTorSearch.Location = new System.Drawing.Point(231, 61);
            this.btnStopTorSearch.Name = "btnStopTorSearch";
            this.btnStopTorSearch.Size = new System.Drawing.Size(88, 40);
            this.btnStopTorSearch.TabIndex = 6;
            this.btnStopTorSearch.Text = "Stop";
            this.btnStopTorSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStopTorSearch.UseVisualStyleBackColor = true;
            this.btnStopTorSearch.Visible = false;
            this.btnStopTorSearch.Click += new System.EventHandler(this.btnStopTorSearch_Click);
            // 
            // fmTor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(547, 280);
            this.Controls.Add(this.btnStopTorSearch);
            this.Controls.Add(this.lblTorSearchHeader);
            this.Controls.Add(this.rtbTorDirs);
            this.Controls.Add(this.ssTor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbTorProgressBar);
            this.Controls.Add(this.btnStartTorSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmTor";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detect Tor Browser";
            this.Load += new System.EventHandler(this.fmTor_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fmTor_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pbTorProgressBar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ssTor.ResumeLayout(false);
            this.ssTor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
