namespace WeatherWallpaper
{
    partial class frmOptions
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
            this.lblResourceFileName = new System.Windows.Forms.Label();
            this.tbResourceFileName = new System.Windows.Forms.TextBox();
            this.lblTimeFormat = new System.Windows.Forms.Label();
            this.cbTimeFormat = new System.Windows.Forms.ComboBox();
            this.chkUseCacheDir = new System.Windows.Forms.CheckBox();
            this.lblCacheDir = new System.Windows.Forms.Label();
            this.tbCacheDir = new System.Windows.Forms.TextBox();
            this.lblCacheExpireDays = new System.Windows.Forms.Label();
            this.tbCacheExpireDays = new System.Windows.Forms.TextBox();
            this.lblCacheIndexFilename = new System.Windows.Forms.Label();
            this.tbCacheIndexFilename = new System.Windows.Forms.TextBox();
            this.chkContinueAfterError = new System.Windows.Forms.CheckBox();
            this.chkNoImageDisplay = new System.Windows.Forms.CheckBox();
            this.chkFillScreen = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblResourceFileName
            // 
            this.lblResourceFileName.AutoSize = true;
            this.lblResourceFileName.Location = new System.Drawing.Point(12, 15);
            this.lblResourceFileName.Name = "lblResourceFileName";
            this.lblResourceFileName.Size = new System.Drawing.Size(70, 13);
            this.lblResourceFileName.TabIndex = 0;
            this.lblResourceFileName.Text = "Resource File";
            // 
            // tbResourceFileName
            // 
            this.tbResourceFileName.Location = new System.Drawing.Point(130, 12);
            this.tbResourceFileName.Name = "tbResourceFileName";
            this.tbResourceFileName.Size = new System.Drawing.Size(190, 20);
            this.tbResourceFileName.TabIndex = 1;
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.AutoSize = true;
            this.lblTimeFormat.Location = new System.Drawing.Point(12, 41);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(65, 13);
            this.lblTimeFormat.TabIndex = 2;
            this.lblTimeFormat.Text = "Time Format";
            // 
            // cbTimeFormat
            // 
            this.cbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeFormat.Items.AddRange(new object[] {
            "Local",
            "UTC"});
            this.cbTimeFormat.Location = new System.Drawing.Point(130, 38);
            this.cbTimeFormat.Name = "cbTimeFormat";
            this.cbTimeFormat.Size = new System.Drawing.Size(80, 20);
            this.cbTimeFormat.TabIndex = 3;
            // 
            // chkUseCacheDir
            // 
            this.chkUseCacheDir.AutoSize = true;
            this.chkUseCacheDir.UseVisualStyleBackColor = true;
            this.chkUseCacheDir.Location = new System.Drawing.Point(12, 66);
            this.chkUseCacheDir.Name = "chkUseCacheDir";
            this.chkUseCacheDir.Size = new System.Drawing.Size(200, 20);
            this.chkUseCacheDir.TabIndex = 4;
            this.chkUseCacheDir.Text = "Use Cache Directory";
            // 
            // lblCacheDir
            // 
            this.lblCacheDir.AutoSize = true;
            this.lblCacheDir.Location = new System.Drawing.Point(12, 93);
            this.lblCacheDir.Name = "lblCacheDir";
            this.lblCacheDir.Size = new System.Drawing.Size(85, 13);
            this.lblCacheDir.TabIndex = 5;
            this.lblCacheDir.Text = "Cache Directory";
            // 
            // tbCacheDir
            // 
            this.tbCacheDir.Location = new System.Drawing.Point(130, 90);
            this.tbCacheDir.Name = "tbCacheDir";
            this.tbCacheDir.Size = new System.Drawing.Size(190, 20);
            this.tbCacheDir.TabIndex = 6;
            // 
            // lblCacheExpireDays
            // 
            this.lblCacheExpireDays.AutoSize = true;
            this.lblCacheExpireDays.Location = new System.Drawing.Point(12, 119);
            this.lblCacheExpireDays.Name = "lblCacheExpireDays";
            this.lblCacheExpireDays.Size = new System.Drawing.Size(95, 13);
            this.lblCacheExpireDays.TabIndex = 7;
            this.lblCacheExpireDays.Text = "Cache Expire Days";
            // 
            // tbCacheExpireDays
            // 
            this.tbCacheExpireDays.Location = new System.Drawing.Point(130, 116);
            this.tbCacheExpireDays.Name = "tbCacheExpireDays";
            this.tbCacheExpireDays.Size = new System.Drawing.Size(50, 20);
            this.tbCacheExpireDays.TabIndex = 8;
            // 
            // lblCacheIndexFilename
            // 
            this.lblCacheIndexFilename.AutoSize = true;
            this.lblCacheIndexFilename.Location = new System.Drawing.Point(12, 145);
            this.lblCacheIndexFilename.Name = "lblCacheIndexFilename";
            this.lblCacheIndexFilename.Size = new System.Drawing.Size(90, 13);
            this.lblCacheIndexFilename.TabIndex = 9;
            this.lblCacheIndexFilename.Text = "Cache Index File";
            // 
            // tbCacheIndexFilename
            // 
            this.tbCacheIndexFilename.Location = new System.Drawing.Point(130, 142);
            this.tbCacheIndexFilename.Name = "tbCacheIndexFilename";
            this.tbCacheIndexFilename.Size = new System.Drawing.Size(190, 20);
            this.tbCacheIndexFilename.TabIndex = 10;
            // 
            // chkContinueAfterError
            // 
            this.chkContinueAfterError.AutoSize = true;
            this.chkContinueAfterError.UseVisualStyleBackColor = true;
            this.chkContinueAfterError.Location = new System.Drawing.Point(12, 170);
            this.chkContinueAfterError.Name = "chkContinueAfterError";
            this.chkContinueAfterError.Size = new System.Drawing.Size(250, 20);
            this.chkContinueAfterError.TabIndex = 11;
            this.chkContinueAfterError.Text = "Continue after errors";
            // 
            // chkNoImageDisplay
            // 
            this.chkNoImageDisplay.AutoSize = true;
            this.chkNoImageDisplay.UseVisualStyleBackColor = true;
            this.chkNoImageDisplay.Location = new System.Drawing.Point(12, 193);
            this.chkNoImageDisplay.Name = "chkNoImageDisplay";
            this.chkNoImageDisplay.Size = new System.Drawing.Size(250, 20);
            this.chkNoImageDisplay.TabIndex = 12;
            this.chkNoImageDisplay.Text = "No image display (cache only)";
            // 
            // chkFillScreen
            // 
            this.chkFillScreen.AutoSize = true;
            this.chkFillScreen.UseVisualStyleBackColor = true;
            this.chkFillScreen.Location = new System.Drawing.Point(12, 216);
            this.chkFillScreen.Name = "chkFillScreen";
            this.chkFillScreen.Size = new System.Drawing.Size(250, 20);
            this.chkFillScreen.TabIndex = 13;
            this.chkFillScreen.Text = "Fill screen";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(164, 245);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 280);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkFillScreen);
            this.Controls.Add(this.chkNoImageDisplay);
            this.Controls.Add(this.chkContinueAfterError);
            this.Controls.Add(this.tbCacheIndexFilename);
            this.Controls.Add(this.lblCacheIndexFilename);
            this.Controls.Add(this.tbCacheExpireDays);
            this.Controls.Add(this.lblCacheExpireDays);
            this.Controls.Add(this.tbCacheDir);
            this.Controls.Add(this.lblCacheDir);
            this.Controls.Add(this.chkUseCacheDir);
            this.Controls.Add(this.cbTimeFormat);
            this.Controls.Add(this.lblTimeFormat);
            this.Controls.Add(this.tbResourceFileName);
            this.Controls.Add(this.lblResourceFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblResourceFileName;
        private System.Windows.Forms.TextBox tbResourceFileName;
        private System.Windows.Forms.Label lblTimeFormat;
        private System.Windows.Forms.ComboBox cbTimeFormat;
        private System.Windows.Forms.CheckBox chkUseCacheDir;
        private System.Windows.Forms.Label lblCacheDir;
        private System.Windows.Forms.TextBox tbCacheDir;
        private System.Windows.Forms.Label lblCacheExpireDays;
        private System.Windows.Forms.TextBox tbCacheExpireDays;
        private System.Windows.Forms.Label lblCacheIndexFilename;
        private System.Windows.Forms.TextBox tbCacheIndexFilename;
        private System.Windows.Forms.CheckBox chkContinueAfterError;
        private System.Windows.Forms.CheckBox chkNoImageDisplay;
        private System.Windows.Forms.CheckBox chkFillScreen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
