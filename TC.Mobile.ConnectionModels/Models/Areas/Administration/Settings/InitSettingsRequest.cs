using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Default settings to create where none exist yet.
    /// </summary>
    [DataContract]
    public class InitSettingsRequest : ServiceRequest
    {
        [DataMember]
        public List<Setting> Settings { get; set; }
    }
}
