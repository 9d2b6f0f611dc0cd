using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request for retrieving open offers and orders. The parameters serve as filters. If a parameter is not set, the parameter is not taken into account.
    /// </summary>
    [DataContract]
    public class GetOpenOffersOrdersRequest : ServiceRequest {

        /// <summary>
        /// Unique id of request instance.
        /// </summary>
        [DataMember]
        public Guid RequestId { get; set; }

        /// <summary>
        /// ItemNumber filter contained in orders and offers.
        /// </summary>
        [DataMember]
        public String ItemNumber { get; set; }

        /// <summary>
        /// Customer number filter contained in orders and offers.
        /// </summary>
        [DataMember]
        public Int64? CustomerNumber { get; set; }

        /// <summary>
        /// Device number number filter contained in orders and offers.
        /// </summary>
        [DataMember]
        public String DeviceNumber { get; set; }

        /// <summary>
        /// OrganizationUnit filter contained in orders and offers.
        /// </summary>
        [DataMember]
        public Int64? OrganizationalUnit { get; set; }

        /// <summary>
        /// Flag indicating whether only web orders should be found.
        /// </summary>
        [DataMember]
        public Boolean OnlyWebOrders { get; set; }

        /// <summary>
        /// Flag indicating whether only documents of the user of the own business unit
        /// </summary>
        [DataMember]
        public Boolean OnlyDocumentsOfOwnOrganizationalUnit { get; set; }
    }
}
