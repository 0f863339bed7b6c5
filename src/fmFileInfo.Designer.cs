namespace EvleTor
{
    partial class fmFileInfo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmFileInfo));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnViewFile = new System.Windows.Forms.Button();
            this.btnCloseInfo = new System.Windows.Forms.Button();
            this.wbFileInfo = new System.Windows.Forms.WebBrowser();
            this.cmsFileAnalysis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.pdFileAnalysis = new System.Windows.Forms.PrintDialog();
            this.sfdFileAnalysis = new System.Windows.Forms.SaveFileDialog();
            this.tsFileAnalysis = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.pnlButtons.SuspendLayout();
            this.cmsFileAnalysis.SuspendLayout();
            this.tsFileAnalysis.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlButtons.Controls.Add(this.btnViewFile);
            this.pnlButtons.Controls.Add(this.btnCloseInfo);
            this.pnlButtons.Location = new System.Drawing.Point(-2, 505);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(784, 54);
            this.pnlButtons.TabIndex = 17;
            // 
            // btnViewFile
            // 
            this.btnViewFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewFile.Image = ((System.Drawing.Image)(resources.GetObject("btnViewFile.Image")));
            this.btnViewFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViewFile.Location = new System.Drawing.Point(273, 5);
            this.btnViewFile.Name = "btnViewFile";
            this.btnViewFile.Size = new System.Drawing.Size(103, 42);
            this.btnViewFile.TabIndex = 3;
            this.btnViewFile.Text = "View File";
            this.btnViewFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnViewFile.UseVisualStyleBackColor = true;
            this.btnViewFile.Click += new System.EventHandler(this.btnViewFile_Click);
            // 
            // btnCloseInfo
            // 
            this.btnCloseInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseInfo.Image")));
            this.btnCloseInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseInfo.Location = new System.Drawing.Point(416, 5);
            this.btnCloseInfo.Name = "btnCloseInfo";
            this.btnCloseInfo.Size = new System.Drawing.Size(85, 42);
            this.btnCloseInfo.TabIndex = 2;
            this.btnCloseInfo.Text = "Close";
            this.btnCloseInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCloseInfo.UseVisualStyleBackColor = true;
            this.btnCloseInfo.Click += new System.EventHandler(this.btnCloseInfo_Click);
            // 
            // wbFileInfo
            // 
            this.wbFileInfo.ContextMenuStrip = this.cmsFileAnalysis;
            this.wbFileInfo.IsWebBrowserContextMenuEnabled = false;
            this.wbFileInfo.Location = new System.Drawing.Point(-2, 30);
            this.wbFileInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFileInfo.Name = "wbFileInfo";
            this.wbFileInfo.Size = new System.Drawing.Size(780, 473);
            this.wbFileInfo.TabIndex = 3;
            this.wbFileInfo.WebBrowserShortcutsEnabled = false;
            // 
            // cmsFileAnalysis
            // 
            this.cmsFileAnalysis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPrint,
            this.tsmSave});
            this.cmsFileAnalysis.Name = "cmsFileAnalysis";
            this.cmsFileAnalysis.Size = new System.Drawing.Size(138, 48);
            // 
            // tsmPrint
            // 
            this.tsmPrint.Image = global::EvleTor.Properties.Resources.Print16X16;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(137, 22);
            this.tsmPrint.Text = "&Print Report";
            this.tsmPrint.ToolTipText = "Print File Analysis Report";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // tsmSave
            // 
            this.tsmSave.Image = global::EvleTor.Properties.Resources.Save16x16;
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Size = new System.Drawing.Size(137, 22);
            this.tsmSave.Text = "&Save Report";
            this.tsmSave.ToolTipText = "Save File Analysis Report";
            this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // pdFileAnalysis
            // 
            this.pdFileAnalysis.AllowPrintToFile = false;
            this.pdFileAnalysis.UseEXDialog = true;
            // 
            // sfdFileAnalysis
            // 
            this.sfdFileAnalysis.AutoUpgradeEnabled = false;
            this.sfdFileAnalysis.DefaultExt = "*.html";
            this.sfdFileAnalysis.FileName = "EvleTor - File Analysis Report.html";
            this.sfdFileAnalysis.Filter = "EvleTor Report Files|*.html";
            this.sfdFileAnalysis.Title = "EvleTor - Choose a file name for the File Analysis Report";
            // 
            // tsFileAnalysis
            // 
            this.tsFileAnalysis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbSave,
            this.tsbHelp});
            this.tsFileAnalysis.Location = new System.Drawing.Point(0, 0);
            this.tsFileAnalysis.Name = "tsFileAnalysis";
            this.tsFileAnalysis.Size = new System.Drawing.Size(780, 25);
            this.tsFileAnalysis.TabIndex = 18;
            this.tsFileAnalysis.Text = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Image = global::EvleTor.Properties.Resources.Print16X16;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(23, 22);
            this.tsbPrint.ToolTipText = "Print File Analysis Report";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::EvleTor.Properties.Resources.Save16x16;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.ToolTipText = "Save File Analysis Report";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 22);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // fmFileInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 557);
            this.Controls.Add(this.tsFileAnalysis);
            this.Controls.Add(this.wbFileInfo);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmFileInfo";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Analysis Report";
            this.Load += new System.EventHandler(this.fmFileInfo_Load);
            this.pnlButtons.ResumeLayout(false);
            this.cmsFileAnalysis.ResumeLayout(false);
            this.tsFileAnalysis.ResumeLayout(false);
            this.tsFileAnalysis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCloseInfo;
        private System.Windows.Forms.WebBrowser wbFileInfo;
        private System.Windows.Forms.Button btnViewFile;
        private System.Windows.Forms.ContextMenuStrip cmsFileAnalysis;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.PrintDialog pdFileAnalysis;
        private System.Windows.Forms.SaveFileDialog sfdFileAnalysis;
        private System.Windows.Forms.ToolStrip tsFileAnalysis;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbHelp;
    }
}
