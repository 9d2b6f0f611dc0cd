/*
 * Declares the WCF contract for stock locations at TC/StockManagement/StockLocations.svc. Besides
 * renaming, deleting and saving locations and setting location info and inventory locks, it
 * handles customer stocks: their records, item files and history files, single wheel storage,
 * storage fees and storage history. Each action has its own request and response pair, and
 * StorageDirectionTypeEnum names the direction of a storage movement.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/StockLocations.svc")]
	public interface IStockLocations : IBaseService
	{

		[OperationContract]
		RenameResponse Rename(RenameRequest request);

		[OperationContract]
		DeleteResponse Delete(DeleteRequest request);

		[OperationContract]
		SaveStockLocationsDataResponse SaveStockLocationsData(SaveStockLocationsDataRequest request);

		[OperationContract]
		SetLocationInfoResponse SetLocationInfo(SetLocationInfoRequest request);

		[OperationContract]
		SetInventoryLockResponse SetInventoryLock(SetInventoryLockRequest request);

		[OperationContract]
		GetCustomerStocksResponse GetCustomerStocks(GetCustomerStocksRequest request);

		[OperationContract]
		DeleteCustomerStocksResponse DeleteCustomerStocks(DeleteCustomerStocksRequest request);

		[OperationContract]
		AddOrUpdateCustomerStocksResponse AddOrUpdateCustomerStocks(AddOrUpdateCustomerStocksRequest request);

		[OperationContract]
		ChangeCustomerNumberResponse ChangeCustomerNumber(ChangeCustomerNumberRequest request);

		[OperationContract]
		GetCustomerStockItemFilesResponse GetCustomerStockItemFiles(GetCustomerStockItemFilesRequest request);

		[OperationContract]
		DeleteCustomerStockItemFilesResponse DeleteCustomerStockItemFiles(DeleteCustomerStockItemFilesRequest request);

		[OperationContract]
		AddOrUpdateCustomerStockItemFilesResponse AddOrUpdateCustomerStockItemFiles(AddOrUpdateCustomerStockItemFilesRequest request);

		[OperationContract]
		GetSingleWheelStorageResponse GetSingleWheelStorage(GetSingleWheelStorageRequest request);

		[OperationContract]
		AddOrUpdateSingleWheelStorageResponse AddOrUpdateSingleWheelStorage(AddOrUpdateSingleWheelStorageRequest request);

		[OperationContract]
		GetStorageFeeDataResponse GetStorageFeeData(GetStorageFeeDataRequest request);

		/// <summary>
		/// Storage fees go either into a basket here or into an order through
		/// InsertStorageFeeIntoOrder further down; the two operations have separate request and
		/// response types.
		/// </summary>
		[OperationContract]
		InsertStorageFeeIntoBasketResponse InsertStorageFeeIntoBasket(InsertStorageFeeIntoBasketRequest request);

		[OperationContract]
		ExecuteRemoveStorageResponse ExecuteRemoveStorage(ExecuteRemoveStorageRequest request);

		[OperationContract]
		GetCustomerStorageHistoryResponse GetCustomerStorageHistory(GetCustomerStorageHistoryRequest request);

		[OperationContract]
		InsertCustomerStorageFromHistoryResponse InsertCustomerStorageFromHistory(InsertCustomerStorageFromHistoryRequest request);

		[OperationContract]
        InsertStorageFeeIntoOrderResponse InsertStorageFeeIntoOrder(InsertStorageFeeIntoOrderRequest request);

        [OperationContract]
        DeleteSingleWheelStorageResponse DeleteSingleWheelStorage(DeleteSingleWheelStorageRequest request);

        [OperationContract]
        GetCustomerStockItemHistoryFilesResponse GetCustomerStockItemHistoryFiles(GetCustomerStockItemHistoryFilesRequest request);
	}

	/// <summary>
	/// Values follow declaration order: Undefined is 0 and the default, Storage 1, StockRemoval 2,
	/// so inserting a member before the end would shift the later numbers.
	/// </summary>
	public enum StorageDirectionTypeEnum
	{
		Undefined,
		Storage,
		StockRemoval
	}
}
