/*
 * DataContract request carrying only Anspinx, like GetNewsletterHistoryForContactPersonRequest; as
 * a plain long it is 0 when unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class GetNewslettersForContactPersonRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long Anspinx { get; set; }

        #endregion

    }
}
