/*
 * Reply shaped like GetFullCountListDataResponse: the count list number, an Exists flag that
 * defaults to false, a remark, and the data as a byte array.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetFullRapidEntryDataResponse : ServiceResponse
    {
        [DataMember]
        public long? CountListNumber { get; set; }

        [DataMember]
        public bool Exists { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
