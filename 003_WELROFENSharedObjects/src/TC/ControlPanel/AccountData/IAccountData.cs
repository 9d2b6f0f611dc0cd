/*
 * Declares a two-operation service contract that reads account data through GetAccountData and
 * writes it through UpdateAccountData, each with its own message types.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.AccountData
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/AccountData.svc")]
    public interface IAccountData : IBaseService
    {
        [OperationContract]
        UpdateAccountDataResponse UpdateAccountData(UpdateAccountDataRequest request);

        [OperationContract]
        GetAccountDataResponse GetAccountData(GetAccountDataRequest request);
    }
}
