/*
 * WCF contract at DocumentCenter/Config.svc, extending IBaseService, with two request/response
 * operations that read the system-wide settings and the per-user settings.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.DMS.Common;

namespace WELROFEN.SharedObjects.DocumentCenter.Config
{
    [ServiceContract]
    [ServiceUrl("DocumentCenter/Config.svc")]
    public interface IConfig : IBaseService
    {
        [OperationContract]
        GetSystemSettingsResponse GetSystemSettings(GetSystemSettingsRequest request);

        [OperationContract]
        GetUserSettingsResponse GetUserSettings(GetUserSettingsRequest request);
    }
}
