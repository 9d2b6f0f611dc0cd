using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    /// <summary>
    /// This class has a DataContract attribute, like its request.
    /// </summary>
    [DataContract]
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
