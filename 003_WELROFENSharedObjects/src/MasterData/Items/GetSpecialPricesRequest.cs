/*
 * Request contract selecting special prices by SpecialPriceCode, a Where string and an
 * OnlyMultipleEntries flag.
 */
using WELROFEN.Globals.Enumerations.MasterData.Items;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items {
    [DataContract]
    public class GetSpecialPricesRequest : ServiceRequest {
        
        [DataMember]
        public SpecialPriceCode Code { get; set; }
        
        /// <summary>
        /// Sent as plain text; this contract puts no rule on its content.
        /// </summary>
        [DataMember]
        public string Where { get; set; }

        [DataMember]
        public bool OnlyMultipleEntries { get; set; }
    }
}
