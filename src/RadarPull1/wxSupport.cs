using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RadarPull1
{
    /// <summary>
    /// Download support and the file extensions that can be shown on the wallpaper.
    /// </summary>
    public class wxSupport
    {
        // Upper-case extensions without their dot, as fMain.DisplayOnWallpaper compares them.
        public static List<String> allowableImageExtensions = new List<String> { "BMP", "GIF", "JPG", "JPEG", "PNG" };
        public static List<String> allowableTextExtensions = new List<String> { "TXT" };

        /// <summary>
        /// Downloads the URI to the path fMain.DoAction reads: LocalUserAppDataPath plus the URI's
        /// file name. Returns false on any failure.
        /// </summary>
        public static bool GetTheFile(String uri)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(uri, Application.LocalUserAppDataPath + Path.DirectorySeparatorChar + Path.GetFileName(uri));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
