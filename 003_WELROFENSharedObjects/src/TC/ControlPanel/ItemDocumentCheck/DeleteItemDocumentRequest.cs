/*
 * Passes the whole ItemDocument to delete, not only an identifier or a path.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class DeleteItemDocumentRequest : ServiceRequest
    {
        [DataMember]
        public ItemDocument ItemDocument { get; set; }
    }
}
