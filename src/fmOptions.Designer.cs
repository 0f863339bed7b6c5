using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvleTor
{
    partial class fmOptions
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmOptions));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.gbUpdates = new System.Windows.Forms.GroupBox();
            this.cbOptionsCheckOnStartup = new System.Windows.Forms.CheckBox();
            this.lblHelpGeneral = new System.Windows.Forms.Label();
            this.tpFFBT = new System.Windows.Forms.TabPage();
            this.lblHelpFFBT = new System.Windows.Forms.Label();
            this.gbLongWaitWarning = new System.Windows.Forms.GroupBox();
            this.cbFFBTLongWaitWarning = new System.Windows.Forms.CheckBox();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.cbFFBTMSP = new System.Windows.Forms.CheckBox();
            this.cbFFBTMSM = new System.Windows.Forms.CheckBox();
            this.cbFFBTKIC = new System.Windows.Forms.CheckBox();
            this.cbFFBTDAT = new System.Windows.Forms.CheckBox();
            this.cbFFBTMSI = new System.Windows.Forms.CheckBox();
            this.gbImages = new System.Windows.Forms.GroupBox();
            this.cbFFBTETL = new System.Windows.Forms.CheckBox();
            this.gbExecutable = new System.Windows.Forms.GroupBox();
            this.cbFFBTAX = new System.Windows.Forms.CheckBox();
            this.cbFFBTDIC = new System.Windows.Forms.CheckBox();
            this.cbFFBTRLL = new System.Windows.Forms.CheckBox();
            this.cbFFBTOCX = new System.Windows.Forms.CheckBox();
            this.cbFFBTSYS = new System.Windows.Forms.CheckBox();
            this.cbFFBTTLB = new System.Windows.Forms.CheckBox();
            this.cbFFBTMUI = new System.Windows.Forms.CheckBox();
            this.cbFFBTPyd = new System.Windows.Forms.CheckBox();
            this.cbFFBTDll = new System.Windows.Forms.CheckBox();
            this.tpURL = new System.Windows.Forms.TabPage();
            this.btnEditDB = new System.Windows.Forms.Button();
            this.gbURLLongWait = new System.Windows.Forms.GroupBox();
            this.cbCachedURLsSiteWarningMessage = new System.Windows.Forms.CheckBox();
            this.cbCachedURLsLongWaitMessage = new System.Windows.Forms.CheckBox();
            this.lblHelpURL = new System.Windows.Forms.Label();
            this.gbURL = new System.Windows.Forms.GroupBox();
            this.cbOptionsIgnoreIconURLs = new System.Windows.Forms.CheckBox();
            this.cbOptionsSearchEnginesOnly = new System.Windows.Forms.CheckBox();
            this.cbOptionsIgnoreSocialMedia = new System.Windows.Forms.CheckBox();
            this.cbOptionsIgnoreMovieFiles = new System.Windows.Forms.CheckBox();
            this.cbOptionsIgnoreImageFiles = new System.Windows.Forms.CheckBox();
            this.cbOptionsIgnoreLocalIPAddresses = new System.Windows.Forms.CheckBox();
            this.cbOptionsSearchEngines = new System.Windows.Forms.CheckBox();
            this.ilOptions = new System.Windows.Forms.ImageList(this.components);
            this.pnlButtons.SuspendLayout();
            this.tcOptions.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.gbUpdates.SuspendLayout();
            this.tpFFBT.SuspendLayout();
            this.gbLongWaitWarning.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.gbImages.SuspendLayout();
            this.gbExecutable.SuspendLayout();
            this.tpURL.SuspendLayout();
            this.gbURLLongWait.SuspendLayout();
            this.gbURL.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.btnSaveAndClose);
            this.pnlButtons.Location = new System.Drawing.Point(0, 435);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(454, 49);
            this.pnlButtons.TabIndex = 17;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Image")));
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(159, 3);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(153, 40);
            this.btnSaveAndClose.TabIndex = 15;
            this.btnSaveAndClose.Text = "Save and Close";
            this.btnSaveAndClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 485);
            this.splitter1.TabIndex = 18;
            this.splitter1.TabStop = false;
            // 
            // tcOptions
            // 
            this.tcOptions.Controls.Add(this.tpGeneral);
            this.tcOptions.Controls.Add(this.tpFFBT);
            this.tcOptions.Controls.Add(this.tpURL);
            this.tcOptions.ImageList = this.ilOptions;
            this.tcOptions.Location = new System.Drawing.Point(3, 8);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new System.Drawing.Size(451, 426);
            this.tcOptions.TabIndex = 31;
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tpGeneral.Controls.Add(this.gbUpdates);
            this.tpGeneral.Controls.Add(this.lblHelpGeneral);
            this.tpGeneral.ImageIndex = 0;
            this.tpGeneral.Location = new System.Drawing.Point(4, 23);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(443, 399);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            // 
            // gbUpdates
            // 
            this.gbUpdates.Controls.Add(this.cbOptionsCheckOnStartup);
            this.gbUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbUpdates.Location = new System.Drawing.Point(18, 13);
            this.gbUpdates.Name = "gbUpdates";
            this.gbUpdates.Size = new System.Drawing.Size(418, 50);
            this.gbUpdates.TabIndex = 15;
            this.gbUpdates.TabStop = false;
            this.gbUpdates.Text = "Program Updates";
            // 
            // cbOptionsCheckOnStartup
            // 
            this.cbOptionsCheckOnStartup.AutoSize = true;
            this.cbOptionsCheckOnStartup.Checked = true;
            this.cbOptionsCheckOnStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOptionsCheckOnStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsCheckOnStartup.Location = new System.Drawing.Point(5, 22);
            this.cbOptionsCheckOnStartup.Name = "cbOptionsCheckOnStartup";
            this.cbOptionsCheckOnStartup.Size = new System.Drawing.Size(279, 21);
            this.cbOptionsCheckOnStartup.TabIndex = 15;
            this.cbOptionsCheckOnStartup.Text = "Check For Program Updates On Startup";
            this.cbOptionsCheckOnStartup.UseVisualStyleBackColor = true;
            // 
            // lblHelpGeneral
            // 
            this.lblHelpGeneral.AutoSize = true;
            this.lblHelpGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelpGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpGeneral.Location = new System.Drawing.Point(14, 379);
            this.lblHelpGeneral.Name = "lblHelpGeneral";
            this.lblHelpGeneral.Size = new System.Drawing.Size(308, 17);
            this.lblHelpGeneral.TabIndex = 14;
            this.lblHelpGeneral.Text = "For more information, press the F1 key for help.";
            // 
            // tpFFBT
            // 
            this.tpFFBT.BackColor = System.Drawing.SystemColors.Control;
            this.tpFFBT.Controls.Add(this.lblHelpFFBT);
            this.tpFFBT.Controls.Add(this.gbLongWaitWarning);
            this.tpFFBT.Controls.Add(this.gbOther);
            this.tpFFBT.Controls.Add(this.gbImages);
            this.tpFFBT.Controls.Add(this.gbExecutable);
            this.tpFFBT.ImageIndex = 1;
            this.tpFFBT.Location = new System.Drawing.Point(4, 23);
            this.tpFFBT.Name = "tpFFBT";
            this.tpFFBT.Padding = new System.Windows.Forms.Padding(3);
            this.tpFFBT.Size = new System.Drawing.Size(443, 399);
            this.tpFFBT.TabIndex = 1;
            this.tpFFBT.Text = "Find Files By Type";
            // 
            // lblHelpFFBT
            // 
            this.lblHelpFFBT.AutoSize = true;
            this.lblHelpFFBT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelpFFBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpFFBT.Location = new System.Drawing.Point(14, 379);
            this.lblHelpFFBT.Name = "lblHelpFFBT";
            this.lblHelpFFBT.Size = new System.Drawing.Size(308, 17);
            this.lblHelpFFBT.TabIndex = 13;
            this.lblHelpFFBT.Text = "For more information, press the F1 key for help.";
            // 
            // gbLongWaitWarning
            // 
            this.gbLongWaitWarning.Controls.Add(this.cbFFBTLongWaitWarning);
            this.gbLongWaitWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLongWaitWarning.Location = new System.Drawing.Point(12, 236);
            this.gbLongWaitWarning.Name = "gbLongWaitWarning";
            this.gbLongWaitWarning.Size = new System.Drawing.Size(418, 50);
            this.gbLongWaitWarning.TabIndex = 5;
            this.gbLongWaitWarning.TabStop = false;
            this.gbLongWaitWarning.Text = "Warning Messages";
            // 
            // cbFFBTLongWaitWarning
            // 
            this.cbFFBTLongWaitWarning.AutoSize = true;
            this.cbFFBTLongWaitWarning.Checked = true;
            this.cbFFBTLongWaitWarning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTLongWaitWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTLongWaitWarning.Location = new System.Drawing.Point(5, 22);
            this.cbFFBTLongWaitWarning.Name = "cbFFBTLongWaitWarning";
            this.cbFFBTLongWaitWarning.Size = new System.Drawing.Size(198, 21);
            this.cbFFBTLongWaitWarning.TabIndex = 15;
            this.cbFFBTLongWaitWarning.Text = "Display Long Wait Warning";
            this.cbFFBTLongWaitWarning.UseVisualStyleBackColor = true;
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.cbFFBTMSP);
            this.gbOther.Controls.Add(this.cbFFBTMSM);
            this.gbOther.Controls.Add(this.cbFFBTKIC);
            this.gbOther.Controls.Add(this.cbFFBTDAT);
            this.gbOther.Controls.Add(this.cbFFBTMSI);
            this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOther.Location = new System.Drawing.Point(11, 169);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(418, 50);
            this.gbOther.TabIndex = 4;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Do not include these file types when searching for \"other\"";
            // 
            // cbFFBTMSP
            // 
            this.cbFFBTMSP.AutoSize = true;
            this.cbFFBTMSP.Checked = true;
            this.cbFFBTMSP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTMSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTMSP.Location = new System.Drawing.Point(242, 22);
            this.cbFFBTMSP.Name = "cbFFBTMSP";
            this.cbFFBTMSP.Size = new System.Drawing.Size(56, 21);
            this.cbFFBTMSP.TabIndex = 27;
            this.cbFFBTMSP.Text = "MSP";
            this.cbFFBTMSP.UseVisualStyleBackColor = true;
            // 
            // cbFFBTMSM
            // 
            this.cbFFBTMSM.AutoSize = true;
            this.cbFFBTMSM.Checked = true;
            this.cbFFBTMSM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTMSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTMSM.Location = new System.Drawing.Point(183, 22);
            this.cbFFBTMSM.Name = "cbFFBTMSM";
            this.cbFFBTMSM.Size = new System.Drawing.Size(58, 21);
            this.cbFFBTMSM.TabIndex = 26;
            this.cbFFBTMSM.Text = "MSM";
            this.cbFFBTMSM.UseVisualStyleBackColor = true;
            // 
            // cbFFBTKIC
            // 
            this.cbFFBTKIC.AutoSize = true;
            this.cbFFBTKIC.Checked = true;
            this.cbFFBTKIC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTKIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTKIC.Location = new System.Drawing.Point(126, 22);
            this.cbFFBTKIC.Name = "cbFFBTKIC";
            this.cbFFBTKIC.Size = new System.Drawing.Size(48, 21);
            this.cbFFBTKIC.TabIndex = 25;
            this.cbFFBTKIC.Text = "KIC";
            this.cbFFBTKIC.UseVisualStyleBackColor = true;
            // 
            // cbFFBTDAT
            // 
            this.cbFFBTDAT.AutoSize = true;
            this.cbFFBTDAT.Checked = true;
            this.cbFFBTDAT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTDAT.Location = new System.Drawing.Point(65, 22);
            this.cbFFBTDAT.Name = "cbFFBTDAT";
            this.cbFFBTDAT.Size = new System.Drawing.Size(55, 21);
            this.cbFFBTDAT.TabIndex = 24;
            this.cbFFBTDAT.Text = "DAT";
            this.cbFFBTDAT.UseVisualStyleBackColor = true;
            // 
            // cbFFBTMSI
            // 
            this.cbFFBTMSI.AutoSize = true;
            this.cbFFBTMSI.Checked = true;
            this.cbFFBTMSI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTMSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTMSI.Location = new System.Drawing.Point(6, 22);
            this.cbFFBTMSI.Name = "cbFFBTMSI";
            this.cbFFBTMSI.Size = new System.Drawing.Size(50, 21);
            this.cbFFBTMSI.TabIndex = 23;
            this.cbFFBTMSI.Text = "MSI";
            this.cbFFBTMSI.UseVisualStyleBackColor = true;
            // 
            // gbImages
            // 
            this.gbImages.Controls.Add(this.cbFFBTETL);
            this.gbImages.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbImages.Location = new System.Drawing.Point(11, 102);
            this.gbImages.Name = "gbImages";
            this.gbImages.Size = new System.Drawing.Size(418, 53);
            this.gbImages.TabIndex = 3;
            this.gbImages.TabStop = false;
            this.gbImages.Text = "Do not include these file types when searching for images";
            // 
            // cbFFBTETL
            // 
            this.cbFFBTETL.AutoSize = true;
            this.cbFFBTETL.Checked = true;
            this.cbFFBTETL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTETL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTETL.Location = new System.Drawing.Point(6, 26);
            this.cbFFBTETL.Name = "cbFFBTETL";
            this.cbFFBTETL.Size = new System.Drawing.Size(53, 21);
            this.cbFFBTETL.TabIndex = 20;
            this.cbFFBTETL.Text = "ETL";
            this.cbFFBTETL.UseVisualStyleBackColor = true;
            // 
            // gbExecutable
            // 
            this.gbExecutable.Controls.Add(this.cbFFBTAX);
            this.gbExecutable.Controls.Add(this.cbFFBTDIC);
            this.gbExecutable.Controls.Add(this.cbFFBTRLL);
            this.gbExecutable.Controls.Add(this.cbFFBTOCX);
            this.gbExecutable.Controls.Add(this.cbFFBTSYS);
            this.gbExecutable.Controls.Add(this.cbFFBTTLB);
            this.gbExecutable.Controls.Add(this.cbFFBTMUI);
            this.gbExecutable.Controls.Add(this.cbFFBTPyd);
            this.gbExecutable.Controls.Add(this.cbFFBTDll);
            this.gbExecutable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExecutable.Location = new System.Drawing.Point(11, 13);
            this.gbExecutable.Name = "gbExecutable";
            this.gbExecutable.Size = new System.Drawing.Size(418, 76);
            this.gbExecutable.TabIndex = 2;
            this.gbExecutable.TabStop = false;
            this.gbExecutable.Text = "Do not include these file types when searching for executables";
            // 
            // cbFFBTAX
            // 
            this.cbFFBTAX.AutoSize = true;
            this.cbFFBTAX.Checked = true;
            this.cbFFBTAX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTAX.Location = new System.Drawing.Point(65, 49);
            this.cbFFBTAX.Name = "cbFFBTAX";
            this.cbFFBTAX.Size = new System.Drawing.Size(45, 21);
            this.cbFFBTAX.TabIndex = 14;
            this.cbFFBTAX.Text = "AX";
            this.cbFFBTAX.UseVisualStyleBackColor = true;
            // 
            // cbFFBTDIC
            // 
            this.cbFFBTDIC.AutoSize = true;
            this.cbFFBTDIC.Checked = true;
            this.cbFFBTDIC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTDIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTDIC.Location = new System.Drawing.Point(6, 49);
            this.cbFFBTDIC.Name = "cbFFBTDIC";
            this.cbFFBTDIC.Size = new System.Drawing.Size(49, 21);
            this.cbFFBTDIC.TabIndex = 12;
            this.cbFFBTDIC.Text = "DIC";
            this.cbFFBTDIC.UseVisualStyleBackColor = true;
            // 
            // cbFFBTRLL
            // 
            this.cbFFBTRLL.AutoSize = true;
            this.cbFFBTRLL.Checked = true;
            this.cbFFBTRLL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTRLL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTRLL.Location = new System.Drawing.Point(364, 22);
            this.cbFFBTRLL.Name = "cbFFBTRLL";
            this.cbFFBTRLL.Size = new System.Drawing.Size(53, 21);
            this.cbFFBTRLL.TabIndex = 11;
            this.cbFFBTRLL.Text = "RLL";
            this.cbFFBTRLL.UseVisualStyleBackColor = true;
            // 
            // cbFFBTOCX
            // 
            this.cbFFBTOCX.AutoSize = true;
            this.cbFFBTOCX.Checked = true;
            this.cbFFBTOCX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTOCX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTOCX.Location = new System.Drawing.Point(302, 22);
            this.cbFFBTOCX.Name = "cbFFBTOCX";
            this.cbFFBTOCX.Size = new System.Drawing.Size(56, 21);
            this.cbFFBTOCX.TabIndex = 10;
            this.cbFFBTOCX.Text = "OCX";
            this.cbFFBTOCX.UseVisualStyleBackColor = true;
            // 
            // cbFFBTSYS
            // 
            this.cbFFBTSYS.AutoSize = true;
            this.cbFFBTSYS.Checked = true;
            this.cbFFBTSYS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTSYS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTSYS.Location = new System.Drawing.Point(242, 22);
            this.cbFFBTSYS.Name = "cbFFBTSYS";
            this.cbFFBTSYS.Size = new System.Drawing.Size(54, 21);
            this.cbFFBTSYS.TabIndex = 9;
            this.cbFFBTSYS.Text = "SYS";
            this.cbFFBTSYS.UseVisualStyleBackColor = true;
            // 
            // cbFFBTTLB
            // 
            this.cbFFBTTLB.AutoSize = true;
            this.cbFFBTTLB.Checked = true;
            this.cbFFBTTLB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTTLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTTLB.Location = new System.Drawing.Point(183, 22);
            this.cbFFBTTLB.Name = "cbFFBTTLB";
            this.cbFFBTTLB.Size = new System.Drawing.Size(53, 21);
            this.cbFFBTTLB.TabIndex = 8;
            this.cbFFBTTLB.Text = "TLB";
            this.cbFFBTTLB.UseVisualStyleBackColor = true;
            // 
            // cbFFBTMUI
            // 
            this.cbFFBTMUI.AutoSize = true;
            this.cbFFBTMUI.Checked = true;
            this.cbFFBTMUI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTMUI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTMUI.Location = new System.Drawing.Point(126, 22);
            this.cbFFBTMUI.Name = "cbFFBTMUI";
            this.cbFFBTMUI.Size = new System.Drawing.Size(51, 21);
            this.cbFFBTMUI.TabIndex = 7;
            this.cbFFBTMUI.Text = "MUI";
            this.cbFFBTMUI.UseVisualStyleBackColor = true;
            // 
            // cbFFBTPyd
            // 
            this.cbFFBTPyd.AutoSize = true;
            this.cbFFBTPyd.Checked = true;
            this.cbFFBTPyd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTPyd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTPyd.Location = new System.Drawing.Point(65, 22);
            this.cbFFBTPyd.Name = "cbFFBTPyd";
            this.cbFFBTPyd.Size = new System.Drawing.Size(55, 21);
            this.cbFFBTPyd.TabIndex = 6;
            this.cbFFBTPyd.Text = "PYD";
            this.cbFFBTPyd.UseVisualStyleBackColor = true;
            // 
            // cbFFBTDll
            // 
            this.cbFFBTDll.AutoSize = true;
            this.cbFFBTDll.Checked = true;
            this.cbFFBTDll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFFBTDll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTDll.Location = new System.Drawing.Point(6, 22);
            this.cbFFBTDll.Name = "cbFFBTDll";
            this.cbFFBTDll.Size = new System.Drawing.Size(53, 21);
            this.cbFFBTDll.TabIndex = 5;
            this.cbFFBTDll.Text = "DLL";
            this.cbFFBTDll.UseVisualStyleBackColor = true;
            // 
            // tpURL
            // 
            this.tpURL.BackColor = System.Drawing.SystemColors.Control;
            this.tpURL.Controls.Add(this.btnEditDB);
            this.tpURL.Controls.Add(this.gbURLLongWait);
            this.tpURL.Controls.Add(this.lblHelpURL);
            this.tpURL.Controls.Add(this.gbURL);
            this.tpURL.ImageIndex = 2;
            this.tpURL.Location = new System.Drawing.Point(4, 23);
            this.tpURL.Name = "tpURL";
            this.tpURL.Padding = new System.Windows.Forms.Padding(5);
            this.tpURL.Size = new System.Drawing.Size(443, 399);
            this.tpURL.TabIndex = 2;
            this.tpURL.Text = "Cached URLs";
            // 
            // btnEditDB
            // 
            this.btnEditDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditDB.Image = ((System.Drawing.Image)(resources.GetObject("btnEditDB.Image")));
            this.btnEditDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditDB.Location = new System.Drawing.Point(10, 334);
            this.btnEditDB.Name = "btnEditDB";
            this.btnEditDB.Size = new System.Drawing.Size(418, 34);
            this.btnEditDB.TabIndex = 16;
            this.btnEditDB.Text = "Add / Remove Key Words for Level 1 and Level 2 warnings";
            this.btnEditDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditDB.UseVisualStyleBackColor = true;
            this.btnEditDB.Click += new System.EventHandler(this.btnEditDB_Click);
            // 
            // gbURLLongWait
            // 
            this.gbURLLongWait.Controls.Add(this.cbCachedURLsSiteWarningMessage);
            this.gbURLLongWait.Controls.Add(this.cbCachedURLsLongWaitMessage);
            this.gbURLLongWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbURLLongWait.Location = new System.Drawing.Point(10, 243);
            this.gbURLLongWait.Name = "gbURLLongWait";
            this.gbURLLongWait.Size = new System.Drawing.Size(418, 77);
            this.gbURLLongWait.TabIndex = 15;
            this.gbURLLongWait.TabStop = false;
            this.gbURLLongWait.Text = "Warning Messages";
            // 
            // cbCachedURLsSiteWarningMessage
            // 
            this.cbCachedURLsSiteWarningMessage.AutoSize = true;
            this.cbCachedURLsSiteWarningMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCachedURLsSiteWarningMessage.Location = new System.Drawing.Point(7, 49);
            this.cbCachedURLsSiteWarningMessage.Name = "cbCachedURLsSiteWarningMessage";
            this.cbCachedURLsSiteWarningMessage.Size = new System.Drawing.Size(238, 21);
            this.cbCachedURLsSiteWarningMessage.TabIndex = 16;
            this.cbCachedURLsSiteWarningMessage.Text = "Display Website Content Warning";
            this.cbCachedURLsSiteWarningMessage.UseVisualStyleBackColor = true;
            // 
            // cbCachedURLsLongWaitMessage
            // 
            this.cbCachedURLsLongWaitMessage.AutoSize = true;
            this.cbCachedURLsLongWaitMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCachedURLsLongWaitMessage.Location = new System.Drawing.Point(7, 22);
            this.cbCachedURLsLongWaitMessage.Name = "cbCachedURLsLongWaitMessage";
            this.cbCachedURLsLongWaitMessage.Size = new System.Drawing.Size(198, 21);
            this.cbCachedURLsLongWaitMessage.TabIndex = 15;
            this.cbCachedURLsLongWaitMessage.Text = "Display Long Wait Warning";
            this.cbCachedURLsLongWaitMessage.UseVisualStyleBackColor = true;
            // 
            // lblHelpURL
            // 
            this.lblHelpURL.AutoSize = true;
            this.lblHelpURL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelpURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpURL.Location = new System.Drawing.Point(14, 379);
            this.lblHelpURL.Name = "lblHelpURL";
            this.lblHelpURL.Size = new System.Drawing.Size(308, 17);
            this.lblHelpURL.TabIndex = 14;
            this.lblHelpURL.Text = "For more information, press the F1 key for help.";
            // 
            // gbURL
            // 
            this.gbURL.Controls.Add(this.cbOptionsIgnoreIconURLs);
            this.gbURL.Controls.Add(this.cbOptionsSearchEnginesOnly);
            this.gbURL.Controls.Add(this.cbOptionsIgnoreSocialMedia);
            this.gbURL.Controls.Add(this.cbOptionsIgnoreMovieFiles);
            this.gbURL.Controls.Add(this.cbOptionsIgnoreImageFiles);
            this.gbURL.Controls.Add(this.cbOptionsIgnoreLocalIPAddresses);
            this.gbURL.Controls.Add(this.cbOptionsSearchEngines);
            this.gbURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbURL.Location = new System.Drawing.Point(10, 13);
            this.gbURL.Name = "gbURL";
            this.gbURL.Size = new System.Drawing.Size(418, 218);
            this.gbURL.TabIndex = 3;
            this.gbURL.TabStop = false;
            this.gbURL.Text = "Reduce the number of URLs returned, with these options";
            // 
            // cbOptionsIgnoreIconURLs
            // 
            this.cbOptionsIgnoreIconURLs.AutoSize = true;
            this.cbOptionsIgnoreIconURLs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsIgnoreIconURLs.Location = new System.Drawing.Point(7, 157);
            this.cbOptionsIgnoreIconURLs.Name = "cbOptionsIgnoreIconURLs";
            this.cbOptionsIgnoreIconURLs.Size = new System.Drawing.Size(359, 21);
            this.cbOptionsIgnoreIconURLs.TabIndex = 15;
            this.cbOptionsIgnoreIconURLs.Text = "Do not show URLs which only point to icon (.ico) files";
            this.cbOptionsIgnoreIconURLs.UseVisualStyleBackColor = true;
            // 
            // cbOptionsSearchEnginesOnly
            // 
            this.cbOptionsSearchEnginesOnly.AutoSize = true;
            this.cbOptionsSearchEnginesOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsSearchEnginesOnly.Location = new System.Drawing.Point(7, 184);
            this.cbOptionsSearchEnginesOnly.Name = "cbOptionsSearchEnginesOnly";
            this.cbOptionsSearchEnginesOnly.Size = new System.Drawing.Size(408, 21);
            this.cbOptionsSearchEnginesOnly.TabIndex = 14;
            this.cbOptionsSearchEnginesOnly.Text = "Show Only Search Engine URLs (overrides all other options)";
            this.cbOptionsSearchEnginesOnly.UseVisualStyleBackColor = true;
            this.cbOptionsSearchEnginesOnly.CheckedChanged += new System.EventHandler(this.cbOptionsSearchEnginesOnly_CheckedChanged);
            // 
            // cbOptionsIgnoreSocialMedia
            // 
            this.cbOptionsIgnoreSocialMedia.AutoSize = true;
            this.cbOptionsIgnoreSocialMedia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsIgnoreSocialMedia.Location = new System.Drawing.Point(7, 130);
            this.cbOptionsIgnoreSocialMedia.Name = "cbOptionsIgnoreSocialMedia";
            this.cbOptionsIgnoreSocialMedia.Size = new System.Drawing.Size(357, 21);
            this.cbOptionsIgnoreSocialMedia.TabIndex = 13;
            this.cbOptionsIgnoreSocialMedia.Text = "Ignore Popular Social Media (Facebook, Twitter, etc)";
            this.cbOptionsIgnoreSocialMedia.UseVisualStyleBackColor = true;
            // 
            // cbOptionsIgnoreMovieFiles
            // 
            this.cbOptionsIgnoreMovieFiles.AutoSize = true;
            this.cbOptionsIgnoreMovieFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsIgnoreMovieFiles.Location = new System.Drawing.Point(7, 103);
            this.cbOptionsIgnoreMovieFiles.Name = "cbOptionsIgnoreMovieFiles";
            this.cbOptionsIgnoreMovieFiles.Size = new System.Drawing.Size(391, 21);
            this.cbOptionsIgnoreMovieFiles.TabIndex = 9;
            this.cbOptionsIgnoreMovieFiles.Text = "Ignore URLs Found In Movie Files (increases search time)";
            this.cbOptionsIgnoreMovieFiles.UseVisualStyleBackColor = true;
            // 
            // cbOptionsIgnoreImageFiles
            // 
            this.cbOptionsIgnoreImageFiles.AutoSize = true;
            this.cbOptionsIgnoreImageFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsIgnoreImageFiles.Location = new System.Drawing.Point(7, 76);
            this.cbOptionsIgnoreImageFiles.Name = "cbOptionsIgnoreImageFiles";
            this.cbOptionsIgnoreImageFiles.Size = new System.Drawing.Size(392, 21);
            this.cbOptionsIgnoreImageFiles.TabIndex = 8;
            this.cbOptionsIgnoreImageFiles.Text = "Ignore URLs Found In Image Files (increases search time)";
            this.cbOptionsIgnoreImageFiles.UseVisualStyleBackColor = true;
            // 
            // cbOptionsIgnoreLocalIPAddresses
            // 
            this.cbOptionsIgnoreLocalIPAddresses.AutoSize = true;
            this.cbOptionsIgnoreLocalIPAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsIgnoreLocalIPAddresses.Location = new System.Drawing.Point(7, 49);
            this.cbOptionsIgnoreLocalIPAddresses.Name = "cbOptionsIgnoreLocalIPAddresses";
            this.cbOptionsIgnoreLocalIPAddresses.Size = new System.Drawing.Size(192, 21);
            this.cbOptionsIgnoreLocalIPAddresses.TabIndex = 7;
            this.cbOptionsIgnoreLocalIPAddresses.Text = "Ignore Local IP Addresses";
            this.cbOptionsIgnoreLocalIPAddresses.UseVisualStyleBackColor = true;
            // 
            // cbOptionsSearchEngines
            // 
            this.cbOptionsSearchEngines.AutoSize = true;
            this.cbOptionsSearchEngines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOptionsSearchEngines.Location = new System.Drawing.Point(7, 22);
            this.cbOptionsSearchEngines.Name = "cbOptionsSearchEngines";
            this.cbOptionsSearchEngines.Size = new System.Drawing.Size(203, 21);
            this.cbOptionsSearchEngines.TabIndex = 6;
            this.cbOptionsSearchEngines.Text = "Ignore Search Engine URLs";
            this.cbOptionsSearchEngines.UseVisualStyleBackColor = true;
            // 
            // ilOptions
            // 
            this.ilOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOptions.ImageStream")));
            this.ilOptions.TransparentColor = System.Drawing.Color.Transparent;
            this.ilOptions.Images.SetKeyName(0, "icon-16x16-no border.png");
            this.ilOptions.Images.SetKeyName(1, "ffbt.png");
            this.ilOptions.Images.SetKeyName(2, "link-url.png");
            // 
            // fmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 485);
            this.Controls.Add(this.tcOptions);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.splitter1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor Options";
            this.Load += new System.EventHandler(this.fmOptions_Load);
            this.Shown += new System.EventHandler(this.fmOptions_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fmOptions_HelpRequested);
            this.pnlButtons.ResumeLayout(false);
            this.tcOptions.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.gbUpdates.ResumeLayout(false);
            this.gbUpdates.PerformLayout();
            this.tpFFBT.ResumeLayout(false);
            this.tpFFBT.PerformLayout();
            this.gbLongWaitWarning.ResumeLayout(false);
            this.gbLongWaitWarning.PerformLayout();
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.gbImages.ResumeLayout(false);
            this.gbImages.PerformLayout();
            this.gbExecutable.ResumeLayout(false);
            this.gbExecutable.PerformLayout();
            this.tpURL.ResumeLayout(false);
            this.tpURL.PerformLayout();
            this.gbURLLongWait.ResumeLayout(false);
            this.gbURLLongWait.PerformLayout();
            this.gbURL.ResumeLayout(false);
            this.gbURL.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
