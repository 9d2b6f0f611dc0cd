/*
 * DataContract response with a byte array and two int counts, RecordCount and AssignedRecords, the
 * same counts UpdateAssignmentResponse carries; both are 0 when unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class GetAssignmentResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        [DataMember]
        public int RecordCount { get; set; }

        [DataMember]
        public int AssignedRecords { get; set; }

        #endregion
    }
}
