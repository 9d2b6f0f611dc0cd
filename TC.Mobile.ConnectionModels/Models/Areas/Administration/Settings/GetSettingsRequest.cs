using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Asks for every setting.
    /// </summary>
    [DataContract]
    public class GetSettingsRequest : ServiceRequest
    {
    }
}
