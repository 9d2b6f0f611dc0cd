/*
 * Returns the documents found for the requested item range as a list of ItemDocument objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class GetDocumentsForItemsResponse : ServiceResponse
    {
        [DataMember]
        public List<ItemDocument> ItemDocuments { get; set; }
    }
}
