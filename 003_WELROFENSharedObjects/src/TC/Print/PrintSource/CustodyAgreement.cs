/*
 * Request and response contract for the custody agreement print source. Only [DataMember]
 * properties are part of the contract. The request names a storage entry by a nullable index and
 * sets layout flags, and the response returns its result as a byte array.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class CustodyAgreementRequest : ServiceRequest
    {
        [DataMember]
        public long? StorageIndex { get; set; }

        [DataMember]
        public bool WithSendData { get; set; }
        [DataMember]
        public bool WithSendDataOU { get; set; }
        [DataMember]
        public bool WithCompanyLogo { get; set; }
        [DataMember]
        public bool WithAddintionalInfo { get; set; }

        [DataMember]
        public bool IsInHistoryMode { get; set; }
    }

    [DataContract]
    public class CustodyAgreementResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
