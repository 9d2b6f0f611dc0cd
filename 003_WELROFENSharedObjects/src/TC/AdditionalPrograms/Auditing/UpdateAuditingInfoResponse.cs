/*
 * Response message returning a byte array after an auditing update, shaped like the two auditing
 * Get responses.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing
{
    public class UpdateAuditingInfoResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
