/*
 * Invoice counterpart of the delivery-note SaveWindowDataRequest: sends a compressed data set back
 * and gets an empty response.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class SaveWindowDataRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class SaveWindowDataResponse : ServiceResponse
    {
    }
}
