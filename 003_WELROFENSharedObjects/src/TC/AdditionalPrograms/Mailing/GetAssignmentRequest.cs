/*
 * DataContract request with a string and a Query object; Query and the types it nests carry no
 * serialization attributes of their own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class GetAssignmentRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public string MailingActivity { get; set; }

        [DataMember]
        public Query Query { get; set; }

        #endregion
    }
}
