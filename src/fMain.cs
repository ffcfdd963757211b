/*
 * Downloads a weather resource chosen from a resource file and makes it the desktop wallpaper,
 * either on demand or on a schedule, and can keep dated copies in a cache directory. The resource
 * file is loaded into a wxResourceList that fills three linked combo boxes: choosing a type
 * refills the subtypes, and choosing a subtype refills the locations. Start checks the screen and
 * turns on a three-second timer; each tick decides, from the periodic interval or the daily hour
 * and minute, whether to run DoAction. DoAction fetches the selected location's Value through
 * wxSupport, draws an image or a text file to a bitmap, sets it as wallpaper through the registry
 * and SystemParametersInfo, and may then copy the file to the cache. The schedule state is shared
 * by the tick, start and action code through lastUpdate, blockRetrieve, doingAction and
 * periodicMinutes, while selections and options are kept in the application settings.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using RadarPull1;

namespace WeatherWallpaper
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Holds the resources parsed from the resource file; the type, subtype and location combo
        /// boxes are all filled from it.
        /// </summary>
        wxResourceList ResourceList;
        /// <summary>
        /// Start time of the current periodic wait; the next action is due once periodicMinutes
        /// have passed since this.
        /// </summary>
        DateTime lastUpdate;
        /// <summary>
        /// Set after an action fires so that later ticks inside the same due window do not fire
        /// again; cleared on the first tick outside the window.
        /// </summary>
        bool blockRetrieve;
        /// <summary>
        /// True while DoAction runs, so TimerTick does nothing until that action has finished.
        /// </summary>
        bool doingAction;
        /// <summary>
        /// Length of the periodic interval, read from the Timed Update combo box when processing
        /// starts.
        /// </summary>
        int periodicMinutes;
        /// <summary>
        /// In-memory log, newest entry first and capped at 500 entries by AddLogMessage.
        /// </summary>
        Collection<string> actionLog;

        /// <summary>
        /// The resource list and the log must exist before Load, because ProgramStarting fills the
        /// combo boxes and writes the first log entry.
        /// </summary>
        public fMain()
        {
            InitializeComponent();
            ResourceList = new wxResourceList();
            actionLog = new Collection<string>();
        }

        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProgramExiting();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            ProgramStarting();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PopupHelp();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PopupOptions();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PopupAbout();
        }

        private void rbPeriodic_Click(object sender, EventArgs e)
        {
            ActivatePeriodicUpdates();
        }

        private void rbTimeOfDay_Click(object sender, EventArgs e)
        {
            ActivateTimeOfDayUpdates();
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartProcessing();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopProcessing();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            StartProcessing();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopProcessing();
        }

        private void timeMain_Tick(object sender, EventArgs e)
        {
            TimerTick();
        }

        private void refreshResourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshResources();
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSubTypes();
        }

        private void cbSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshLocations();
        }

        private void downloadSpecifiedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoManualAction();
        }

        private void timeClock_Tick(object sender, EventArgs e)
        {
            DisplayTime();
        }

        private void openResourcesFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenResourcesFile();
        }

        private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewLog();
        }

        private void viewChangeLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Minimizing hides the window, leaving only the notification-area icon, and
        /// double-clicking that icon brings the window back.
        /// </summary>
        private void fMain_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
            }
        }

        private void niMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// The menu item is enabled only when UseCacheDir is "Y". EmptyCache deletes every file in
        /// the cache directory and then rebuilds the index.
        /// </summary>
        private void tsmiDeleteCache_Click(object sender, EventArgs e)
        {
            EmptyCache();
            MessageBox.Show("Cache has been emptied.", "Cache");
        }

        #region Private Support

        /// <summary>
        /// Saves the schedule choices to the settings, then saves the selected resource so that the
        /// next start can select it again.
        /// </summary>
        private void ProgramExiting()
        {
            if (rbPeriodic.Checked)
            {
                Properties.Settings.Default.LastOption = "P";
            }
            else
            {
                Properties.Settings.Default.LastOption = "T";
            }
            // Stores the hour and minute as one four-character string. For example, "07" and "30"
            // give "0730", which ProgramStarting splits back apart. If either box has no
            // selection, SelectedItem is null, the exception is swallowed and the old value is
            // kept.
            try { Properties.Settings.Default.CertainTimeOption = cbHour.SelectedItem.ToString() + cbMinute.SelectedItem.ToString(); }
            catch { }
            try { Properties.Settings.Default.TimedOption = cbTimed.SelectedItem.ToString(); }
            catch { }
            Properties.Settings.Default.Save();
            SaveSelectedResource();
        }

        /// <summary>
        /// Restores the saved schedule and resource selection, makes sure the wallpaper directory
        /// exists, and starts the status clock. The scheduling timer stays off until Start is
        /// pressed.
        /// </summary>
        private void ProgramStarting()
        {
            // The hour and minute lists must be filled before the saved time is looked up in them
            // with IndexOf.
            InitTimeOfDayComboBoxes();
            try
            {
                #region Setup desired radio buttons and combo boxes

                if (Properties.Settings.Default.TimedOption != "")
                {
                    // IndexOf returns -1 for a saved text that is not in the list, and setting
                    // SelectedIndex to -1 leaves the box with no selection.
                    cbTimed.SelectedIndex = cbTimed.Items.IndexOf(Properties.Settings.Default.TimedOption);
                }

                String theTime = Properties.Settings.Default.CertainTimeOption;
                if (theTime.Length == 4)
                {
                    cbHour.SelectedIndex = cbHour.Items.IndexOf(Properties.Settings.Default.CertainTimeOption.Substring(0, 2));
                    cbMinute.SelectedIndex = cbMinute.Items.IndexOf(Properties.Settings.Default.CertainTimeOption.Substring(2, 2));
                }

                if (Properties.Settings.Default.LastOption == "P")
                {
                    rbPeriodic.Checked = true;
                }
                else
                {
                    rbTimeOfDay.Checked = true;
                }

                tsmiDeleteCache.Enabled = (Properties.Settings.Default.UseCacheDir.Trim() == "Y");

                #endregion
            }
            catch { }
            // Reloading the resources selects the first type, subtype and location through the
            // chain of SelectedIndexChanged handlers. GetLastResource then moves each selection to
            // the one that was saved.
            RefreshResources();
            GetLastResource();
            // The wallpaper bitmap is written to a fixed file in this directory, so the program
            // exits if the directory cannot be created.
            if (!CheckMakeTemp())
            {
                MessageBox.Show("Cannot create the 'C:\\TEMP' directory!  Program cannot continue.", "Directory Creation Error");
                Application.Exit();
            }
            else
            {
                timeClock.Enabled = true;
            }
            doingAction = false;
            AddLogMessage("Program started.");
        }

        private void PopupHelp()
        {
            MessageBox.Show("Please browse to http://www.weather-help.example/weather for support and help.", "On-line Help");
        }

        private void PopupAbout()
        {
            frmAbout f = new frmAbout();
            f.ShowDialog();
        }

        /// <summary>
        /// The current selection is saved before the dialog opens. After OK the resource file is
        /// reloaded, because the options may name a different one, and the saved selection is then
        /// restored.
        /// </summary>
        private void PopupOptions()
        {
            SaveSelectedResource();
            frmOptions f = new frmOptions();
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                RefreshResources();
                GetLastResource();
                tsmiDeleteCache.Enabled = (Properties.Settings.Default.UseCacheDir.Trim() == "Y");
            }
        }

        private void ActivateTimeOfDayUpdates()
        {
            cbTimed.Enabled = false;
            cbHour.Enabled = true;
            cbMinute.Enabled = true;
        }

        private void ActivatePeriodicUpdates()
        {
            cbTimed.Enabled = true;
            cbHour.Enabled = false;
            cbMinute.Enabled = false;
        }

        /// <summary>
        /// Runs every 3 seconds while processing is on. In periodic mode it acts once each interval
        /// has passed. In time-of-day mode it acts once during the minute that matches the chosen
        /// hour and minute.
        /// </summary>
        private void TimerTick()
        {
            if (!doingAction)
            {
                if (rbPeriodic.Checked)
                {
                    DateTime dt = System.DateTime.Now;
                    // For example, with a 15-minute interval started at 10:00, ticks stay in the
                    // else branch until just after 10:15. There lastUpdate moves to the current
                    // time, the action runs, and the next due time becomes about 10:15 plus 15
                    // minutes.
                    if (lastUpdate.AddMinutes(periodicMinutes) < dt)
                    {
                        lastUpdate = DateTime.Now;
                        tsslStat1.Text = "Waiting for ";
                        if (Properties.Settings.Default.TimeFormat == "Local")
                        {
                            // The status bar shows the next due time, in local time or converted
                            // to UTC, depending on the TimeFormat setting.
                            tsslStat1.Text += lastUpdate.AddMinutes(periodicMinutes).ToString("HH:mm");
                        }
                        else
                        {
                            tsslStat1.Text += lastUpdate.AddMinutes(periodicMinutes).ToUniversalTime().ToString("HH:mm");
                        }
                        if (!blockRetrieve)
                        {
                            DoAction();
                            blockRetrieve = true;
                        }
                    }
                    else
                    {
                        blockRetrieve = false;
                    }
                }
                else if (rbTimeOfDay.Checked)
                {
                    String hour = DateTime.Now.Hour.ToString("00");
                    String minute = DateTime.Now.Minute.ToString("00");
                    // Because ticks come every 3 seconds, about 20 ticks fall inside a matching
                    // minute. blockRetrieve lets only the first of them act, and it is cleared
                    // once the minute no longer matches.
                    if (hour == cbHour.Text && minute == cbMinute.Text)
                    {
                        if (!blockRetrieve)
                        {
                            DoAction();
                            blockRetrieve = true;
                        }
                    }
                    else
                    {
                        blockRetrieve = false;
                    }
                }
            }
        }

        /// <summary>
        /// After validation, this sets the first wait and the status text, locks the controls and
        /// turns on the scheduling timer. Setting lastUpdate to now means the first periodic
        /// download waits a full interval instead of running at once.
        /// </summary>
        private void StartProcessing()
        {
            String SOK = IsScreenOK(false);
            if (SOK == "")
            {
                if (rbPeriodic.Checked)
                {
                    lastUpdate = DateTime.Now;
                    periodicMinutes = minutesFromCB();
                    tsslStat1.Text = "Waiting for ";
                    if (Properties.Settings.Default.TimeFormat == "Local")
                    {
                        tsslStat1.Text += lastUpdate.AddMinutes(periodicMinutes).ToString("HH:mm");
                    }
                    else
                    {
                        tsslStat1.Text += lastUpdate.AddMinutes(periodicMinutes).ToUniversalTime().ToString("HH:mm");
                    }
                }
                else if (rbTimeOfDay.Checked)
                {
                    tsslStat1.Text = "Waiting for " + cbHour.Text + ":" + cbMinute.Text;
                }
                SetupScreenRunning(true);
                timeMain.Enabled = true;
                AddLogMessage("Processing started.");
            }

            else
            {
                MessageBox.Show(SOK, "Screen Validation Problem");
                AddLogMessage("Screen validation problem.");
            }
            // This is cleared whether or not validation passed, so the first matching tick after a
            // start can act.
            blockRetrieve = false;
        }

        private void StopProcessing()
        {
            timeMain.Enabled = false;
            SetupScreenRunning(false);
            tsslStat1.Text = "Stopped";
            AddLogMessage("Processing stopped.");
        }

        /// <summary>
        /// While running, the schedule, the resource selection and the options are locked, so the
        /// location that DoAction reads cannot change between ticks.
        /// </summary>
        private void SetupScreenRunning(Boolean IsRunning)
        {
            startToolStripMenuItem.Enabled = !IsRunning;
            stopToolStripMenuItem.Enabled = IsRunning;
            downloadSpecifiedToolStripMenuItem.Enabled = !IsRunning;
            refreshResourcesToolStripMenuItem.Enabled = !IsRunning;
            btnStart.Enabled = !IsRunning;
            btnStop.Enabled = IsRunning;
            gbSchedule.Enabled = !IsRunning;
            cbType.Enabled = !IsRunning;
            cbSubType.Enabled = !IsRunning;
            cbLoc.Enabled = !IsRunning;
            optionsToolStripMenuItem.Enabled = !IsRunning;
        }

        /// <summary>
        /// Reads the number from the first two characters of the chosen text. "5 Minutes" gives "5
        /// ", trimmed to "5", which is 5 minutes. "30 Minutes" gives 30, "1 Hour" gives 1 × 60 =
        /// 60, and "12 Hours" gives 720.
        /// </summary>
        private int minutesFromCB()
        {
            int mins = 0;
            String txt = cbTimed.Text;
            String num = txt.Substring(0, 2).Trim();
            if (txt.Contains("Hour"))
            {
                mins = Convert.ToInt16(num) * 60;
            }
            else
            {
                mins = Convert.ToInt16(num);
            }
            return mins;
        }

        /// <summary>
        /// Returns an empty string when the screen is valid, and otherwise the message to show. A
        /// manual download skips the schedule checks and only needs a location with a non-empty
        /// Value.
        /// </summary>
        private String IsScreenOK(Boolean IsManual)
        {
            String retVal = "";
            if (!IsManual)
            {
                if (rbPeriodic.Checked)
                {
                    if (cbTimed.Text == "")
                    {
                        retVal = "Timed Update cannot be empty.";
                    }
                }
                else if (rbTimeOfDay.Checked)
                {
                    if (cbMinute.Text == "" || cbHour.Text == "")
                    {
                        retVal = "Hour and Minute cannot be left blank.";
                    }
                }
            }
            if (retVal == "")
            {
                if (cbLoc.Items.Count == 0)
                {
                    retVal = "There are no selectable locations.  Please check your configuration.";
                }
                else if (((ListItem)cbLoc.SelectedItem).Value == "")
                {
                    retVal = "The selected item has no resource location.  Please check your configuration.";
                }
            }
            return retVal;
        }

        /// <summary>
        /// The location's Value is used as the resource address. On success, the file is shown from
        /// the local application-data path joined with the file-name part of that address.
        /// </summary>
        private void DoAction()
        {
            doingAction = true;
            bool gotFile = wxSupport.GetTheFile(((ListItem)cbLoc.SelectedItem).Value);
            if (gotFile)
            {
                DisplayOnWallpaper(Application.LocalUserAppDataPath + Path.DirectorySeparatorChar + Path.GetFileName(((ListItem)cbLoc.SelectedItem).Value));
            }
            else
            {
                AddLogMessage("Unable to receive resource: " + ((ListItem)cbLoc.SelectedItem).Value + "  Check your network connection or resource.");
                // When ContinueAfterError is "N", a failure stops processing and shows a message.
                // Otherwise a running schedule just blocks this window and keeps going, and a
                // manual download, when the timer is off, shows the message.
                if (Properties.Settings.Default.ContinueAfterError == "N")
                {
                    StopProcessing();
                    MessageBox.Show("There was a problem retrieving the resource.  Check your network connection or resource.", "Resource Retrieval Failure");
                }
                else
                {
                    if (timeMain.Enabled)
                    {
                        blockRetrieve = true;
                    }
                    else
                    {
                        MessageBox.Show("There was a problem retrieving the resource.  Check your network connection or resource.", "Resource Retrieval Failure");
                    }
                }
            }
            doingAction = false;
        }

        /// <summary>
        /// The file is drawn unless both NoImageDisplay and UseCacheDir are "Y", which is the
        /// cache-only case. Image or text handling is chosen from the upper-cased extension without
        /// its dot, so "radar.gif" is checked as "GIF".
        /// </summary>
        private void DisplayOnWallpaper(string ResourceFileName)
        {
            if (!(Properties.Settings.Default.NoImageDisplay == "Y")
                || !(Properties.Settings.Default.UseCacheDir == "Y"))
            {
                String ext = System.IO.Path.GetExtension(ResourceFileName).Replace(".", "").ToUpper();
                if (wxSupport.allowableImageExtensions.Contains(ext))
                {
                    DisplayImageOnWallpaper(ResourceFileName);
                }
                else if (wxSupport.allowableTextExtensions.Contains(ext))
                {
                    DisplayTextOnWallpaper(ResourceFileName);
                }
            }
            if (Properties.Settings.Default.UseCacheDir == "Y")
            {
                HandleCache(ResourceFileName);
            }
        }

        private void DisplayImageOnWallpaper(string ResourceFileName)
        {
            int theWidth, theHeight, height, width;
            theWidth = Screen.PrimaryScreen.WorkingArea.Width;
            theHeight = Screen.PrimaryScreen.WorkingArea.Height;
            height = 0;
            width = 0;
            Image img = System.Drawing.Image.FromFile(ResourceFileName);
            Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            // Scale factors: target width over image width, and target height over image height.
            // E.g. a 1920x1040 working area and an 800x600 image give 2.4 and about 1.733.
            float widthratio = (float)theWidth / img.Width;
            float heightratio = (float)theHeight / img.Height;
            // Using the smaller of the two ratios keeps the aspect ratio and fits the image inside
            // the area. With the 800x600 example the result is 1386x1040. FillScreen instead
            // scales each axis by its own ratio, giving 1920x1040 and stretching the image.
            float ratio = widthratio < heightratio ? widthratio : heightratio;
            if (Properties.Settings.Default.FillScreen == "Y")                    // FillScreen
            {
                height = (int)(img.Height * heightratio);
                width = (int)(img.Width * widthratio);
            }
            else                                                                // NOT FillScreen
            {
                height = (int)(img.Height * ratio);
                width = (int)(img.Width * ratio);
            }

            // GetThumbnailImage serves here as a resize to the computed width and height.
            Image thumb = img.GetThumbnailImage(width, height, myCallback, IntPtr.Zero);


            thumb.Save(@"c:\temp\WWWallpaper.bmp", ImageFormat.Bmp);

            // The desktop registry values are written before the system call so that the refresh
            // uses them.
            SetRegistryKeyForWallpaper("TileWallpaper", "0");
            SetRegistryKeyForWallpaper("WallpaperStyle", "1");
            // Action 20 is SPI_SETDESKWALLPAPER, taking the bitmap path. Flags 0x01 and 0x02 write
            // the change to the user profile and broadcast it to running applications.
            WinAPI.SystemParametersInfo(20, 0, @"c:\temp\WWWallpaper.bmp", 0x02 | 0x01);
            // The resized image and the source image are released here; the source is opened by
            // FromFile, which keeps the file locked until disposal.
            thumb.Dispose();
            img.Dispose();

            AddLogMessage("Wallpaper image updated.");
        }

        /// <summary>
        /// Renders a text resource as white monospaced 10-point text on black, inside a 10-pixel
        /// margin. The font, graphics object and bitmap are disposed before the file is handed to
        /// the wallpaper call.
        /// </summary>
        private void DisplayTextOnWallpaper(string ResourceFileName)
        {
            int theWidth, theHeight;
            theWidth = Screen.PrimaryScreen.WorkingArea.Width;
            theHeight = Screen.PrimaryScreen.WorkingArea.Height;
            String text = File.ReadAllText(ResourceFileName);

            // The text is drawn from the top left of a bitmap the size of the working area, so it
            // is written to the same wallpaper path as an image.
            Bitmap bmp = new Bitmap(theWidth, theHeight);
            Graphics g = Graphics.FromImage(bmp);
            Font font = new Font(FontFamily.GenericMonospace, 10);
            g.Clear(Color.Black);
            g.DrawString(text, font, Brushes.White, new RectangleF(10, 10, theWidth - 20, theHeight - 20));
            font.Dispose();
            g.Dispose();
            bmp.Save(@"c:\temp\WWWallpaper.bmp", ImageFormat.Bmp);
            bmp.Dispose();

            SetRegistryKeyForWallpaper("TileWallpaper", "0");
            SetRegistryKeyForWallpaper("WallpaperStyle", "1");
            WinAPI.SystemParametersInfo(20, 0, @"c:\temp\WWWallpaper.bmp", 0x02 | 0x01);

            AddLogMessage("Wallpaper text updated.");
        }

        /// <summary>
        /// GetThumbnailImage requires an abort delegate, and returning false means never abort.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Opens the current user's desktop settings key for writing and sets one string value. The
        /// wallpaper methods call this before SystemParametersInfo.
        /// </summary>
        static void SetRegistryKeyForWallpaper(string keyName, string value)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop", true);
            key.SetValue(keyName, value);
            key.Close();
        }

        /// <summary>
        /// Lets a download run while the schedule is stopped. The menu item is disabled while
        /// running.
        /// </summary>
        private void DoManualAction()
        {
            String SOK = IsScreenOK(true);
            if (SOK == "")
            {
                DoAction();
            }
            else
            {
                MessageBox.Show(SOK, "Screen Validation Problem");
            }
        }

        private void InitTimeOfDayComboBoxes()
        {
            cbHour.Items.Clear();
            cbMinute.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                // The items are two-digit strings so they compare directly with the formatted hour
                // and minute in TimerTick and with the four-character saved time.
                cbHour.Items.Add(i.ToString("00"));
            }
            for (int i = 0; i < 60; i++)
            {
                cbMinute.Items.Add(i.ToString("00"));
            }
        }

        private bool CheckMakeTemp()
        {
            bool retVal = true;
            if (!System.IO.Directory.Exists(@"c:\temp"))
            {
                try { System.IO.Directory.CreateDirectory(@"c:\temp"); }
                catch { retVal = false; }
            }
            return retVal;
        }

        private void DisplayTime()
        {
            if (Properties.Settings.Default.TimeFormat == "Local")
            {
                tsslDateTime.Text = DateTime.Now.ToString("ddd, MMM d yyyy") + " " + DateTime.Now.ToString("HH:mm:ss");
            }
            else
            {
                tsslDateTime.Text = DateTime.Now.ToUniversalTime().ToString("ddd, MMM d yyyy") + " " + DateTime.Now.ToUniversalTime().ToString("HH:mm:ss") + "Z";
            }
        }

        /// <summary>
        /// New entries go to index 0, so the oldest entries sit at the end and are trimmed from
        /// there once the count passes 500.
        /// </summary>
        private void AddLogMessage(String Message)
        {
            actionLog.Insert(0, DateTime.Now.ToString() + ">> " + Message);
            while (actionLog.Count > 500)
            {
                actionLog.RemoveAt(actionLog.Count - 1);
            }
        }

        /// <summary>
        /// An empty setting is replaced with "resources.txt" and saved. A setting naming a file
        /// that does not exist also falls back to "resources.txt", but a missing "resources.txt" is
        /// left as it is, and RefreshList then logs that nothing was found.
        /// </summary>
        private void ValidateResourceFilename()
        {
            String ResFilename = Properties.Settings.Default.ResourceFileName.Trim();
            if (ResFilename == "")
            {
                ResFilename = "resources.txt";
                Properties.Settings.Default.ResourceFileName = ResFilename;
                Properties.Settings.Default.Save();
            }
            if (!File.Exists(ResFilename) && ResFilename != "resources.txt")
            {
                ResFilename = "resources.txt";
                Properties.Settings.Default.ResourceFileName = ResFilename;
                Properties.Settings.Default.Save();
            }
        }

        private void OpenResourcesFile()
        {
            try
            {
                // Process.Start hands the file name to the shell, which opens it with the program
                // associated with its type.
                System.Diagnostics.Process.Start(Properties.Settings.Default.ResourceFileName);
            }
            catch
            {
                MessageBox.Show("Problem opening file.", "Open Error");
            }
        }

        /// <summary>
        /// Entries are joined with '|' and split back into lines for the log text box, newest
        /// first. The trailing separator adds one empty last line.
        /// </summary>
        private void ViewLog()
        {
            String lines = "";
            frmViewLog f = new frmViewLog();
            foreach (String l in actionLog)
            {
                lines += l + "|";
            }
            f.tbLog.Lines = lines.Split('|');
            f.ShowDialog();
            f.Dispose();
        }

        public void ViewChangeLog()
        {
            try
            {
                System.Diagnostics.Process.Start("Changelog.txt");
            }
            catch
            {
                MessageBox.Show("Problem opening file.", "Open Error");
            }
        }

        #endregion

        #region Resource Support

        /// <summary>
        /// The list must be reloaded before the types are rebuilt, because RefreshTypes reads
        /// ResourceList.Types.
        /// </summary>
        private void RefreshResources()
        {
            RefreshList();
            RefreshTypes();
        }

        /// <summary>
        /// The list is cleared first so that a reload replaces the old entries instead of adding to
        /// them.
        /// </summary>
        protected void RefreshList()
        {
            ResourceList.Items.Clear();
            ValidateResourceFilename();
            ResourceList.RefreshList(Properties.Settings.Default.ResourceFileName);
            if (ResourceList.Items.Count == 0)
            {
                AddLogMessage("No resources found in file, or resource file not found.");
            }
            else
            {
                AddLogMessage("Resources refreshed.");
            }
        }

        protected void RefreshTypes()
        {
            cbType.Items.Clear();
            foreach (ListItem item in ResourceList.Types)
            {
                cbType.Items.Add(item);
            }
            if (cbType.Items.Count > 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, which fills the subtypes, and
                // that in turn fills the locations.
                cbType.SelectedIndex = 0;
            }
        }

        protected void RefreshSubTypes()
        {
            cbSubType.Items.Clear();
            foreach (ListItem item in ResourceList.SubTypes)
            {
                // A subtype's Value carries the type code in its first character and the subtype
                // code in its second. For example, with type "A", an entry "AB" is kept and added
                // with value "B".
                if (item.Value.Substring(0, 1) == ((ListItem)cbType.SelectedItem).Value)
                {
                    cbSubType.Items.Add(new ListItem(item.Value.Substring(1, 1), item.Text));
                }
            }
            if (cbSubType.Items.Count > 0)
            {
                cbSubType.SelectedIndex = 0;
            }
        }

        protected void RefreshLocations()
        {
            cbLoc.Items.Clear();
            cbLoc.Text = "";
            // The type and subtype codes select the matching resources. Each one becomes a
            // location whose Value is the URI and whose shown text is the description.
            wxItems selectedItems = ResourceList.FilterItems(((ListItem)cbType.SelectedItem).Value, ((ListItem)cbSubType.SelectedItem).Value);
            foreach (wxResource item in selectedItems)
            {
                cbLoc.Items.Add(new ListItem(item.URI, item.Description));
            }
            if (cbLoc.Items.Count > 0)
            {
                cbLoc.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The order type, subtype, location matters. Selecting a type rebuilds the subtype list,
        /// and selecting a subtype rebuilds the location list, so each saved value is looked up in
        /// the list that the previous selection produced. Values not found leave the default first
        /// item selected.
        /// </summary>
        protected void GetLastResource()
        {
            String lt = Properties.Settings.Default.LastType;
            String lst = Properties.Settings.Default.LastSubType;
            String ll = Properties.Settings.Default.LastLocation;

            for (int i = 0; i < cbType.Items.Count; i++)
            {
                if (((ListItem)cbType.Items[i]).Value == lt)
                {
                    cbType.SelectedItem = cbType.Items[i];
                    break;
                }
            }
            for (int i = 0; i < cbSubType.Items.Count; i++)
            {
                if (((ListItem)cbSubType.Items[i]).Value == lst)
                {
                    cbSubType.SelectedItem = cbSubType.Items[i];
                    break;
                }
            }
            for (int i = 0; i < cbLoc.Items.Count; i++)
            {
                if (((ListItem)cbLoc.Items[i]).Value == ll)
                {
                    cbLoc.SelectedItem = cbLoc.Items[i];
                    break;
                }
            }
        }

        /// <summary>
        /// Nothing is saved unless all three boxes have a selection, so a partial selection does
        /// not overwrite the saved one.
        /// </summary>
        protected void SaveSelectedResource()
        {
            if (cbLoc.SelectedItem != null && cbSubType.SelectedItem != null && cbType.SelectedItem != null)
            {
                Properties.Settings.Default.LastType = ((ListItem)cbType.SelectedItem).Value;
                Properties.Settings.Default.LastSubType = ((ListItem)cbSubType.SelectedItem).Value;
                Properties.Settings.Default.LastLocation = ((ListItem)cbLoc.SelectedItem).Value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Copies the downloaded file into the cache directory, removes expired files and rebuilds
        /// the index. The last two steps run even when the copy fails.
        /// </summary>
        public void HandleCache(string InFileName)
        {
            String destFileName = "";
            // The name is a 14-digit timestamp followed by the type, subtype and location texts
            // and the original file name. Two copies in the same second with the same selection
            // would get the same name.
            destFileName = Properties.Settings.Default.CacheDir +
                            Path.DirectorySeparatorChar + DateTime.Now.ToString("yyyyMMddHHmmss") +
                            ((ListItem)cbType.SelectedItem).Text +
                            ((ListItem)cbSubType.SelectedItem).Text +
                            ((ListItem)cbLoc.SelectedItem).Text +
                            Path.GetFileName(InFileName);

            try
            {
                FileInfo fi = new FileInfo(InFileName);
                fi.CopyTo(destFileName);
            }
            catch
            {
                AddLogMessage("Problem copying file " + InFileName + "to the cache directory: " + Properties.Settings.Default.CacheDir);

                // A failure is only logged while a schedule is running with ContinueAfterError not
                // "N". Otherwise a message box is shown as well.
                if (Properties.Settings.Default.ContinueAfterError == "N" ||
                    !timeMain.Enabled)
                {
                    MessageBox.Show("There was a problem saving a file to the cache.  Please check the log for details.", "Cache Access Failure");
                }
            }

            CleanCache(false);
            CreateCacheIndex();
        }

        public void EmptyCache()
        {
            CleanCache(true);
            CreateCacheIndex();
        }

        /// <summary>
        /// With EmptyCache true, every file in the cache directory is deleted. Otherwise only files
        /// last written more than CacheExpireDays before now are removed.
        /// </summary>
        public void CleanCache(bool EmptyCache)
        {
            try
            {
                String fileName = "";
                int expireDays = 0;

                if (!EmptyCache)
                {
                    // A value that is missing or not a number gives 0, and 0 or a negative number
                    // turns expiry off. For example, with 7, a file last written 8 days ago is
                    // deleted and one written 6 days ago is kept.
                    try { expireDays = Convert.ToInt32(Properties.Settings.Default.CacheExpireDays.Trim()); }
                    catch { expireDays = 0; }
                }
                DateTime dtNow = System.DateTime.Now;

                System.IO.FileInfo[] fileInfos = new System.IO.FileInfo[0];
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Properties.Settings.Default.CacheDir.Trim());
                fileInfos = di.GetFiles();
                // The first exception ends the loop and is logged, so files after the failing one
                // are left in place.
                foreach (System.IO.FileInfo fi in fileInfos)
                {
                    fileName = Properties.Settings.Default.CacheDir.Trim() + Path.DirectorySeparatorChar + fi.Name;
                    if (EmptyCache)
                    {
                        System.IO.File.Delete(fileName);
                    }
                    else
                    {
                        if (expireDays > 0 && dtNow.AddDays(-1 * expireDays) > fi.LastWriteTime)
                        {
                            System.IO.File.Delete(fileName);
                        }
                    }

                }
            }
            catch
            {
                if (EmptyCache)
                {
                    AddLogMessage("Problem emptying the cache.");
                }
                else
                {
                    AddLogMessage("Problem cleaning the cache.");
                }
            }
        }

        /// <summary>
        /// Rewrites the HTML index from scratch, adding one link for each file in the cache
        /// directory. Files whose path contains the index file name or "THUMB", in any case, are
        /// left out.
        /// </summary>
        public void CreateCacheIndex()
        {
            String indexFileName = Properties.Settings.Default.CacheDir + Path.DirectorySeparatorChar + Properties.Settings.Default.CacheIndexFilename;
            try
            {
                if (File.Exists(indexFileName))
                {
                    File.Delete(indexFileName);
                }
                // The false argument overwrites the file rather than appending, although the file
                // was already deleted just before.
                StreamWriter sw = new StreamWriter(indexFileName, false);
                sw.WriteLine("<html><head><Title>WeatherWallpaper Cache Index</Title></head><body>");
                sw.WriteLine("<h2>WeatherWallpaper Cache Index</h2><br>");

                System.IO.FileInfo[] fileInfos = new System.IO.FileInfo[0];
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Properties.Settings.Default.CacheDir.Trim());
                String lineEntry = "";
                fileInfos = di.GetFiles();
                foreach (System.IO.FileInfo fi in fileInfos)
                {
                    lineEntry = Properties.Settings.Default.CacheDir.Trim() + Path.DirectorySeparatorChar + fi.Name;
                    if (lineEntry.Trim() != "" &&
                        !lineEntry.Trim().ToUpper().Contains(Properties.Settings.Default.CacheIndexFilename.ToUpper()) &&
                        !lineEntry.Trim().ToUpper().Contains("THUMB"))
                    {
                        sw.WriteLine("<a href='" + lineEntry + "'>" + fi.Name + "</a><br>");
                    }
                }
                sw.WriteLine("</head></html>");
                sw.Flush();
                sw.Close();
            }
            catch
            {
                AddLogMessage("Problem creating the " + Properties.Settings.Default.CacheIndexFilename + " file in the cache directory:" + Properties.Settings.Default.CacheDir);
                if (Properties.Settings.Default.ContinueAfterError == "N" ||
                    !timeMain.Enabled)
                {
                    MessageBox.Show("There was a problem creating the cache index file.  Please check the log for details.", "Cache Access Failure");
                }
            }

        }

        #endregion

        /// <summary>
        /// Declares the Win32 SystemParametersInfo function used by both wallpaper methods, with
        /// its string parameter carrying the bitmap path.
        /// </summary>
        public class WinAPI
        {

            [DllImport("USER32.DLL", EntryPoint = "SystemParametersInfo", SetLastError = true)]
            public static extern int SystemParametersInfo(uint uAction, uint uParam, string lpvParam, uint fuWinIni);
        }
    }
}
