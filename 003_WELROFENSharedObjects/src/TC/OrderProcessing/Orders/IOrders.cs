namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    #region Using Directives

    using System.Collections.Generic;

    using System.ServiceModel;

    using WELROFEN.Globals.Web;
    #endregion

    /// <summary>
    /// The document types for creating repair orders.
    /// </summary>
    public enum CreateRepairOrdersDocumentTypeEnum
    {
        /// <summary>
        /// Undefined is zero, so a request that never sets the document type arrives as Undefined,
        /// and the receiving code has to reject it or choose a type. The remaining values are
        /// explicit and must stay stable for callers that send them as numbers.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Inquiry, Offer and Order keep ascending values. Do not insert new members between them
        /// without checking any code that compares these values by order.
        /// </summary>
        Inquiry = 1,
        Offer = 2,
        Order = 3,
    }

    /// <summary>
    /// The price source for the assembly total sum.
    /// </summary>
    public enum GetAssemblyTotalSumType
    {
        /// <summary>
        /// AssemblyPrices is zero and therefore the default price source when a request leaves the
        /// type unset. The total sum is then taken from assembly prices rather than from the single
        /// parts.
        /// </summary>
        AssemblyPrices = 0,
        /// <summary>
        /// SinglePartPrices is only used when it is chosen explicitly. Swapping the numbers would
        /// silently change the default pricing of every request that omits the field.
        /// </summary>
        SinglePartPrices = 1,
    }

    /// <summary>
    /// API Interface for the Orders
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/Orders.svc")]
    public interface IOrders : IBaseService
    {
        #region Methods

        /// <summary>
        /// Test method.
        /// </summary>
        [OperationContract]
        void TestMethod();

        /// <summary>
        /// Checks if the document is a delivery note or an invoice.
        /// </summary>
        /// <param name="request">The request for the CheckCreateDeliveryNoteInvoice method.</param>
        /// <returns>Returns true if a delvery note was created.</returns>
        [OperationContract]
        CheckCreateDeliveryNoteInvoiceResponse CheckCreateDeliveryNoteInvoice(CheckCreateDeliveryNoteInvoiceRequest request);

        /// <summary>
        /// Creates a delivery note from an order.
        /// </summary>
        /// <param name="request">The request for the CreateDeliveryNote method.</param>
        /// <returns>Returns the id of created delivery note.</returns>
        [OperationContract]
        CreateDeliveryNoteResponse CreateDeliveryNote(CreateDeliveryNoteRequest request);

        /// <summary>
        /// Creates a purchase DeliveryNote from an order.
        /// </summary>
        /// <param name="request">The request for the CreatePurchaseDeliveryNote method.</param>
        /// <returns>Returns the id of created purchase delivery note.</returns>
        [OperationContract]
        CreatePurchaseDeliveryNoteResponse CreatePurchaseDeliveryNote(CreatePurchaseDeliveryNoteRequest request);

        /// <summary>
        /// Creates a  Purchase order from an order.
        /// </summary>
        /// <param name="request">The request for the CreatePurchaseOrder method.</param>
        /// <returns>Retursn the id of purchase order</returns>
        [OperationContract]
        CreatePurchaseOrderResponse CreatePurchaseOrder(CreatePurchaseOrderRequest request);

        /// <summary>
        /// create purchase order at org unit
        /// </summary>
        /// <param name="request">The request for the create purchase order at org unit</param>
        /// <returns>Returns the header rid of the purchase order</returns>
        [OperationContract]
        CreatePurchaseOrderAtOrgUnitResponse CreatePurchaseOrderAtOrgUnit(CreatePurchaseOrderAtOrgUnitRequest request);

        /// <summary>
        /// Creates a  Assembly Order from an order.
        /// </summary>
        /// <param name="request">The request for the CreateSetItem method.</param>
        /// <returns>Returns the sethierarchy rid and the head rid for the new set item</returns>
        [OperationContract]
        CreateSetItemResponse CreateSetItem(CreateSetItemRequest request);

        /// <summary>
        /// Copies an order.
        /// </summary>
        /// <param name="request">The request for the Copy method.</param>
        /// <returns>Returns the primary of the copied order.</returns>
        [OperationContract]
        CopyResponse Copy(CopyRequest request);

        /// <summary>
        /// Saves the head data and all other data that is contained in other tables.
        /// </summary>
        /// <returns>Returns the IS HIT.</returns>
        [OperationContract]
        UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

        /// <summary>
        /// Refreshes the given positions PartGuids
        /// </summary>
        /// <param name="request">The request for the RefreshMasterDataPositions method.</param>
        /// <returns>Returns the update counter for the refreshed positions.</returns>
        [OperationContract]
        RefreshMasterDataPositionsResponse RefreshMasterDataPositions(RefreshMasterDataPositionsRequest request);

        /// <summary>
        /// Gets the data set from table 2-1 for the given order.
        /// </summary>
        /// <param name="request">The request for the GetOrderPositions method.</param>
        /// <returns>Returns the order positions.</returns>
        [OperationContract]
        GetOrderPositionsResponse GetOrderPositions(GetOrderPositionsRequest request);

        /// <summary>
        /// Gets the all contained set items for a Set item position of an order.
        /// </summary>
        /// <param name="request">The request for the GetOrderSetItemPositions method.</param>
        /// <returns>Returns a dataset containing the SetItemPositions.</returns>
        [OperationContract]
        GetOrderSetItemPositionsResponse GetOrderSetItemPositions(GetOrderSetItemPositionsRequest request);

        /// <summary>
        /// Gets the all contained Assembly Items for an Assembly item position of an order.
        /// </summary>
        /// <param name="request">The request for the GetOrderAssemblyItemPositions method.</param>
        /// <returns>Returns a dataset containing the AssemblyPositions and the calulated price.</returns>
        [OperationContract]
        GetOrderAssemblyItemPositionsResponse GetOrderAssemblyItemPositions(GetOrderAssemblyItemPositionsRequest request);

        /// <summary>
        /// Gets the data set from table 2-1, 2-2, 2-3, 2-4, 2-7, 2-9, 2-10 for the request order.
        /// </summary>
        /// <param name="request">The request for the LoadAllOrderDataInForm method.</param>
        /// <returns>Returns the order data.</returns>
        [OperationContract]
        LoadAllOrderDataInFormResponse LoadAllOrderDataInForm(LoadAllOrderDataInFormRequest request);

        /// <summary>
        /// Gets the open order documents for the dispo and assigned documents for the consigment warehouse.
        /// </summary>
        /// <param name="request">The request for the GetOpenAndAssignedOrders method.</param>
        /// <returns>Returns the list of records.</returns>
        [OperationContract]
        GetOpenAndAssignedOrdersResponse GetOpenAndAssignedOrders(GetOpenAndAssignedOrdersRequest request);

        /// <summary>
        /// Updates the defined assigned documents including order positions.
        /// </summary>
        /// <param name="request">The request for the UpdateAssignedOrders method.</param>
        /// <returns>Returns the list of records.</returns>
        [OperationContract]
        UpdateAssignedOrdersResponse UpdateAssignedOrders(UpdateAssignedOrdersRequest request);

        /// <summary>
        /// This function will take a requested list of document rids from the consignment warehouse
        /// and will reset the document to the state before it has been assigned into the consignment warehouse.
        /// </summary>
        /// <param name="request">The request for the RemoveFromConsignment method.</param>
        /// <returns>Returns a value indicating wheter all documents were removed from consignment warehouse</returns>
        [OperationContract]
        ServiceResponse RemoveFromConsignment(RemoveFromConsignmentRequest request);

        /// <summary>
        /// Cumulates the order positions for a list of head rids.
        /// </summary>
        /// <param name="request">The request for the CumulateOrderPositions method.</param>
        /// <returns>Returns a value indicating whether positions were cumulated.</returns>
        [OperationContract]
        CumulateOrderPositionsResponse CumulateOrderPositions(CumulateOrderPositionsRequest request);

        /// <summary>
        /// Converts a set item to normal items. Set item positions are disabled.
        /// </summary>
        /// <param name="request">The request for the ConvertSetItemToItems method.</param>
        /// <returns>Returns the id of the order.</returns>
        [OperationContract]
        ConvertSetItemToItemsResponse ConvertSetItemToItems(ConvertSetItemToItemsRequest request);

        /// <summary>
        /// Creates a subsequent order.
        /// </summary>
        /// <param name="request">The request for the CreateSubsequentOrder method.</param>
        /// <returns>Returns the header rid of the created subsequent order.</returns>
        [OperationContract]
        CreateSubsequentOrderResponse CreateSubsequentOrder(CreateSubsequentOrderRequest request);

        /// <summary>
        /// Creates the repair orders for the given repair type or for a consignment warehouse.
        /// </summary>
        /// <param name="request">The request for the CreateRepairOrders method.</param>
        /// <returns>Returns a list of repair order headRids.</returns>
        [OperationContract]
        CreateRepairOrdersResponse CreateRepairOrders(CreateRepairOrdersRequest request);

        /// <summary>
        /// Gets all open orders without joins.
        /// </summary>
        /// <param name="request">The request for the GetOpenOrders method.</param>
        /// <returns>Returns a list of headrids containtin all open orders.</returns>
        [OperationContract]
        GetOpenOrdersResponse GetOpenOrders(GetOpenOrdersRequest request);

        /// <summary>
        /// Gets the open orders for the given filter criteria that can be used for cumulation.
        /// </summary>
        /// <param name="request">The request for the GetOpenOrdersForCumulate method.</param>
        /// <returns>Returns the open orders.</returns>
        [OperationContract]
        GetOpenOrdersForCumulateResponse GetOpenOrdersForCumulate(GetOpenOrdersForCumulateRequest request);

        /// <summary>
        /// Gets the open orders positions for the given headrids tat can be used for cumulation.
        /// </summary>
        /// <param name="request">The request for the GetOpenOrderPositionsForCumulate method.</param>
        /// <returns>Returns the open order positions from the headerRids.</returns>
        [OperationContract]
        GetOpenOrderPositionsForCumulateResponse GetOpenOrderPositionsForCumulate(GetOpenOrderPositionsForCumulateRequest request);

        /// <summary>
        /// Cumulates the open orders that are send with the request.
        /// </summary>
        /// <param name="request">The request containing all open orders with there header and position data set.</param>
        /// <returns>Returns a value whether orders were cumulated succesfully.</returns>
        [OperationContract]
        CumulateOrdersResponse CumulateOrders(CumulateOrdersRequest request);

        /// <summary>
        /// Gets the open offers.
        /// </summary>
        /// <param name="request">The request for the GetOpenOffersOrders method.</param>
        /// <returns>Returns the open offers o rorders.</returns>
        [OperationContract]
        GetOpenOffersOrdersResponse GetOpenOffersOrders(GetOpenOffersOrdersRequest request);

        /// <summary>
        /// Changes the customer number of adddresses.
        /// </summary>
        /// <param name="request">The request containing:
        /// UnformatedCustomerNumber: The current customer number.
        /// UnformatedNewCustomerNumber: The new custoer number.
        /// AddressIndex: The address index of the address to change the customer number for.
        /// For all orders that are using the specified address the customer number will be changed to the new customer number.</param>
        /// <returns>Returns a value indicating wheter the customer number for the address was changed.</returns>
        [OperationContract]
        ChangeCustomerNumberResponse ChangeCustomerNumber(ChangeCustomerNumberRequest request);

        /// <summary>
        /// Changes the shipping type of the selected documents.
        /// </summary>
        /// <param name="request">The request for the ChangeShippingType method.</param>
        /// <returns>Returns list int two columns. The FieldName and a dataset to fill the field.</returns>
        [OperationContract]
        ChangeShippingTypeResponse ChangeShippingType(ChangeShippingTypeRequest request);

        /// <summary>
        /// Calculates the new total sum for the given assembly
        /// </summary>
        /// <param name="request">The request for the GetAssemblyTotalSum method.</param>
        /// <returns>Returns the calculated total sum.</returns>
        [OperationContract]
        GetAssemblyTotalSumResponse GetAssemblyTotalSum(GetAssemblyTotalSumRequest request);

        /// <summary>
        /// Imports the order dc excel file in the database. Import will delet all previous entries in the temporary excel import tables 
        /// and import the new positions.
        /// </summary>
        /// <param name="request">The request for the ImportOfferOrderExcel method.</param>
        /// <returns>Returns an array of error positions and first rows. every error position makes a new entry in two arrays.</returns>
        [OperationContract]
        ImportOfferOrderExcelResponse ImportOfferOrderExcel(ImportOfferOrderExcelRequest request);

        /// <summary>
        /// Deletes the head position and all sub position.
        /// </summary>
        /// <param name="request">The request for the Delete method.</param>
        [OperationContract]
        DeleteResponse Delete(DeleteRequest request);

        /// <summary>
        /// Delete all sub positions from the order if there are any and then delete the head positions.
        /// </summary>
        /// <param name="request">The request for the Delete method.</param>
        [OperationContract]
        DeleteResponse DeleteTransactionData(DeleteRequest request);

        /// <summary>
        /// Addes order positions from the table.
        /// </summary>
        /// <param name="request">The request for the AddOrderPositions method.</param>
        /// <returns>Returns the info messages, the new positions and also the orderpositions DataTable from service integration.</returns>
        [OperationContract]
        AddOrderPositionsResponse AddOrderPositions(AddOrderPositionsRequest request);

        /// <summary>
        /// Copy the positions into a delivery note.
        /// </summary>
        /// <param name="request">The request for the CopyPositionsIntoDeliveryNote method.</param>
        /// <returns>Returns the head rid of the delivery note.</returns>
        [OperationContract]
        CopyPositionsIntoDeliveryNoteResponse CopyPositionsIntoDeliveryNote(CopyPositionsIntoDeliveryNoteRequest request);

        /// <summary>
        /// Gets the data from the customer specific table for the order.
        /// </summary>
        /// <param name="request">The request for the GetCustomerSpecificOrderFields method.</param>
        /// <returns>Returns the customer specific table data.</returns>
        [OperationContract]
        GetCustomerSpecificOrderFieldsResponse GetCustomerSpecificOrderFields(GetCustomerSpecificOrderFieldsRequest request);

        /// <summary>
        /// Saves the data from the customer specific table for the order.
        /// </summary>
        /// <param name="request">The request for the SaveCustomerSpecificOrderFields method.</param>
        /// <returns>Returns the customer specific table data.</returns>
        [OperationContract]
        SaveCustomerSpecificOrderFieldsResponse SaveCustomerSpecificOrderFields(SaveCustomerSpecificOrderFieldsRequest request);

        /// <summary>
        /// Changes customer discount for an order.
        /// </summary>
        /// <param name="request">The request for the UpdateDiscount method.</param>
        /// <returns>Retunrs the discount that as been given, null if the discount has been declined.</returns>
        [OperationContract]
        UpdateDiscountResponse UpdateDiscount(UpdateDiscountRequest request);

        /// <summary>
        /// Breaks the up assembly into customer order.
        /// </summary>
        /// <param name="request">The request for the BreakUpAssemblyIntoCustomerOrder method.</param>
        /// <returns>The Id of the customer order created by breaking the assembly</returns>
        [OperationContract]
        ServiceResponse BreakUpAssemblyIntoCustomerOrder(BreakUpAssemblyIntoCustomerOrderRequest request);

        /// <summary>
        /// Gets the opens the semi finished orders.
        /// </summary>
        /// <param name="request">The request for the GetOpenSemiFinishedOrders method.</param>
        /// <returns>List of semi finished orders which will be included for the assmebly creation</returns>
        [OperationContract]
        GetOpenSemiFinishedOrdersResponse GetOpenSemiFinishedOrders(GetOpenSemiFinishedOrdersRequest request);

        ///<summary>
        /// Sends the order response.
        /// </summary>
        /// <param name="request">The request for the SendOrderResponse method.</param>
        /// <returns>Returns a value if sending was successfull.</returns>
        [OperationContract]
        SendOrderResponseResponse SendOrderResponse(SendOrderResponseRequest request);

        ///<summary>
        /// Create invoice from an order.
        /// </summary>
        /// <param name="request">The request for the CreateInvoicesForOrder method.</param>
        /// <returns>Returns the id of the order.</returns>
        [OperationContract]
        CreateInvoicesForOrderResponse CreateInvoicesForOrder(CreateInvoicesForOrderRequest request);

        ///<summary>
        /// Create invoice from an order.
        /// </summary>
        /// <param name="request">The request for the CreateInvoice method.</param>
        /// <returns>Returns the id of created invoice from the order.</returns>
        [OperationContract]
        CreateInvoiceResponse CreateInvoice(CreateInvoiceRequest request);

        /// <summary>
        /// Create down payment invoice.
        /// </summary>
        /// <param name="request">The request for the CreateDownPaymentInvoice method.</param>
        /// <returns>Returns a value indicating whether an invoice was created for the down payment order.</returns>
        [OperationContract]
        CreateDownPaymentInvoiceResponse CreateDownPaymentInvoice(CreateDownPaymentInvoiceRequest request);

        /// <summary>
        /// Create down payment order.
        /// </summary>
        /// <param name="request">The request for the CreateDownPaymentOrder method.</param>
        /// <returns>Returns a list of new down payment order head rids</returns>
        [OperationContract]
        CreateDownPaymentOrderResponse CreateDownPaymentOrder(CreateDownPaymentOrderRequest request);

        /// <summary>
        /// Imports the idoc to an order.
        /// </summary>
        /// <param name="request">The request for the ImportIdocOrder method.</param>
        /// <returns>Returns the id of created order.</returns>
        [OperationContract]
        ImportIdocOrderResponse ImportIdocOrder(ImportIdocOrderRequest request);

        /// <summary>
        /// Gets fast 2 delivery tour, postcode table rid and postcode table range rid based on the address data from the given order.
        /// </summary>
        /// <param name="request">The request for the GetTourByPostcode method.</param>
        /// <returns>Return the tour from fast two delivery the ids from postcode table and postcpde table range based on the delivery address from the given order</returns>
        [OperationContract]
        GetTourByPostcodeResponse GetTourByPostcode(GetTourByPostcodeRequest request);

        /// <summary>
        /// Creates a delivery note parameter, which contains the plan date, the planned time and the time needed.
        /// </summary>
        /// <param name="request">The request containig delviery note head rid, plan date, planned time and time needed </param>
        /// <returns>Returns the created rid</returns>
        [OperationContract]
        CreateDeliveryNoteParameterResponse CreateDeliveryNoteParameter(CreateDeliveryNoteParameterRequest request);

        /// <summary>
        /// Updates the delivery note parameter, which contains the plan date, the planned time and the time needed.
        /// </summary>
        /// <param name="request">Request containing the delivery not eparameter rid whiich should be updated</param>
        /// <returns>Returns the rid of the updated delivery note paramter</returns>
        [OperationContract]
        UpdateDeliveryNoteParameterResponse UpdateDeliveryNoteParameter(UpdateDeliveryNoteParameterRequest request);

        /// <summary>
        /// Gets the service points from Delivery service
        /// </summary>
        /// <param name="request">Request for the method</param>
        /// <returns>Returns the list of service points in the area</returns>
        [OperationContract]
        GetServicePointsResponse GetServicePoints(GetServicePointsRequest request);

        /// <summary>
        /// Creates the delivery note to service point.
        /// </summary>
        /// <param name="request">Request for the method</param>
        /// <returns>Returns a value indicating wheteher a delivery note to service point could be created</returns>
        [OperationContract]
        CreateDeliveryNoteToServicePointResponse CreateDeliveryNoteToServicePoint(CreateDeliveryNoteToServicePointRequest request);

        /// <summary>
        /// Orders the repair completed.
        /// </summary>
        /// <param name="request">Request for the method</param>
        /// <returns>Returns a value indicating whether a dleivery note to customer is created</returns>
        [OperationContract]
        RepairOrderCompletedResponse RepairOrderCompleted(RepairOrderCompletedRequest request);

        /// <summary>
        /// Creates the return delivery note from service point.
        /// </summary>
        /// <param name="request">Request for the method</param>
        /// <returns>Returns a value indicating wheter it could be created</returns>
        [OperationContract]
        CreateReturnDeliveryNoteFromServicePointResponse CreateReturnDeliveryNoteFromServicePoint(CreateReturnDeliveryNoteFromServicePointRequest request);

        /// <summary>
        /// Gets the open orders for the purchase order proposal.
        /// </summary>
        /// <param name="request">Request for the method.</param>
        /// <returns>Returns a list of order data.</returns>
        [OperationContract]
        GetOpenOrdersForPurchaseOrderProposalResponse GetOpenOrdersForPurchaseOrderProposal(GetOpenOrdersForPurchaseOrderProposalRequest request);

        /// <summary>
        /// Checks the prefered manufacturer.
        /// </summary>
        /// <param name="request">Request for the method.</param>
        /// <returns>returns the document rids for the positions which manufacturer selection has to be done</returns>
        [OperationContract]
        CheckPreferedManufacturerResponse CheckPreferedManufacturer(CheckPreferedManufacturerRequest request);

        /// <summary>
        /// Gets the order approval status.
        /// </summary>
        /// <param name="request">Request for the method.</param>
        /// <returns>Returns the order approval status.</returns>
        [OperationContract]
        GetOrderApprovalResponse GetOrderApproval(GetOrderApprovalRequest request);

        /// <summary>
        /// Cancels the order approval.
        /// </summary>
        /// <param name="request">Request for the method.</param>
        /// <returns>Returns a value indicating whether the cancel of the order approval was succesfull.</returns>
        [OperationContract]
        CancelOrderApprovalResponse CancelOrderApproval(CancelOrderApprovalRequest request);

        /// <summary>
        /// Gets a list of delivery addresses for orders.
        /// </summary>
        /// <param name="request">Request for the method.</param>
        /// <returns>The list of delivery addresses.</returns>
        [OperationContract]
        GetDeliveryAddressesForOrdersResponse GetDeliveryAddressesForOrders(GetDeliveryAddressesForOrdersRequest request);

        /// <summary>
        /// Updates the bool for positions that lock prices.
        /// </summary>
        /// <param name="request">The request for the LockPurchasePrice method.</param>
        /// <returns>Returns a value indicating whther the lock was changed succesfully.</returns>
        [OperationContract]
        LockPurchasePriceResponse LockPurchasePrice(LockPurchasePriceRequest request);

        /// <summary>
        /// Gets the orders for an invoice batch.
        /// </summary>
        /// <param name="request">The request for the GetOrdersForInvoiceBatch method.</param>
        /// <returns>Returns the orders for the invoice batch.</returns>
        [OperationContract]
        GetOrdersForInvoiceBatchResponse GetOrdersForInvoiceBatch(GetOrdersForInvoiceBatchRequest request);

        #endregion
    }

    /// <summary>
    /// The status of an order header.
    /// </summary>
    public enum OrderHeaderStatus
    {
        /// <summary>
        /// NotSpecified is zero and therefore the value of any header status that has not been set.
        /// It must stay distinct from Accepted so that an absent status is never read as an
        /// acceptance.
        /// </summary>
        NotSpecified = 0,
        /// <summary>
        /// Header statuses are numbered independently of position statuses. For example, Changed is
        /// 3 here but 4 in OrderPositionStatus, so never cast one enum to the other.
        /// </summary>
        Accepted = 1,
        AcceptedWithChanges = 2,
        Changed = 3,
        Hold = 4,
        /// <summary>
        /// Cancelled is the highest header value. New statuses should be appended after it so that
        /// the existing numbers stay unchanged.
        /// </summary>
        Cancelled = 5,
    }

    /// <summary>
    /// The status of an order position.
    /// </summary>
    public enum OrderPositionStatus
    {
        /// <summary>
        /// NotDefined is zero and is the default position status. Positions without an explicit
        /// status therefore do not count as accepted.
        /// </summary>
        NotDefined = 0,
        Accepted = 1,
        AcceptedWithChanges = 2,
        /// <summary>
        /// Added exists only at position level and has no counterpart in OrderHeaderStatus. This is
        /// why the numbering of the two enums diverges from here on.
        /// </summary>
        Added = 3,
        Changed = 4,
        /// <summary>
        /// Deleted and NotAccepted are separate outcomes. A position can be removed, or it can be
        /// kept but refused, and code mapping statuses should keep the two apart.
        /// </summary>
        Deleted = 5,
        NotAccepted = 6,
    }
}
