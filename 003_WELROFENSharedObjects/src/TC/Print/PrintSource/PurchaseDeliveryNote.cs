/*
 * Contract for the purchase delivery note print. The request names the note by a nullable number,
 * and the response adds a ReloadPictures flag to the shared print source response.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class PurchaseDeliveryNoteRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
   
    [DataContract]
    public class PurchaseDeliveryNoteResponse : BasePrintSourceResponse
    {
        [DataMember]
        public bool ReloadPictures { get; set; }
    }
   
}
