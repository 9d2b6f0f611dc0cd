/*
 * Reports through a single Success flag whether the item was set complete.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class SetItemCompleteResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
