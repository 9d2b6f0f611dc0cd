/*
 * Response to process creation: the new process number, plus contact index, CSI and password
 * fields for a guest account. The numbers are long here, while the request and ProcessData use
 * double.
 */
#region using Directives


using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.SharedObjects;
using WELROFEN.DBAccess;

#endregion

namespace CyleDor.Support
{
    [DataContract]
    public class NewProcessResult
    {
        [DataMember]
        public long ProcessNumber { get; set; }

        [DataMember]
        public long GuestContactPersonIndex { get; set; }

        [DataMember]
        public string GuestCSI { get; set; }

        [DataMember]
        public string GuestPassword { get; set; }
    }
}
