/*
 * Sends optional client local and UTC times; both are nullable, and the request has no base class.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetServerInfoRequest
    {
        #region dataMember

        [DataMember]
        public DateTime? ClientTime { get; set; }

        [DataMember]
        public DateTime? UtcClientTime { get; set; }
        #endregion dataMember
    }
}
