using System.Collections.ObjectModel;

namespace RadarPull1
{
    /// <summary>
    /// A collection of weather resources.
    /// </summary>
    public class wxItems : Collection<wxResource>
    {
    }
}
