/*
 * Dialog whose version label reads the running program's product version at construction.
 */
using System;
using System.Windows.Forms;

namespace WeatherWallpaper
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
