/*
 * Response message whose only payload is a byte array; it has the same shape as the other auditing
 * responses.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing
{
    public class GetAuditingHistoryResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
