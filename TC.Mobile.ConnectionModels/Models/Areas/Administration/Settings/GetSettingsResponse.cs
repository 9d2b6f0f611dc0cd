using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Every setting; null when none exist.
    /// </summary>
    [DataContract]
    public class GetSettingsResponse : ServiceResponse
    {
        [DataMember]
        public List<Setting> Settings { get; set; }
    }
}
