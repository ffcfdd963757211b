namespace WeatherWallpaper
{
    partial class fMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openResourcesFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadSpecifiedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshResourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewChangeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tsslDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStat1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeMain = new System.Windows.Forms.Timer(this.components);
            this.gbSchedule = new System.Windows.Forms.GroupBox();
            this.cbMinute = new System.Windows.Forms.ComboBox();
            this.cbHour = new System.Windows.Forms.ComboBox();
            this.cbTimed = new System.Windows.Forms.ComboBox();
            this.rbTimeOfDay = new System.Windows.Forms.RadioButton();
            this.rbPeriodic = new System.Windows.Forms.RadioButton();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.cbSubType = new System.Windows.Forms.ComboBox();
            this.cbLoc = new System.Windows.Forms.ComboBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.gbWhatToGet = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timeClock = new System.Windows.Forms.Timer(this.components);
            this.niMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.tsmiDeleteCache = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.gbSchedule.SuspendLayout();
            this.gbWhatToGet.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(292, 24);
            this.msMain.TabIndex = 0;
            this.msMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openResourcesFileToolStripMenuItem,
            this.tsmiDeleteCache,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openResourcesFileToolStripMenuItem
            // 
            this.openResourcesFileToolStripMenuItem.Name = "openResourcesFileToolStripMenuItem";
            this.openResourcesFileToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.openResourcesFileToolStripMenuItem.Text = "&Open Resources File";
            this.openResourcesFileToolStripMenuItem.Click += new System.EventHandler(this.openResourcesFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.ToolTipText = "Quit Program";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.downloadSpecifiedToolStripMenuItem,
            this.refreshResourcesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.optionsToolStripMenuItem,
            this.viewLogToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.startToolStripMenuItem.Text = "&Start";
            this.startToolStripMenuItem.ToolTipText = "Start processing";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Enabled = false;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.stopToolStripMenuItem.Text = "S&top";
            this.stopToolStripMenuItem.ToolTipText = "Stop processing";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // downloadSpecifiedToolStripMenuItem
            // 
            this.downloadSpecifiedToolStripMenuItem.Name = "downloadSpecifiedToolStripMenuItem";
            this.downloadSpecifiedToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.downloadSpecifiedToolStripMenuItem.Text = "&Download Specified";
            this.downloadSpecifiedToolStripMenuItem.ToolTipText = "Download and display the currently selected content";
            this.downloadSpecifiedToolStripMenuItem.Click += new System.EventHandler(this.downloadSpecifiedToolStripMenuItem_Click);
            // 
            // refreshResourcesToolStripMenuItem
            // 
            this.refreshResourcesToolStripMenuItem.Name = "refreshResourcesToolStripMenuItem";
            this.refreshResourcesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.refreshResourcesToolStripMenuItem.Text = "&Refresh Resources";
            this.refreshResourcesToolStripMenuItem.ToolTipText = "Refresh selections from the Resource file";
            this.refreshResourcesToolStripMenuItem.Click += new System.EventHandler(this.refreshResourcesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.ToolTipText = "Display Options window";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // viewLogToolStripMenuItem
            // 
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.viewLogToolStripMenuItem.Text = "&View Log";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.viewLogToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem,
            this.viewChangeLogToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.ToolTipText = "WeatherWallpaper help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.ToolTipText = "Display About window";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // viewChangeLogToolStripMenuItem
            // 
            this.viewChangeLogToolStripMenuItem.Name = "viewChangeLogToolStripMenuItem";
            this.viewChangeLogToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.viewChangeLogToolStripMenuItem.Text = "&View Change Log";
            this.viewChangeLogToolStripMenuItem.Click += new System.EventHandler(this.viewChangeLogToolStripMenuItem_Click);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslDateTime,
            this.tsslStat1});
            this.ssMain.Location = new System.Drawing.Point(0, 237);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(292, 24);
            this.ssMain.SizingGrip = false;
            this.ssMain.TabIndex = 1;
            this.ssMain.Text = "statusStrip1";
            // 
            // tsslDateTime
            // 
            this.tsslDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tsslDateTime.Name = "tsslDateTime";
            this.tsslDateTime.Padding = new System.Windows.Forms.Padding(1);
            this.tsslDateTime.Size = new System.Drawing.Size(6, 19);
            this.tsslDateTime.ToolTipText = "Current date and time";
            // 
            // tsslStat1
            // 
            this.tsslStat1.BackColor = System.Drawing.SystemColors.Control;
            this.tsslStat1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslStat1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tsslStat1.Name = "tsslStat1";
            this.tsslStat1.Padding = new System.Windows.Forms.Padding(1);
            this.tsslStat1.Size = new System.Drawing.Size(271, 19);
            this.tsslStat1.Spring = true;
            this.tsslStat1.Text = "Idle...";
            this.tsslStat1.ToolTipText = "Status and next update time";
            // 
            // timeMain
            // 
            this.timeMain.Interval = 3000;
            this.timeMain.Tick += new System.EventHandler(this.timeMain_Tick);
            // 
            // gbSchedule
            // 
            this.gbSchedule.Controls.Add(this.cbMinute);
            this.gbSchedule.Controls.Add(this.cbHour);
            this.gbSchedule.Controls.Add(this.cbTimed);
            this.gbSchedule.Controls.Add(this.rbTimeOfDay);
            this.gbSchedule.Controls.Add(this.rbPeriodic);
            this.gbSchedule.Location = new System.Drawing.Point(1, 165);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.Size = new System.Drawing.Size(291, 72);
            this.gbSchedule.TabIndex = 2;
            this.gbSchedule.TabStop = false;
            this.gbSchedule.Text = "Schedule Options";
            // 
            // cbMinute
            // 
            this.cbMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMinute.FormattingEnabled = true;
            this.cbMinute.Location = new System.Drawing.Point(173, 42);
            this.cbMinute.Name = "cbMinute";
            this.cbMinute.Size = new System.Drawing.Size(42, 21);
            this.cbMinute.TabIndex = 6;
            this.ttMain.SetToolTip(this.cbMinute, "Minute");
            // 
            // cbHour
            // 
            this.cbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHour.FormattingEnabled = true;
            this.cbHour.Location = new System.Drawing.Point(125, 42);
            this.cbHour.Name = "cbHour";
            this.cbHour.Size = new System.Drawing.Size(42, 21);
            this.cbHour.TabIndex = 5;
            this.ttMain.SetToolTip(this.cbHour, "Hour");
            // 
            // cbTimed
            // 
            this.cbTimed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimed.FormattingEnabled = true;
            this.cbTimed.Items.AddRange(new object[] {
            "5 Minutes",
            "10 Minutes",
            "15 Minutes",
            "30 Minutes",
            "1 Hour",
            "2 Hours",
            "3 Hours",
            "4 Hours",
            "5 Hours",
            "6 Hours",
            "12 Hours",
            "24 Hours"});
            this.cbTimed.Location = new System.Drawing.Point(10, 42);
            this.cbTimed.Name = "cbTimed";
            this.cbTimed.Size = new System.Drawing.Size(98, 21);
            this.cbTimed.TabIndex = 2;
            this.ttMain.SetToolTip(this.cbTimed, "How long between image updates?");
            // 
            // rbTimeOfDay
            // 
            this.rbTimeOfDay.AutoSize = true;
            this.rbTimeOfDay.Location = new System.Drawing.Point(125, 19);
            this.rbTimeOfDay.Name = "rbTimeOfDay";
            this.rbTimeOfDay.Size = new System.Drawing.Size(153, 17);
            this.rbTimeOfDay.TabIndex = 1;
            this.rbTimeOfDay.Text = "Every day at a certain time.";
            this.rbTimeOfDay.UseVisualStyleBackColor = true;
            this.rbTimeOfDay.Click += new System.EventHandler(this.rbTimeOfDay_Click);
            // 
            // rbPeriodic
            // 
            this.rbPeriodic.AutoSize = true;
            this.rbPeriodic.Checked = true;
            this.rbPeriodic.Location = new System.Drawing.Point(10, 19);
            this.rbPeriodic.Name = "rbPeriodic";
            this.rbPeriodic.Size = new System.Drawing.Size(92, 17);
            this.rbPeriodic.TabIndex = 0;
            this.rbPeriodic.TabStop = true;
            this.rbPeriodic.Text = "Timed Update";
            this.rbPeriodic.UseVisualStyleBackColor = true;
            this.rbPeriodic.Click += new System.EventHandler(this.rbPeriodic_Click);
            // 
            // ttMain
            // 
            this.ttMain.AutoPopDelay = 5000;
            this.ttMain.InitialDelay = 250;
            this.ttMain.IsBalloon = true;
            this.ttMain.ReshowDelay = 100;
            // 
            // cbSubType
            // 
            this.cbSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubType.FormattingEnabled = true;
            this.cbSubType.Location = new System.Drawing.Point(54, 43);
            this.cbSubType.Name = "cbSubType";
            this.cbSubType.Size = new System.Drawing.Size(218, 21);
            this.cbSubType.TabIndex = 12;
            this.ttMain.SetToolTip(this.cbSubType, "Resource Sub-Type");
            this.cbSubType.SelectedIndexChanged += new System.EventHandler(this.cbSubType_SelectedIndexChanged);
            // 
            // cbLoc
            // 
            this.cbLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoc.FormattingEnabled = true;
            this.cbLoc.Location = new System.Drawing.Point(54, 67);
            this.cbLoc.Name = "cbLoc";
            this.cbLoc.Size = new System.Drawing.Size(230, 21);
            this.cbLoc.TabIndex = 11;
            this.ttMain.SetToolTip(this.cbLoc, "Resource Location");
            // 
            // cbType
            // 
            this.cbType.DisplayMember = "Text";
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(54, 19);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(218, 21);
            this.cbType.TabIndex = 10;
            this.ttMain.SetToolTip(this.cbType, "Resource Type");
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(60, 136);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "St&art";
            this.ttMain.SetToolTip(this.btnStart, "Start processing");
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(141, 136);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Sto&p";
            this.ttMain.SetToolTip(this.btnStop, "Stop processing");
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // gbWhatToGet
            // 
            this.gbWhatToGet.Controls.Add(this.cbSubType);
            this.gbWhatToGet.Controls.Add(this.cbLoc);
            this.gbWhatToGet.Controls.Add(this.cbType);
            this.gbWhatToGet.Controls.Add(this.label3);
            this.gbWhatToGet.Controls.Add(this.label2);
            this.gbWhatToGet.Controls.Add(this.label1);
            this.gbWhatToGet.Location = new System.Drawing.Point(1, 27);
            this.gbWhatToGet.Name = "gbWhatToGet";
            this.gbWhatToGet.Size = new System.Drawing.Size(291, 103);
            this.gbWhatToGet.TabIndex = 3;
            this.gbWhatToGet.TabStop = false;
            this.gbWhatToGet.Text = "What to Get";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "SubType";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Location";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Type";
            // 
            // timeClock
            // 
            this.timeClock.Interval = 1000;
            this.timeClock.Tick += new System.EventHandler(this.timeClock_Tick);
            // 
            // niMain
            // 
            this.niMain.Icon = ((System.Drawing.Icon)(resources.GetObject("niMain.Icon")));
            this.niMain.Text = "TALLERIA\'s Weather Wallpaper";
            this.niMain.Visible = true;
            this.niMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.niMain_MouseDoubleClick);
            // 
            // tsmiDeleteCache
            // 
            this.tsmiDeleteCache.Name = "tsmiDeleteCache";
            this.tsmiDeleteCache.Size = new System.Drawing.Size(172, 22);
            this.tsmiDeleteCache.Text = "Delete &Cache";
            this.tsmiDeleteCache.Click += new System.EventHandler(this.tsmiDeleteCache_Click);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 261);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.gbWhatToGet);
            this.Controls.Add(this.gbSchedule);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.msMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMain;
            this.MaximizeBox = false;
            this.Name = "fMain";
            this.Text = "WeatherWallpaper";
            this.Resize += new System.EventHandler(this.fMain_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.Load += new System.EventHandler(this.fMain_Load);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.gbSchedule.ResumeLayout(false);
            this.gbSchedule.PerformLayout();
            this.gbWhatToGet.ResumeLayout(false);
            this.gbWhatToGet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Timer timeMain;
        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.RadioButton rbTimeOfDay;
        private System.Windows.Forms.RadioButton rbPeriodic;
        private System.Windows.Forms.ComboBox cbTimed;
        private System.Windows.Forms.ToolTip ttMain;
        private System.Windows.Forms.GroupBox gbWhatToGet;
        private System.Windows.Forms.ComboBox cbSubType;
        private System.Windows.Forms.ComboBox cbLoc;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ComboBox cbMinute;
        private System.Windows.Forms.ComboBox cbHour;
        private System.Windows.Forms.ToolStripMenuItem refreshResourcesToolStripMenuItem;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.ToolStripMenuItem downloadSpecifiedToolStripMenuItem;
        private System.Windows.Forms.Timer timeClock;
        private System.Windows.Forms.ToolStripStatusLabel tsslDateTime;
        private System.Windows.Forms.ToolStripStatusLabel tsslStat1;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openResourcesFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem viewChangeLogToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon niMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteCache;
    }
}
