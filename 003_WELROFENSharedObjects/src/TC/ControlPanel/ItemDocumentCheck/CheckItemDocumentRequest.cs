/*
 * Passes one ItemDocument to be checked, and the reply answers through its IsAvailable flag.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class CheckItemDocumentRequest : ServiceRequest
    {
        [DataMember]
        public ItemDocument ItemDocument { get; set; }

    }
}
