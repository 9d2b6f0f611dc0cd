using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// Asks for a pre-defined select list.
    /// </summary>
    [DataContract]
    public class GetSelectListRequest : ServiceRequest
    {
        /// <summary>
        /// The kind of select list.
        /// </summary>
        [DataMember]
        public string Type { get; set; }
    }
}
