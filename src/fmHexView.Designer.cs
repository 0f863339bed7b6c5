namespace EvleTor {
    using System;
    
    
    public partial class fmHexView : System.Windows.Forms.Form {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmHexView));
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnADSMoreInfo = new System.Windows.Forms.Button();
            this.btnCloseHexViewer = new System.Windows.Forms.Button();
            this.lblWarning = new System.Windows.Forms.Label();
            this.pnlADSHeader = new System.Windows.Forms.Panel();
            this.wmpHexView = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblWarning2 = new System.Windows.Forms.Label();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblImageInfo = new System.Windows.Forms.Label();
            this.lblADSHeader = new System.Windows.Forms.Label();
            this.pnlHexHdr = new System.Windows.Forms.Panel();
            this.msHexView = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFind = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsHexView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuFindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.HexBoxADS = new Be.Windows.Forms.HexBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.pnlADSHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpHexView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.pnlHexHdr.SuspendLayout();
            this.msHexView.SuspendLayout();
            this.cmsHexView.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbImage.InitialImage")));
            this.pbImage.Location = new System.Drawing.Point(2, 42);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(181, 164);
            this.pbImage.TabIndex = 8;
            this.pbImage.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlButtons.Controls.Add(this.btnADSMoreInfo);
            this.pnlButtons.Controls.Add(this.btnCloseHexViewer);
            this.pnlButtons.Location = new System.Drawing.Point(0, 508);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(784, 54);
            this.pnlButtons.TabIndex = 16;
            // 
            // btnADSMoreInfo
            // 
            this.btnADSMoreInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADSMoreInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnADSMoreInfo.Image")));
            this.btnADSMoreInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnADSMoreInfo.Location = new System.Drawing.Point(221, 5);
            this.btnADSMoreInfo.Name = "btnADSMoreInfo";
            this.btnADSMoreInfo.Size = new System.Drawing.Size(178, 42);
            this.btnADSMoreInfo.TabIndex = 3;
            this.btnADSMoreInfo.Text = "File Analysis Report";
            this.btnADSMoreInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnADSMoreInfo.UseVisualStyleBackColor = true;
            this.btnADSMoreInfo.Click += new System.EventHandler(this.btnADSMoreInfo_Click);
            // 
            // btnCloseHexViewer
            // 
            this.btnCloseHexViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseHexViewer.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseHexViewer.Image")));
            this.btnCloseHexViewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseHexViewer.Location = new System.Drawing.Point(457, 5);
            this.btnCloseHexViewer.Name = "btnCloseHexViewer";
            this.btnCloseHexViewer.Size = new System.Drawing.Size(119, 42);
            this.btnCloseHexViewer.TabIndex = 2;
            this.btnCloseHexViewer.Text = "         Close";
            this.btnCloseHexViewer.UseVisualStyleBackColor = true;
            this.btnCloseHexViewer.Click += new System.EventHandler(this.btnCloseHexViewer_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(3, 37);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(181, 438);
            this.lblWarning.TabIndex = 17;
            this.lblWarning.Visible = false;
            // 
            // pnlADSHeader
            // 
            this.pnlADSHeader.Controls.Add(this.wmpHexView);
            this.pnlADSHeader.Controls.Add(this.lblWarning);
            this.pnlADSHeader.Controls.Add(this.lblWarning2);
            this.pnlADSHeader.Controls.Add(this.axWindowsMediaPlayer1);
            this.pnlADSHeader.Controls.Add(this.lblImageInfo);
            this.pnlADSHeader.Controls.Add(this.pbImage);
            this.pnlADSHeader.Location = new System.Drawing.Point(591, 26);
            this.pnlADSHeader.Name = "pnlADSHeader";
            this.pnlADSHeader.Size = new System.Drawing.Size(186, 476);
            this.pnlADSHeader.TabIndex = 18;
            // 
            // wmpHexView
            // 
            this.wmpHexView.Enabled = true;
            this.wmpHexView.Location = new System.Drawing.Point(1, 37);
            this.wmpHexView.Name = "wmpHexView";
            this.wmpHexView.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpHexView.OcxState")));
            this.wmpHexView.Size = new System.Drawing.Size(184, 162);
            this.wmpHexView.TabIndex = 23;
            this.wmpHexView.Visible = false;
            // 
            // lblWarning2
            // 
            this.lblWarning2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning2.Location = new System.Drawing.Point(3, 241);
            this.lblWarning2.Name = "lblWarning2";
            this.lblWarning2.Size = new System.Drawing.Size(181, 234);
            this.lblWarning2.TabIndex = 22;
            this.lblWarning2.Visible = false;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(75, 23);
            this.axWindowsMediaPlayer1.TabIndex = 19;
            // 
            // lblImageInfo
            // 
            this.lblImageInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageInfo.Location = new System.Drawing.Point(2, 210);
            this.lblImageInfo.Name = "lblImageInfo";
            this.lblImageInfo.Size = new System.Drawing.Size(177, 23);
            this.lblImageInfo.TabIndex = 18;
            this.lblImageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImageInfo.Visible = false;
            // 
            // lblADSHeader
            // 
            this.lblADSHeader.AutoSize = true;
            this.lblADSHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblADSHeader.Location = new System.Drawing.Point(12, 6);
            this.lblADSHeader.Name = "lblADSHeader";
            this.lblADSHeader.Size = new System.Drawing.Size(164, 20);
            this.lblADSHeader.TabIndex = 18;
            this.lblADSHeader.Text = "Additional Information";
            // 
            // pnlHexHdr
            // 
            this.pnlHexHdr.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlHexHdr.Controls.Add(this.lblADSHeader);
            this.pnlHexHdr.Location = new System.Drawing.Point(591, 26);
            this.pnlHexHdr.Name = "pnlHexHdr";
            this.pnlHexHdr.Size = new System.Drawing.Size(184, 36);
            this.pnlHexHdr.TabIndex = 19;
            // 
            // msHexView
            // 
            this.msHexView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.searchToolStripMenuItem});
            this.msHexView.Location = new System.Drawing.Point(4, 0);
            this.msHexView.Name = "msHexView";
            this.msHexView.Size = new System.Drawing.Size(776, 24);
            this.msHexView.TabIndex = 20;
            this.msHexView.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFind,
            this.tsmFindNext});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.searchToolStripMenuItem.Text = "&Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // tsmFind
            // 
            this.tsmFind.Image = ((System.Drawing.Image)(resources.GetObject("tsmFind.Image")));
            this.tsmFind.Name = "tsmFind";
            this.tsmFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsmFind.Size = new System.Drawing.Size(143, 22);
            this.tsmFind.Text = "&Find";
            this.tsmFind.Click += new System.EventHandler(this.tsmFind_Click);
            // 
            // tsmFindNext
            // 
            this.tsmFindNext.Enabled = false;
            this.tsmFindNext.Image = ((System.Drawing.Image)(resources.GetObject("tsmFindNext.Image")));
            this.tsmFindNext.Name = "tsmFindNext";
            this.tsmFindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmFindNext.Size = new System.Drawing.Size(143, 22);
            this.tsmFindNext.Text = "Find &Next";
            this.tsmFindNext.Click += new System.EventHandler(this.tsmFindNext_Click);
            // 
            // cmsHexView
            // 
            this.cmsHexView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenuFind,
            this.ContextMenuFindNext});
            this.cmsHexView.Name = "cmsHexView";
            this.cmsHexView.Size = new System.Drawing.Size(144, 48);
            this.cmsHexView.Opening += new System.ComponentModel.CancelEventHandler(this.cmsHexView_Opening);
            // 
            // ContextMenuFind
            // 
            this.ContextMenuFind.Image = ((System.Drawing.Image)(resources.GetObject("ContextMenuFind.Image")));
            this.ContextMenuFind.Name = "ContextMenuFind";
            this.ContextMenuFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.ContextMenuFind.Size = new System.Drawing.Size(143, 22);
            this.ContextMenuFind.Text = "&Find";
            this.ContextMenuFind.Click += new System.EventHandler(this.ContextMenuFind_Click);
            // 
            // ContextMenuFindNext
            // 
            this.ContextMenuFindNext.Enabled = false;
            this.ContextMenuFindNext.Image = ((System.Drawing.Image)(resources.GetObject("ContextMenuFindNext.Image")));
            this.ContextMenuFindNext.Name = "ContextMenuFindNext";
            this.ContextMenuFindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.ContextMenuFindNext.Size = new System.Drawing.Size(143, 22);
            this.ContextMenuFindNext.Text = "Find &Next";
            this.ContextMenuFindNext.Click += new System.EventHandler(this.ContextMenuFindNext_Click);
            // 
            // HexBoxADS
            // 
            this.HexBoxADS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HexBoxADS.ContextMenuStrip = this.cmsHexView;
            this.HexBoxADS.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HexBoxADS.InfoForeColor = System.Drawing.Color.Empty;
            this.HexBoxADS.Location = new System.Drawing.Point(10, 26);
            this.HexBoxADS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.HexBoxADS.Name = "HexBoxADS";
            this.HexBoxADS.ReadOnly = true;
            this.HexBoxADS.ShadowSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(60)))), ((int)(((byte)(188)))), ((int)(((byte)(255)))));
            this.HexBoxADS.Size = new System.Drawing.Size(575, 474);
            this.HexBoxADS.StringViewVisible = true;
            this.HexBoxADS.TabIndex = 9;
            this.HexBoxADS.UseFixedBytesPerLine = true;
            this.HexBoxADS.VScrollBarVisible = true;
            // 
            // fmHexView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.HexBoxADS);
            this.Controls.Add(this.pnlHexHdr);
            this.Controls.Add(this.pnlADSHeader);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.msHexView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msHexView;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmHexView";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Activated += new System.EventHandler(this.fmHexView_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmHexView_FormClosing);
            this.Load += new System.EventHandler(this.fmHexView_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fmHexView_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlADSHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmpHexView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.pnlHexHdr.ResumeLayout(false);
            this.pnlHexHdr.PerformLayout();
            this.msHexView.ResumeLayout(false);
            this.msHexView.PerformLayout();
            this.cmsHexView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCloseHexViewer;
        private Be.Windows.Forms.HexBox HexBoxADS;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Panel pnlADSHeader;
        private System.Windows.Forms.Label lblImageInfo;
        private System.Windows.Forms.Label lblADSHeader;
        private System.Windows.Forms.Panel pnlHexHdr;
        private System.Windows.Forms.Button btnADSMoreInfo;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Label lblWarning2;
        private System.Windows.Forms.MenuStrip msHexView;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmFind;
        private System.Windows.Forms.ToolStripMenuItem tsmFindNext;
        private System.Windows.Forms.ContextMenuStrip cmsHexView;
        private System.Windows.Forms.ToolStripMenuItem ContextMenuFind;
        private System.Windows.Forms.ToolStripMenuItem ContextMenuFindNext;
        private AxWMPLib.AxWindowsMediaPlayer wmpHexView;
        private System.Windows.Forms.Timer timer1;
    }
}
