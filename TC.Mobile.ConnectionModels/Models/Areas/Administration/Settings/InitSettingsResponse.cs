using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Result of creating default settings.
    /// </summary>
    [DataContract]
    public class InitSettingsResponse : ServiceResponse
    {
    }
}
