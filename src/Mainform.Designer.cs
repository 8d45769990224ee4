namespace QuaneRio
{
    partial class Mainform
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnManageStartups = new QuaneRio.Controls.GlassButton();
            this.btnManageBackups = new QuaneRio.Controls.GlassButton();
            this.tabMain = new QuaneRio.Controls.CustomTabControl();
            this.tpScan = new System.Windows.Forms.TabPage();
            this.scanControl = new QuaneRio.ScanControl();
            this.tpScheduledTask = new System.Windows.Forms.TabPage();
            this.schedularControl = new QuaneRio.SchedularControl();
            this.tpBackups = new System.Windows.Forms.TabPage();
            this.backupControl = new QuaneRio.BackupControl();
            this.tpManageStartups = new System.Windows.Forms.TabPage();
            this.manageStartupsControl = new QuaneRio.ManageStartupsControl();
            this.tpRegister = new System.Windows.Forms.TabPage();
            this.registerControl = new QuaneRio.AboutControl();
            this.btnSchedular = new QuaneRio.Controls.GlassButton();
            this.btnClose = new QuaneRio.Controls.BitmapButton();
            this.btnScan = new QuaneRio.Controls.GlassButton();
            this.btnMinimize = new QuaneRio.Controls.BitmapButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.conMenu_Systray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conmenu_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.conmenu_openQuaneRio = new System.Windows.Forms.ToolStripMenuItem();
            this.conmenu_startScan = new System.Windows.Forms.ToolStripMenuItem();
            this.conmenu_showLastScan = new System.Windows.Forms.ToolStripMenuItem();
            this.conmenu_getUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.conmenu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.appstart = new QuaneRio.AppStart();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpScan.SuspendLayout();
            this.tpScheduledTask.SuspendLayout();
            this.tpBackups.SuspendLayout();
            this.tpManageStartups.SuspendLayout();
            this.tpRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.conMenu_Systray.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(107)))), ((int)(((byte)(176)))));
            this.panel1.Controls.Add(this.lblRegister);
            this.panel1.Controls.Add(this.lblMessage);
            this.panel1.Controls.Add(this.lblHelp);
            this.panel1.Controls.Add(this.lblAbout);
            this.panel1.Location = new System.Drawing.Point(5, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(739, 22);
            this.panel1.TabIndex = 1;
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegister.ForeColor = System.Drawing.Color.White;
            this.lblRegister.Location = new System.Drawing.Point(558, 5);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(54, 13);
            this.lblRegister.TabIndex = 0;
            this.lblRegister.Text = "Register";
            this.lblRegister.Click += new System.EventHandler(this.lblRegister_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(7, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(172, 13);
            this.lblMessage.TabIndex = 12;
            this.lblMessage.Text = "You are on day 1 of your trial";
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.Color.White;
            this.lblHelp.Location = new System.Drawing.Point(687, 5);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(33, 13);
            this.lblHelp.TabIndex = 11;
            this.lblHelp.Text = "Help";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // lblAbout
            // 
            this.lblAbout.AutoSize = true;
            this.lblAbout.BackColor = System.Drawing.Color.Transparent;
            this.lblAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbout.ForeColor = System.Drawing.Color.White;
            this.lblAbout.Location = new System.Drawing.Point(632, 5);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(40, 13);
            this.lblAbout.TabIndex = 11;
            this.lblAbout.Text = "About";
            this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnManageStartups);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.btnManageBackups);
            this.panel2.Controls.Add(this.tabMain);
            this.panel2.Controls.Add(this.btnSchedular);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnScan);
            this.panel2.Controls.Add(this.btnMinimize);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(748, 475);
            this.panel2.TabIndex = 12;
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // btnManageStartups
            // 
            this.btnManageStartups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(171)))), ((int)(((byte)(204)))));
            this.btnManageStartups.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageStartups.ForeColor = System.Drawing.Color.Black;
            this.btnManageStartups.Location = new System.Drawing.Point(9, 301);
            this.btnManageStartups.Name = "btnManageStartups";
            this.btnManageStartups.Size = new System.Drawing.Size(140, 40);
            this.btnManageStartups.TabIndex = 14;
            this.btnManageStartups.Text = "Manage Startups";
            this.btnManageStartups.ThemeColor = System.Drawing.Color.White;
            this.btnManageStartups.UseVisualStyleBackColor = false;
            this.btnManageStartups.Click += new System.EventHandler(this.btnManageStartups_Click);
            // 
            // btnManageBackups
            // 
            this.btnManageBackups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.btnManageBackups.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageBackups.ForeColor = System.Drawing.Color.Black;
            this.btnManageBackups.Location = new System.Drawing.Point(9, 243);
            this.btnManageBackups.Name = "btnManageBackups";
            this.btnManageBackups.Size = new System.Drawing.Size(140, 40);
            this.btnManageBackups.TabIndex = 13;
            this.btnManageBackups.Text = "Manage Backups";
            this.btnManageBackups.ThemeColor = System.Drawing.Color.White;
            this.btnManageBackups.UseVisualStyleBackColor = false;
            this.btnManageBackups.Click += new System.EventHandler(this.btnManageBackups_Click);
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.Controls.Add(this.tpScan);
            this.tabMain.Controls.Add(this.tpScheduledTask);
            this.tabMain.Controls.Add(this.tpBackups);
            this.tabMain.Controls.Add(this.tpManageStartups);
            this.tabMain.Controls.Add(this.tpRegister);
            this.tabMain.ItemSize = new System.Drawing.Size(1, 1);
            this.tabMain.Location = new System.Drawing.Point(154, 122);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Drawing.Point(0, 0);
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(588, 346);
            this.tabMain.TabIndex = 6;
            // 
            // tpScan
            // 
            this.tpScan.BackColor = System.Drawing.Color.White;
            this.tpScan.Controls.Add(this.scanControl);
            this.tpScan.Location = new System.Drawing.Point(4, 5);
            this.tpScan.Name = "tpScan";
            this.tpScan.Size = new System.Drawing.Size(580, 337);
            this.tpScan.TabIndex = 0;
            this.tpScan.Text = "Scan";
            this.tpScan.UseVisualStyleBackColor = true;
            // 
            // scanControl
            // 
            this.scanControl.BackColor = System.Drawing.Color.Transparent;
            this.scanControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scanControl.Location = new System.Drawing.Point(0, 0);
            this.scanControl.Name = "scanControl";
            this.scanControl.Size = new System.Drawing.Size(580, 337);
            this.scanControl.TabIndex = 0;
            this.scanControl.RedirectToRegister += new System.Windows.Forms.MethodInvoker(this.scanControl_RedirectToRegister);
            // 
            // tpScheduledTask
            // 
            this.tpScheduledTask.BackColor = System.Drawing.Color.White;
            this.tpScheduledTask.Controls.Add(this.schedularControl);
            this.tpScheduledTask.Location = new System.Drawing.Point(4, 5);
            this.tpScheduledTask.Name = "tpScheduledTask";
            this.tpScheduledTask.Size = new System.Drawing.Size(580, 337);
            this.tpScheduledTask.TabIndex = 1;
            this.tpScheduledTask.Text = "Schedular";
            this.tpScheduledTask.UseVisualStyleBackColor = true;
            // 
            // schedularControl
            // 
            this.schedularControl.BackColor = System.Drawing.Color.White;
            this.schedularControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedularControl.Location = new System.Drawing.Point(0, 0);
            this.schedularControl.Name = "schedularControl";
            this.schedularControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.schedularControl.Size = new System.Drawing.Size(580, 337);
            this.schedularControl.TabIndex = 0;
            // 
            // tpBackups
            // 
            this.tpBackups.BackColor = System.Drawing.Color.White;
            this.tpBackups.Controls.Add(this.backupControl);
            this.tpBackups.Location = new System.Drawing.Point(4, 5);
            this.tpBackups.Name = "tpBackups";
            this.tpBackups.Size = new System.Drawing.Size(580, 337);
            this.tpBackups.TabIndex = 2;
            this.tpBackups.Text = "Backups";
            this.tpBackups.UseVisualStyleBackColor = true;
            // 
            // backupControl
            // 
            this.backupControl.BackColor = System.Drawing.Color.White;
            this.backupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupControl.Location = new System.Drawing.Point(0, 0);
            this.backupControl.Name = "backupControl";
            this.backupControl.Size = new System.Drawing.Size(580, 337);
            this.backupControl.TabIndex = 0;
            // 
            // tpManageStartups
            // 
            this.tpManageStartups.BackColor = System.Drawing.Color.Transparent;
            this.tpManageStartups.Controls.Add(this.manageStartupsControl);
            this.tpManageStartups.Location = new System.Drawing.Point(4, 5);
            this.tpManageStartups.Name = "tpManageStartups";
            this.tpManageStartups.Size = new System.Drawing.Size(580, 337);
            this.tpManageStartups.TabIndex = 3;
            this.tpManageStartups.Text = "Manage Startups";
            // 
            // manageStartupsControl
            // 
            this.manageStartupsControl.BackColor = System.Drawing.SystemColors.Control;
            this.manageStartupsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manageStartupsControl.Location = new System.Drawing.Point(0, 0);
            this.manageStartupsControl.Name = "manageStartupsControl";
            this.manageStartupsControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.manageStartupsControl.Size = new System.Drawing.Size(580, 337);
            this.manageStartupsControl.TabIndex = 0;
            // 
            // tpRegister
            // 
            this.tpRegister.BackColor = System.Drawing.Color.Transparent;
            this.tpRegister.Controls.Add(this.registerControl);
            this.tpRegister.Location = new System.Drawing.Point(4, 5);
            this.tpRegister.Name = "tpRegister";
            this.tpRegister.Size = new System.Drawing.Size(580, 337);
            this.tpRegister.TabIndex = 4;
            this.tpRegister.Text = "Register";
            // 
            // registerControl
            // 
            this.registerControl.BackColor = System.Drawing.Color.White;
            this.registerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registerControl.Location = new System.Drawing.Point(0, 0);
            this.registerControl.Name = "registerControl";
            this.registerControl.Size = new System.Drawing.Size(580, 337);
            this.registerControl.TabIndex = 0;
            this.registerControl.RegisterKey += new QuaneRio.RegisterKeyInvoker(this.registerControl_RegisterKey);
            // 
            // btnSchedular
            // 
            this.btnSchedular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(201)))), ((int)(((byte)(222)))));
            this.btnSchedular.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchedular.ForeColor = System.Drawing.Color.Black;
            this.btnSchedular.Location = new System.Drawing.Point(9, 185);
            this.btnSchedular.Name = "btnSchedular";
            this.btnSchedular.Size = new System.Drawing.Size(140, 40);
            this.btnSchedular.TabIndex = 12;
            this.btnSchedular.Text = "Schedular";
            this.btnSchedular.ThemeColor = System.Drawing.Color.White;
            this.btnSchedular.UseVisualStyleBackColor = false;
            this.btnSchedular.Click += new System.EventHandler(this.btnSchedular_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.BorderColor = System.Drawing.Color.White;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FocusRectangleEnabled = false;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = null;
            this.btnClose.ImageBorderColor = System.Drawing.Color.White;
            this.btnClose.ImageBorderEnabled = false;
            this.btnClose.ImageDropShadow = false;
            this.btnClose.ImageFocused = global::QuaneRio.Properties.Resources.BlueCross;
            this.btnClose.ImageInactive = global::QuaneRio.Properties.Resources.BlueCross;
            this.btnClose.ImageMouseOver = global::QuaneRio.Properties.Resources.BlueCross;
            this.btnClose.ImageNormal = global::QuaneRio.Properties.Resources.BlueCross;
            this.btnClose.ImagePressed = global::QuaneRio.Properties.Resources.BlueCross;
            this.btnClose.InnerBorderColor = System.Drawing.Color.White;
            this.btnClose.InnerBorderColor_Focus = System.Drawing.Color.White;
            this.btnClose.InnerBorderColor_MouseOver = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(723, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.OffsetPressedContent = false;
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.StretchImage = false;
            this.btnClose.TabIndex = 9;
            this.btnClose.TextDropShadow = true;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(216)))), ((int)(((byte)(232)))));
            this.btnScan.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.ForeColor = System.Drawing.Color.Black;
            this.btnScan.Location = new System.Drawing.Point(9, 127);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(140, 40);
            this.btnScan.TabIndex = 11;
            this.btnScan.Text = "Scan";
            this.btnScan.ThemeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(40)))));
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.BackColor = System.Drawing.Color.White;
            this.btnMinimize.BorderColor = System.Drawing.Color.White;
            this.btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMinimize.FocusRectangleEnabled = false;
            this.btnMinimize.ForeColor = System.Drawing.Color.White;
            this.btnMinimize.Image = null;
            this.btnMinimize.ImageBorderColor = System.Drawing.Color.White;
            this.btnMinimize.ImageBorderEnabled = false;
            this.btnMinimize.ImageDropShadow = false;
            this.btnMinimize.ImageFocused = ((System.Drawing.Image)(resources.GetObject("btnMinimize.ImageFocused")));
            this.btnMinimize.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnMinimize.ImageInactive")));
            this.btnMinimize.ImageMouseOver = global::QuaneRio.Properties.Resources.BlueMinimize;
            this.btnMinimize.ImageNormal = global::QuaneRio.Properties.Resources.BlueMinimize;
            this.btnMinimize.ImagePressed = global::QuaneRio.Properties.Resources.BlueMinimize;
            this.btnMinimize.InnerBorderColor = System.Drawing.Color.White;
            this.btnMinimize.InnerBorderColor_Focus = System.Drawing.Color.White;
            this.btnMinimize.InnerBorderColor_MouseOver = System.Drawing.Color.White;
            this.btnMinimize.Location = new System.Drawing.Point(704, 6);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.OffsetPressedContent = false;
            this.btnMinimize.Size = new System.Drawing.Size(16, 16);
            this.btnMinimize.StretchImage = false;
            this.btnMinimize.TabIndex = 10;
            this.btnMinimize.TextDropShadow = true;
            this.btnMinimize.UseVisualStyleBackColor = false;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::QuaneRio.Properties.Resources.BottomArrows;
            this.pictureBox2.Location = new System.Drawing.Point(10, 348);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(138, 59);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::QuaneRio.Properties.Resources.QuaneRioSpanishNew;
            this.pictureBox1.Location = new System.Drawing.Point(21, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(326, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // conMenu_Systray
            // 
            this.conMenu_Systray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conmenu_Register,
            this.toolStripSeparator2,
            this.conmenu_openQuaneRio,
            this.conmenu_startScan,
            this.conmenu_showLastScan,
            this.conmenu_getUpdates,
            this.toolStripSeparator1,
            this.conmenu_Exit});
            this.conMenu_Systray.Name = "conMenu_Systray";
            this.conMenu_Systray.Size = new System.Drawing.Size(198, 170);
            // 
            // conmenu_Register
            // 
            this.conmenu_Register.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conmenu_Register.Name = "conmenu_Register";
            this.conmenu_Register.Size = new System.Drawing.Size(197, 22);
            this.conmenu_Register.Text = "Registrar Limpiador";
            this.conmenu_Register.Click += new System.EventHandler(this.conmenu_Register_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(194, 6);
            // 
            // conmenu_openQuaneRio
            // 
            this.conmenu_openQuaneRio.Name = "conmenu_openQuaneRio";
            this.conmenu_openQuaneRio.Size = new System.Drawing.Size(197, 22);
            this.conmenu_openQuaneRio.Text = "Iniciar Limpiador";
            this.conmenu_openQuaneRio.Click += new System.EventHandler(this.conmenu_openQuaneRio_Click);
            // 
            // conmenu_startScan
            // 
            this.conmenu_startScan.Name = "conmenu_startScan";
            this.conmenu_startScan.Size = new System.Drawing.Size(197, 22);
            this.conmenu_startScan.Text = "Empezar Escaneo";
            this.conmenu_startScan.Click += new System.EventHandler(this.conmenu_startScan_Click);
            // 
            // conmenu_showLastScan
            // 
            this.conmenu_showLastScan.Name = "conmenu_showLastScan";
            this.conmenu_showLastScan.Size = new System.Drawing.Size(197, 22);
            this.conmenu_showLastScan.Text = "Mostrar Ultimo Escaneo";
            this.conmenu_showLastScan.Click += new System.EventHandler(this.conmenu_showLastScan_Click);
            // 
            // conmenu_getUpdates
            // 
            this.conmenu_getUpdates.Name = "conmenu_getUpdates";
            this.conmenu_getUpdates.Size = new System.Drawing.Size(197, 22);
            this.conmenu_getUpdates.Text = "Actualizar";
            this.conmenu_getUpdates.Click += new System.EventHandler(this.conmenu_getUpdates_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // conmenu_Exit
            // 
            this.conmenu_Exit.Name = "conmenu_Exit";
            this.conmenu_Exit.Size = new System.Drawing.Size(197, 22);
            this.conmenu_Exit.Text = "Salir";
            this.conmenu_Exit.Click += new System.EventHandler(this.conmenu_Exit_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.conMenu_Systray;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "QuaneRio : Right click for options";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(748, 475);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NorleTro";
            this.Load += new System.EventHandler(this.Mainform_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mainform_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tpScan.ResumeLayout(false);
            this.tpScheduledTask.ResumeLayout(false);
            this.tpBackups.ResumeLayout(false);
            this.tpManageStartups.ResumeLayout(false);
            this.tpRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.conMenu_Systray.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private QuaneRio.Controls.CustomTabControl tabMain;
        private System.Windows.Forms.TabPage tpScan;
        private System.Windows.Forms.TabPage tpScheduledTask;
        private System.Windows.Forms.TabPage tpBackups;
        private System.Windows.Forms.TabPage tpManageStartups;
        private System.Windows.Forms.TabPage tpRegister;
        private ScanControl scanControl;
        private SchedularControl schedularControl;
        private BackupControl backupControl;
        private ManageStartupsControl manageStartupsControl;
        private QuaneRio.Controls.BitmapButton btnClose;
        private QuaneRio.Controls.BitmapButton btnMinimize;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.Label lblMessage;
        private AboutControl registerControl;
        private QuaneRio.Controls.GlassButton btnScan;
        private QuaneRio.Controls.GlassButton btnManageStartups;
        private QuaneRio.Controls.GlassButton btnManageBackups;
        private QuaneRio.Controls.GlassButton btnSchedular;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ContextMenuStrip conMenu_Systray;
        private System.Windows.Forms.ToolStripMenuItem conmenu_Register;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem conmenu_openQuaneRio;
        private System.Windows.Forms.ToolStripMenuItem conmenu_startScan;
        private System.Windows.Forms.ToolStripMenuItem conmenu_showLastScan;
        private System.Windows.Forms.ToolStripMenuItem conmenu_getUpdates;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem conmenu_Exit;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private AppStart appstart;
    }
}
