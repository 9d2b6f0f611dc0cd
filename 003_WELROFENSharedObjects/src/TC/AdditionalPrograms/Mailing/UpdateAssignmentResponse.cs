/*
 * DataContract response with the two int counts also found in GetAssignmentResponse; both are 0
 * unless the sender sets them.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class UpdateAssignmentResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public int RecordCount { get; set; }

        [DataMember]
        public int AssignedRecords { get; set; }

        #endregion
    }
}
