/*
 * A WCF service exposing delivery-proposal and consignment operations. Most methods are thin
 * pass-throughs: ExecuteFunction receives the incoming request and a DeliveryProposalFunctions
 * method, and the four type arguments pair each CM request and response with its DP counterpart.
 * Two methods have their own logic inside ExecuteMethod, which supplies the DBConnect and the
 * response to fill. CreateNotesFromDeliveryProposal prepares a CreateNotesRequest, calls
 * ConsignmentForDeliveryProposal.CreateNotes and copies note, invoice and print results back.
 * AddEmptiesToPackingList resolves a document, inserts empties rows and assignments in one
 * transaction, then re-reads the document's empties to return only the new ones.
 */
using System;
using CM = TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment;
using DP = WELROFEN.LCFunctions.OrderProcessing.Consignment;
using System.Collections.Generic;
using cf = WELROFEN.LCFunctions;
using WELROFEN.Globals.Print;
using LC.Globals.Print;
using WELROFEN.LCFunctions.Common;
using WELROFEN.LCFunctions.OrderProcessing.DeliveryNotes;
using LC.LCFunctions.Shipment;
using WELROFEN.LCFunctions.SmartCenter.Consignment;
using static WELROFEN.LCFunctions.SmartCenter.Consignment.ConsignmentForDeliveryProposal;
using WELROFEN.SmartMethods;
using LCO = WELROFEN.LCFunctions.OrderProcessing;
using WELROFEN.DBAccess;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    /// <summary>
    /// With InstanceContextMode.Single and ConcurrencyMode.Multiple, WCF routes every call to one
    /// shared instance, and calls may run at the same time. The methods shown keep all per-call
    /// data in locals, so no state is shared between requests.
    /// </summary>
    [System.ServiceModel.ServiceBehavior
    (
        InstanceContextMode = System.ServiceModel.InstanceContextMode.Single,
        ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple
    )]
    public class Consignment : BaseService, IConsignment
    {
        #region Delivery proposal

        /// <summary>
        /// Get next delivery procosal.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Return response object.</returns>
        public CM.GetNextDeliveryProposalResponse GetNextDeliveryProposal(CM.GetNextDeliveryProposalRequest request)
        {
            // Same pass-through shape as the other simple operations. ExecuteFunction is handed
            // the DP function, and the generic arguments tell it which CM and DP types belong
            // together.
            return ExecuteFunction<CM.GetNextDeliveryProposalRequest, CM.GetNextDeliveryProposalResponse, DP.DeliveryProposalObjects.GetNextDeliveryProposalRequest, DP.DeliveryProposalObjects.GetNextDeliveryProposalResponse>
            (
                request,
                DP.DeliveryProposalFunctions.GetNextDeliveryProposal
            );
        }

        /// <summary>
        /// Get delivery proposal by number
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Return response object.</returns>
        public CM.GetDeliveryProposalResponse GetDeliveryProposal(CM.GetDeliveryProposalRequest request)
        {
            // Pass-through to DeliveryProposalFunctions.GetDeliveryProposal using the same
            // ExecuteFunction pattern.
            return ExecuteFunction<CM.GetDeliveryProposalRequest, CM.GetDeliveryProposalResponse, DP.DeliveryProposalObjects.GetDeliveryProposalRequest, DP.DeliveryProposalObjects.GetDeliveryProposalResponse>
            (
                request,
                DP.DeliveryProposalFunctions.GetDeliveryProposal
            );
        }

        /// <summary>
        /// Get delivery proposal items quantities without picked and returned ones.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Return response object.</returns>
        public CM.GetOpenDeliveryProposalItemQuantityResponse GetOpenDeliveryProposalItemQuantity(CM.GetOpenDeliveryProposalItemQuantityRequest request)
        {
            // Pass-through to DeliveryProposalFunctions.GetOpenDeliveryProposalItemQuantity.
            return ExecuteFunction<CM.GetOpenDeliveryProposalItemQuantityRequest, CM.GetOpenDeliveryProposalItemQuantityResponse, DP.DeliveryProposalObjects.GetOpenDeliveryProposalItemQuantityRequest, DP.DeliveryProposalObjects.GetOpenDeliveryProposalItemQuantityResponse>
            (
                request,
                DP.DeliveryProposalFunctions.GetOpenDeliveryProposalItemQuantity
            );
        }

        /// <summary>
        /// Add consign item.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Return response object.</returns>
        public CM.AddDeliveryProposalPickedItemResponse AddDeliveryProposalPickedItem(CM.AddDeliveryProposalPickedItemRequest request)
        {
            // Pass-through to DeliveryProposalFunctions.AddDeliveryProposalPickedItem.
            return ExecuteFunction<CM.AddDeliveryProposalPickedItemRequest, CM.AddDeliveryProposalPickedItemResponse, DP.DeliveryProposalObjects.AddDeliveryProposalPickedItemRequest, DP.DeliveryProposalObjects.AddDeliveryProposalPickedItemResponse>
            (
                request,
                DP.DeliveryProposalFunctions.AddDeliveryProposalPickedItem
            );
        }

        /// <summary>
        /// Create notes.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Return response object.</returns>
        public CM.CreateNotesFromDeliveryProposalResponse CreateNotesFromDeliveryProposal(CM.CreateNotesFromDeliveryProposalRequest request)
        {
            // Validation runs before ExecuteMethod, so a rejected request throws before the
            // database delegate runs.
            CheckRequest(request);

            // At least one of the two numbers is required. If both are null, ArgumentNullException
            // names both fields.
            if (!(request.DeliveryProposalNumber.HasValue || request.StockTransferNoteNumber.HasValue))
            {
                throw new ArgumentNullException("request.DeliveryProposalNumber or request.StockTransferNoteNumber");
            }

            return this.ExecuteMethod<CM.CreateNotesFromDeliveryProposalRequest, CM.CreateNotesFromDeliveryProposalResponse>
                (request, delegate (WELROFEN.DBAccess.DBConnect dbConn, CM.CreateNotesFromDeliveryProposalRequest req, CM.CreateNotesFromDeliveryProposalResponse response)
            {
                // The settings decide below whether a stock transfer note number has to be
                // derived. The language dictionary is passed on to CreateNotes.
                var systemSettings = this.GetSystemSettings(dbConn);
                var dic = this.GetLanguageDictionary(req);
                var logger = new WELROFEN.Globals.FakeLogger();
                // The incoming request is written to the logger before it is converted. That same
                // logger is handed to CreateNotes.
                logger.WriteXml(req, "Request:");

                // From here on, the converted CreateNotesRequest is the object that gets adjusted
                // and passed on. The incoming req is still used for message conversion.
                var request_ = req.ConvertDTO<CreateNotesRequest>();

                // A missing transfer note number is looked up only when stock locations are in
                // use. Without stock locations, request_ is passed on as converted.
                if (!systemSettings.StockManagement.WithoutStockLocations)
                {
                    if (request_.StockTransferNoteNumber == null)
                    {
                        // The check at the start means that a request arriving without a stock
                        // transfer note number must carry a delivery proposal number. That number
                        // is used here to find the matching transfer note.
                        request_.StockTransferNoteNumber = cf.StockManagement.QuickTransferFunctions.GetStockTransferNoteNumber(dbConn, (long)req.DeliveryProposalNumber);
                    }
                }

                // A print server is created on the same connection and handed to CreateNotes,
                // which reports printer names and print outcomes back.
                IPrintServer printServer = this.CreatePrintServer(dbConn);
                CreateNotesResponse response_ = WELROFEN.LCFunctions.SmartCenter.Consignment.ConsignmentForDeliveryProposal.CreateNotes
                (
                    dbConn,
                    systemSettings,
                    dic,
                    logger,
                    request_,
                    printServer,
                    (ExceptionDetailEventArgs excData) =>
                    {
                        // Exceptions that CreateNotes reports through this callback go to LogEvent
                        // together with their extra information.
                        this.LogEvent(excData.Exception, excData.Information);
                    },
                    (DateTime startDate, WELROFEN.LCFunctions.OrderProcessing.DeliveryNotes.CreateUnitInvoicesSummary createUnitInvoicesSummary) =>
                    {
                        // The unit-invoice summary is logged with the start time CreateNotes
                        // supplies and the current time as the end. The dump uses the method's
                        // original request argument.
                        this.LogDump("CreateUnitInvoices", "Create unit invoices - Summary", startDate, DateTime.Now, request, createUnitInvoicesSummary);
                    }
                );

                // Note and invoice numbers, printer names and printed flags are copied as they
                // are. Only the three error messages pass through ConvertMessage with the request.
                response.NoteNumber = response_.NoteNumber;
                response.NotePrinterName = response_.NotePrinterName;
                response.IsNotePrinted = response_.IsNotePrinted;
                response.PrintDeliveryNoteErrorMessage = this.ConvertMessage(response_.PrintDeliveryNoteErrorMessage, req);
                response.InvoiceNumber = response_.InvoiceNumber;
                response.CreateInvoiceErrorMessage = this.ConvertMessage(response_.CreateInvoiceErrorMessage, req);
                response.IsInvoicePrinted = response_.IsInvoicePrinted;
                response.InvoicePrinterName = response_.InvoicePrinterName;
                response.PrintInvoiceErrorMessage = this.ConvertMessage(response_.PrintInvoiceErrorMessage, req);
            }

            );
        }

        /// <summary>
        /// Add empties to packing list.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Return response object.</returns>
        public CM.AddEmptiesToPackingListResponse AddEmptiesToPackingList(CM.AddEmptiesToPackingListRequest request)
        {
            // The CheckRequest calls chain fluently. They check the request, its DocumentNumber
            // and its Items before any database work starts.
            CheckRequest(request).

                CheckRequest("request.DocumentNumber", request.DocumentNumber).
                CheckRequest("request.Items", request.Items);

            // None is rejected up front with ArgumentException. Other values that have no case
            // below reach the default branch instead.
            if (request.DocumentType == CM.Shipment.PackingListEmptiesDocumentType.None)
            {
                throw new ArgumentException("request.DocumentType");
            }

            return ExecuteMethod<CM.AddEmptiesToPackingListRequest, CM.AddEmptiesToPackingListResponse>
                (request, (DBConnect dbConn, CM.AddEmptiesToPackingListRequest req, CM.AddEmptiesToPackingListResponse response) =>
                {
                    // Used as the Quantity of every packing-list assignment, so each added empties
                    // position counts once.
                    var X = 1;
                    var systemSettings = this.GetSystemSettings(dbConn);

                    // Holds the key stored on every inserted row and used to re-read the empties
                    // afterwards.
                    long? documentInx = null;

                    switch (req.DocumentType)
                    {
                        case CM.Shipment.PackingListEmptiesDocumentType.DeliveryNote:

                            // For delivery notes, the document number is translated into an
                            // internal index with the Dispatch number source. A null result means
                            // no such note exists.
                            documentInx = LC.LCFunctions.OrderProcessing.DeliveryNotes.DeliveryNote.GetInxFromNumber(dbConn, req.DocumentNumber.Value, WELROFEN.LCFunctions.DTO.Enums.NumberSourceEnum.Dispatch);

                            if (documentInx == null)
                            {
                                // Thrown with a NUMBER placeholder filled from the request's
                                // document number. It is raised before the transaction starts, so
                                // nothing has been written yet.
                                throw new LC.LCFunctions.GarletixException("Der Lieferschein mit der Nummer <NUMBER> existiert nicht!", 9535,
                                    new LC.Globals.Replacement("NUMBER", req.DocumentNumber));
                            }
                            break;
                        case CM.Shipment.PackingListEmptiesDocumentType.DeliveryProposal:
                            // For delivery proposals, only existence is checked. The same message
                            // and code are used as for delivery notes.
                            if (!WELROFEN.LCFunctions.OrderProcessing.Consignment.DeliveryProposal.Exists(dbConn, req.DocumentNumber.Value))
                            {
                                throw new LC.LCFunctions.GarletixException("Der Lieferschein mit der Nummer <NUMBER> existiert nicht!", 9535,
                                    new LC.Globals.Replacement("NUMBER", req.DocumentNumber));
                            }

                            // For delivery proposals, the proposal number itself serves as the
                            // document key.
                            documentInx = req.DocumentNumber.Value;

                            break;
                        default:
                            // The message carries both the enum name and its integer value.
                            throw new NotImplementedException("#ERR201909171: documentType ( " + req.DocumentType.ToString() + " " + ((int)req.DocumentType) +
                                                              " ) is not implemented now!");
                    }

                    // The transaction starts only after the document is resolved, so the empties
                    // inserts and their assignments are committed together.
                    dbConn.BeginTransaction();

                    var insertPackingListEmptiesList = new List<PackingListEmpties>();
                    foreach (var item in req.Items)
                    {
                        // Master data for each item number supplies the description and
                        // dimensions. Those dimension values are parsed with ParseLongN before
                        // they are stored.
                        var insertIem = LC.LCFunctions.MasterDataFunctions.Items.Select(dbConn, item.ItemNumber, systemSettings);

                        var insertPackingListEmpties = new PackingListEmpties()
                        {
                            DocumentInx = documentInx.Value,
                            DocumentType = req.DocumentType.ConvertEnum<LC.LCFunctions.Shipment.PackingListEmptiesDocumentType>(),
                            Description1 = insertIem.sBezeichnung1,
                            Length = WELROFEN.SmartMethods.Converter.ParseLongN(insertIem.nLaenge),
                            Width = WELROFEN.SmartMethods.Converter.ParseLongN(insertIem.nBreite),
                            Height = WELROFEN.SmartMethods.Converter.ParseLongN(insertIem.nDicke),
                            ItemNumber=item.ItemNumber
                        };

                        // This object's Index is read only after this insert, both for the
                        // assignment below and for matching the re-read items at the end.
                        PackingListEmpties.Insert(dbConn, insertPackingListEmpties);

                        // The inserted objects are kept so the response can list just these rows.
                        insertPackingListEmptiesList.Add(insertPackingListEmpties);

                        // An empties row is linked to a packing list only when the item names a
                        // parent. Without one, it is stored unassigned.
                        if (item.ParentInx != null)
                        {
                            var insertPackingListAssignment = new PackingListAssignment
                            {
                                PackingListIndex = item.ParentInx.Value,
                                Type = PackingListAssignmentDocumentType.Empties,
                                PositionIndex = insertPackingListEmpties.Index,
                                Quantity = X
                            };

                            PackingListAssignment.Insert(dbConn, insertPackingListAssignment);
                        }
                    }

                    dbConn.Commit();

                    // Read after Commit, so the list includes the rows just inserted along with
                    // any the document already had.
                    var packingEmptiesItems =
                        WELROFEN.LCFunctions.SmartCenter.Delivery.Packing.GetPackingEmptiesItems(dbConn,
                            documentInx.Value, req.DocumentType.ConvertEnum<PackingListEmptiesDocumentType>(), false);

                    response.AddedItems = new List<CM.Shipment.PackingEmptiesItem>();

                    foreach (var packingListEmpties in insertPackingListEmptiesList)
                    {
                        // Matches on the stored Index to pick out the new rows. Example: a
                        // document that already had 3 empties gets 2 more, the read returns 5, and
                        // AddedItems holds 2. Rows not found in the read are left out of the
                        // response.
                        var packingEmptiesItem = packingEmptiesItems.Find(x => x.Inx == packingListEmpties.Index);
                        if (packingEmptiesItem != null)
                        {
                            response.AddedItems.Add(packingEmptiesItem.ConvertDTO<CM.Shipment.PackingEmptiesItem>());
                        }
                    }
                });
        }

        #endregion Delivery proposal



        public CM.GetOrderInfoResponse GetOrderInfo(CM.GetOrderInfoRequest request)
        {

            // Pass-through to DeliveryProposalFunctions.GetOrderInfo with the same ExecuteFunction
            // pattern.
            return ExecuteFunction<CM.GetOrderInfoRequest, CM.GetOrderInfoResponse, DP.DeliveryProposalObjects.GetOrderInfoRequest, DP.DeliveryProposalObjects.GetOrderInfoResponse>(
                request,
                DP.DeliveryProposalFunctions.GetOrderInfo
            );
        }


        public CM.GetConsignmentInfoBySqlResponse GetConsignmentInfoBySql(CM.GetConsignmentInfoBySqlRequest request)
        {
            // Pass-through to DeliveryProposalFunctions.GetConsignmentInfoBySql. The request is
            // forwarded unchanged for ExecuteFunction to map.
            return ExecuteFunction<CM.GetConsignmentInfoBySqlRequest, CM.GetConsignmentInfoBySqlResponse, DP.DeliveryProposalObjects.GetConsignmentInfoBySqlRequest, DP.DeliveryProposalObjects.GetConsignmentInfoBySqlResponse>(
                request,
                DP.DeliveryProposalFunctions.GetConsignmentInfoBySql
            );
        }
    }
}
