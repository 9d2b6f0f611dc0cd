/*
 * Request and response for finishing a working process on an assembly order. WorkingProcessNumber
 * may be null, while AssemblyOrderInx is a plain long that sends 0 if it is left unset.
 */
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{    
    [DataContract]
    public class FinishWorkingProcessRequest : ServiceRequest
    {
        [DataMember]
        public long? WorkingProcessNumber { get; set; }

        [DataMember]
        public long AssemblyOrderInx { get; set; }
    }

    [DataContract]
    public class FinishWorkingProcessResponse : ServiceResponse
    {
    }
}
