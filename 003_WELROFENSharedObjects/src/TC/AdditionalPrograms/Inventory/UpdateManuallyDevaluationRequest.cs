/*
 * Request sending manual devaluation data as one byte array, the form in which
 * GetManuallyDevaluationResponse returns it.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class UpdateManuallyDevaluationRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
