/*
 * Asks to cumulate positions into one order, given that order's number and the position indexes to
 * include.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using System.Collections.Generic;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CumulateOrdersRequest : ServiceRequest
    {   
        [DataMember]
        public long? OrderNumber { get; set; }        
        /// <summary>
        /// Position indexes as `long`; the contract allows null or an empty list.
        /// </summary>
        [DataMember]
        public List<long> AposIndexe { get; set; }
    }
}
