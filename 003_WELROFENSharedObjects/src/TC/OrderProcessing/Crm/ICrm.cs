/*
 * Declares two enums and the largest WCF contract in this group. Its operations cover processes
 * and tasks, DMS documents, CRM category allocations, time recording, mapping-user assignments,
 * DSGVO queries, settings and anonymization, a news board, and miscellaneous process lookups.
 * Nearly every operation takes one request object and returns its own response type.
 * CalculateTaskTimeRecording instead returns the shared ServiceResponse, and the two parameterless
 * void operations at the end take no request at all. Adding data to an operation therefore means
 * changing its request or response type. The contract extends IBaseService, so those members are
 * exposed here too.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
	#region Enumerations

	/// <summary>
	/// No explicit values, so Inside is 0 and WithoutOrders is 3. Reordering members changes their
	/// numbers.
	/// </summary>
	public enum InOrOutsideDocumentsEnum
	{
		Inside,
		Outside,
		WithoutDocuments,
		WithoutOrders
	}

	/// <summary>
	/// From 4 to 17 the document kinds come in ByCustomer and ByContactPerson pairs. Customer
	/// variants are even (4, 6, … 16) and contact-person variants are odd (5, 7, … 17). PosReceipt
	/// 18 and DMS 19 have no such pair. Undefined is 0, the value of an unassigned field.
	/// </summary>
	public enum AnonymizeDocumentTypeEnum
	{
		Undefined = 0,
		Customer = 1,
		ContactPerson = 2,
		Device = 3,
		InquiryByCustomer = 4,
		InquiryByContactPerson = 5,
		OfferByCustomer = 6,
		OfferByContactPerson = 7,
		OrderByCustomer = 8,
		OrderByContactPerson = 9,
		DeliveryNoteByCustomer = 10,
		DeliveryNoteByContactPerson = 11,
		InvoiceByCustomer = 12,
		InvoiceByContactPerson = 13,
		PartialInvoiceByCustomer = 14,
		PartialInvoiceByContactPerson = 15,
		ProcessByCustomer = 16,
		ProcessByContactPerson = 17,
		PosReceipt = 18,
		DMS = 19
	}

	#endregion

	/// <summary>
	/// WCF requires operation names to be unique within a contract. Overloading any method here
	/// would need a distinct OperationContract Name.
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/Crm.svc")]
	public interface ICrm : IBaseService
	{
		[OperationContract]
		AddCrmAttachmentResponse AddCrmAttachment(AddCrmAttachmentRequest request);

		[OperationContract]
		AddProcessResponse AddProcess(AddProcessRequest request);

		[OperationContract]
		AddTaskResponse AddTask(AddTaskRequest request);

		[OperationContract]
		GetDocumentExplorerFilesResponse GetDocumentExplorerFiles(GetDocumentExplorerFilesRequest request);

		[OperationContract]
		GetNextTaskResponse GetNextTask(GetNextTaskRequest request);

		[OperationContract]
		GetTaskHistoryResponse GetTaskHistory(GetTaskHistoryRequest request);

		[OperationContract]
		PrepareProcessesForImportResponse PrepareProcessesForImport(PrepareProcessesForImportRequest request);

		[OperationContract]
		UpdateProcessResponse UpdateProcess(UpdateProcessRequest request);

		[OperationContract]
		FinishProcessResponse FinishProcess(FinishProcessRequest request);

		[OperationContract]
		UpdateTaskResponse UpdateTask(UpdateTaskRequest request);

		[OperationContract]
		UpdateInTrayTaskResponse UpdateInTrayTasks(UpdateInTrayTaskRequest request);

		[OperationContract]
		UpdateSearchKeysResponse UpdateSearchKeys(UpdateSearchKeysRequest request);

		/// <summary>
		/// The only operation in this contract that returns the generic ServiceResponse, so a
		/// caller gets no operation-specific result fields.
		/// </summary>
		[OperationContract]
		ServiceResponse CalculateTaskTimeRecording(CalculateTaskTimeRecordingRequest request);

		[OperationContract]
		DeleteProcessResponse DeleteProcess(DeleteProcessRequest request);

		[OperationContract]
		DeleteTaskResponse DeleteTask(DeleteTaskRequest request);

		[OperationContract]
		DeleteDMSDocumentResponse DeleteDMSDocument(DeleteDMSDocumentRequest request);

		/// <summary>
		/// These DMS operations move data from ERP documents to DMS or update DMS from them, each
		/// through its own request type.
		/// </summary>
		[OperationContract]
		TransferDocumentsFromErpToDmsResponse TransferDocumentsFromErpToDms(TransferDocumentsFromErpToDmsRequest request);

		[OperationContract]
		CreateInvoiceFromRealCostPositionsResponse CreateInvoiceFromRealCostPositions(CreateInvoiceFromRealCostPositionsRequest request);

		[OperationContract]
		UploadFileToDmsResponse UploadFileToDms(UploadFileToDmsRequest request);

		[OperationContract]
		UpdateDmsDocumentByErpDocumentResponse UpdateDmsDocumentByErpDocument(UpdateDmsDocumentByErpDocumentRequest request);

		[OperationContract]
		RenameRoleResponse RenameRole(RenameRoleRequest request);

		[OperationContract]
		RenameMappingResponse RenameMapping(RenameMappingRequest request);

		[OperationContract]
		GetTaskIndicesResponse GetTaskIndices(GetTaskIndicesRequest request);

		[OperationContract]
		GetCrmCategoryAllocationsResponse GetCrmCategoryAllocations(GetCrmCategoryAllocationsRequest request);

		/// <summary>
		/// Category allocations have a get, an add-or-update and a delete operation, each with its
		/// own request and response.
		/// </summary>
		[OperationContract]
		AddOrUpdateCrmCategoryAllocationsResponse AddOrUpdateCrmCategoryAllocations(AddOrUpdateCrmCategoryAllocationsRequest request);

		[OperationContract]
		DeleteCrmCategoryAllocationsResponse DeleteCrmCategoryAllocations(DeleteCrmCategoryAllocationsRequest request);
        
		[OperationContract]
		TransferTimeRecordingResponse TransferTimeRecording(TransferTimeRecordingRequest request);
        
		[OperationContract]
		UpdateCrmMappingUserAssignmentResponse UpdateCrmMappingUserAssignment(UpdateCrmMappingUserAssignmentRequest request);

		[OperationContract]
		GetCrmMappingUserAssignmentResponse GetCrmMappingUserAssignment(GetCrmMappingUserAssignmentRequest request);

		#region DSGVO

		/// <summary>
		/// The DSGVO operations below handle queries, configuration (create default, get,
		/// add-or-update, delete), general and per-customer settings, and the anonymization steps.
		/// The anonymization steps are finding documents, listing them as a table, anonymizing one
		/// document, listing customers and creating a query.
		/// </summary>
		[OperationContract]
		AddNewDSGVOQueryResponse AddNewDSGVOQuery(AddNewDSGVOQueryRequest request);

		[OperationContract]
		UpdateDSGVOQueryResponse UpdateDSGVOQuery(UpdateDSGVOQueryRequest request);

		[OperationContract]
		SelectDSGVOQueryResponse SelectDSGVOQuery(SelectDSGVOQueryRequest request);

		[OperationContract]
		CreateDefaultDSGVOConfigurationResponse CreateDefaultDSGVOConfiguration(CreateDefaultDSGVOConfigurationRequest request);

		[OperationContract]
		GetDSGVOConfigurationResponse GetDSGVOConfiguration(GetDSGVOConfigurationRequest request);

		[OperationContract]
		AddOrUpdateDSGVOConfigurationResponse AddOrUpdateDSGVOConfiguration(AddOrUpdateDSGVOConfigurationRequest request);

		[OperationContract]
		DeleteDSGVOConfigurationResponse DeleteDSGVOConfiguration(DeleteDSGVOConfigurationRequest request);

		[OperationContract]
		GetDSGVOSettingsResponse GetDSGVOSettings(GetDSGVOSettingsRequest request);

		[OperationContract]
		UpdateDSGVOSettingsResponse UpdateDSGVOSettings(UpdateDSGVOSettingsRequest request);

		[OperationContract]
		GetCustomerDSGVOSettingsResponse GetCustomerDSGVOSettings(GetCustomerDSGVOSettingsRequest request);

		[OperationContract]
		UpdateCustomerDSGVOSettingsResponse UpdateCustomerDSGVOSettings(UpdateCustomerDSGVOSettingsRequest request);

		[OperationContract]
		GetDSGVODocumentsForAnonymizeResponse GetDSGVODocumentsForAnonymize(GetDSGVODocumentsForAnonymizeRequest request);

		[OperationContract]
		GetDSGVODocumentsForAnonymizeTableResponse GetDSGVODocumentsForAnonymizeTable(GetDSGVODocumentsForAnonymizeTableRequest request);

		/// <summary>
		/// The kind of document to anonymize is presumably expressed with AnonymizeDocumentTypeEnum
		/// above, though the request type is not defined here.
		/// </summary>
		[OperationContract]
		AnonymizeDocumentResponse AnonymizeDocument(AnonymizeDocumentRequest request);

		[OperationContract]
		GetAnonymizeCustomersResponse GetAnonymizeCustomers(GetAnonymizeCustomersRequest request);

		[OperationContract]
		CreateAnonymizationQueryResponse CreateAnonymizationQuery(CreateAnonymizationQueryRequest request);

		#endregion

		#region Misc

		/// <summary>
		/// Process lookups here include fetching by number and fetching with its tasks as a
		/// dataset. They also include a task update after a process is created, and two
		/// budget-related calls.
		/// </summary>
		[OperationContract]
		GetProcessWithTasksDatasetResponse GetProcessWithTasksDataset(GetProcessWithTasksDatasetRequest request);

		[OperationContract]
		GetProcessInxFromNumberResponse GetProcessInxFromNumber(GetProcessInxFromNumberRequest request);

		[OperationContract]
		GetProcessResponse GetProcess(GetProcessRequest request);

		[OperationContract]
		UpdateTaskAfterProcessCreationResponse UpdateTaskAfterProcessCreation(UpdateTaskAfterProcessCreationRequest request);

		[OperationContract]
		GetCheckAssignBudgetInvoiceResponse GetCheckAssignBudgetInvoice(GetCheckAssignBudgetInvoiceRequest request);

		[OperationContract]
		ProcessCrmBudgetResponse ProcessCrmBudget(ProcessCrmBudgetRequest request);

		#endregion

		#region NewsBoard

		/// <summary>
		/// The news-board operations manage entries, recipient selections and read state.
		/// ExistsNewNewsEntries lets a client check for new entries without fetching them.
		/// </summary>
		[OperationContract]
		AddOrUpdateNewsEntriesResponse AddOrUpdateNewsEntries(AddOrUpdateNewsEntriesRequest request);

		[OperationContract]
		GetNewsEntriesResponse GetNewsEntries(GetNewsEntriesRequest request);

		[OperationContract]
		DeleteNewsEntriesResponse DeleteNewsEntries(DeleteNewsEntriesRequest request);

		[OperationContract]
		GetRecipientSelectionResponse GetRecipientSelection(GetRecipientSelectionRequest request);

		[OperationContract]
		AddRecipientSelectionResponse AddRecipientSelection(AddRecipientSelectionRequest request);

		[OperationContract]
		RemoveRecipientSelectionResponse RemoveRecipientSelection(RemoveRecipientSelectionRequest request);

		[OperationContract]
		SetNewsEntryReadResponse SetNewsEntryRead(SetNewsEntryReadRequest request);

		[OperationContract]
		ExistsNewNewsEntriesResponse ExistsNewNewsEntries(ExistsNewNewsEntriesRequest request);

		#endregion

		[OperationContract]
		GetCrmTaskProfilingResponse GetCrmTaskProfiling(GetCrmTaskProfilingRequest request);

		[OperationContract]
		UpdateLastActivityDateResponse UpdateLastActivityDate(UpdateLastActivityDateRequest request);

		/// <summary>
		/// Parameterless and void, yet request-reply because IsOneWay is not set, so the caller
		/// blocks until the service finishes or faults.
		/// </summary>
		[OperationContract]
		void TestMethod();

		/// <summary>
		/// Takes no request and returns nothing, so its only visible effects are on the service
		/// side or a fault reaching the caller.
		/// </summary>
		[OperationContract]
		void PdfGetText();
	}
}
