/*
 * Exposes quick and complete stock transfers as a service for mobile clients. Each operation
 * either checks the request and runs a lambda through ExecuteMethod, which supplies a database
 * connection, the request and a response to fill, or hands the request to a library function
 * through ExecuteFunction. The operations that post stock open a transaction on that connection,
 * call the library and commit before filling the rest of the response. The class holds no fields
 * of its own, so calls share nothing beyond what the base class and the database provide.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.Globals.DTO;
using WELROFEN.LCFunctions;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer;
using System.ServiceModel;
using TC.Mobile.ConnectionModels.Models.ServiceProperties;

using static WELROFEN.SmartMethods.DTOConverter;

namespace CyleDor.TC.Mobile.StockManagement
{
    /// <summary>
    /// One service instance handles every call, and calls may run on it in parallel, so any state
    /// added to this class would be shared by concurrent requests.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StockTransfer : BaseService, IStockTransfer
    {
        #region Service methods

        /// <summary>
        /// Posts the requested items onto a stock transfer note and returns the note number. When
        /// the request's items agree on one source or target, that stock is also reported back.
        /// </summary>
        public QuickTransferResponse QuickTransfer(QuickTransferRequest request)
        {
            CheckRequest(request);
            return ExecuteMethod<QuickTransferRequest, QuickTransferResponse>(request, (dbConn, req, response) =>
            {
                var settings = GetSystemSettings(dbConn);
                var dict = GetLanguageDictionary(req);

                // The service-side item models are converted to the library's item type before the
                // transfer. The transfer type enum is converted the same way in the next call.
                var items = req.Items.ConvertAll(x => x.ConvertDTO<WELROFEN.LCFunctions.SmartCenter.StockManagement.QuickTransferItem>());
                // The library call and the commit run inside one transaction on the shared
                // connection, so the posting is committed as a unit.
                dbConn.BeginTransaction();
                response.StockTransferNoteNumber = WELROFEN.LCFunctions.SmartCenter.StockManagement.QuickTransfer.TransferItems(dbConn, settings, dict, req.StockTransferNoteNumber, req.OrderInx, req.DeliveryProposalNumber, items, req.BookingInfo, req.TransferType.ConvertEnum<WELROFEN.LCFunctions.StockManagement.QuickTransferPositionType>(), req.UseSmartCenterConsignmentBooking, req.CheckItemStockLevel, req.CheckForConsignmentNotes, req.ParentPackingEmptiesInx, req.WithoutStockPosting);
                dbConn.Commit();
                // The source and target summary is built from the request's items, not from the
                // library's result. It runs only after a commit that did not throw.
                var sourceStockNumbers = req.Items.Select(x => x.SourceStockNumber.ParseLong()).Distinct().ToList();
                var sourceStockLocationNames = req.Items.Select(x => x.SourceStockLocationName).Distinct().ToList();

                var targetStockNumbers = req.Items.Select(x => x.TargetStockNumber.ParseLong()).Distinct().ToList();
                var targetStockLocationNames = req.Items.Select(x => x.TargetStockLocationName).Distinct().ToList();

                // The source stock is reported only when every item shares one stock number. Its
                // location name is reported only if, in addition, every item shares one location
                // name. For example, source stocks "1" and "1" with locations "A" and "B" set
                // SourceStockNumber to 1 and leave SourceStockLocationName unset.
                if (sourceStockNumbers.HasValues() && sourceStockNumbers.Count == 1)
                {
                    response.SourceStockNumber = sourceStockNumbers[0];

                    if (sourceStockLocationNames.HasValues() && sourceStockLocationNames.Count == 1)
                    {
                        response.SourceStockLocationName = sourceStockLocationNames[0];
                    }
                }

                // The same single-value rule is applied to the target side.
                if (targetStockNumbers.HasValues() && targetStockNumbers.Count == 1)
                {
                    response.TargetStockNumber = targetStockNumbers[0];

                    if (targetStockLocationNames.HasValues() && targetStockLocationNames.Count == 1)
                    {
                        response.TargetStockLocationName = targetStockLocationNames[0];
                    }
                }
            });
        }

        /// <summary>
        /// Reads the items already on a stock transfer note, optionally restricted to available
        /// serial numbers.
        /// </summary>
        public GetQuickTransferItemsResponse GetQuickTransferItems(GetQuickTransferItemsRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<GetQuickTransferItemsRequest, GetQuickTransferItemsResponse>(request, (dbConn, req, response) =>
            {
                // A note number must be supplied, because .Value on an empty nullable throws
                // InvalidOperationException. The second filter argument is passed as null.
                var result = WELROFEN.LCFunctions.SmartCenter.StockManagement.QuickTransferItem.GetMany(dbConn, req.StockTransferNoteNumber.Value, null, req.AvailableSerialNumbersOnly);
                // When the library returns null, Items keeps whatever value the response already
                // holds.
                if (result != null)
                {
                    response.Items = result.ConvertAll(x => x.ConvertDTO<QuickTransferItem>());
                }
            });
        }

        /// <summary>
        /// Delegates completion of a quick transfer to the library function. ExecuteFunction maps
        /// the service request and response types to and from the library's own types, and no
        /// CheckRequest call is made here.
        /// </summary>
        public FinishQuickTransferResponse FinishQuickTransfer(FinishQuickTransferRequest request)
        {
            return ExecuteFunction<FinishQuickTransferRequest, FinishQuickTransferResponse, WELROFEN.LCFunctions.StockManagement.QuickTransferObjects.FinishQuickTransferRequest, WELROFEN.LCFunctions.StockManagement.QuickTransferObjects.FinishQuickTransferResponse>(request, WELROFEN.LCFunctions.StockManagement.QuickTransferFunctions.FinishQuickTransfer);
        }

        /// <summary>
        /// Moves the entire content of one stock location to another. The result and the new
        /// transfer number are returned only when both locations can be resolved.
        /// </summary>
        public ExecuteCompleteStockTransferResponse ExecuteCompleteStockTransfer(ExecuteCompleteStockTransferRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<ExecuteCompleteStockTransferRequest, ExecuteCompleteStockTransferResponse>(request, (dbConn, req, response) =>
            {
                // Location names are translated to location numbers within their stock. A missing
                // location yields no value, and this decides between the transfer branch and the
                // error branch below.
                var sourceStockLocationNo = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, req.SourceStockNumber, req.SourceStockLocationName, false);
                var targetStockLocationNo = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, req.TargetStockNumber, req.TargetStockLocationName, false);
                var dict = GetLanguageDictionary(req);

                long number = 0;
                if (sourceStockLocationNo.HasValue && targetStockLocationNo.HasValue)
                {
                    dbConn.BeginTransaction();

                    // The transfer is run as an Incoming position type, with a literal 0, an empty
                    // string and false for the fixed parameters, and the system settings read on
                    // the same connection.
                    response.Result = WELROFEN.LCFunctions.StockManagement.QuickTransferFunctions.TransferTotalStockLoc(dbConn,
                                                                                                                   dict,
                                                                                                                   0,
                                                                                                                   req.SourceStockNumber,
                                                                                                                   sourceStockLocationNo.Value,
                                                                                                                   req.TargetStockNumber,
                                                                                                                   targetStockLocationNo.Value,
                                                                                                                   String.Empty,
                                                                                                                   WELROFEN.LCFunctions.StockManagement.QuickTransferPositionType.Incoming,
                                                                                                                   false,
                                                                                                                   GetSystemSettings(dbConn),
                                                                                                                   out number);

                    dbConn.Commit();

                    // The transfer number comes from the out parameter and is copied only after
                    // the commit.
                    response.StockTransferNumber = number;
                }
                else
                {
                    // The message template from the language dictionary carries the placeholders
                    // <XXX> and <YYY>, which are filled with the stock number and the location
                    // name.
                    var errorMessage = string.Empty;
                    dict.Dictionary.TryGetValue(7787, out errorMessage);

                    // Only one message is added, and the source is checked first. When both
                    // locations are missing, only the source location is reported.
                    if (!sourceStockLocationNo.HasValue)
                    {
                        response.AddMessage(errorMessage.Replace("<XXX>", req.SourceStockNumber.ToString()).Replace("<YYY>", req.SourceStockLocationName));
                    }
                    else if (!targetStockLocationNo.HasValue)
                    {
                        response.AddMessage(errorMessage.Replace("<XXX>", req.TargetStockNumber.ToString()).Replace("<YYY>", req.TargetStockLocationName));
                    }
                }
            });
        }

        /// <summary>
        /// Delegates deletion of transfer positions to the library through the same type-mapping
        /// path as FinishQuickTransfer.
        /// </summary>
        public DeleteStockTransferPositionsResponse DeleteStockTransferPositions(DeleteStockTransferPositionsRequest request)
        {
            return ExecuteFunction<DeleteStockTransferPositionsRequest, DeleteStockTransferPositionsResponse, WELROFEN.LCFunctions.StockManagement.QuickTransferObjects.DeleteStockTransferPositionsRequest, WELROFEN.LCFunctions.StockManagement.QuickTransferObjects.DeleteStockTransferPositionsResponse>(request, WELROFEN.LCFunctions.StockManagement.QuickTransferFunctions.DeleteStockTransferPositions);
        }

        #endregion
    }
}
