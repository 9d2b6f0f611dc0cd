/*
 * Returns a nullable Inx after a serial info upsert.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class UpsertSerialInfoResponse : ServiceResponse
    {
        [DataMember]
        public long? Inx { get; set; }
    }
}
