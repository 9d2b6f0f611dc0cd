/*
 * Declares the WCF contract for serial numbers at TC/StockManagement/SerialNumbers.svc, covering
 * lookup of all or available numbers, booking-date and validity checks, the documents of a serial
 * number, exchanging, copying and adding or updating numbers, and reading or upserting serial
 * info, each with its own request and response pair.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/SerialNumbers.svc")]
	public interface ISerialNumbers : IBaseService
	{
		[OperationContract]
		GetSerialNumbersResponse GetSerialNumbers(GetSerialNumbersRequest request);

		[OperationContract]
		GetAvailableSerialNumbersResponse GetAvailableSerialNumbers(GetAvailableSerialNumbersRequest request);

		[OperationContract]
		CheckSerialNumberBookingDateResponse CheckSerialNumberBookingDate(CheckSerialNumberBookingDateRequest request);

		[OperationContract]
		GetSerialNumberDocumentsResponse GetSerialNumberDocuments(GetSerialNumberDocumentsRequest request);

		[OperationContract]
		ExchangeSerialNumberResponse ExchangeSerialNumber(ExchangeSerialNumberRequest request);

		[OperationContract]
		AddOrUpdateSerialNumbersResponse AddOrUpdateSerialNumbers(AddOrUpdateSerialNumbersRequest request);

		/// <summary>
		/// The operation name is plural while its request and response types are singular, so
		/// search for CopySerialNumber when tracing the message types.
		/// </summary>
		[OperationContract]
		CopySerialNumberResponse CopySerialNumbers(CopySerialNumberRequest request);

		[OperationContract]
		CheckSerialNumberValidityResponse CheckSerialNumberValidity(CheckSerialNumberValidityRequest request);

		[OperationContract]
		GetSerialInfoResponse GetSerialInfo(GetSerialInfoRequest request);

		[OperationContract]
		UpsertSerialInfoResponse UpsertSerialInfo(UpsertSerialInfoRequest request);
	}
}
