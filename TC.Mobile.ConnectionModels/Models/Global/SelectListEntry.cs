using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// One entry of a pre-defined select list of the ERP system.
    /// </summary>
    [DataContract]
    public class SelectListEntry
    {
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
