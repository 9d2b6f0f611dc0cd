using System;
using LCFunctions = WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrders;
using WELROFEN.LCFunctions.DTO.Enums;
using WELROFEN.LCFunctions.SmartCenter;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders;

namespace CyleDor.TC.Mobile.OrderProcessing
{
	/// <summary>
	/// Webservice für Bestellungen.
	/// </summary>
	[System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single,
		ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class PurchaseOrders : BaseService, IPurchaseOrders
	{
		/// <summary>
		/// Liefert die Informationen über die im Request definierte Bestellung anhand der angegebenen Bestellungsnummer.
		/// </summary>
		/// <param name="request">Das Request-Objekt, welches die Anfrage-Daten beinhaltet.</param>
		/// <returns>Das Response-Objekt, welches die zurückgegebenen Daten beinhaltet.</returns>
		public GetPurchaseOrdersResponse GetPurchaseOrders(GetPurchaseOrdersRequest request)
		{
			// Delegates to the order library, which builds the response.
			return ExecuteFunction<GetPurchaseOrdersRequest, GetPurchaseOrdersResponse, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.GetPurchaseOrdersRequest, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.GetPurchaseOrdersResponse>(request, LCFunctions.GetPurchaseOrders);
		}

		/// <summary>
		/// Prüft, ob die angegebene Bestellungsnummer bereits existiert.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die Bestellungsnummer enthält.</param>
		/// <returns>Im Response-Objekt befindet sich der Wahrheitswert.</returns>
		public GetIsPurchaseOrderNumberValidResponse GetIsPurchaseOrderNumberValid(
			GetIsPurchaseOrderNumberValidRequest request)
		{
			// The order number is checked against the numbering source given by UseTableFiles.
			return ExecuteMethod<GetIsPurchaseOrderNumberValidRequest, GetIsPurchaseOrderNumberValidResponse>(request, (dbConn, req, response) =>
			{
				response.PurchaseOrderNumberExists =
					PurchaseOrder.Exists(dbConn, req.PurchaseOrderNumber, NumberSourceEnum.UseTableFiles);
			});
		}

		/// <summary>
		/// Prüft, ob die angegebene Bestellung von einem anderen Bearbeiter im SmartCenter geöffnet ist.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die Bestellungsnummer enthält.</param>
		/// <returns>Im Response-Objekt befindet sich der Wahrheitswert.</returns>
		public GetIsPurchaseOrderLockedResponse GetIsPurchaseOrderLocked(
			GetIsPurchaseOrderLockedRequest request)
		{
			return ExecuteMethod<GetIsPurchaseOrderLockedRequest, GetIsPurchaseOrderLockedResponse>(request, (dbConn, req, response) =>
			{
				// The lock check works on the purchase order journal. Its result reaches the
				// caller through ExecuteMethod.
				WELROFEN.LCFunctions.SmartCenter.Common.CheckDocumentLock(dbConn, request.PurchaseOrderNumber, DocumentLockJournalDocumentJournalEnum.PurchaseOrder, true, false);
			});
		}

		/// <summary>
		/// Erstellt einen Eingangslieferschein anhand der Bestellposition der Bestellung.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die Eingangslieferscheinnummer und Bestellungsnummer enthält.</param>
		/// <returns>Die Response, welche im Erfolgsfall keine zusätzlichen Informationen enthält.</returns>
		public CreatePurchaseDeliveryNoteFromPurchaseOrderResponse CreatePurchaseDeliveryNoteFromPurchaseOrder(
			CreatePurchaseDeliveryNoteFromPurchaseOrderRequest request)
		{
			// The receipt is built from the order's lines by the library function, which receives
			// the request unchanged.
			return ExecuteFunction<CreatePurchaseDeliveryNoteFromPurchaseOrderRequest, CreatePurchaseDeliveryNoteFromPurchaseOrderResponse, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.CreatePurchaseDeliveryNoteFromPurchaseOrderRequest, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.CreatePurchaseDeliveryNoteFromPurchaseOrderResponse>(request, LCFunctions.CreatePurchaseDeliveryNoteFromPurchaseOrder);
		}

		/// <summary>
		/// Liefert die BestelungsPositionen anhand der Bestellungsnummer.
		/// </summary>
		/// <param name="request">Das Request-Objekt, welches die Anfrage-Daten beinhaltet.</param>
		/// <returns>Das Response-Objekt, welches die zurückgegebenen Daten beinhaltet.</returns>
		public GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse
			GetPurchaseDeliveryNotePositionsFromPurchaseOrder(
				GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest request)
		{
			// Returns the order lines in the form used for receipt positions, so the app can
			// prefill a receipt.
			return ExecuteFunction<GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest, GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse>(request, LCFunctions.GetPurchaseDeliveryNotePositionsFromPurchaseOrder);
		}

		/// <summary>
		/// Schließt die im Request enthaltenen Bestellungen ab.
		/// </summary>
		/// <param name="request">Das Request-Objekt, welches die zu schließenden Bestellungsnummern beinhaltet.</param>
		/// <returns>Das Response-Objekt, welches keine zusätzlichen Daten beinhaltet.</returns>
		public FinishPurchaseOrdersResponse FinishPurchaseOrders(FinishPurchaseOrdersRequest request)
		{
			// Marks every order listed in the request as finished. Handling of unknown or already
			// finished numbers lies with SetIsFinished.
			return ExecuteFunction<FinishPurchaseOrdersRequest, FinishPurchaseOrdersResponse, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.FinishPurchaseOrdersRequest, WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects.FinishPurchaseOrdersResponse>(request, PurchaseOrder.SetIsFinished);
		}
	}
}
