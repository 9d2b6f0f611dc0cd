/*
 * Response message returning a byte array and a name string; UpdateSalesRepCommissionsRequest
 * pairs the same byte array with the nullable number from GetSalesRepCommissionsRequest.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class GetSalesRepCommissionsResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        [DataMember]
        public String SalesRepName { get; set; }

        #endregion
    }
}
