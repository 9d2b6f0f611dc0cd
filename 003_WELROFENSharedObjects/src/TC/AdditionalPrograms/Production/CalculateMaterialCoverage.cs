/*
 * Defines the request and response for a material coverage calculation keyed by an assembly order
 * number. The request limits the run to selected or all project withdrawal stocks and an optional
 * OrgUnit. The response reports only an integer status and no item data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    using WELROFEN.SmartMethods;

    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;


    [DataContract]
    public class CalculateMaterialCoverageRequest : ServiceRequest
    {

        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public bool OnlyAssemblyOrdersForSelectedStocks { get; set; }

        [DataMember]
        public bool ForAllProjectStocks { get; set; }

        [DataMember]
        public List<long> WithdrawalStockNumbers { get; set; }

        [DataMember]
        public long? OrgUnit { get; set; }

    }

    [DataContract]
    public class CalculateMaterialCoverageResponse : ServiceResponse
    {

        [DataMember]
        public int Status { get; set; }

    }
}
