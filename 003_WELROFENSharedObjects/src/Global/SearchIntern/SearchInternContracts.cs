using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SearchIntern
{
    // Requests and responses of ISearchIntern that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class AddOrUpdateSearchIndexResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateSearchIndexRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdateSearchIndexByDataTableResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateSearchIndexByDataTableRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdateSearchIndexByDataSetResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateSearchIndexByDataSetRequest : ServiceRequest { }
    [DataContract] public class CreateSearchIndicesResponse : ServiceResponse { }
    [DataContract] public class CreateSearchIndicesRequest : ServiceRequest { }
    [DataContract] public class CreateSearchIndicesByDataTableResponse : ServiceResponse { }
    [DataContract] public class CreateSearchIndicesByDataTableRequest : ServiceRequest { }
    [DataContract] public class CreateSearchIndicesByDataSetResponse : ServiceResponse { }
    [DataContract] public class CreateSearchIndicesByDataSetRequest : ServiceRequest { }
    [DataContract] public class CreateSearchIndicesCompressedRequest : ServiceRequest { }
}
