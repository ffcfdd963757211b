/*
 * Log dialog with a read-only text box; its tbLog is public for outside filling.
 */
using System.Windows.Forms;

namespace WeatherWallpaper
{
    public partial class frmViewLog : Form
    {
        public frmViewLog()
        {
            InitializeComponent();
        }
    }
}
