/*
 * Response contract returning a purchase delivery note's data as a compressed data set, together
 * with a direct cost amount and two flags, IsRAOMandatory and IsCommercialApproved.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    [DataContract]
    public class LoadAllPurchaseDeliveryNoteDataInFormResponse : ServiceResponse
    {
        [DataMember] 
        public byte[] CompressedDataSet { get; set; } 

        [DataMember]
        public decimal DirectCostAmount { get; set; }

        [DataMember]
        public bool IsRAOMandatory { get; set; }

        [DataMember]
        public bool IsCommercialApproved { get; set; }
    }
}
