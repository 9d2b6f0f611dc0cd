/*
 * Request message with an auditing type and a list of long indexes; its members and types match
 * GetAuditingHistoryRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing
{
    public class GetAuditingInfoRequest : ServiceRequest
    {
        #region Properties

        private AuditingTypes _auditingType;
        [DataMember]
        public AuditingTypes AuditingType
        {
            get { return _auditingType; }
            set { _auditingType = value; }
        }

        /// <summary>
        /// No initializer, so the list is null until a caller assigns one.
        /// </summary>
        [DataMember]
        public List<long> Indexe { get; set; }

        #endregion
    }
}
