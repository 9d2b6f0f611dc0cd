/*
 * Names one item, by its item number string, to be set complete.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class SetItemCompleteRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
