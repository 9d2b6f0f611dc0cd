/*
 * DataContract response with a single bool, which stays false unless the sender sets it.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class CreateOrUpdateNewslettersForContactPersonResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public bool Success { get; set; }

        #endregion
    }
}
