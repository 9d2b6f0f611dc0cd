/*
 * Adds one ReloadPictures flag to the fields inherited from BasePrintSourceResponse.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class OffersOrdersResponse : BasePrintSourceResponse
    {
        [DataMember] 
        public bool ReloadPictures { get; set; }
    }
}
