namespace QuaneRio
{
    partial class ManageStartupsControl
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
            this.lblStartupsTitle = new QuaneRio.Controls.MultiFontLabel();
            this.lstStartups = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colCommand = new System.Windows.Forms.ColumnHeader();
            this.colLocation = new System.Windows.Forms.ColumnHeader();
            this.btnRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStartupsTitle
            // 
            this.lblStartupsTitle.AutoSize = true;
            this.lblStartupsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartupsTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblStartupsTitle.Location = new System.Drawing.Point(30, 5);
            this.lblStartupsTitle.Name = "lblStartupsTitle";
            this.lblStartupsTitle.Size = new System.Drawing.Size(136, 16);
            this.lblStartupsTitle.TabIndex = 21;
            this.lblStartupsTitle.Text = "MANAGE|Startups";
            // 
            // lstStartups
            // 
            this.lstStartups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstStartups.CheckBoxes = true;
            this.lstStartups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colCommand,
            this.colLocation});
            this.lstStartups.FullRowSelect = true;
            this.lstStartups.GridLines = true;
            this.lstStartups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstStartups.Location = new System.Drawing.Point(24, 27);
            this.lstStartups.Name = "lstStartups";
            this.lstStartups.Size = new System.Drawing.Size(532, 255);
            this.lstStartups.TabIndex = 0;
            this.lstStartups.UseCompatibleStateImageBehavior = false;
            this.lstStartups.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 130;
            // 
            // colCommand
            // 
            this.colCommand.Text = "Command";
            this.colCommand.Width = 200;
            // 
            // colLocation
            // 
            this.colLocation.Text = "Location";
            this.colLocation.Width = 180;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.BackColor = System.Drawing.Color.Silver;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(481, 290);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 29);
            this.btnRemove.TabIndex = 26;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // ManageStartupsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lblStartupsTitle);
            this.Controls.Add(this.lstStartups);
            this.DoubleBuffered = true;
            this.Name = "ManageStartupsControl";
            this.Size = new System.Drawing.Size(580, 337);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuaneRio.Controls.MultiFontLabel lblStartupsTitle;
        private System.Windows.Forms.ListView lstStartups;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCommand;
        private System.Windows.Forms.ColumnHeader colLocation;
        private System.Windows.Forms.Button btnRemove;
    }
}
