namespace QuaneRio
{
    partial class BackupControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupControl));
            this.tabBackups = new QuaneRio.Controls.CustomTabControl();
            this.tpSearchingBackups = new System.Windows.Forms.TabPage();
            this.lblSearchingBackups = new System.Windows.Forms.Label();
            this.tpViewBackups = new System.Windows.Forms.TabPage();
            this.btnRestoreBackup2 = new QuaneRio.Controls.GlassButton();
            this.btnRemoveBackup = new System.Windows.Forms.Button();
            this.chkDeleteBackupAfterRestore = new System.Windows.Forms.CheckBox();
            this.roundPanel1 = new QuaneRio.Controls.RoundPanel();
            this.lblBackupsInfo = new System.Windows.Forms.Label();
            this.lblBackupsTitle = new QuaneRio.Controls.MultiFontLabel();
            this.lstBackups = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tpRestoringBackups = new System.Windows.Forms.TabPage();
            this.lblRestoringBackups = new System.Windows.Forms.Label();
            this.tabBackups.SuspendLayout();
            this.tpSearchingBackups.SuspendLayout();
            this.tpViewBackups.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.tpRestoringBackups.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBackups
            // 
            this.tabBackups.Controls.Add(this.tpSearchingBackups);
            this.tabBackups.Controls.Add(this.tpViewBackups);
            this.tabBackups.Controls.Add(this.tpRestoringBackups);
            this.tabBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBackups.HeaderVisible = true;
            this.tabBackups.ItemSize = new System.Drawing.Size(1, 1);
            this.tabBackups.Location = new System.Drawing.Point(0, 0);
            this.tabBackups.Margin = new System.Windows.Forms.Padding(0);
            this.tabBackups.Name = "tabBackups";
            this.tabBackups.Padding = new System.Drawing.Point(0, 0);
            this.tabBackups.SelectedIndex = 0;
            this.tabBackups.Size = new System.Drawing.Size(712, 350);
            this.tabBackups.TabIndex = 1;
            // 
            // tpSearchingBackups
            // 
            this.tpSearchingBackups.BackColor = System.Drawing.Color.Transparent;
            this.tpSearchingBackups.Controls.Add(this.lblSearchingBackups);
            this.tpSearchingBackups.Location = new System.Drawing.Point(4, 5);
            this.tpSearchingBackups.Margin = new System.Windows.Forms.Padding(0);
            this.tpSearchingBackups.Name = "tpSearchingBackups";
            this.tpSearchingBackups.Size = new System.Drawing.Size(704, 341);
            this.tpSearchingBackups.TabIndex = 0;
            this.tpSearchingBackups.Text = "Searching Backups";
            this.tpSearchingBackups.UseVisualStyleBackColor = true;
            // 
            // lblSearchingBackups
            // 
            this.lblSearchingBackups.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchingBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearchingBackups.Image = global::QuaneRio.Properties.Resources._343;
            this.lblSearchingBackups.Location = new System.Drawing.Point(0, 0);
            this.lblSearchingBackups.Name = "lblSearchingBackups";
            this.lblSearchingBackups.Size = new System.Drawing.Size(704, 341);
            this.lblSearchingBackups.TabIndex = 0;
            this.lblSearchingBackups.Text = "\r\n\r\n\r\nPlease Wait. Searching for Backups...";
            this.lblSearchingBackups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpViewBackups
            // 
            this.tpViewBackups.BackColor = System.Drawing.Color.Transparent;
            this.tpViewBackups.Controls.Add(this.btnRestoreBackup2);
            this.tpViewBackups.Controls.Add(this.btnRemoveBackup);
            this.tpViewBackups.Controls.Add(this.chkDeleteBackupAfterRestore);
            this.tpViewBackups.Controls.Add(this.roundPanel1);
            this.tpViewBackups.Controls.Add(this.lblBackupsTitle);
            this.tpViewBackups.Controls.Add(this.lstBackups);
            this.tpViewBackups.Location = new System.Drawing.Point(4, 5);
            this.tpViewBackups.Margin = new System.Windows.Forms.Padding(0);
            this.tpViewBackups.Name = "tpViewBackups";
            this.tpViewBackups.Size = new System.Drawing.Size(704, 341);
            this.tpViewBackups.TabIndex = 1;
            this.tpViewBackups.Text = "View Backups";
            this.tpViewBackups.UseVisualStyleBackColor = true;
            // 
            // btnRestoreBackup2
            // 
            this.btnRestoreBackup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreBackup2.Location = new System.Drawing.Point(270, 230);
            this.btnRestoreBackup2.Name = "btnRestoreBackup2";
            this.btnRestoreBackup2.Size = new System.Drawing.Size(157, 29);
            this.btnRestoreBackup2.TabIndex = 27;
            this.btnRestoreBackup2.Text = "Restore Backup";
            this.btnRestoreBackup2.ThemeColor = System.Drawing.Color.Orange;
            this.btnRestoreBackup2.UseVisualStyleBackColor = true;
            this.btnRestoreBackup2.Click += new System.EventHandler(this.btnRestoreBackup2_Click);
            // 
            // btnRemoveBackup
            // 
            this.btnRemoveBackup.BackColor = System.Drawing.Color.Silver;
            this.btnRemoveBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveBackup.ForeColor = System.Drawing.Color.White;
            this.btnRemoveBackup.Location = new System.Drawing.Point(449, 231);
            this.btnRemoveBackup.Name = "btnRemoveBackup";
            this.btnRemoveBackup.Size = new System.Drawing.Size(75, 29);
            this.btnRemoveBackup.TabIndex = 26;
            this.btnRemoveBackup.Text = "Remove";
            this.btnRemoveBackup.UseVisualStyleBackColor = false;
            this.btnRemoveBackup.Click += new System.EventHandler(this.btnRemoveBackup_Click);
            // 
            // chkDeleteBackupAfterRestore
            // 
            this.chkDeleteBackupAfterRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDeleteBackupAfterRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeleteBackupAfterRestore.Location = new System.Drawing.Point(24, 240);
            this.chkDeleteBackupAfterRestore.Name = "chkDeleteBackupAfterRestore";
            this.chkDeleteBackupAfterRestore.Size = new System.Drawing.Size(172, 20);
            this.chkDeleteBackupAfterRestore.TabIndex = 23;
            this.chkDeleteBackupAfterRestore.Text = "Delete Backup After Restore";
            this.chkDeleteBackupAfterRestore.UseVisualStyleBackColor = true;
            this.chkDeleteBackupAfterRestore.CheckedChanged += new System.EventHandler(this.chkDeleteBackupAfterRestore_CheckedChanged);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackGroundColor = System.Drawing.Color.WhiteSmoke;
            this.roundPanel1.BackGroundGradientColor = System.Drawing.Color.White;
            this.roundPanel1.BackGroundImage = null;
            this.roundPanel1.BorderColor = System.Drawing.Color.Black;
            this.roundPanel1.BorderThickness = 1;
            this.roundPanel1.Controls.Add(this.lblBackupsInfo);
            this.roundPanel1.DropShadow = true;
            this.roundPanel1.Location = new System.Drawing.Point(24, 268);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Rounded = true;
            this.roundPanel1.RoundedCornerWidth = 5;
            this.roundPanel1.ShadowWidth = 5;
            this.roundPanel1.Size = new System.Drawing.Size(500, 62);
            this.roundPanel1.TabIndex = 22;
            // 
            // lblBackupsInfo
            // 
            this.lblBackupsInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblBackupsInfo.ForeColor = System.Drawing.Color.Red;
            this.lblBackupsInfo.Location = new System.Drawing.Point(3, 3);
            this.lblBackupsInfo.Name = "lblBackupsInfo";
            this.lblBackupsInfo.Size = new System.Drawing.Size(481, 48);
            this.lblBackupsInfo.TabIndex = 1;
            this.lblBackupsInfo.Text = resources.GetString("lblBackupsInfo.Text");
            this.lblBackupsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBackupsTitle
            // 
            this.lblBackupsTitle.AutoSize = true;
            this.lblBackupsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackupsTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblBackupsTitle.Location = new System.Drawing.Point(30, 5);
            this.lblBackupsTitle.Name = "lblBackupsTitle";
            this.lblBackupsTitle.Size = new System.Drawing.Size(136, 16);
            this.lblBackupsTitle.TabIndex = 21;
            this.lblBackupsTitle.Text = "MANAGE|Backups";
            // 
            // lstBackups
            // 
            this.lstBackups.CheckBoxes = true;
            this.lstBackups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstBackups.FullRowSelect = true;
            this.lstBackups.GridLines = true;
            this.lstBackups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstBackups.Location = new System.Drawing.Point(24, 27);
            this.lstBackups.Name = "lstBackups";
            this.lstBackups.Size = new System.Drawing.Size(500, 197);
            this.lstBackups.TabIndex = 0;
            this.lstBackups.UseCompatibleStateImageBehavior = false;
            this.lstBackups.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Backup Name";
            this.columnHeader1.Width = 225;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Backup Time";
            this.columnHeader2.Width = 253;
            // 
            // tpRestoringBackups
            // 
            this.tpRestoringBackups.BackColor = System.Drawing.Color.Transparent;
            this.tpRestoringBackups.Controls.Add(this.lblRestoringBackups);
            this.tpRestoringBackups.Location = new System.Drawing.Point(4, 5);
            this.tpRestoringBackups.Margin = new System.Windows.Forms.Padding(0);
            this.tpRestoringBackups.Name = "tpRestoringBackups";
            this.tpRestoringBackups.Size = new System.Drawing.Size(704, 341);
            this.tpRestoringBackups.TabIndex = 2;
            this.tpRestoringBackups.Text = "Restoring Backup";
            this.tpRestoringBackups.UseVisualStyleBackColor = true;
            // 
            // lblRestoringBackups
            // 
            this.lblRestoringBackups.BackColor = System.Drawing.Color.Transparent;
            this.lblRestoringBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRestoringBackups.Image = global::QuaneRio.Properties.Resources._343;
            this.lblRestoringBackups.Location = new System.Drawing.Point(0, 0);
            this.lblRestoringBackups.Name = "lblRestoringBackups";
            this.lblRestoringBackups.Size = new System.Drawing.Size(704, 341);
            this.lblRestoringBackups.TabIndex = 1;
            this.lblRestoringBackups.Text = "\r\n\r\n\r\nPlease Wait. Restoring Backup(s)...";
            this.lblRestoringBackups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BackupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabBackups);
            this.DoubleBuffered = true;
            this.Name = "BackupControl";
            this.Size = new System.Drawing.Size(712, 350);
            this.tabBackups.ResumeLayout(false);
            this.tpSearchingBackups.ResumeLayout(false);
            this.tpViewBackups.ResumeLayout(false);
            this.tpViewBackups.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            this.tpRestoringBackups.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuaneRio.Controls.CustomTabControl tabBackups;
        private System.Windows.Forms.TabPage tpSearchingBackups;
        private System.Windows.Forms.Label lblSearchingBackups;
        private System.Windows.Forms.TabPage tpViewBackups;
        private System.Windows.Forms.ListView lstBackups;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tpRestoringBackups;
        private System.Windows.Forms.Label lblRestoringBackups;
        private QuaneRio.Controls.MultiFontLabel lblBackupsTitle;
        private System.Windows.Forms.CheckBox chkDeleteBackupAfterRestore;
        private QuaneRio.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label lblBackupsInfo;
        private System.Windows.Forms.Button btnRemoveBackup;
        private QuaneRio.Controls.GlassButton btnRestoreBackup2;
    }
}
