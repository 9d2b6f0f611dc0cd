/*
 * Request and response for updating an item from an assembly order. The request gives the order
 * index, the item number, a KeepRowNumber flag and a list of source position indexes. The response
 * has no members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class UpdateItemFromAssemblyOrderRequest : ServiceRequest
    {
        [DataMember]
        public long AssemblyOrderIndex { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public bool KeepRowNumber { get; set; }

        [DataMember]
        public List<long> SourcePositionIndexes { get; set; }
    }

    [DataContract]
    public class UpdateItemFromAssemblyOrderResponse : ServiceResponse
    {
    }
}
