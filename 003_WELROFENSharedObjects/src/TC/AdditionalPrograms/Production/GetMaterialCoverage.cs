/*
 * Request and response for reading the material coverage of one item number. The request shares
 * its stock and OrgUnit filters with CalculateMaterialCoverageRequest, which is keyed by assembly
 * order number instead. The response returns a list of MaterialCoverageItem rather than a status.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    using WELROFEN.SmartMethods;

    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;


    [DataContract]
    public class GetMaterialCoverageRequest : ServiceRequest
    {

        [DataMember]
        public string ItemNumber { get; set; }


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
    public class GetMaterialCoverageResponse : ServiceResponse
    {

        [DataMember]
        public List<MaterialCoverageItem> Items { get; set; }

    }

}
