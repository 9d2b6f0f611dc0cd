/*
 * Response type that adds one member to ServiceResponse, a list of serial number strings, which
 * stays null until it is set.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    public class AddSerialNumberDocumentsResponse : ServiceResponse
    {
        /// <summary>
        /// Die Seriennummern, welche angelegt wurden
        /// </summary>
        [DataMember] 
        public List<string> SerialNumbers { get; set; }
    }
}
