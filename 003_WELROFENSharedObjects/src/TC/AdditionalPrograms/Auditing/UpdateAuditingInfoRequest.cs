/*
 * Request message that sends an auditing type together with a byte array, where the two auditing
 * Get requests send a list of indexes instead.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing
{
    public class UpdateAuditingInfoRequest : ServiceRequest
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
        /// Null until assigned; nothing here checks its length or content.
        /// </summary>
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
