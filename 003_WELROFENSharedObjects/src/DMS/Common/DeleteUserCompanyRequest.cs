/*
 * Request identifying the user-company entry to delete by a single Guid member.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteUserCompanyRequest : ServiceRequest
    {
        [DataMember()]
        public Guid Guid { get; set; }
    }
}
