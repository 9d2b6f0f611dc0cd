/*
 * Request message with a single nullable 64-bit number, so the sender can leave it null instead of
 * sending zero.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class GetSalesRepCommissionsRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public Int64? SalesRepNumber { get; set; }

        #endregion
    }
}
