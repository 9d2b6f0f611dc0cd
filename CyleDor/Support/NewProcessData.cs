/*
 * Request payload for opening a new process. It carries customer and contact references, subject,
 * text, priority, support and program type, attachments, profiling criteria and guest information.
 * It only holds values. Every property is a DataMember, so the whole object crosses the service
 * boundary, and its collection properties stay null unless the caller fills them.
 */
#region using Directives

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace CyleDor.Support
{
    [DataContract]
    public class NewProcessData
    {
        [DataMember]
        public double ContactPersonIndex { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public double CustomerNumber { get; set; }

        [DataMember]
        public double FinalCustomerNumber { get; set; }

        [DataMember]
        public double FinalCustomerContactPersonIndex { get; set; }

        [DataMember]
        public ProcessPriority Priority { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public ProcessSupportType Type { get; set; }

        [DataMember]
        public ProcessProgramType ProgramType { get; set; }

        /// <summary>
        /// Plain strings here, whereas ProcessData returns attachments as AttachmentData records.
        /// </summary>
        [DataMember]
        public List<string> Attachments { get; set; }

        [DataMember]
        public string Assignment { get; set; }

        [DataMember]
        public int SignalCode { get; set; }

        [DataMember]
        public long CreateUserNumber { get; set; }

        [DataMember]
        public string Task_Role { get; set; }

        [DataMember]
        public string Task_Text { get; set; }

        [DataMember]
        public string Text_FinalCustomer { get; set; }

        /// <summary>
        /// A dictionary, so each criterion key can appear only once; ProcessData exposes profiling
        /// as a list of ProfilingData pairs instead.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ProfilingCriteria { get; set; }

        [DataMember]
        public bool IsGuestAccount { get; set; }

        /// <summary>
        /// Sits next to IsGuestAccount and the two IdentifyGuest flags. Nothing in this class ties
        /// them together, so keeping them consistent is up to the caller.
        /// </summary>
        [DataMember]
        public GuestData GuestData { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public DocumentType DocumentType { get; set; }

        [DataMember]
        public List<int> CreationProgram { get; set; }

        [DataMember]
        public bool IdentifyGuestByDocument { get; set; }

        [DataMember]
        public bool IdentifyGuestByEmail { get; set; }

        [DataMember]
        public string GuestEmailSQLWhere { get; set; }
    }
}
