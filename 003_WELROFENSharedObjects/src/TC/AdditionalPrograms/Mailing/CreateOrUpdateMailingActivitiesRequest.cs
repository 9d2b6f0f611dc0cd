/*
 * Request message marked DataContract whose only member is a byte array; under DataContract, only
 * members marked DataMember are serialized.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class CreateOrUpdateMailingActivitiesRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
