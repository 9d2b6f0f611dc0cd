/*
 * Request contract for the multi-level customer conditions sheet, made of a nullable customer
 * number and three section flags that are all false by default. The response is an empty subclass
 * of the shared print source response.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class CustomerConditionsMasterSheetMultiLevelRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public bool WithMultiLevelConditions { get; set; }
        [DataMember]
        public bool WithPromotions { get; set; }
        [DataMember]
        public bool WithCatalogDiscounts { get; set; }
    }

    [DataContract]
    public class CustomerConditionsMasterSheetMultiLevelResponse : BasePrintSourceResponse
    {
    }
}
