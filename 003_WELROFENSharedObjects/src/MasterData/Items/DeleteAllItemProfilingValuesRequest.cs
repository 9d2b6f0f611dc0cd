/*
 * Request contract naming, by item number, the item whose profiling values are all to be deleted.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class DeleteAllItemProfilingValuesRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
