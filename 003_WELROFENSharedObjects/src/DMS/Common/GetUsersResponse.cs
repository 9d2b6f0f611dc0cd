/*
 * Reply returning users both as a compressed data set byte array and as a typed UserPrivileges
 * list.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetUsersResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        [DataMember()]
        public List<UserPrivileges> Users { get; set; }
    }
}
