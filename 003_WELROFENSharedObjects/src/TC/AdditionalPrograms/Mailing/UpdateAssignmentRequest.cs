/*
 * DataContract request with a string, a nullable date and a byte array; it takes the same string
 * as GetAssignmentRequest but sends a byte array where that request sends a Query.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class UpdateAssignmentRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public string MailingActivity { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
