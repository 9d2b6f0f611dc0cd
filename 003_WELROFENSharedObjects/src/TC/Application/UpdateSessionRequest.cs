using WELROFEN.Globals.Web;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Application
{
    /// <summary>
    /// Datenklasse für die periodisch anfallenden Sessionaufgaben (heartbeat)
    /// <remarks>Parameter eingeschränkt am 29.04.2021</remarks>
    /// </summary>
    [DataContract]
    public class UpdateSessionRequest : ServiceRequest
    {
        #region auto-properties

        /// <summary>
        /// Name of the calling application; the response echoes an ApplicationName too.
        /// </summary>
        [DataMember]
        public string ApplicationName { get; set; }

        #endregion
    } // end class UpdateSessionRequest
} // end namespace WELROFEN.SharedObjects.TC.Application
