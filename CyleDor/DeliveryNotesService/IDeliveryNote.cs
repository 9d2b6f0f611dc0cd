using WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes;
using System.ServiceModel;
using System.Threading.Tasks;

namespace CyleDor.DeliveryNotesService
{
	/// <summary>
	/// Die Schnittstelle für Lieferscheine.
	/// </summary>
	[ServiceContract(ConfigurationName = "DeliveryNotesService.IDeliveryNote")]
	public interface IDeliveryNote
	{
		/// <inheritdoc cref="IBaseService.GetPollingData"/>
		[OperationContract(Action = "http://tempuri.org/IBaseService/GetPollingData", ReplyAction = "http://tempuri.org/IBaseService/GetPollingDataResponse")]
		WELROFEN.Globals.Web.GetPollingDataResponse GetPollingData(string database, string methodName, double sessionId);

		/// <inheritdoc cref="IBaseService.GetPollingDataAsync"/>
		[OperationContract(Action = "http://tempuri.org/IBaseService/GetPollingData", ReplyAction = "http://tempuri.org/IBaseService/GetPollingDataResponse")]
		Task<WELROFEN.Globals.Web.GetPollingDataResponse> GetPollingDataAsync(string database, string methodName, double sessionId);

		/// <inheritdoc cref="IBaseService.CancelAsync"/>
		[OperationContract(Action = "http://tempuri.org/IBaseService/CancelAsync", ReplyAction = "http://tempuri.org/IBaseService/CancelAsyncResponse")]
		void CancelAsync(string database, string methodName, double sessionId);

		/// <inheritdoc cref="IBaseService.CancelAsyncAsync"/>
		[OperationContract(Action = "http://tempuri.org/IBaseService/CancelAsync", ReplyAction = "http://tempuri.org/IBaseService/CancelAsyncResponse")]
		Task CancelAsyncAsync(string database, string methodName, double sessionId);

		/// <summary>
		/// Positionen in Störer kopieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		CopyPositionsIntoInvoiceResponse CopyPositionsIntoInvoice(CopyPositionsIntoInvoiceRequest request);

		/// <summary>
		/// Positionen in Störer kopieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<CopyPositionsIntoInvoiceResponse> CopyPositionsIntoInvoiceAsync(CopyPositionsIntoInvoiceRequest request);

		/// <summary>
		/// Störer erstelen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		CreateInvoiceResponse CreateInvoice(CreateInvoiceRequest request);

		/// <summary>
		/// Störer erstellen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<CreateInvoiceResponse> CreateInvoiceAsync(CreateInvoiceRequest request);

		/// <summary>
		/// Einzelstörer erstelen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		CreateUnitInvoicesResponse CreateUnitInvoices(CreateUnitInvoicesRequest request);

		/// <summary>
		/// Einzelstörer erstellen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<CreateUnitInvoicesResponse> CreateUnitInvoicesAsync(CreateUnitInvoicesRequest request);

		/// <summary>
		/// Gesamtgewicht abrufen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		GetTotalWeightResponse GetTotalWeight(GetTotalWeightRequest request);

		/// <summary>
		/// Gesamtgewicht abrufen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<GetTotalWeightResponse> GetTotalWeightAsync(GetTotalWeightRequest request);

		/// <summary>
		/// Lieferschein aktualisieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

		/// <summary>
		/// Lieferschein aktualisieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<UpdateAllDataResponse> UpdateAllDataAsync(UpdateAllDataRequest request);

		/// <summary>
		/// Lieferschein buchen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		StockPostingResponse StockPosting(StockPostingRequest request);

		/// <summary>
		/// Lieferschein buchen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<StockPostingResponse> StockPostingAsync(StockPostingRequest request);

		/// <summary>
		/// Lieferschein stornieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		CancelStockPostingResponse CancelStockPosting(CancelStockPostingRequest request);

		/// <summary>
		/// Lieferschein stornieren (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<CancelStockPostingResponse> CancelStockPostingAsync(CancelStockPostingRequest request);
		
		/// <summary>
		/// Änderungen einer Lieferschnispositionszeile zur Datenbank senden
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		ModifyPositionResponse ModifyPosition(ModifyPositionRequest request);

		/// <summary>
		/// Änderungen einer Lieferschnispositionszeile zur Datenbank senden
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<ModifyPositionResponse> ModifyPositionAsync(ModifyPositionRequest request);

		/// <summary>
		/// Fügt einem Lieferschein neue Positionen hinzu
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		AddDeliveryNotePositionsResponse AddDeliveryNotePositions(AddDeliveryNotePositionsRequest request);

		/// <summary>
		/// Fügt einem Lieferschein neue Positionen hinzu
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<AddDeliveryNotePositionsResponse> AddDeliveryNotePositionsAsync(AddDeliveryNotePositionsRequest request);

		/// <summary>
		/// Lieferschein löschen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		DeleteResponse Delete(DeleteRequest request);

		/// <summary>
		/// Lieferschein löschen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<DeleteResponse> DeleteAsync(DeleteRequest request);

		/// <summary>
		/// Lieferschein stornieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		CancelDeliveryNoteResponse CancelDeliveryNote(CancelDeliveryNoteRequest request);


		/// <summary>
		/// Lieferschein stornieren (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<CancelDeliveryNoteResponse> CancelDeliveryNoteAsync(CancelDeliveryNoteRequest request);

		/// <summary>
		/// Datensatz aus Tablle löschen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		DeleteResponse DeleteTransactionData(DeleteRequest request);

		/// <summary>
		/// Datensatz aus Tablle löschen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<DeleteResponse> DeleteTransactionDataAsync(DeleteRequest request);

		/// <summary>
		/// Kunden Nr. ändern
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		ChangeCustomerNumberResponse ChangeCustomerNumber(ChangeCustomerNumberRequest request);


		/// <summary>
		/// Kunden Nr. ändern (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<ChangeCustomerNumberResponse> ChangeCustomerNumberAsync(ChangeCustomerNumberRequest request);

		/// <summary>
		/// Auszeichnungspositionen abrufen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		GetDetailPositionsResponse GetDetailPositions(GetDetailPositionsRequest request);

		/// <summary>
		/// Auszeichnungspositionen abrufen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<GetDetailPositionsResponse> GetDetailPositionsAsync(GetDetailPositionsRequest request);

		/// <summary>
		/// Auszeichnungspositionen hinzufügen oder aktualisieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		AddOrUpdateDetailPositionsResponse AddOrUpdateDetailPositions(AddOrUpdateDetailPositionsRequest request);

		/// <summary>
		/// Auszeichnungspositionen hinzufügen oder aktualisieren (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<AddOrUpdateDetailPositionsResponse> AddOrUpdateDetailPositionsAsync(AddOrUpdateDetailPositionsRequest request);

		/// <summary>
		/// Auszeichnungspositionen löschen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		DeleteDetailPositionsResponse DeleteDetailPositions(DeleteDetailPositionsRequest request);

		/// <summary>
		/// Auszeichnungspositionen löschen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<DeleteDetailPositionsResponse> DeleteDetailPositionsAsync(DeleteDetailPositionsRequest request);

		/// <summary>
		/// Lieferscheine exportieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		ExportDeliveryNotesResponse ExportDeliveryNotes(ExportDeliveryNotesRequest request);

		/// <summary>
		/// Lieferscheine exportieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<ExportDeliveryNotesResponse> ExportDeliveryNotesAsync(ExportDeliveryNotesRequest request);

		/// <summary>
		/// Lieferscheine exportieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		ExportConsignmentNotesResponse ExportConsignmentNotes(ExportConsignmentNotesRequest request);

		/// <summary>
		/// Lieferscheine exportieren (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<ExportConsignmentNotesResponse> ExportConsignmentNotesAsync(ExportConsignmentNotesRequest request);

		/// <summary>
		/// Warenbewegungen exportieren
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		ExportGoodsMovementsResponse ExportGoodsMovements(ExportGoodsMovementsRequest request);

		/// <summary>
		/// Warenbewegungen exportieren (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<ExportGoodsMovementsResponse> ExportGoodsMovementsAsync(ExportGoodsMovementsRequest request);

		/// <summary>
		/// Lieferschein Export auslösen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		AddDeliveryNoteExportQueueResponse AddDeliveryNoteExportQueue(
			AddDeliveryNoteExportQueueRequest request);

		/// <summary>
		/// Lieferschein Export auslösen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<AddDeliveryNoteExportQueueResponse> AddDeliveryNoteExportQueueAsync(
			AddDeliveryNoteExportQueueRequest request);

		/// <summary>
		/// Retoure Wareneingangsprüfung - Daten beziehen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		GetDeliveryCheckDataResponse GetDeliveryCheckData(GetDeliveryCheckDataRequest request);

		/// <summary>
		/// Retoure Wareneingangsprüfung - Daten beziehen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<GetDeliveryCheckDataResponse> GetDeliveryCheckDataAsync(GetDeliveryCheckDataRequest request);

		/// <summary>
		/// Retoure Wareneingangsprüfung - temporäre Datensätze zurücksetzen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		GetDeliveryCheckTemporaryItemsResponse GetDeliveryCheckTemporaryItems(
			GetDeliveryCheckTemporaryItemsRequest request);

		/// <summary>
		/// Retoure Wareneingangsprüfung - temporäre Datensätze zurücksetzen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<GetDeliveryCheckTemporaryItemsResponse> GetDeliveryCheckTemporaryItemsAsync(
			GetDeliveryCheckTemporaryItemsRequest request);

		/// <summary>
		/// Retoure Wareneingangsprüfung - Artikelinfo abrufen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		GetDeliveryCheckItemInfoResponse GetDeliveryCheckItemInfo(GetDeliveryCheckItemInfoRequest request);
		
		/// <summary>
		/// Retoure Wareneingangsprüfung - Artikelinfo abrufen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<GetDeliveryCheckItemInfoResponse> GetDeliveryCheckItemInfoAsync(
			GetDeliveryCheckItemInfoRequest request);

		/// <summary>
		/// Retouren Wareneingangsprüfung - Frachtartikel hinzufügen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		DeliveryCheckAddEmptiesItemResponse DeliveryCheckAddEmptiesItem(DeliveryCheckAddEmptiesItemRequest request);


		/// <summary>
		/// Retouren Wareneingangsprüfung - Frachtartikel hinzufügen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<DeliveryCheckAddEmptiesItemResponse> DeliveryCheckAddEmptiesItemAsync(DeliveryCheckAddEmptiesItemRequest request);
		
		/// <summary>
		/// Exportfelder von Lieferscheinen zurücksetzen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		ResetExportedFlagResponse ResetExportedFlag(ResetExportedFlagRequest request);

		/// <summary>
		/// Exportfelder von Lieferscheinen zurücksetzen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<ResetExportedFlagResponse> ResetExportedFlagAsync(ResetExportedFlagRequest request);

		/// <summary>
		/// Lieferscheinbuchung zurücksetzen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		SetDeliveryNoteFlagResponse SetDeliveryNoteFlag(SetDeliveryNoteFlagRequest request);

		/// <summary>
		/// Lieferscheinbuchung zurücksetzen (await)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		Task<SetDeliveryNoteFlagResponse> SetDeliveryNoteFlagAsync(SetDeliveryNoteFlagRequest request);
	}
}
