using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    /// <summary>
    /// This class has no DataContract attribute, unlike its request.
    /// </summary>
    public class CreateOrUpdateMailingActivitiesResponse : ServiceResponse
    {
        #region Properties

        /// <summary>
        /// False is also the default when the service never sets it.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        #endregion
    }
}
