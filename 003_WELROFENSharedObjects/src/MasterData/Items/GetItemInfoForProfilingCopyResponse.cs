/*
 * Response contract returning item information for a profiling copy as a single byte array.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemInfoForProfilingCopyResponse : ServiceResponse
    {
        [DataMember]
        public Byte[] CompressedItemInfoDataSet { get; set; }
    }
}
