/*
 * Edits the user settings in a dialog. Load copies each stored setting into a control, and OK
 * copies every control back and saves. Cancel closes without saving, so edits are dropped. Yes/no
 * settings are kept as "Y"/"N" strings, so any other stored value shows as unchecked.
 */
using System;
using System.Windows.Forms;

namespace WeatherWallpaper
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        /// <summary>
        /// OK's DialogResult closes the form after this handler returns, so the save finishes
        /// before the caller sees the OK result.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        private void LoadSettings()
        {
            tbResourceFileName.Text = Properties.Settings.Default.ResourceFileName;
            // fMain shows local time only for "Local"; any other value shows UTC.
            cbTimeFormat.SelectedIndex = (Properties.Settings.Default.TimeFormat == "Local") ? 0 : 1;
            // Trimming lets a stored "Y" with surrounding spaces still count as checked.
            chkUseCacheDir.Checked = (Properties.Settings.Default.UseCacheDir.Trim() == "Y");
            tbCacheDir.Text = Properties.Settings.Default.CacheDir;
            // The expiry is kept as text and copied unparsed, so a non-number can be saved from
            // here.
            tbCacheExpireDays.Text = Properties.Settings.Default.CacheExpireDays;
            tbCacheIndexFilename.Text = Properties.Settings.Default.CacheIndexFilename;
            chkContinueAfterError.Checked = (Properties.Settings.Default.ContinueAfterError == "Y");
            chkNoImageDisplay.Checked = (Properties.Settings.Default.NoImageDisplay == "Y");
            chkFillScreen.Checked = (Properties.Settings.Default.FillScreen == "Y");
        }

        private void SaveSettings()
        {
            Properties.Settings.Default.ResourceFileName = tbResourceFileName.Text;
            // The list holds only "Local" and "UTC", and LoadSettings always selects one, so Text
            // is one of those two.
            Properties.Settings.Default.TimeFormat = cbTimeFormat.Text;
            Properties.Settings.Default.UseCacheDir = chkUseCacheDir.Checked ? "Y" : "N";
            Properties.Settings.Default.CacheDir = tbCacheDir.Text;
            Properties.Settings.Default.CacheExpireDays = tbCacheExpireDays.Text;
            Properties.Settings.Default.CacheIndexFilename = tbCacheIndexFilename.Text;
            Properties.Settings.Default.ContinueAfterError = chkContinueAfterError.Checked ? "Y" : "N";
            Properties.Settings.Default.NoImageDisplay = chkNoImageDisplay.Checked ? "Y" : "N";
            Properties.Settings.Default.FillScreen = chkFillScreen.Checked ? "Y" : "N";
            // Saving raises SettingsSaving, whose handler reassigns every value before the
            // provider writes them.
            Properties.Settings.Default.Save();
        }
    }
}
