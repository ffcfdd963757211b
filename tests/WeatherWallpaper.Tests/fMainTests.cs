/*
 * Tests the main window end to end by calling its private fields and methods through reflection.
 * Each test gets a new fMain built after saved user settings are deleted and reloaded. Resource
 * files written into the per-test working folder point at local sample files, so downloads need no
 * network. Results are read back from combo contents, the form's action log, the status label, the
 * registry, the cache folder and the wallpaper path reported through USER32. Tests run one at a
 * time because they share the current directory, the static settings and the desktop wallpaper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using RadarPull1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeatherWallpaper.Tests
{
    /// <summary>
    /// Drives the main window's own methods as its menus and timer do, on the paths that show no
    /// MessageBox. Each test runs in a new working folder, where c:\temp\WWWallpaper.bmp is written.
    /// </summary>
    public class fMainTests : IDisposable
    {
        const string Wallpaper = @"c:\temp\WWWallpaper.bmp";
        /// <summary>
        /// Folder beside the test binaries; LoadSamples turns paths in it into file URIs, which
        /// WebClient downloads like web addresses.
        /// </summary>
        readonly string www = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www");
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory from
        /// before the constructor changes it.
        /// </summary>
        readonly string oldDirectory = Environment.CurrentDirectory;
        readonly fMain form;

        // Action 0x73 reads back the wallpaper path that the USER32 stand-in was given.
        [DllImport("USER32.DLL")]
        static extern int SystemParametersInfo(uint uAction, uint uParam, StringBuilder lpvParam, uint fuWinIni);

        public fMainTests()
        {
            // xUnit builds a new instance for every test, so each test gets its own empty folder
            // for relative names like "samples.txt" and "cache".
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Makes sure the key exists so the fill-screen test's OpenSubKey does not return null;
            // Close releases the handle CreateSubKey returns.
            Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop").Close();
            // Each test starts from no saved settings, as a new user does.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Looks two levels down, one folder per company and then per program, for folders
            // whose names start with WeatherWallpaper.Tests.
            foreach (string saved in Directory.GetDirectories(data).SelectMany(d => Directory.GetDirectories(d, "WeatherWallpaper.Tests*")))
            {
                Directory.Delete(saved, true);
            }
            // Settings.Default is one static instance shared by all tests, so Reload is needed to
            // drop values an earlier test left in memory.
            Properties.Settings.Default.Reload();
            fMain.WinAPI.SystemParametersInfo(20, 0, "", 0);
            // Built only after the reset, so the form's constructor sees default settings.
            form = new fMain();
        }

        public void Dispose()
        {
            form.Dispose();
            // Restores the directory the constructor replaced; the temporary folder itself is left
            // on disk.
            Environment.CurrentDirectory = oldDirectory;
        }

        object Field(string name, fMain target = null)
        {
            // A missing field name makes GetField return null and this throw; target is used only
            // by the restart test's second form.
            return typeof(fMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target ?? form);
        }

        object Call(string name, params object[] args)
        {
            // Void methods return null; exceptions inside the method arrive wrapped in
            // TargetInvocationException.
            return typeof(fMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        ComboBox Combo(string name)
        {
            return (ComboBox)Field(name);
        }

        string[] Texts(string combo)
        {
            // ToString on a ListItem returns its Text, so these are the shown names, not the codes
            // or URIs.
            return Combo(combo).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        int LogCount(string message)
        {
            // Log lines carry a prefix before ">> ", so matching the end counts a message whatever
            // that prefix holds.
            return ((System.Collections.ObjectModel.Collection<string>)Field("actionLog")).Count(l => l.EndsWith(">> " + message));
        }

        string WallpaperGiven()
        {
            StringBuilder sb = new StringBuilder(260);
            // The builder's capacity and uParam are both 260, the most characters the call may
            // write back.
            SystemParametersInfo(0x73, 260, sb, 0);
            return sb.ToString();
        }

        // Loads a resource file listing the stand-in's sample files and a file that is not there.
        void LoadSamples()
        {
            // Order matters to the tests: cbType index 1 is Forecasts, and under Images cbLoc
            // index 1 is the missing file.
            File.WriteAllLines("samples.txt", new[] {
                "T|I|Images", "S|IS|Samples", "T|F|Forecasts", "S|FZ|Zone",
                "R|IS|Sample image|" + new Uri(Path.Combine(www, "sample.gif")).AbsoluteUri,
                "R|IS|Missing image|" + new Uri(Path.Combine(www, "missing.gif")).AbsoluteUri,
                "R|FZ|Sample forecast|" + new Uri(Path.Combine(www, "forecast.txt")).AbsoluteUri });
            // Set in memory only and read by RefreshResources; the relative name resolves in the
            // test's working folder.
            Properties.Settings.Default.ResourceFileName = "samples.txt";
            Call("RefreshResources");
        }

        [Fact]
        public void ResourceFileFillsTypesSubTypesAndLocations()
        {
            // Each rule is hit: the comment and blank lines, a two-character type code and the
            // three-field "no URI" record are all skipped.
            File.WriteAllLines("resources.txt", new[] {
                "; comment", "",
                "T|R|Radar", "T|F|Forecast", "T|XY|type code too long",
                "S|RN|National", "S|RL|Local", "S|FZ|Zone",
                "R|RN|US mosaic|http://wx.example/us.gif", "R|RL|Northeast|http://wx.example/ne.gif",
                "R|RL|Southeast|http://wx.example/se.gif", "R|FZ|City|http://wx.example/city.txt",
                "R|RN|no URI" });

            Call("RefreshResources");
            // Refreshing twice checks that each refresh clears the lists first, so no item appears
            // twice.
            Call("RefreshResources");

            Assert.Equal(new[] { "Radar", "Forecast" }, Texts("cbType"));
            // Only subtypes whose code starts with the selected type's code are listed: RN and RL
            // under R, and FZ under F.
            Assert.Equal(new[] { "National", "Local" }, Texts("cbSubType"));
            Assert.Equal(new[] { "US mosaic" }, Texts("cbLoc"));
            Combo("cbSubType").SelectedIndex = 1;
            // Choosing another subtype refills the locations from the resources with that type and
            // subtype.
            Assert.Equal(new[] { "Northeast", "Southeast" }, Texts("cbLoc"));
            Combo("cbType").SelectedIndex = 1;
            Assert.Equal(new[] { "Zone" }, Texts("cbSubType"));
            // A type change cascades: the subtype list is refilled and a location is selected,
            // whose Value is the resource URI.
            Assert.Equal("http://wx.example/city.txt", ((ListItem)Combo("cbLoc").SelectedItem).Value);
            Assert.Equal(2, LogCount("Resources refreshed."));
        }

        [Fact]
        public void MissingResourceFileFallsBackToDefaultAndLeavesListsEmpty()
        {
            Properties.Settings.Default.ResourceFileName = "gone.txt";

            Call("RefreshResources");

            // A resource file that does not exist makes the form put the setting back to
            // "resources.txt".
            Assert.Equal("resources.txt", Properties.Settings.Default.ResourceFileName);
            Assert.Empty(Combo("cbType").Items);
            Assert.Equal(1, LogCount("No resources found in file, or resource file not found."));
            // With true, IsScreenOK returns the reason the screen cannot run, here the empty
            // location list.
            Assert.Equal("There are no selectable locations.  Please check your configuration.", Call("IsScreenOK", true));
        }

        [Fact]
        public void RestartRestoresSelectionAndSchedule()
        {
            LoadSamples();
            Combo("cbType").SelectedIndex = 1;
            ((RadioButton)Field("rbTimeOfDay")).Checked = true;
            // Called before the selections below, so the hour and minute lists already hold "07"
            // and "45".
            Call("InitTimeOfDayComboBoxes");
            Combo("cbHour").SelectedItem = "07";
            Combo("cbMinute").SelectedItem = "45";
            Combo("cbTimed").SelectedItem = "3 Hours";

            Call("ProgramExiting");
            // Reload rereads the stored values, so the asserts prove ProgramExiting saved them and
            // not just kept them in memory.
            Properties.Settings.Default.Reload();
            using (fMain again = new fMain())
            {
                // ProgramStarting runs on a second form, which must restore the type, location and
                // schedule from settings alone.
                typeof(fMain).GetMethod("ProgramStarting", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(again, null);

                Assert.Equal("Sample forecast", ((ComboBox)Field("cbLoc", again)).Text);
                Assert.True(((RadioButton)Field("rbTimeOfDay", again)).Checked);
                Assert.Equal("07:45 3 Hours", ((ComboBox)Field("cbHour", again)).Text + ":" + ((ComboBox)Field("cbMinute", again)).Text + " " + ((ComboBox)Field("cbTimed", again)).Text);
                Assert.Equal("Local", Properties.Settings.Default.TimeFormat);
            }
        }

        [Fact]
        public void DownloadSpecifiedImageFillsScreenAsWallpaper()
        {
            LoadSamples();
            Properties.Settings.Default.FillScreen = "Y";

            // With the first type, subtype and location left selected, this downloads the sample
            // GIF.
            Call("DoManualAction");

            using (Image bmp = Image.FromFile(Wallpaper))
            {
                // The image is redrawn at the primary screen's working-area size, not kept at the
                // GIF's own size.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, bmp.Size);
            }
            Assert.Equal(Wallpaper, WallpaperGiven());
            Assert.Equal("1", Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop").GetValue("WallpaperStyle"));
            Assert.Equal(1, LogCount("Wallpaper image updated."));
        }

        [Fact]
        public void DownloadSpecifiedTextDrawsItOnWallpaper()
        {
            LoadSamples();
            // Index 1 is Forecasts, whose only location is the text file.
            Combo("cbType").SelectedIndex = 1;

            Call("DoManualAction");

            using (Bitmap bmp = new Bitmap(Wallpaper))
            {
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, bmp.Size);
                // The bottom-right pixel is taken as the background colour, and the 200 by 40
                // top-left area must have a pixel that differs, showing text drawn there.
                Color background = bmp.GetPixel(bmp.Width - 1, bmp.Height - 1);
                Assert.Contains(Enumerable.Range(0, 40), y => Enumerable.Range(0, 200).Any(x => bmp.GetPixel(x, y) != background));
            }
            Assert.Equal(Wallpaper, WallpaperGiven());
            Assert.Equal(1, LogCount("Wallpaper text updated."));
        }

        [Fact]
        public void FailedDownloadWhileTimerRunsIsLoggedAndBlocksRetry()
        {
            LoadSamples();
            // Index 1 under Images is the file that does not exist.
            Combo("cbLoc").SelectedIndex = 1;
            Combo("cbTimed").SelectedItem = "5 Minutes";
            // Starting the timer first makes the failure take the timed path, which logs it rather
            // than showing a MessageBox.
            Call("StartProcessing");

            Call("DoAction");

            Assert.Equal(1, LogCount("Unable to receive resource: " + ((ListItem)Combo("cbLoc").SelectedItem).Value + "  Check your network connection or resource."));
            Assert.True((bool)Field("blockRetrieve"));
            Assert.True(((System.Windows.Forms.Timer)Field("timeMain")).Enabled);
            // Still empty from the constructor's reset, so nothing was handed to the desktop after
            // the failed download.
            Assert.Equal("", WallpaperGiven());
        }

        [Fact]
        public void PeriodicScheduleWaitsTheTimedUpdateAndDownloadsOncePerPeriod()
        {
            LoadSamples();
            // No period is chosen yet, so the check with false reports it.
            Assert.Equal("Timed Update cannot be empty.", Call("IsScreenOK", false));
            Combo("cbTimed").SelectedItem = "12 Hours";

            Call("StartProcessing");
            // "12 Hours" becomes 720 minutes.
            Assert.Equal(720, Field("periodicMinutes"));
            // Right after starting, the period has not passed, so this tick downloads nothing.
            Call("TimerTick");
            Assert.Equal(0, LogCount("Wallpaper image updated."));

            // 721 minutes back is one past the 720-minute period, so the next tick is due.
            typeof(fMain).GetField("lastUpdate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, DateTime.Now.AddMinutes(-721));
            Call("TimerTick");
            // The download resets lastUpdate, so the second tick is not due and the count stays 1.
            Call("TimerTick");

            Assert.Equal(1, LogCount("Wallpaper image updated."));
            // The status shows the next due time, lastUpdate plus 720 minutes; for example, an
            // update at 09:10 shows "Waiting for 21:10".
            Assert.Equal("Waiting for " + ((DateTime)Field("lastUpdate")).AddMinutes(720).ToString("HH:mm"), ((ToolStripStatusLabel)Field("tsslStat1")).Text);
        }

        [Fact]
        public void TimeOfDayScheduleDownloadsOnceInTheMatchingMinute()
        {
            LoadSamples();
            ((RadioButton)Field("rbTimeOfDay")).Checked = true;
            Call("InitTimeOfDayComboBoxes");
            // Waiting out the last seconds keeps both ticks and the download in the same minute as
            // the chosen hour and minute.
            while (DateTime.Now.Second > 55)
            {
                Thread.Sleep(500);
            }
            DateTime now = DateTime.Now;
            Combo("cbHour").SelectedItem = now.ToString("HH");
            Combo("cbMinute").SelectedItem = now.ToString("mm");

            Call("StartProcessing");
            Call("TimerTick");
            // The second tick falls in the same minute but must not download again.
            Call("TimerTick");

            Assert.Equal("Waiting for " + now.ToString("HH:mm"), ((ToolStripStatusLabel)Field("tsslStat1")).Text);
            Assert.Equal(1, LogCount("Wallpaper image updated."));
        }

        [Fact]
        public void CacheKeepsCopiesExpiresOldFilesIndexesAndEmpties()
        {
            string cache = Directory.CreateDirectory("cache").FullName;
            File.WriteAllText(Path.Combine(cache, "old.gif"), "old");
            // Dated eight days back so the expiry pass deletes it, as asserted below.
            File.SetLastWriteTime(Path.Combine(cache, "old.gif"), DateTime.Now.AddDays(-8));
            LoadSamples();
            Properties.Settings.Default.UseCacheDir = "Y";
            // Files are cached but the wallpaper is not set, as the empty WallpaperGiven below
            // shows.
            Properties.Settings.Default.NoImageDisplay = "Y";
            Properties.Settings.Default.CacheDir = cache;

            Call("DoManualAction");

            // The cached name ends with the description followed by the file name; Single fails
            // unless exactly one copy exists.
            string copy = Path.GetFileName(Directory.GetFiles(cache, "*Sample imagesample.gif").Single());
            string index = File.ReadAllText(Path.Combine(cache, "index.html"));
            Assert.Contains(">" + copy + "</a>", index);
            Assert.DoesNotContain("old.gif", index);
            Assert.False(File.Exists(Path.Combine(cache, "old.gif")));
            Assert.Equal("", WallpaperGiven());

            form.EmptyCache();

            // Emptying deletes every cached file but the index, which is rewritten with no links.
            Assert.Equal(new[] { "index.html" }, Directory.GetFiles(cache).Select(Path.GetFileName));
            Assert.DoesNotContain("<a href", File.ReadAllText(Path.Combine(cache, "index.html")));
        }
    }
}
