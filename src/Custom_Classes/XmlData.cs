using System;
using System.Collections.Generic;

namespace GalroNex.Custom_Classes
{
    /// <summary>
    /// Root object that WriteXMLList writes and LoadXMLList reads back.
    /// </summary>
    [Serializable]
    public class XmlData
    {
        public List<RecordItem> data;
    }
}
