using System;
using System.Collections.ObjectModel;
using System.IO;

namespace RadarPull1
{
    /// <summary>
    /// The types, subtypes and resources read from a resource file. One record a line, fields
    /// split by '|'; blank lines, lines starting with ';' and lines that do not fit are skipped:
    ///   T|R|Radar                       type: one-character code | text
    ///   S|RN|National                   subtype: type code + subtype code | text
    ///   R|RN|US radar mosaic|http://... resource: type code + subtype code | description | URI
    /// </summary>
    public class wxResourceList
    {
        public wxResourceList()
        {
            Items = new wxItems();
            Types = new Collection<ListItem>();
            SubTypes = new Collection<ListItem>();
        }

        public wxItems Items { get; private set; }

        public Collection<ListItem> Types { get; private set; }

        public Collection<ListItem> SubTypes { get; private set; }

        public void RefreshList(String fileName)
        {
            Items.Clear();
            Types.Clear();
            SubTypes.Clear();
            if (!File.Exists(fileName))
            {
                return;
            }
            foreach (String line in File.ReadAllLines(fileName))
            {
                String[] fields = line.Split('|');
                if (line.Trim() == "" || line.StartsWith(";"))
                {
                    continue;
                }
                if (fields[0] == "T" && fields.Length == 3 && fields[1].Length == 1)
                {
                    Types.Add(new ListItem(fields[1], fields[2]));
                }
                else if (fields[0] == "S" && fields.Length == 3 && fields[1].Length == 2)
                {
                    SubTypes.Add(new ListItem(fields[1], fields[2]));
                }
                else if (fields[0] == "R" && fields.Length == 4 && fields[1].Length == 2)
                {
                    Items.Add(new wxResource(fields[1].Substring(0, 1), fields[1].Substring(1, 1), fields[2], fields[3].Trim()));
                }
            }
        }

        public wxItems FilterItems(String type, String subType)
        {
            wxItems result = new wxItems();
            foreach (wxResource item in Items)
            {
                if (item.Type == type && item.SubType == subType)
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
