/*
 * Request listing the ids of the mobile settings to delete.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
    [DataContract]
    public class DeleteTCMobileSettingsRequest : ServiceRequest
    {
        /// <summary>
        /// The ids correspond to Setting.Id, so a Setting whose Id is null cannot be named here.
        /// </summary>
        [DataMember]
        public List<long> IdList
        {
            get;
            set;
        }
    }
}
