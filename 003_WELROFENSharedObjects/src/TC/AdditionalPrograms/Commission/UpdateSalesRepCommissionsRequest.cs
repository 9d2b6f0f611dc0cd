/*
 * Request message that combines the nullable number of GetSalesRepCommissionsRequest with a byte
 * array like the one GetSalesRepCommissionsResponse returns.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class UpdateSalesRepCommissionsRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public Int64? SalesRepNumber { get; set; }

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
