/*
 * Request and response for fetching the working processes a user is certified for, with the user
 * given by name. The response carries the result only as a byte array.
 */
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{    
    [DataContract]
    public class GetCertifiedWorkingProcessesForUserRequest : ServiceRequest
    {
        [DataMember]
        public string Username { get; set; }
    }

    [DataContract]
    public class GetCertifiedWorkingProcessesForUserResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
