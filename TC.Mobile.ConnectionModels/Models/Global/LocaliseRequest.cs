using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// Asks for the localised text of a label; blank attributes match any row.
    /// </summary>
    [DataContract]
    public class LocaliseRequest : ServiceRequest
    {
        [DataMember]
        public int? Code { get; set; }

        [DataMember]
        public string LocaliseLanguage { get; set; }

        [DataMember]
        public string SubLanguage { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string Theme { get; set; }

        [DataMember]
        public string View { get; set; }
    }
}
