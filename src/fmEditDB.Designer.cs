namespace EvleTor
{
    partial class fmEditDB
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmEditDB));
            this.dgvDB = new System.Windows.Forms.DataGridView();
            this.KeyWords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarningLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.pnlDivider = new System.Windows.Forms.Panel();
            this.btnEditClose = new System.Windows.Forms.Button();
            this.btnDBDelete = new System.Windows.Forms.Button();
            this.btnDBEdit = new System.Windows.Forms.Button();
            this.btnDBAdd = new System.Windows.Forms.Button();
            this.lblDBEntryCount = new System.Windows.Forms.Label();
            this.pnlDBEntries = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.pnlDBEntries.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDB
            // 
            this.dgvDB.AllowUserToAddRows = false;
            this.dgvDB.AllowUserToDeleteRows = false;
            this.dgvDB.AllowUserToResizeColumns = false;
            this.dgvDB.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDB.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KeyWords,
            this.WarningLevel});
            this.dgvDB.Location = new System.Drawing.Point(0, 0);
            this.dgvDB.Name = "dgvDB";
            this.dgvDB.RowHeadersVisible = false;
            this.dgvDB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDB.ShowCellErrors = false;
            this.dgvDB.ShowCellToolTips = false;
            this.dgvDB.ShowEditingIcon = false;
            this.dgvDB.ShowRowErrors = false;
            this.dgvDB.Size = new System.Drawing.Size(451, 547);
            this.dgvDB.TabIndex = 0;
            this.dgvDB.SelectionChanged += new System.EventHandler(this.dgvDB_SelectionChanged);
            // 
            // KeyWords
            // 
            this.KeyWords.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.KeyWords.DataPropertyName = "Word";
            this.KeyWords.HeaderText = "Key Words (max 40 characters)";
            this.KeyWords.MaxInputLength = 40;
            this.KeyWords.Name = "KeyWords";
            this.KeyWords.ReadOnly = true;
            this.KeyWords.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.KeyWords.Width = 302;
            // 
            // WarningLevel
            // 
            this.WarningLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.WarningLevel.DataPropertyName = "Level";
            this.WarningLevel.HeaderText = "Warning Level (1 or 2)";
            this.WarningLevel.MaxInputLength = 1;
            this.WarningLevel.Name = "WarningLevel";
            this.WarningLevel.ReadOnly = true;
            this.WarningLevel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.WarningLevel.Width = 145;
            // 
            // pnlControls
            // 
            this.pnlControls.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.pnlDivider);
            this.pnlControls.Controls.Add(this.btnEditClose);
            this.pnlControls.Controls.Add(this.btnDBDelete);
            this.pnlControls.Controls.Add(this.btnDBEdit);
            this.pnlControls.Controls.Add(this.btnDBAdd);
            this.pnlControls.Location = new System.Drawing.Point(455, 184);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(97, 155);
            this.pnlControls.TabIndex = 19;
            // 
            // pnlDivider
            // 
            this.pnlDivider.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDivider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDivider.Location = new System.Drawing.Point(9, 107);
            this.pnlDivider.Name = "pnlDivider";
            this.pnlDivider.Size = new System.Drawing.Size(75, 4);
            this.pnlDivider.TabIndex = 20;
            // 
            // btnEditClose
            // 
            this.btnEditClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditClose.Image = ((System.Drawing.Image)(resources.GetObject("btnEditClose.Image")));
            this.btnEditClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditClose.Location = new System.Drawing.Point(9, 123);
            this.btnEditClose.Name = "btnEditClose";
            this.btnEditClose.Size = new System.Drawing.Size(75, 25);
            this.btnEditClose.TabIndex = 3;
            this.btnEditClose.Text = "   Close";
            this.btnEditClose.UseVisualStyleBackColor = true;
            this.btnEditClose.Click += new System.EventHandler(this.btnEditClose_Click);
            // 
            // btnDBDelete
            // 
            this.btnDBDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDBDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDBDelete.Image")));
            this.btnDBDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBDelete.Location = new System.Drawing.Point(9, 67);
            this.btnDBDelete.Name = "btnDBDelete";
            this.btnDBDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDBDelete.TabIndex = 2;
            this.btnDBDelete.Text = "Delete";
            this.btnDBDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDBDelete.UseVisualStyleBackColor = true;
            this.btnDBDelete.Click += new System.EventHandler(this.btnDBDelete_Click);
            // 
            // btnDBEdit
            // 
            this.btnDBEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDBEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnDBEdit.Image")));
            this.btnDBEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBEdit.Location = new System.Drawing.Point(9, 36);
            this.btnDBEdit.Name = "btnDBEdit";
            this.btnDBEdit.Size = new System.Drawing.Size(75, 25);
            this.btnDBEdit.TabIndex = 1;
            this.btnDBEdit.Text = " Edit";
            this.btnDBEdit.UseVisualStyleBackColor = true;
            this.btnDBEdit.Click += new System.EventHandler(this.btnDBEdit_Click);
            // 
            // btnDBAdd
            // 
            this.btnDBAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDBAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnDBAdd.Image")));
            this.btnDBAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBAdd.Location = new System.Drawing.Point(9, 5);
            this.btnDBAdd.Name = "btnDBAdd";
            this.btnDBAdd.Size = new System.Drawing.Size(75, 25);
            this.btnDBAdd.TabIndex = 0;
            this.btnDBAdd.Text = " Add";
            this.btnDBAdd.UseVisualStyleBackColor = true;
            this.btnDBAdd.Click += new System.EventHandler(this.btnDBAdd_Click);
            // 
            // lblDBEntryCount
            // 
            this.lblDBEntryCount.AutoSize = true;
            this.lblDBEntryCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDBEntryCount.Location = new System.Drawing.Point(2, 5);
            this.lblDBEntryCount.Name = "lblDBEntryCount";
            this.lblDBEntryCount.Size = new System.Drawing.Size(35, 13);
            this.lblDBEntryCount.TabIndex = 20;
            this.lblDBEntryCount.Text = "label1";
            // 
            // pnlDBEntries
            // 
            this.pnlDBEntries.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlDBEntries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDBEntries.Controls.Add(this.lblDBEntryCount);
            this.pnlDBEntries.Location = new System.Drawing.Point(455, 144);
            this.pnlDBEntries.Name = "pnlDBEntries";
            this.pnlDBEntries.Size = new System.Drawing.Size(97, 25);
            this.pnlDBEntries.TabIndex = 21;
            // 
            // fmEditDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(555, 547);
            this.Controls.Add(this.pnlDBEntries);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.dgvDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmEditDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Key Words Or Phrases Edit Screen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmEditDB_FormClosing);
            this.Load += new System.EventHandler(this.fmEditDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.pnlDBEntries.ResumeLayout(false);
            this.pnlDBEntries.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDB;
        private System.Windows.Forms.Panel pnlControls;
        private System.Windows.Forms.Button btnDBDelete;
        private System.Windows.Forms.Button btnDBEdit;
        private System.Windows.Forms.Button btnDBAdd;
        private System.Windows.Forms.Panel pnlDivider;
        private System.Windows.Forms.Button btnEditClose;
        private System.Windows.Forms.Label lblDBEntryCount;
        private System.Windows.Forms.Panel pnlDBEntries;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarningLevel;


    }
}
