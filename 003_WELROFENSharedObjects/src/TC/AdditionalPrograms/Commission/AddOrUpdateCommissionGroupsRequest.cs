/*
 * Request message whose only payload is a byte array, the same member that
 * GetCommissionGroupsResponse returns.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class AddOrUpdateCommissionGroupsRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
