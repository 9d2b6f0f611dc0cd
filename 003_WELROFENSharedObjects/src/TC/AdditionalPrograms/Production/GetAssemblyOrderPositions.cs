/*
 * Request and response for loading the positions of one assembly order. The request can narrow the
 * result to the position types in PosTypes and has a flag for the consignment quantity column. The
 * rows come back as a single byte array.
 */
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class GetAssemblyOrderPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderIndex { get; set; }

        [DataMember]
        public string[] PosTypes { get; set; }

        [DataMember]
        public bool IsConsignmentQuantityColumnVisible { get; set; }
    }

    [DataContract]
    public class GetAssemblyOrderPositionsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
