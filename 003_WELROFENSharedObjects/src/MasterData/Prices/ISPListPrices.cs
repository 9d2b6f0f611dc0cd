/*
 * Declares the WCF contract for list prices: reading them, adding or updating them, deleting
 * selected rows and calculating them. It also reads protocol data, updates items from it, deletes
 * it and resolves item numbers from a where condition. Every operation takes one request and
 * returns one response, and the interface fixes no order between calls.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Prices
{
    [ServiceContract]
    [ServiceUrl("TC/MasterData/SPListPrices.svc")]
    public interface ISPListPrices : IBaseService
    {
        /// <summary>
        /// The method is named GetSPListPricesData, while its request and response types drop the
        /// Data suffix.
        /// </summary>
        [OperationContract]
        GetSPListPricesResponse GetSPListPricesData(GetSPListPricesRequest request);

        [OperationContract]
        AddOrUpdateSPListPricesResponse AddOrUpdateSPListPrices(AddOrUpdateSPListPricesRequest request);

        [OperationContract]
        DeleteSelectedRowsSPListPricesResponse DeleteSelectedRowsSPListPrices(
            DeleteSelectedRowsSPListPricesRequest request);

        [OperationContract]
        CalculateSPListPricesResponse CalculateSPListPrices(CalculateSPListPricesRequest request);

        [OperationContract]
        GetProtocolDataResponse GetProtocolData(GetProtocolDataRequest request);

        [OperationContract]
        UpdateItemsFromProtocolDataResponse UpdateItemsFromProtocolData(UpdateItemsFromProtocolDataRequest request);

        [OperationContract]
        DeleteProtocolDataResponse DeleteProtocolData(DeleteProtocolDataRequest request);

        [OperationContract]
        GetItemNumbersFromWhereConditionResponse GetItemNumbersFromWhereCondition(
            GetItemNumbersFromWhereConditionRequest request);
    }
}
