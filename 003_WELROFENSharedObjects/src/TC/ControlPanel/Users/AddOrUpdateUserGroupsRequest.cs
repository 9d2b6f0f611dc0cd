/*
 * Sends user group data as one opaque byte array, to be added or updated.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class AddOrUpdateUserGroupsRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
