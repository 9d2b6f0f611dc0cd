/*
 * DataContract request with Anspinx and a byte array; Anspinx is a plain long, so an unset value
 * goes over as 0, not as null.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class CreateOrUpdateNewslettersForContactPersonRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public Int64 Anspinx { get; set; }

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
