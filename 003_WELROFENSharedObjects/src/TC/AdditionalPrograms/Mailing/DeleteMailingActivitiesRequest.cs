/*
 * DataContract request listing MailingAktiv values as strings; the list is null until a caller
 * assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class DeleteMailingActivitiesRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public List<string> MailingAktiv { get; set; }

        #endregion
    }
}
