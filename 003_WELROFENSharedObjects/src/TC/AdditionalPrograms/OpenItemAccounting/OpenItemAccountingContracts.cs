using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    // Requests and responses of IOpenItemAccounting that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class ExistsSEPAImportRequest : ServiceRequest { }
    [DataContract] public class ExistsSEPAImportResponse : ServiceResponse { }
    [DataContract] public class DeleteSEPAImportsRequest : ServiceRequest { }
    [DataContract] public class DeleteSEPAImportsResponse : ServiceResponse { }
    [DataContract] public class GetInvoiceInfoForSEPAImportRequest : ServiceRequest { }
}
