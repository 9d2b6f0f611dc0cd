/*
 * Asks for item documents over a range of item numbers, given as two strings: from and to.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class GetDocumentsForItemsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumberFrom { get; set; }
        
        [DataMember]
        public string ItemNumberTo { get; set; }
    
    }
}
