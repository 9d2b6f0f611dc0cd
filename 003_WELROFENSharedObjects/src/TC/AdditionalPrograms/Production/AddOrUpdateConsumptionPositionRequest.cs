/*
 * Request contract that passes consumption position data as a byte array, together with an
 * automatic assignment flag.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class AddOrUpdateConsumptionPositionRequest : ServiceRequest
    {
        /// <summary>
        /// This type neither packs nor unpacks these bytes; the caller and the service do that.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
        [DataMember]
        public bool AutomaticAssignment { get; set; }

    }
}
