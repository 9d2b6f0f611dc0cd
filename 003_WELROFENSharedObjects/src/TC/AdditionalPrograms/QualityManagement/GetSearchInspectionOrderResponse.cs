/*
 * Response contract that returns the inspection orders found by a search, as a list of
 * SearchInspectionOrders entries.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    public class GetSearchInspectionOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Die Prüfaufträge
        /// </summary>
        [DataMember]
        public List<SearchInspectionOrders> InspectionOrderList { get; set; }
    }
}
