/*
 * Reports the outcome of a document delete through the single IsOk flag.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class DeleteItemDocumentResponse : ServiceResponse
    {
        [DataMember]
        public bool IsOk { get; set; }
    }
}
