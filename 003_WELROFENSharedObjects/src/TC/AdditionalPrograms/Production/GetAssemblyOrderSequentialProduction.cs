/*
 * Request and response for reading sequential production data of an assembly order for a working
 * process. The working process number is nullable, and the result is a single byte array.
 */
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{    
    [DataContract]
    public class GetAssemblyOrderSequentialProductionRequest : ServiceRequest
    {
        [DataMember]
        public long? WorkingProcessNumber { get; set; }

        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }

    [DataContract]
    public class GetAssemblyOrderSequentialProductionResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
