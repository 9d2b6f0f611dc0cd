/*
 * Request sending the devaluation positions to save as one byte array, under the same field name
 * that GetDevaluationPositionsResponse uses.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class SaveDevaluationPositionsRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
