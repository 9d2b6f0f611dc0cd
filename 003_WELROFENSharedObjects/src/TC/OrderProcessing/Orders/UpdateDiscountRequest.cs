/*
 * Sets the final discount of an order, identified by its number or its index.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class UpdateDiscountRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }        
        [DataMember]
        public long? OrderInx { get; set; }
        /// <summary>
        /// Nullable, so "no discount given" is told apart from a discount of zero.
        /// </summary>
        [DataMember]
        public decimal? FinalDiscount { get; set; }

    }
}
