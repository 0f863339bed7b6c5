namespace EvleTor
{
    partial class fmFindFileByTypeSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmFindFileByTypeSelection));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClearAllCategories = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnSearchForFiles = new System.Windows.Forms.Button();
            this.btnCancelFFBT = new System.Windows.Forms.Button();
            this.cbFFBTSubDirs = new System.Windows.Forms.CheckBox();
            this.tbFFBTFiles = new System.Windows.Forms.TextBox();
            this.btnFFBTFolder = new System.Windows.Forms.Button();
            this.tbFFBTFolder = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.fbdFindFileByType = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeader2 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblSearchPattern = new System.Windows.Forms.Label();
            this.helpProviderFFBTSelection = new System.Windows.Forms.HelpProvider();
            this.pnlCategories = new System.Windows.Forms.Panel();
            this.btnSelectAllOther = new System.Windows.Forms.Button();
            this.btnClearAllOther = new System.Windows.Forms.Button();
            this.lblCategoriesOther = new System.Windows.Forms.Label();
            this.clbOther = new System.Windows.Forms.CheckedListBox();
            this.btnSelectAllCompress = new System.Windows.Forms.Button();
            this.btnClearAllCompress = new System.Windows.Forms.Button();
            this.btnSelectAllMovies = new System.Windows.Forms.Button();
            this.btnClearAllMovies = new System.Windows.Forms.Button();
            this.btnSelectAllEncrypt = new System.Windows.Forms.Button();
            this.btnClearAllEncrypt = new System.Windows.Forms.Button();
            this.btnSelectAllExe = new System.Windows.Forms.Button();
            this.btnClearAllExe = new System.Windows.Forms.Button();
            this.btnSelectAllImages = new System.Windows.Forms.Button();
            this.btnClearAllImages = new System.Windows.Forms.Button();
            this.lblCategoriesCompression = new System.Windows.Forms.Label();
            this.clbCompression = new System.Windows.Forms.CheckedListBox();
            this.lblCategoriesEncryption = new System.Windows.Forms.Label();
            this.clbEncryption = new System.Windows.Forms.CheckedListBox();
            this.lblCategoriesMovies = new System.Windows.Forms.Label();
            this.clbMovies = new System.Windows.Forms.CheckedListBox();
            this.lblCategoriesImages = new System.Windows.Forms.Label();
            this.clbImages = new System.Windows.Forms.CheckedListBox();
            this.lblCategoriesExecutable = new System.Windows.Forms.Label();
            this.clbExecutable = new System.Windows.Forms.CheckedListBox();
            this.lblCategories = new System.Windows.Forms.Label();
            this.pnlCategoriesHeader = new System.Windows.Forms.Panel();
            this.cbSearchByType = new System.Windows.Forms.CheckBox();
            this.cbSearchByExt = new System.Windows.Forms.CheckBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.ttClearAll = new System.Windows.Forms.ToolTip(this.components);
            this.ttSelectAll = new System.Windows.Forms.ToolTip(this.components);
            this.pnlButtons.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlCategories.SuspendLayout();
            this.pnlCategoriesHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlButtons.Controls.Add(this.btnClearAllCategories);
            this.pnlButtons.Controls.Add(this.btnHelp);
            this.pnlButtons.Controls.Add(this.btnOptions);
            this.pnlButtons.Controls.Add(this.btnSearchForFiles);
            this.pnlButtons.Controls.Add(this.btnCancelFFBT);
            this.pnlButtons.Location = new System.Drawing.Point(0, 504);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(783, 56);
            this.pnlButtons.TabIndex = 31;
            this.pnlButtons.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllCategories
            // 
            this.btnClearAllCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearAllCategories.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllCategories.Image")));
            this.btnClearAllCategories.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllCategories.Location = new System.Drawing.Point(208, 6);
            this.btnClearAllCategories.Name = "btnClearAllCategories";
            this.btnClearAllCategories.Size = new System.Drawing.Size(179, 42);
            this.btnClearAllCategories.TabIndex = 8;
            this.btnClearAllCategories.Text = "Clear All Categories";
            this.btnClearAllCategories.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearAllCategories.UseVisualStyleBackColor = true;
            this.btnClearAllCategories.Click += new System.EventHandler(this.btnClearAllCategories_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(559, 6);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(85, 42);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = "Help";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOptions.Location = new System.Drawing.Point(422, 6);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(103, 42);
            this.btnOptions.TabIndex = 9;
            this.btnOptions.Text = "Options";
            this.btnOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnSearchForFiles
            // 
            this.btnSearchForFiles.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSearchForFiles.Enabled = false;
            this.btnSearchForFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchForFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchForFiles.Image")));
            this.btnSearchForFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchForFiles.Location = new System.Drawing.Point(18, 7);
            this.btnSearchForFiles.Name = "btnSearchForFiles";
            this.btnSearchForFiles.Size = new System.Drawing.Size(157, 42);
            this.btnSearchForFiles.TabIndex = 7;
            this.btnSearchForFiles.Text = "Search For Files";
            this.btnSearchForFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchForFiles.UseVisualStyleBackColor = true;
            this.btnSearchForFiles.Click += new System.EventHandler(this.btnSearchForFiles_Click);
            this.btnSearchForFiles.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnCancelFFBT
            // 
            this.btnCancelFFBT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelFFBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelFFBT.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelFFBT.Image")));
            this.btnCancelFFBT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelFFBT.Location = new System.Drawing.Point(678, 6);
            this.btnCancelFFBT.Name = "btnCancelFFBT";
            this.btnCancelFFBT.Size = new System.Drawing.Size(85, 42);
            this.btnCancelFFBT.TabIndex = 11;
            this.btnCancelFFBT.Text = "Close";
            this.btnCancelFFBT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelFFBT.UseVisualStyleBackColor = true;
            this.btnCancelFFBT.Click += new System.EventHandler(this.btnCancelFFBT_Click);
            this.btnCancelFFBT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // cbFFBTSubDirs
            // 
            this.cbFFBTSubDirs.AutoSize = true;
            this.cbFFBTSubDirs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFFBTSubDirs.Location = new System.Drawing.Point(319, 115);
            this.cbFFBTSubDirs.Name = "cbFFBTSubDirs";
            this.cbFFBTSubDirs.Size = new System.Drawing.Size(170, 24);
            this.cbFFBTSubDirs.TabIndex = 28;
            this.cbFFBTSubDirs.Text = "Include Sub Folders";
            this.cbFFBTSubDirs.UseVisualStyleBackColor = true;
            this.cbFFBTSubDirs.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // tbFFBTFiles
            // 
            this.tbFFBTFiles.BackColor = System.Drawing.SystemColors.Window;
            this.tbFFBTFiles.Location = new System.Drawing.Point(152, 116);
            this.tbFFBTFiles.Name = "tbFFBTFiles";
            this.tbFFBTFiles.ShortcutsEnabled = false;
            this.tbFFBTFiles.Size = new System.Drawing.Size(152, 20);
            this.tbFFBTFiles.TabIndex = 27;
            this.tbFFBTFiles.WordWrap = false;
            this.tbFFBTFiles.TextChanged += new System.EventHandler(this.tbFFBTFiles_TextChanged);
            this.tbFFBTFiles.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnFFBTFolder
            // 
            this.btnFFBTFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFFBTFolder.Location = new System.Drawing.Point(741, 81);
            this.btnFFBTFolder.Name = "btnFFBTFolder";
            this.btnFFBTFolder.Size = new System.Drawing.Size(35, 22);
            this.btnFFBTFolder.TabIndex = 26;
            this.btnFFBTFolder.Text = "•••";
            this.btnFFBTFolder.UseVisualStyleBackColor = true;
            this.btnFFBTFolder.Click += new System.EventHandler(this.btnFFBTFolder_Click);
            this.btnFFBTFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // tbFFBTFolder
            // 
            this.tbFFBTFolder.BackColor = System.Drawing.SystemColors.Window;
            this.tbFFBTFolder.Location = new System.Drawing.Point(151, 82);
            this.tbFFBTFolder.Name = "tbFFBTFolder";
            this.tbFFBTFolder.ReadOnly = true;
            this.tbFFBTFolder.ShortcutsEnabled = false;
            this.tbFFBTFolder.Size = new System.Drawing.Size(590, 20);
            this.tbFFBTFolder.TabIndex = 25;
            this.tbFFBTFolder.WordWrap = false;
            this.tbFFBTFolder.Click += new System.EventHandler(this.tbFFBTFolder_Click);
            this.tbFFBTFolder.TextChanged += new System.EventHandler(this.tbFFBTFolder_TextChanged);
            this.tbFFBTFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolder.Location = new System.Drawing.Point(3, 82);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(113, 20);
            this.lblFolder.TabIndex = 32;
            this.lblFolder.Text = "Search Folder:";
            // 
            // fbdFindFileByType
            // 
            this.fbdFindFileByType.ShowNewFolderButton = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblHeader2);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Location = new System.Drawing.Point(1, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(782, 73);
            this.pnlHeader.TabIndex = 34;
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Location = new System.Drawing.Point(52, 36);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(682, 24);
            this.lblHeader2.TabIndex = 5;
            this.lblHeader2.Text = "This allows files to be identified by their content regardless of actual file extension";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(291, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(191, 26);
            this.lblHeader.TabIndex = 4;
            this.lblHeader.Text = "Find Files By Type";
            // 
            // lblSearchPattern
            // 
            this.lblSearchPattern.AutoSize = true;
            this.lblSearchPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchPattern.Location = new System.Drawing.Point(3, 116);
            this.lblSearchPattern.Name = "lblSearchPattern";
            this.lblSearchPattern.Size = new System.Drawing.Size(149, 20);
            this.lblSearchPattern.TabIndex = 33;
            this.lblSearchPattern.Text = "File Search Pattern:";
            // 
            // helpProviderFFBTSelection
            // 
            this.helpProviderFFBTSelection.HelpNamespace = "";
            // 
            // pnlCategories
            // 
            this.pnlCategories.BackColor = System.Drawing.Color.White;
            this.pnlCategories.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCategories.Controls.Add(this.btnSelectAllOther);
            this.pnlCategories.Controls.Add(this.btnClearAllOther);
            this.pnlCategories.Controls.Add(this.lblCategoriesOther);
            this.pnlCategories.Controls.Add(this.clbOther);
            this.pnlCategories.Controls.Add(this.btnSelectAllCompress);
            this.pnlCategories.Controls.Add(this.btnClearAllCompress);
            this.pnlCategories.Controls.Add(this.btnSelectAllMovies);
            this.pnlCategories.Controls.Add(this.btnClearAllMovies);
            this.pnlCategories.Controls.Add(this.btnSelectAllEncrypt);
            this.pnlCategories.Controls.Add(this.btnClearAllEncrypt);
            this.pnlCategories.Controls.Add(this.btnSelectAllExe);
            this.pnlCategories.Controls.Add(this.btnClearAllExe);
            this.pnlCategories.Controls.Add(this.btnSelectAllImages);
            this.pnlCategories.Controls.Add(this.btnClearAllImages);
            this.pnlCategories.Controls.Add(this.lblCategoriesCompression);
            this.pnlCategories.Controls.Add(this.clbCompression);
            this.pnlCategories.Controls.Add(this.lblCategoriesEncryption);
            this.pnlCategories.Controls.Add(this.clbEncryption);
            this.pnlCategories.Controls.Add(this.lblCategoriesMovies);
            this.pnlCategories.Controls.Add(this.clbMovies);
            this.pnlCategories.Controls.Add(this.lblCategoriesImages);
            this.pnlCategories.Controls.Add(this.clbImages);
            this.pnlCategories.Controls.Add(this.lblCategoriesExecutable);
            this.pnlCategories.Controls.Add(this.clbExecutable);
            this.pnlCategories.Location = new System.Drawing.Point(1, 224);
            this.pnlCategories.Name = "pnlCategories";
            this.pnlCategories.Size = new System.Drawing.Size(783, 282);
            this.pnlCategories.TabIndex = 42;
            this.pnlCategories.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnSelectAllOther
            // 
            this.btnSelectAllOther.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllOther.Image")));
            this.btnSelectAllOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAllOther.Location = new System.Drawing.Point(685, 119);
            this.btnSelectAllOther.Name = "btnSelectAllOther";
            this.btnSelectAllOther.Size = new System.Drawing.Size(43, 20);
            this.btnSelectAllOther.TabIndex = 32;
            this.btnSelectAllOther.Text = "All";
            this.btnSelectAllOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttSelectAll.SetToolTip(this.btnSelectAllOther, "Select All Options In This Category");
            this.btnSelectAllOther.UseVisualStyleBackColor = true;
            this.btnSelectAllOther.Click += new System.EventHandler(this.btnSelectAllOther_Click);
            this.btnSelectAllOther.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllOther
            // 
            this.btnClearAllOther.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllOther.Image")));
            this.btnClearAllOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllOther.Location = new System.Drawing.Point(634, 119);
            this.btnClearAllOther.Name = "btnClearAllOther";
            this.btnClearAllOther.Size = new System.Drawing.Size(43, 20);
            this.btnClearAllOther.TabIndex = 31;
            this.btnClearAllOther.Text = "All";
            this.btnClearAllOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttClearAll.SetToolTip(this.btnClearAllOther, "Clear All Options In This Category");
            this.btnClearAllOther.UseVisualStyleBackColor = true;
            this.btnClearAllOther.Click += new System.EventHandler(this.btnClearAllOther_Click);
            this.btnClearAllOther.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategoriesOther
            // 
            this.lblCategoriesOther.AutoSize = true;
            this.lblCategoriesOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoriesOther.Location = new System.Drawing.Point(654, 3);
            this.lblCategoriesOther.Name = "lblCategoriesOther";
            this.lblCategoriesOther.Size = new System.Drawing.Size(49, 17);
            this.lblCategoriesOther.TabIndex = 30;
            this.lblCategoriesOther.Text = "Other";
            // 
            // clbOther
            // 
            this.clbOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
            this.clbOther.CheckOnClick = true;
            this.clbOther.FormattingEnabled = true;
            this.clbOther.Items.AddRange(new object[] {
            "Adobe (PDF, FDF, AI)",
            "Microsoft Access (ACCDB, MDB)",
            "Microsoft Excel (XLSX, XLS)",
            "Microsoft PowerPoint (PPTX, PPT)",
            "Microsoft Publisher (PUB)",
            "Microsoft Word (DOCX, DOC, ASD)"});
            this.clbOther.Location = new System.Drawing.Point(585, 23);
            this.clbOther.Name = "clbOther";
            this.clbOther.Size = new System.Drawing.Size(192, 94);
            this.clbOther.Sorted = true;
            this.clbOther.TabIndex = 29;
            this.clbOther.ThreeDCheckBoxes = true;
            this.clbOther.SelectedIndexChanged += new System.EventHandler(this.clbOther_SelectedIndexChanged);
            this.clbOther.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnSelectAllCompress
            // 
            this.btnSelectAllCompress.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllCompress.Image")));
            this.btnSelectAllCompress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAllCompress.Location = new System.Drawing.Point(496, 194);
            this.btnSelectAllCompress.Name = "btnSelectAllCompress";
            this.btnSelectAllCompress.Size = new System.Drawing.Size(43, 20);
            this.btnSelectAllCompress.TabIndex = 28;
            this.btnSelectAllCompress.Text = "All";
            this.btnSelectAllCompress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttSelectAll.SetToolTip(this.btnSelectAllCompress, "Select All Options In This Category");
            this.btnSelectAllCompress.UseVisualStyleBackColor = true;
            this.btnSelectAllCompress.Click += new System.EventHandler(this.btnSelectAllCompress_Click);
            this.btnSelectAllCompress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllCompress
            // 
            this.btnClearAllCompress.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllCompress.Image")));
            this.btnClearAllCompress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllCompress.Location = new System.Drawing.Point(445, 194);
            this.btnClearAllCompress.Name = "btnClearAllCompress";
            this.btnClearAllCompress.Size = new System.Drawing.Size(43, 20);
            this.btnClearAllCompress.TabIndex = 27;
            this.btnClearAllCompress.Text = "All";
            this.btnClearAllCompress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttClearAll.SetToolTip(this.btnClearAllCompress, "Clear All Options In This Category");
            this.btnClearAllCompress.UseVisualStyleBackColor = true;
            this.btnClearAllCompress.Click += new System.EventHandler(this.btnClearAllCompress_Click);
            this.btnClearAllCompress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnSelectAllMovies
            // 
            this.btnSelectAllMovies.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllMovies.Image")));
            this.btnSelectAllMovies.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAllMovies.Location = new System.Drawing.Point(355, 194);
            this.btnSelectAllMovies.Name = "btnSelectAllMovies";
            this.btnSelectAllMovies.Size = new System.Drawing.Size(43, 20);
            this.btnSelectAllMovies.TabIndex = 26;
            this.btnSelectAllMovies.Text = "All";
            this.btnSelectAllMovies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttSelectAll.SetToolTip(this.btnSelectAllMovies, "Select All Options In This Category");
            this.btnSelectAllMovies.UseVisualStyleBackColor = true;
            this.btnSelectAllMovies.Click += new System.EventHandler(this.btnSelectAllMovies_Click);
            this.btnSelectAllMovies.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllMovies
            // 
            this.btnClearAllMovies.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllMovies.Image")));
            this.btnClearAllMovies.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllMovies.Location = new System.Drawing.Point(304, 194);
            this.btnClearAllMovies.Name = "btnClearAllMovies";
            this.btnClearAllMovies.Size = new System.Drawing.Size(43, 20);
            this.btnClearAllMovies.TabIndex = 25;
            this.btnClearAllMovies.Text = "All";
            this.btnClearAllMovies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttClearAll.SetToolTip(this.btnClearAllMovies, "Clear All Options In This Category");
            this.btnClearAllMovies.UseVisualStyleBackColor = true;
            this.btnClearAllMovies.Click += new System.EventHandler(this.btnClearAllMovies_Click);
            this.btnClearAllMovies.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnSelectAllEncrypt
            // 
            this.btnSelectAllEncrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllEncrypt.Image")));
            this.btnSelectAllEncrypt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAllEncrypt.Location = new System.Drawing.Point(110, 248);
            this.btnSelectAllEncrypt.Name = "btnSelectAllEncrypt";
            this.btnSelectAllEncrypt.Size = new System.Drawing.Size(43, 20);
            this.btnSelectAllEncrypt.TabIndex = 24;
            this.btnSelectAllEncrypt.Text = "All";
            this.btnSelectAllEncrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttSelectAll.SetToolTip(this.btnSelectAllEncrypt, "Select All Options In This Category");
            this.btnSelectAllEncrypt.UseVisualStyleBackColor = true;
            this.btnSelectAllEncrypt.Click += new System.EventHandler(this.btnSelectAllEncrypt_Click);
            this.btnSelectAllEncrypt.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllEncrypt
            // 
            this.btnClearAllEncrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllEncrypt.Image")));
            this.btnClearAllEncrypt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllEncrypt.Location = new System.Drawing.Point(59, 248);
            this.btnClearAllEncrypt.Name = "btnClearAllEncrypt";
            this.btnClearAllEncrypt.Size = new System.Drawing.Size(43, 20);
            this.btnClearAllEncrypt.TabIndex = 23;
            this.btnClearAllEncrypt.Text = "All";
            this.btnClearAllEncrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttClearAll.SetToolTip(this.btnClearAllEncrypt, "Clear All Options In This Category");
            this.btnClearAllEncrypt.UseVisualStyleBackColor = true;
            this.btnClearAllEncrypt.Click += new System.EventHandler(this.btnClearAllEncrypt_Click);
            this.btnClearAllEncrypt.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnSelectAllExe
            // 
            this.btnSelectAllExe.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllExe.Image")));
            this.btnSelectAllExe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAllExe.Location = new System.Drawing.Point(110, 75);
            this.btnSelectAllExe.Name = "btnSelectAllExe";
            this.btnSelectAllExe.Size = new System.Drawing.Size(43, 20);
            this.btnSelectAllExe.TabIndex = 22;
            this.btnSelectAllExe.Text = "All";
            this.btnSelectAllExe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttSelectAll.SetToolTip(this.btnSelectAllExe, "Select All Options In This Category");
            this.btnSelectAllExe.UseVisualStyleBackColor = true;
            this.btnSelectAllExe.Click += new System.EventHandler(this.btnSelectAllExe_Click);
            this.btnSelectAllExe.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllExe
            // 
            this.btnClearAllExe.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllExe.Image")));
            this.btnClearAllExe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllExe.Location = new System.Drawing.Point(59, 75);
            this.btnClearAllExe.Name = "btnClearAllExe";
            this.btnClearAllExe.Size = new System.Drawing.Size(43, 20);
            this.btnClearAllExe.TabIndex = 21;
            this.btnClearAllExe.Text = "All";
            this.btnClearAllExe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttClearAll.SetToolTip(this.btnClearAllExe, "Clear All Options In This Category");
            this.btnClearAllExe.UseVisualStyleBackColor = true;
            this.btnClearAllExe.Click += new System.EventHandler(this.btnClearAllExe_Click);
            this.btnClearAllExe.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnSelectAllImages
            // 
            this.btnSelectAllImages.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllImages.Image")));
            this.btnSelectAllImages.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAllImages.Location = new System.Drawing.Point(258, 254);
            this.btnSelectAllImages.Name = "btnSelectAllImages";
            this.btnSelectAllImages.Size = new System.Drawing.Size(43, 20);
            this.btnSelectAllImages.TabIndex = 20;
            this.btnSelectAllImages.Text = "All";
            this.btnSelectAllImages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttSelectAll.SetToolTip(this.btnSelectAllImages, "Select All Options In This Category");
            this.btnSelectAllImages.UseVisualStyleBackColor = true;
            this.btnSelectAllImages.Click += new System.EventHandler(this.btnSelectAllImages_Click);
            this.btnSelectAllImages.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // btnClearAllImages
            // 
            this.btnClearAllImages.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAllImages.Image")));
            this.btnClearAllImages.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllImages.Location = new System.Drawing.Point(207, 254);
            this.btnClearAllImages.Name = "btnClearAllImages";
            this.btnClearAllImages.Size = new System.Drawing.Size(43, 20);
            this.btnClearAllImages.TabIndex = 5;
            this.btnClearAllImages.Text = "All";
            this.btnClearAllImages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttClearAll.SetToolTip(this.btnClearAllImages, "Clear All Options In This Category");
            this.btnClearAllImages.UseVisualStyleBackColor = true;
            this.btnClearAllImages.Click += new System.EventHandler(this.btnClearAllImages_Click);
            this.btnClearAllImages.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategoriesCompression
            // 
            this.lblCategoriesCompression.AutoSize = true;
            this.lblCategoriesCompression.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoriesCompression.Location = new System.Drawing.Point(446, 3);
            this.lblCategoriesCompression.Name = "lblCategoriesCompression";
            this.lblCategoriesCompression.Size = new System.Drawing.Size(101, 17);
            this.lblCategoriesCompression.TabIndex = 19;
            this.lblCategoriesCompression.Text = "Compression";
            // 
            // clbCompression
            // 
            this.clbCompression.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.clbCompression.CheckOnClick = true;
            this.clbCompression.FormattingEnabled = true;
            this.clbCompression.Items.AddRange(new object[] {
            "7-Zip (7z)",
            "BZH (BZ2, TAR.BZ2, TB)",
            "Gzip (GZ, TGZ, TAR.GZ)",
            "PKLite (ZIP)",
            "PKSFX (ZIP)",
            "PKZip Empty Archive (ZIP)",
            "PKZip Multivolume Archive (ZIP)",
            "PKZip, WinZip, Jar (ZIP[X], JAR)",
            "TAR.Z Using LZH (TAR.Z)",
            "TAR.Z Using LZW (TAR.Z)",
            "ZLock Pro (ZIP)"});
            this.clbCompression.Location = new System.Drawing.Point(402, 23);
            this.clbCompression.Name = "clbCompression";
            this.clbCompression.Size = new System.Drawing.Size(179, 169);
            this.clbCompression.Sorted = true;
            this.clbCompression.TabIndex = 18;
            this.clbCompression.ThreeDCheckBoxes = true;
            this.clbCompression.SelectedIndexChanged += new System.EventHandler(this.clbCompression_SelectedIndexChanged);
            this.clbCompression.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategoriesEncryption
            // 
            this.lblCategoriesEncryption.AutoSize = true;
            this.lblCategoriesEncryption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoriesEncryption.Location = new System.Drawing.Point(57, 102);
            this.lblCategoriesEncryption.Name = "lblCategoriesEncryption";
            this.lblCategoriesEncryption.Size = new System.Drawing.Size(85, 17);
            this.lblCategoriesEncryption.TabIndex = 17;
            this.lblCategoriesEncryption.Text = "Encryption";
            // 
            // clbEncryption
            // 
            this.clbEncryption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
            this.clbEncryption.CheckOnClick = true;
            this.clbEncryption.FormattingEnabled = true;
            this.clbEncryption.Items.AddRange(new object[] {
            "1Password 4 Cloud Keychain",
            "AxCrypt (AXX)",
            "Encrypt Files (ENC)",
            "Encrypt4Free (AEP)",
            "MEO Encryption Software (MEO)",
            "Puffer (PUF)",
            "Secure IT",
            "Secure IT-Self Decrypting"});
            this.clbEncryption.Location = new System.Drawing.Point(3, 122);
            this.clbEncryption.Name = "clbEncryption";
            this.clbEncryption.Size = new System.Drawing.Size(198, 124);
            this.clbEncryption.Sorted = true;
            this.clbEncryption.TabIndex = 16;
            this.clbEncryption.ThreeDCheckBoxes = true;
            this.clbEncryption.SelectedIndexChanged += new System.EventHandler(this.clbEncryption_SelectedIndexChanged);
            this.clbEncryption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategoriesMovies
            // 
            this.lblCategoriesMovies.AutoSize = true;
            this.lblCategoriesMovies.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoriesMovies.Location = new System.Drawing.Point(328, 3);
            this.lblCategoriesMovies.Name = "lblCategoriesMovies";
            this.lblCategoriesMovies.Size = new System.Drawing.Size(58, 17);
            this.lblCategoriesMovies.TabIndex = 15;
            this.lblCategoriesMovies.Text = "Movies";
            // 
            // clbMovies
            // 
            this.clbMovies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
            this.clbMovies.CheckOnClick = true;
            this.clbMovies.FormattingEnabled = true;
            this.clbMovies.Items.AddRange(new object[] {
            "ASF",
            "AVI",
            "FLV",
            "M4V",
            "MOV",
            "MP4",
            "MPEG, MPG",
            "REC",
            "RM",
            "SWF",
            "WMV"});
            this.clbMovies.Location = new System.Drawing.Point(304, 23);
            this.clbMovies.Name = "clbMovies";
            this.clbMovies.Size = new System.Drawing.Size(94, 169);
            this.clbMovies.Sorted = true;
            this.clbMovies.TabIndex = 14;
            this.clbMovies.ThreeDCheckBoxes = true;
            this.clbMovies.SelectedIndexChanged += new System.EventHandler(this.clbMovies_SelectedIndexChanged);
            this.clbMovies.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategoriesImages
            // 
            this.lblCategoriesImages.AutoSize = true;
            this.lblCategoriesImages.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoriesImages.Location = new System.Drawing.Point(231, 3);
            this.lblCategoriesImages.Name = "lblCategoriesImages";
            this.lblCategoriesImages.Size = new System.Drawing.Size(59, 17);
            this.lblCategoriesImages.TabIndex = 13;
            this.lblCategoriesImages.Text = "Images";
            // 
            // clbImages
            // 
            this.clbImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.clbImages.CheckOnClick = true;
            this.clbImages.FormattingEnabled = true;
            this.clbImages.Items.AddRange(new object[] {
            "BMP, DIB",
            "CUR",
            "GIF",
            "HDR",
            "ICO",
            "JPEG, JPG",
            "PCX",
            "PNG",
            "PSD",
            "PSP",
            "RLE",
            "TGA",
            "TIFF (Intel)",
            "TIFF (Mac)",
            "WEBP"});
            this.clbImages.Location = new System.Drawing.Point(207, 23);
            this.clbImages.Name = "clbImages";
            this.clbImages.Size = new System.Drawing.Size(94, 229);
            this.clbImages.Sorted = true;
            this.clbImages.TabIndex = 12;
            this.clbImages.ThreeDCheckBoxes = true;
            this.clbImages.SelectedIndexChanged += new System.EventHandler(this.clbImages_SelectedIndexChanged);
            this.clbImages.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategoriesExecutable
            // 
            this.lblCategoriesExecutable.AutoSize = true;
            this.lblCategoriesExecutable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoriesExecutable.Location = new System.Drawing.Point(64, 3);
            this.lblCategoriesExecutable.Name = "lblCategoriesExecutable";
            this.lblCategoriesExecutable.Size = new System.Drawing.Size(87, 17);
            this.lblCategoriesExecutable.TabIndex = 11;
            this.lblCategoriesExecutable.Text = "Executable";
            // 
            // clbExecutable
            // 
            this.clbExecutable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
            this.clbExecutable.CheckOnClick = true;
            this.clbExecutable.FormattingEnabled = true;
            this.clbExecutable.Items.AddRange(new object[] {
            "Program (EXE, COM, PIF, SCR, BIN)",
            "Scripts (BAT, CMD, VBS, WS, etc)",
            "Registry File (REG)"});
            this.clbExecutable.Location = new System.Drawing.Point(3, 23);
            this.clbExecutable.Name = "clbExecutable";
            this.clbExecutable.Size = new System.Drawing.Size(198, 49);
            this.clbExecutable.TabIndex = 10;
            this.clbExecutable.ThreeDCheckBoxes = true;
            this.clbExecutable.SelectedIndexChanged += new System.EventHandler(this.clbExecutable_SelectedIndexChanged);
            this.clbExecutable.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblCategories
            // 
            this.lblCategories.AutoSize = true;
            this.lblCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategories.Location = new System.Drawing.Point(268, 11);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(229, 20);
            this.lblCategories.TabIndex = 0;
            this.lblCategories.Text = "Select The Required File Types";
            // 
            // pnlCategoriesHeader
            // 
            this.pnlCategoriesHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCategoriesHeader.Controls.Add(this.lblCategories);
            this.pnlCategoriesHeader.Location = new System.Drawing.Point(0, 179);
            this.pnlCategoriesHeader.Name = "pnlCategoriesHeader";
            this.pnlCategoriesHeader.Size = new System.Drawing.Size(783, 44);
            this.pnlCategoriesHeader.TabIndex = 1;
            // 
            // cbSearchByType
            // 
            this.cbSearchByType.AutoSize = true;
            this.cbSearchByType.Checked = true;
            this.cbSearchByType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSearchByType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSearchByType.Location = new System.Drawing.Point(494, 115);
            this.cbSearchByType.Name = "cbSearchByType";
            this.cbSearchByType.Size = new System.Drawing.Size(139, 24);
            this.cbSearchByType.TabIndex = 43;
            this.cbSearchByType.Text = "Search By Type";
            this.cbSearchByType.UseVisualStyleBackColor = true;
            this.cbSearchByType.CheckedChanged += new System.EventHandler(this.cbSearchByType_CheckedChanged);
            this.cbSearchByType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // cbSearchByExt
            // 
            this.cbSearchByExt.AutoSize = true;
            this.cbSearchByExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSearchByExt.Location = new System.Drawing.Point(638, 115);
            this.cbSearchByExt.Name = "cbSearchByExt";
            this.cbSearchByExt.Size = new System.Drawing.Size(134, 24);
            this.cbSearchByExt.TabIndex = 44;
            this.cbSearchByExt.Text = "Search By Ext*";
            this.cbSearchByExt.UseVisualStyleBackColor = true;
            this.cbSearchByExt.CheckedChanged += new System.EventHandler(this.cbSearchByExt_CheckedChanged);
            this.cbSearchByExt.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlButtons_HelpRequested);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(3, 149);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(764, 15);
            this.lblNote.TabIndex = 45;
            this.lblNote.Text = "* Note: If searching by extension, duplicate extensions will be automatically switched off, as the search will not be based on the file's content.";
            // 
            // fmFindFileByTypeSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.cbSearchByExt);
            this.Controls.Add(this.cbSearchByType);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.cbFFBTSubDirs);
            this.Controls.Add(this.tbFFBTFiles);
            this.Controls.Add(this.btnFFBTFolder);
            this.Controls.Add(this.tbFFBTFolder);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.lblSearchPattern);
            this.Controls.Add(this.pnlCategoriesHeader);
            this.Controls.Add(this.pnlCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmFindFileByTypeSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Find Files By Type Selection";
            this.Load += new System.EventHandler(this.fmFindFileByTypeSelection_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlCategories.ResumeLayout(false);
            this.pnlCategories.PerformLayout();
            this.pnlCategoriesHeader.ResumeLayout(false);
            this.pnlCategoriesHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnSearchForFiles;
        private System.Windows.Forms.Button btnCancelFFBT;
        public System.Windows.Forms.CheckBox cbFFBTSubDirs;
        public System.Windows.Forms.TextBox tbFFBTFiles;
        private System.Windows.Forms.Button btnFFBTFolder;
        public System.Windows.Forms.TextBox tbFFBTFolder;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.FolderBrowserDialog fbdFindFileByType;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSearchPattern;
        private System.Windows.Forms.HelpProvider helpProviderFFBTSelection;
        private System.Windows.Forms.Panel pnlCategories;
        private System.Windows.Forms.Label lblCategories;
        private System.Windows.Forms.Panel pnlCategoriesHeader;
        public System.Windows.Forms.CheckedListBox clbExecutable;
        private System.Windows.Forms.Label lblCategoriesImages;
        public System.Windows.Forms.CheckedListBox clbImages;
        private System.Windows.Forms.Label lblCategoriesExecutable;
        private System.Windows.Forms.Label lblCategoriesCompression;
        public System.Windows.Forms.CheckedListBox clbCompression;
        private System.Windows.Forms.Label lblCategoriesEncryption;
        public System.Windows.Forms.CheckedListBox clbEncryption;
        private System.Windows.Forms.Label lblCategoriesMovies;
        public System.Windows.Forms.CheckedListBox clbMovies;
        private System.Windows.Forms.Button btnClearAllImages;
        private System.Windows.Forms.Button btnSelectAllImages;
        private System.Windows.Forms.Button btnSelectAllCompress;
        private System.Windows.Forms.Button btnClearAllCompress;
        private System.Windows.Forms.Button btnSelectAllMovies;
        private System.Windows.Forms.Button btnClearAllMovies;
        private System.Windows.Forms.Button btnSelectAllEncrypt;
        private System.Windows.Forms.Button btnClearAllEncrypt;
        private System.Windows.Forms.Button btnSelectAllExe;
        private System.Windows.Forms.Button btnClearAllExe;
        private System.Windows.Forms.Button btnSelectAllOther;
        private System.Windows.Forms.Button btnClearAllOther;
        private System.Windows.Forms.Label lblCategoriesOther;
        public System.Windows.Forms.CheckedListBox clbOther;
        private System.Windows.Forms.CheckBox cbSearchByType;
        public System.Windows.Forms.CheckBox cbSearchByExt;
        private System.Windows.Forms.Label lblHeader2;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.ToolTip ttClearAll;
        private System.Windows.Forms.ToolTip ttSelectAll;
        private System.Windows.Forms.Button btnClearAllCategories;
    }
}
