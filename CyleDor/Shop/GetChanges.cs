/*
 * Data contracts for the change feed served by Update: GetChanges fetches pending UpdateData
 * entries for an application, GetChangeStatus lists that application's status rows, and
 * SetChangeStatus writes a new status for one change ID. ApplicationID keys every status row, so
 * each consuming application tracks its own progress.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetChangesRequest : ServiceRequest
    {
        [DataMember]
        public Guid ApplicationID { get; set; }
        [DataMember]
        public UpdateType? Type { get; set; }
        /// <summary>
        /// Passed on to the stock-level lookup in GetChanges; defaults to false.
        /// </summary>
        [DataMember]
        public bool UseInfoDb { get; set; } = false;
    }

    [DataContract]
    public class GetChangesResponse : Response
    {
        [DataMember]
        public List<UpdateData> UpdateData { get; set; }
    }

    [DataContract]
    public class GetChangeStatusRequest : ServiceRequest
    {
        [DataMember]
        public Guid ApplicationID { get; set; }
        [DataMember]
        public DateTime? LastEditDate { get; set; }
        /// <summary>
        /// Raw integer compared against the stored status column when set; null means no status
        /// filter.
        /// </summary>
        [DataMember]
        public int? Status { get; set; }
    }

    [DataContract]
    public class GetChangeStatusResponse : Response
    {
        [DataMember]
        public List<ChangeData> Changes { get; set; }
    }

    [DataContract]
    public class ChangeData
    {
        [DataMember]
        public Int64 ID { get; set; }
        [DataMember]
        public UpdateType Type { get; set; }
        [DataMember]
        public int Status { get; set; }
    }

    [DataContract]
    public class SetChangeStatusRequest : ServiceRequest
    {
        [DataMember]
        public Guid ApplicationID { get; set; }
        [DataMember]
        public Int64 ID { get; set; }
        [DataMember]
        public UpdateStatusType Status { get; set; }
    }

    [DataContract]
    public class SetChangeStatusResponse : Response
    {
    }
}
