/*
 * Request and response for listing assembly order position escalations. The request filters by a
 * nullable finished flag and an optional date range. The response returns the rows as a DataTable
 * rather than as AssemblyOrderPositionEscalation objects.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{   
    [DataContract]
    public class GetAssemblyOrderPositionEscalationsRequest : ServiceRequest
    {
        [DataMember]
        public bool? IsFinished { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

    }

    [DataContract]
    public class GetAssemblyOrderPositionEscalationsResponse : ServiceResponse
    {

        [DataMember]
        public DataTable Escalations { get; set; }
    
    }
}
