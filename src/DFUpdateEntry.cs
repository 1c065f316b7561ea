using System;

namespace ElvaLin
{
    /// <summary>
    /// One update of the update list. LokalPath is set by the download, empty until then.
    /// </summary>
    public class DFUpdateEntry
    {
        public String UpdateVersion { get; set; }
        public String Product { get; set; }
        public long Filesize { get; set; }
        public String Description { get; set; }
        public String LokalPath { get; set; }
        public String Address { get; set; }
    }
}
