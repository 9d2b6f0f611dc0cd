/*
 * WCF service contract tagged with the path Config/SystemSettings.svc. It adds two
 * request-response operations to whatever IBaseService declares.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Config.SystemSettings
{
    [ServiceContract]
    [ServiceUrl("Config/SystemSettings.svc")]
    public interface ISystemSettings : IBaseService
    {
        [OperationContract]
        ServiceResponse ConvertTextmodulesToHtml(ServiceRequest request);

        [OperationContract]
        ChangeSettingsWithFunctionResponse ChangeSettingsWithFunction(ChangeSettingsWithFunctionRequest request);
    }
}
