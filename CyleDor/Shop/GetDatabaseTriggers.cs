/*
 * Data contracts for querying database triggers: the request adds no members to ServiceRequest,
 * and each returned DBTrigger gives a name, its table, whether it is enabled or missing, and a
 * context type.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class DBTrigger
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsMissing { get; set; }
        [DataMember]
        public DatabaseTriggerContextType ContextType { get; set; }
    }

    [DataContract]
    public class GetDatabaseTriggersRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetDatabaseTriggersResponse : Response
    {
        [DataMember]
        public List<DBTrigger> Triggers { get; set; }
    }
}
