/*
 * Response contract pairing a byte payload of profiling data with a dictionary from string keys to
 * criterion descriptions.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemProfilingForCopyResponse : ServiceResponse
    {
        [DataMember]
        public Byte[] CompressedProfilingDataSet { get; set; }

        [DataMember]
        public Dictionary<string, string> CriterionDescription { get; set; }

    }
}
