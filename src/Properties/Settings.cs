using System.ComponentModel;
using System.Configuration;

namespace WeatherWallpaper.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
            // Mono's settings provider saves a setting that still holds its default as an empty
            // value; assigning each value before saving makes it write the value itself.
            foreach (SettingsPropertyValue value in this.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
