using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// The localised text, or null when no row fits.
    /// </summary>
    [DataContract]
    public class LocaliseResponse : ServiceResponse
    {
        [DataMember]
        public string Text { get; set; }
    }
}
