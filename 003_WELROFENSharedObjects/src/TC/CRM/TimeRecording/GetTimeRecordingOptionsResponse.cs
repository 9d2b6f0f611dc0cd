/*
 * Returns the time recording options packed into one compressed byte array, which the receiver
 * must unpack before reading anything.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.CRM.TimeRecording
{
    [DataContract]
    public class GetTimeRecordingOptionsResponse : ServiceResponse
    {

        [DataMember]
        public byte[] TimeRecordingOptionsCompressed { get; set; }

    }
}
