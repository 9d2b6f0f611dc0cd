/*
 * Declares the Edifact configuration service. Read calls return full config data, account data,
 * account formats and the document formats for an interface, while write calls add, update or
 * delete supplier configuration.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Configuration.svc")]
    public interface IConfiguration : IBaseService
    {
        [OperationContract]
        GetFullConfigDataResponse GetFullConfigData(GetFullConfigDataRequest request);

        [OperationContract]
        GetEdifactAccountDataResponse GetEdifactAccountData(GetEdifactAccountDataRequest request);

        [OperationContract]
        GetEdifactAccountFormatsResponse GetEdifactAccountFormats(GetEdifactAccountFormatsRequest request);

        [OperationContract]
        GetDocumentFormatsForInterfaceResponse GetDocumentFormatsForInterface(GetDocumentFormatsForInterfaceRequest request);

        /// <summary>
        /// One call covers both inserting and updating supplier configuration data; removal goes
        /// through DeleteSupplierConfigData instead.
        /// </summary>
        [OperationContract]
        AddOrUpdateSupplierConfigDataResponse AddOrUpdateSupplierConfigData(AddOrUpdateSupplierConfigDataRequest request);

        [OperationContract]
        DeleteSupplierConfigDataResponse DeleteSupplierConfigData(DeleteSupplierConfigDataRequest request);
    }
}
