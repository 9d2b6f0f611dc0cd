/*
 * Request contract for a profiling copy, carrying a byte payload of profiling data together with a
 * search category and a base item number.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class CopyItemProfilingRequest : ServiceRequest
    {
        [DataMember]
        public Byte[] CompressedCopyProfilingDataSet { get; set; }
        
        [DataMember]
        public string SearchCategory { get; set; }
        
        [DataMember]
        public string BaseItemNumber { get; set; }
    }
}
