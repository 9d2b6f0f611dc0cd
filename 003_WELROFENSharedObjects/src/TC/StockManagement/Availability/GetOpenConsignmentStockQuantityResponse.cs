/*
 * Returns a list of OpenConsignmentStockQuantity rows, each carrying item data, stock number and
 * description, and a nullable quantity.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    [DataContract]
    public class GetOpenConsignmentStockQuantityResponse : ServiceResponse
    {
        [DataMember]
        public List<OpenConsignmentStockQuantity> OpenConsignmentStockQuantities { get; set; }
    }
}
