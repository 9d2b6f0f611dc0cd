/*
 * Carries a compressed data set to a service call that adds or updates supplier configuration; the
 * response adds no fields beyond ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [DataContract]
    public class AddOrUpdateSupplierConfigDataRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class AddOrUpdateSupplierConfigDataResponse : ServiceResponse
    {
    }
}
