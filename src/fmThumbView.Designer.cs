namespace EvleTor
{
    partial class fmThumbView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmThumbView));
            this.pbThumb = new System.Windows.Forms.PictureBox();
            this.wmpThumbView = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblCodecMessage = new System.Windows.Forms.Label();
            this.llCodec = new System.Windows.Forms.LinkLabel();
            this.lblCodecInfo = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnGoToThumbnail = new System.Windows.Forms.Button();
            this.btnViewFile = new System.Windows.Forms.Button();
            this.btnCloseThumbnail = new System.Windows.Forms.Button();
            this.btnCopyPathToClipboard = new System.Windows.Forms.Button();
            this.btnViewListEntry = new System.Windows.Forms.Button();
            this.btnRunFileAnalysis = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbThumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmpThumbView)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbThumb
            // 
            this.pbThumb.BackColor = System.Drawing.Color.White;
            this.pbThumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbThumb.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbThumb.ErrorImage")));
            this.pbThumb.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbThumb.InitialImage")));
            this.pbThumb.Location = new System.Drawing.Point(3, 4);
            this.pbThumb.Name = "pbThumb";
            this.pbThumb.Size = new System.Drawing.Size(609, 457);
            this.pbThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbThumb.TabIndex = 0;
            this.pbThumb.TabStop = false;
            // 
            // wmpThumbView
            // 
            this.wmpThumbView.Enabled = true;
            this.wmpThumbView.Location = new System.Drawing.Point(3, 4);
            this.wmpThumbView.Name = "wmpThumbView";
            this.wmpThumbView.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpThumbView.OcxState")));
            this.wmpThumbView.Size = new System.Drawing.Size(608, 457);
            this.wmpThumbView.TabIndex = 24;
            this.wmpThumbView.Visible = false;
            // 
            // lblCodecMessage
            // 
            this.lblCodecMessage.AutoSize = true;
            this.lblCodecMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodecMessage.Location = new System.Drawing.Point(2, 467);
            this.lblCodecMessage.Name = "lblCodecMessage";
            this.lblCodecMessage.Size = new System.Drawing.Size(66, 16);
            this.lblCodecMessage.TabIndex = 25;
            this.lblCodecMessage.Text = "* Marker *";
            // 
            // llCodec
            // 
            this.llCodec.AutoSize = true;
            this.llCodec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llCodec.Location = new System.Drawing.Point(279, 485);
            this.llCodec.Name = "llCodec";
            this.llCodec.Size = new System.Drawing.Size(68, 16);
            this.llCodec.TabIndex = 26;
            this.llCodec.TabStop = true;
            this.llCodec.Text = "click here.";
            this.llCodec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCodec_LinkClicked);
            // 
            // lblCodecInfo
            // 
            this.lblCodecInfo.AutoSize = true;
            this.lblCodecInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodecInfo.Location = new System.Drawing.Point(2, 485);
            this.lblCodecInfo.Name = "lblCodecInfo";
            this.lblCodecInfo.Size = new System.Drawing.Size(280, 16);
            this.lblCodecInfo.TabIndex = 27;
            this.lblCodecInfo.Text = "For more information on the subject of codecs,";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlButtons.Controls.Add(this.btnViewFile);
            this.pnlButtons.Controls.Add(this.btnCloseThumbnail);
            this.pnlButtons.Controls.Add(this.btnCopyPathToClipboard);
            this.pnlButtons.Controls.Add(this.btnGoToThumbnail);
            this.pnlButtons.Controls.Add(this.btnViewListEntry);
            this.pnlButtons.Location = new System.Drawing.Point(1, 509);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(614, 53);
            this.pnlButtons.TabIndex = 28;
            // 
            // btnGoToThumbnail
            // 
            this.btnGoToThumbnail.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGoToThumbnail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoToThumbnail.Image = ((System.Drawing.Image)(resources.GetObject("btnGoToThumbnail.Image")));
            this.btnGoToThumbnail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoToThumbnail.Location = new System.Drawing.Point(7, 4);
            this.btnGoToThumbnail.Name = "btnGoToThumbnail";
            this.btnGoToThumbnail.Size = new System.Drawing.Size(141, 42);
            this.btnGoToThumbnail.TabIndex = 24;
            this.btnGoToThumbnail.Text = "Thumb View   ";
            this.btnGoToThumbnail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoToThumbnail.UseVisualStyleBackColor = true;
            this.btnGoToThumbnail.Click += new System.EventHandler(this.btnGoToThumbnail_Click);
            // 
            // btnViewFile
            // 
            this.btnViewFile.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnViewFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewFile.Image = ((System.Drawing.Image)(resources.GetObject("btnViewFile.Image")));
            this.btnViewFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViewFile.Location = new System.Drawing.Point(292, 4);
            this.btnViewFile.Name = "btnViewFile";
            this.btnViewFile.Size = new System.Drawing.Size(105, 42);
            this.btnViewFile.TabIndex = 23;
            this.btnViewFile.Text = "View File";
            this.btnViewFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnViewFile.UseVisualStyleBackColor = true;
            this.btnViewFile.Click += new System.EventHandler(this.btnViewFile_Click);
            // 
            // btnCloseThumbnail
            // 
            this.btnCloseThumbnail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseThumbnail.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseThumbnail.Image")));
            this.btnCloseThumbnail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseThumbnail.Location = new System.Drawing.Point(521, 4);
            this.btnCloseThumbnail.Name = "btnCloseThumbnail";
            this.btnCloseThumbnail.Size = new System.Drawing.Size(85, 42);
            this.btnCloseThumbnail.TabIndex = 22;
            this.btnCloseThumbnail.Text = "Close";
            this.btnCloseThumbnail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCloseThumbnail.UseVisualStyleBackColor = true;
            this.btnCloseThumbnail.Click += new System.EventHandler(this.btnCloseThumbnail_Click);
            // 
            // btnCopyPathToClipboard
            // 
            this.btnCopyPathToClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyPathToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyPathToClipboard.Image")));
            this.btnCopyPathToClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyPathToClipboard.Location = new System.Drawing.Point(403, 4);
            this.btnCopyPathToClipboard.Name = "btnCopyPathToClipboard";
            this.btnCopyPathToClipboard.Size = new System.Drawing.Size(112, 42);
            this.btnCopyPathToClipboard.TabIndex = 21;
            this.btnCopyPathToClipboard.Text = "Copy Path";
            this.btnCopyPathToClipboard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyPathToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyPathToClipboard.Click += new System.EventHandler(this.btnCopyPathToClipboard_Click);
            // 
            // btnViewListEntry
            // 
            this.btnViewListEntry.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnViewListEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewListEntry.Image = ((System.Drawing.Image)(resources.GetObject("btnViewListEntry.Image")));
            this.btnViewListEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViewListEntry.Location = new System.Drawing.Point(4, 4);
            this.btnViewListEntry.Name = "btnViewListEntry";
            this.btnViewListEntry.Size = new System.Drawing.Size(141, 42);
            this.btnViewListEntry.TabIndex = 20;
            this.btnViewListEntry.Text = "View List Entry";
            this.btnViewListEntry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnViewListEntry.UseVisualStyleBackColor = true;
            this.btnViewListEntry.Click += new System.EventHandler(this.btnViewListEntry_Click);
            // 
            // btnRunFileAnalysis
            // 
            this.btnRunFileAnalysis.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnRunFileAnalysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRunFileAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("btnRunFileAnalysis.Image")));
            this.btnRunFileAnalysis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRunFileAnalysis.Location = new System.Drawing.Point(156, 515);
            this.btnRunFileAnalysis.Name = "btnRunFileAnalysis";
            this.btnRunFileAnalysis.Size = new System.Drawing.Size(134, 42);
            this.btnRunFileAnalysis.TabIndex = 24;
            this.btnRunFileAnalysis.Text = "Run Analysis";
            this.btnRunFileAnalysis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRunFileAnalysis.UseVisualStyleBackColor = true;
            this.btnRunFileAnalysis.Click += new System.EventHandler(this.btnRunFileAnalysis_Click);
            // 
            // fmThumbView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 562);
            this.Controls.Add(this.btnRunFileAnalysis);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblCodecInfo);
            this.Controls.Add(this.llCodec);
            this.Controls.Add(this.lblCodecMessage);
            this.Controls.Add(this.wmpThumbView);
            this.Controls.Add(this.pbThumb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmThumbView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image View - Actual Size";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmThumbView_FormClosing);
            this.Load += new System.EventHandler(this.fmThumbView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbThumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmpThumbView)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbThumb;
        private AxWMPLib.AxWindowsMediaPlayer wmpThumbView;
        private System.Windows.Forms.Label lblCodecMessage;
        private System.Windows.Forms.LinkLabel llCodec;
        private System.Windows.Forms.Label lblCodecInfo;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCloseThumbnail;
        private System.Windows.Forms.Button btnCopyPathToClipboard;
        private System.Windows.Forms.Button btnViewListEntry;
        private System.Windows.Forms.Button btnViewFile;
        private System.Windows.Forms.Button btnRunFileAnalysis;
        private System.Windows.Forms.Button btnGoToThumbnail;
    }
}
