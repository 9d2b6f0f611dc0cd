/*
 * Request and response for deleting one additional assembly order position. Here FaPosInx is a
 * nullable double, not the long used for position indexes elsewhere, and the response adds no
 * members.
 */
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class DeleteAdditionalAssemblyOrderPositionRequest : ServiceRequest
    {
        [DataMember]
        public double? FaPosInx { get; set; }
    }

    [DataContract]
    public class DeleteAdditionalAssemblyOrderPositionResponse : ServiceResponse
    {

    }
}
