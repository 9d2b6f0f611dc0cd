/*
 * Response message returning a byte array, the same member that AddOrUpdateCommissionGroupsRequest
 * sends.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class GetCommissionGroupsResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
