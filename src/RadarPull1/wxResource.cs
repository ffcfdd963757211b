using System;

namespace RadarPull1
{
    /// <summary>
    /// One downloadable weather resource: its type and subtype codes, description and URI.
    /// </summary>
    public class wxResource
    {
        public wxResource(String type, String subType, String description, String uri)
        {
            Type = type;
            SubType = subType;
            Description = description;
            URI = uri;
        }

        public String Type { get; set; }

        public String SubType { get; set; }

        public String Description { get; set; }

        public String URI { get; set; }
    }
}
