/*
 * Returns a single IsAvailable flag as the answer to a document check request.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class CheckItemDocumentResponse : ServiceResponse
    {
        [DataMember]
        public bool IsAvailable { get; set; }
        
    }
}
