using System;

namespace RadarPull1
{
    /// <summary>
    /// A value and the text shown for it in a combo box.
    /// </summary>
    public class ListItem
    {
        public ListItem(String value, String text)
        {
            Value = value;
            Text = text;
        }

        public String Value { get; set; }

        public String Text { get; set; }

        public override String ToString()
        {
            return Text;
        }
    }
}
