/*
 * Exposes production-order operations to mobile clients as a WCF service: searching and loading
 * assembly orders, reading work-step positions, records and material items, posting stock,
 * recording consumption, rejects and cost-center times, and completing work steps and orders.
 * Every public operation follows the same pattern. It validates the request with CheckRequest,
 * then passes a lambda to the inherited ExecuteMethod, which supplies a database connection, the
 * request and a response object to fill. Most writing operations open a transaction on that
 * connection, call the production library functions in a fixed order and commit at the end.
 * Reading operations convert library objects into connection-model DTOs with ConvertDTO, and
 * CompleteWorkStep and CompleteOrder share two private helpers that resolve the order from a
 * position and stop an open time recording first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CyleDor;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders;
using System.ServiceModel.Web;
using WELROFEN.SmartMethods;
using System.Data;
using TC.Mobile.ConnectionModels.Models;
using WELROFEN.LCFunctions.AdditionalPrograms.Production;
using LC.Globals;
using dto = WELROFEN.LCFunctions.DTO;
using adp = WELROFEN.LCFunctions.AdditionalPrograms;
using WELROFEN.LCFunctions.StockManagement;
using DispoStatus = WELROFEN.LCFunctions.AdditionalPrograms.Production.DispoStatus;
using AssemblyOrderPosition = TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders.AssemblyOrderPosition;
using WELROFEN.LCFunctions.AdditionalPrograms.QualityManagement;


namespace CyleDor.TC.Mobile.Production
{
    /// <summary>
    /// One instance serves every call, and calls may run in parallel, so the class holds no fields.
    /// Each method keeps its state in locals and in the lambda it passes to ExecuteMethod. A field
    /// added here would be shared across concurrent requests.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AssemblyOrders : BaseService, IAssemblyOrders
    {
        #region GetGenericDataList

        /// <summary>
        /// Runs the query text taken from the request through the shared SQL helper, then copies
        /// the returned columns and rows, cell by cell, into the response's connection-model types.
        /// </summary>
        public GetGenericDataListResponse GetGenericDataList(GetGenericDataListRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<GetGenericDataListRequest, GetGenericDataListResponse>(request, (dbConn, req, response) =>
            {
                var result = WELROFEN.LCFunctions.Common.SQLFunctions.GetGenericDataList(dbConn, request.Query);

                response.Columns = result.Columns;

                var rowList = new List<GenericDataRow>();

                // Rows and values are rebuilt rather than passed through because the library row
                // and value types are distinct from the response types.
                foreach (WELROFEN.LCFunctions.Common.GenericDataRow x in result.Rows)
                {
                    var valueList = new List<GenericDataValue>();
                    foreach (WELROFEN.LCFunctions.Common.GenericDataValue y in x.Values)
                    {
                        valueList.Add(new GenericDataValue()
                        {
                            Column = y.Column,
                            DataType = (GenericDataType) Enum.Parse(typeof(GenericDataType), ((int)y.DataType).ToString()),
                            Value = y.Value
                        });
                    }

                    rowList.Add(new GenericDataRow()
                    {
                        Values = valueList.ToArray()
                    });
                }

                response.Rows = rowList.ToArray();
            });
        }

        #endregion

        #region GetCurrentWorkStepPosition

        /// <summary>
        /// Returns the order's current work-step position, as chosen by the SmartCenter production
        /// library, converted into the mobile AssemblyOrderPosition DTO.
        /// </summary>
        public GetCurrentWorkStepPositionResponse GetCurrentWorkStepPosition(GetCurrentWorkStepPositionRequest request)
        {
            CheckRequest(request);
            // AssemblyOrderInx is validated before ExecuteMethod is called, outside the database
            // callback.
            CheckRequest(nameof(request.AssemblyOrderInx), request.AssemblyOrderInx);

            return ExecuteMethod<GetCurrentWorkStepPositionRequest, GetCurrentWorkStepPositionResponse>(request, (dbConn, req, res) =>
            {
                WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderPosition wsPosition = WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderPosition.GetCurrentWorkStepPosition(dbConn, req.AssemblyOrderInx);
                res.WorkStepPosition = wsPosition.ConvertDTO<AssemblyOrderPosition>();
            });
        }

        #endregion

        #region GetNextWorkStepPosition

        /// <summary>
        /// Works like GetCurrentWorkStepPosition but steps on from
        /// PreviousAssemblyOrderPositionInx. That value is passed through without its own check, so
        /// the library decides what an absent previous position means.
        /// </summary>
        public GetNextWorkStepPositionResponse GetNextWorkStepPosition(GetNextWorkStepPositionRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderInx), request.AssemblyOrderInx);

            return ExecuteMethod<GetNextWorkStepPositionRequest, GetNextWorkStepPositionResponse>(request, (dbConn, req, res) =>
            {
                WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderPosition wsPosition = WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderPosition.GetNextWorkStepPosition(dbConn, req.AssemblyOrderInx, req.PreviousAssemblyOrderPositionInx);

                res.WorkStepPosition = wsPosition.ConvertDTO<AssemblyOrderPosition>();
            });
        }

        #endregion

        #region GetWorkStepItem

        /// <summary>
        /// Loads one position by its inx through the AdditionalPrograms production library, not the
        /// SmartCenter one used by the work-step lookups above. It returns the position as the same
        /// AssemblyOrderPosition DTO.
        /// </summary>
        public GetWorkStepItemResponse GetWorkStepItem(GetWorkStepItemRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderPositionInx), request.AssemblyOrderPositionInx);

            return ExecuteMethod<GetWorkStepItemRequest, GetWorkStepItemResponse>(request, (dbConn, req, res) =>
            {
                WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrderPosition wsItem = WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrderPosition.Get(dbConn, req.AssemblyOrderPositionInx);

                res.Item = wsItem.ConvertDTO<AssemblyOrderPosition>();
            });
        }

        #endregion

        #region AssignLotToWorkStepItemAndDoStockPosting

        /// <summary>
        /// Assigns a lot and quantity to a consumption position and posts its stock in one
        /// transaction. The posting runs after the assignment, so it works on the position with the
        /// lot already assigned.
        /// </summary>
        public AssignLotToWorkStepItemAndDoStockPostingResponse AssignLotToWorkStepItemAndDoStockPosting(AssignLotToWorkStepItemAndDoStockPostingRequest request)
        {
            CheckRequest(request);
            // Only Quantity is checked individually here; AssemblyOrderPositionInx and LotNumber
            // go to the library as received.
            CheckRequest(nameof(request.Quantity), request.Quantity);

            return ExecuteMethod<AssignLotToWorkStepItemAndDoStockPostingRequest, AssignLotToWorkStepItemAndDoStockPostingResponse>(request, (dbConn, req, response) =>
            {
                // The transaction is opened before settings are read, so both library calls and
                // the commit share it. If either call throws, Commit is not reached by this
                // method.
                dbConn.BeginTransaction();

                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary dict = GetLanguageDictionary(request);

                LC.LCFunctions.Production.Production.AssignLotNumberToConsumptionPosition(dbConn, systemSettings, req.AssemblyOrderPositionInx, req.LotNumber, req.Quantity);

                // The flags true, true, false match the serial variant below, so lot and serial
                // consumption post stock the same way.
                adp.Production.ProductionManagement.StockPosting(dbConn, systemSettings, dict, req.AssemblyOrderPositionInx, true, true, false);

                dbConn.Commit();

                // IsDone is set only after Commit has returned.
                response.IsDone = true;
            });
        }

        #endregion

        #region AssignSerialToWorkStepItemAndDoStockPosting

        /// <summary>
        /// Counterpart of the lot method for serial-numbered items: no quantity is passed, and only
        /// the request itself is checked before the callback.
        /// </summary>
        public AssignSerialToWorkStepItemAndDoStockPostingResponse AssignSerialToWorkStepItemAndDoStockPosting(
            AssignSerialToWorkStepItemAndDoStockPostingRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<AssignSerialToWorkStepItemAndDoStockPostingRequest, AssignSerialToWorkStepItemAndDoStockPostingResponse>(request, (dbConn, req, response) =>
            {
                dbConn.BeginTransaction();

                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary dict = GetLanguageDictionary(request);

                LC.LCFunctions.Production.Production.AssignSerialNumberToConsumptionPosition(dbConn, systemSettings, req.AssemblyOrderPositionInx, req.SerialNumber);
                adp.Production.ProductionManagement.StockPosting(dbConn, systemSettings, dict, req.AssemblyOrderPositionInx, true, true, false);

                dbConn.Commit();

                response.IsDone = true;
            });
        }

        #endregion

        #region CancelStockPosting

        /// <summary>
        /// Reverses the stock posting of a position, then removes any serial or lot assignment from
        /// it, inside one transaction. This is the reverse of the order used by the assign-and-post
        /// methods above.
        /// </summary>
        public CancelStockPostingResponse CancelStockPosting(CancelStockPostingRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderPositionInx), request.AssemblyOrderPositionInx);

            return ExecuteMethod<CancelStockPostingRequest, CancelStockPostingResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);

                dbConn.BeginTransaction();

                // PostingCanceled is set as soon as the cancel call returns without throwing,
                // whether or not the position had an assignment.
                adp.Production.ProductionManagement.CancelStockPosting(dbConn, systemSettings, req.AssemblyOrderPositionInx);
                response.PostingCanceled = true;

                // The delete call reports whether it removed an assignment. HasBeenUnassigned
                // stays at its default when there was none, so a client can tell a posted-only
                // position from an assigned one.
                if (LC.LCFunctions.Production.Production.DeleteSerialLotNumberAssignmentFromConsumptionPosition(dbConn, req.AssemblyOrderPositionInx))
                    response.HasBeenUnassigned = true;
                
                dbConn.Commit();
            });
        }

        #endregion

        #region UpdateAssemblyOrderPositionRecordValue

        /// <summary>
        /// Writes a single value to the record identified by Inx through QMPosProfkrit. It opens no
        /// transaction of its own and sets nothing on the response.
        /// </summary>
        public UpdateAssemblyOrderPositionRecordValueResponse UpdateAssemblyOrderPositionRecordValue(UpdateAssemblyOrderPositionRecordValueRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<UpdateAssemblyOrderPositionRecordValueRequest, UpdateAssemblyOrderPositionRecordValueResponse>(request, (dbConn, req, response) =>
            {
                QMPosProfkrit.SetValue(dbConn, req.Inx, req.Value);
            });
        }

        #endregion

        #region SearchAssemblyOrders

        /// <summary>
        /// Search has three exclusive modes, chosen in order: by AssemblyOrderInx, else by
        /// AssemblyOrderNumber, else by the filter fields. The first two modes return at most one
        /// order, and only the filter mode takes TotalItems from the library's count.
        /// </summary>
        public SearchAssemblyOrdersResponse SearchAssemblyOrders(SearchAssemblyOrdersRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<SearchAssemblyOrdersRequest, SearchAssemblyOrdersResponse>(request, (dbConn, req, response) =>
            {
                List<WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader> assemblyOrderList = null;

                if (req.AssemblyOrderInx != null)
                {
                    var wsAssemblyOrder = WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader.Get(dbConn, req.AssemblyOrderInx.Value, req.AssemblyOrderProductionPositionInx);
                    if (wsAssemblyOrder != null)
                        assemblyOrderList = new List<WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader>() {wsAssemblyOrder};
                }
                else if (!string.IsNullOrWhiteSpace(req.AssemblyOrderNumber))
                {
                    // Reached only when no inx was given and the number contains non-whitespace
                    // text. A blank number falls through to the filter search instead of looking
                    // up an empty number.
                    var wsAssemblyOrder = WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader.Get(dbConn, req.AssemblyOrderNumber, req.AssemblyOrderProductionPositionInx);
                    if (wsAssemblyOrder != null)
                        assemblyOrderList = new List<WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader>() {wsAssemblyOrder};
                }
                else
                {
                    int count;
                    // MaxReturnItems defaults to 10 when the client sends none. The total comes
                    // back through the out parameter count, and the constant true and
                    // SerialAndLotInterchangeable are passed through as given.
                    assemblyOrderList = WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader.GetMany(dbConn, out count, req.ProductionItemNumber, req.ConsumptionItemNumber, req.IsFinished, req.ProductionLotNumber, req.MaxReturnItems ?? 10, req.ProductionCostCenter,
                        req.ProductionEmployeeNumber, req.ProductionMainGroupNumber, req.ProductionAssortmentNumber, req.ProductionGroupNumber, req.ProductionRowNumber, true, req.ProductionSerialNumber, req.SerialAndLotInterchangeable);
                    response.TotalItems = count;
                }

                // assemblyOrderList stays null when a single lookup finds nothing, which leaves
                // AssemblyOrders unset.
                if (assemblyOrderList != null)
                {
                    response.AssemblyOrders = assemblyOrderList.ConvertAll(x => x.ConvertDTO<FoundAssemblyOrder>());
                    // On the two single-lookup paths TotalItems has not been assigned in this
                    // method, so it becomes the list size, 1. The filter path has already set it
                    // from count.
                    if (response.TotalItems == null)
                        response.TotalItems = assemblyOrderList.Count;
                }
            });
        }

        #endregion

        #region GetCurrentWorkStepRecords

        /// <summary>
        /// Returns the records of a work step, together with the position and order they belong to,
        /// both taken from the first record.
        /// </summary>
        public GetCurrentWorkStepRecordsResponse GetCurrentWorkStepRecords(GetCurrentWorkStepRecordsRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<GetCurrentWorkStepRecordsRequest, GetCurrentWorkStepRecordsResponse>(request, (dbConn, req, response) =>
            {
                // Records starts as an empty list, so a null result from the library still reaches
                // the client as an empty list rather than null.
                response.Records = new List<WorkStepRecord>();

                List<AssemblyOrderPositionRecord> records = AssemblyOrderPositionRecord.GetCurrentWorkStepRecords(dbConn, req.WorkStepInx, req.NextEmptyPositionOnly);

                if (records != null)
                {
                    response.Records = records.ConvertAll(x => x.ConvertDTO<WorkStepRecord>());

                    if (response.Records.Count > 0)
                    {
                        // The indices are copied from the first record only. When no records come
                        // back, both stay unset.
                        response.AssemblyOrderPositionInx = (long?) records[0].AssemblyOrderPositionInx;
                        response.AssemblyOrderInx = (long?) records[0].AssemblyOrderInx;
                    }
                }
            });
        }

        #endregion

        /// <summary>
        /// Unlike GetCurrentWorkStepRecords, a null result here is an error: the method throws
        /// KeyNotFoundException instead of returning an empty list. An empty list is still a normal
        /// result, returned without order or position indices.
        /// </summary>
        public GetCurrentWorkStepItemsResponse GetCurrentWorkStepItems(GetCurrentWorkStepItemsRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<GetCurrentWorkStepItemsRequest, GetCurrentWorkStepItemsResponse>(request, (dbConn, req, response) =>
            {
                response.Items = new List<WorkStepItem>();

                List<AssemblyOrderPositionItem> items = AssemblyOrderPositionItem.GetCurrentWorkStepItems(dbConn, req.WorkStepInx, req.WantConsumptionItems, req.ProductionLineInx);

                if (items != null)
                {
                    if (items.Count > 0)
                    {
                        response.AssemblyOrderInx = items[0].AssemblyOrderINX;
                        response.AssemblyOrderPositionInx = items[0].AssemblyOrderPosINX;
                    }

                    // Items are mapped field by field; QuantityTotal becomes Quantity and
                    // ItemDescription becomes Description.
                    response.Items = items.ConvertAll(x => new WorkStepItem()
                    {
                        AgInx = x.AgInx,
                        Position = x.Position,
                        ItemNumber = x.ItemNumber,
                        Quantity = x.QuantityTotal,
                        Reference = x.Reference,
                        SerialNumber = x.SerialNumber,
                        LotNumber = x.LotNumber,
                        Description = x.ItemDescription,
                        AssemblyOrderPosInx = x.AssemblyOrderPosINX
                    });
                }
                else
                    throw new KeyNotFoundException("Could not found current work step records");
            });
        }

        #region GetAssemblyOrder

        /// <summary>
        /// Loads one order by inx, optionally narrowed to a production position.
        /// </summary>
        public GetAssemblyOrderResponse GetAssemblyOrder(GetAssemblyOrderRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderInx), request.AssemblyOrderInx);

            return ExecuteMethod<GetAssemblyOrderRequest, GetAssemblyOrderResponse>(request, (dbConn, req, response) =>
            {
                // The null-conditional leaves AssemblyOrder null when no order is found. .Value
                // throws InvalidOperationException if AssemblyOrderInx is null, so this depends on
                // the request carrying an inx.
                response.AssemblyOrder = WELROFEN.LCFunctions.SmartCenter.Production.AssemblyOrderHeader.Get(dbConn, req.AssemblyOrderInx.Value, req.AssemblyOrderProductionPositionInx)?.ConvertDTO<FoundAssemblyOrder>();
            });
        }

        #endregion

        #region GetAssemblyOrderProductionLines

        /// <summary>
        /// Lists the order's positions whose dispo status is allowed and returns them as an array
        /// of position DTOs.
        /// </summary>
        public GetAssemblyOrderProductionLinesResponse GetAssemblyOrderProductionLines(GetAssemblyOrderProductionLinesRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderInx), request);

            return ExecuteMethod<GetAssemblyOrderProductionLinesRequest, GetAssemblyOrderProductionLinesResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);

                // The allowed-state filter holds only DispoStatus.Open. Adding states to this list
                // would return positions in those statuses as well.
                IEnumerable<WELROFEN.LCFunctions.AdditionalPrograms.Production.DispoStatus> allowedDispoStates = new List<DispoStatus>() {DispoStatus.Open};

                response.AssemblyOrderPositions = adp.Production.AssemblyOrderPosition.GetMany(dbConn, req.AssemblyOrderInx, allowedDispoStates).ConvertDTOs<AssemblyOrderPosition>().ToArray();
            });
        }

        #endregion

        #region AddProduction

        /// <summary>
        /// Books a produced quantity against the order given by number, in one transaction.
        /// SkipStockPosting and FinishAssemblyOrder come from the request, and the two trailing
        /// flags are fixed at true and false.
        /// </summary>
        public AddProductionResponse AddProduction(AddProductionRequest request)
        {
            // The chained checks cover the order number and the produced item; ProducedItem must
            // be present because its Quantity and SkipStockPosting are read in the callback.
            CheckRequest(request)
                .CheckRequest(nameof(request.AssemblyOrderNumber), request.AssemblyOrderNumber)
                .CheckRequest(nameof(request.ProducedItem), request.ProducedItem);

            return ExecuteMethod<AddProductionRequest, AddProductionResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary dict = GetLanguageDictionary(req);

                dbConn.BeginTransaction();

                WELROFEN.LCFunctions.SmartCenter.Production.Production.AddProduction(dbConn, systemSettings, dict, req.AssemblyOrderNumber, req.ProducedItem.Quantity, req.ProducedItem.SkipStockPosting, req.FinishAssemblyOrder, true, false);

                dbConn.Commit();
            });
        }

        /// <summary>
        /// Records production together with its consumption. It resolves an optional target stock
        /// location before the transaction, then books everything in one transaction and reports
        /// the new production position and whether the order was finished. When the library signals
        /// that additional consumption items are available, the response lists them.
        /// </summary>
        public AddProductionConsumptionResponse AddProductionConsumption(AddProductionConsumptionRequest request)
        {
            CheckRequest(request)
                .CheckRequest(nameof(request.ProducedItem), request.ProducedItem);

            return ExecuteMethod<AddProductionConsumptionRequest, AddProductionConsumptionResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary dict = GetLanguageDictionary(req);

                // Stays null unless a stock number is given, so a location name sent without a
                // stock number is ignored.
                dto.StockLocationInfoLight targetStockLocation = null;
                if (req.ProducedItem.TargetStockLocation != null)
                {
                    if (req.ProducedItem.TargetStockLocation.StockNumber.HasValue)
                    {
                        targetStockLocation = new dto.StockLocationInfoLight()
                        {
                            StockNumber = req.ProducedItem.TargetStockLocation.StockNumber
                        };

                        // A non-blank location name is resolved to its number within the given
                        // stock, and the name actually found replaces the client's text. Without a
                        // name, only the stock number is passed on and the location number stays
                        // unset.
                        if (!string.IsNullOrWhiteSpace(req.ProducedItem.TargetStockLocation.StockLocationName))
                        {
                            targetStockLocation.StockLocationNumber = LC.LCFunctions.StockManagement.StockLocation
                                .GetStockLocationNumber(dbConn, req.ProducedItem.TargetStockLocation.StockNumber.Value,
                                    req.ProducedItem.TargetStockLocation.StockLocationName,
                                    true, out string foundStockName);

                            targetStockLocation.StockLocationName = foundStockName;
                        }
                    }
                }

                try
                {
                    dbConn.BeginTransaction();

                    // Serial/lot quantities and additional consumption items are optional. Null
                    // lists pass through as null via ?. instead of being converted.
                    var result = WELROFEN.LCFunctions.SmartCenter.Production.Production.AddProductionConsumption(dbConn, systemSettings, dict, req.AssemblyOrderNumber, req.ProducedItem.Quantity, req.ProducedItem.SerialLotQuantities?.ConvertAll(x => x.ConvertDTO<WELROFEN.LCFunctions.SmartCenter.MasterData.Items.SerialLotQuantity>()),
                        req.ProducedItem.AdditionalConsumptionItems?.ConvertAll(x => x.ConvertDTO<WELROFEN.LCFunctions.SmartCenter.Production.AdditionalConsumptionQuantityItem>()), req.ProducedItem.BookingInfo, targetStockLocation,
                        req.AutoFinishAssemblyOrder, req.WithTargetActualBookingOnFinish, req.DeliveryNoteCostCenter);

                    response.ProductionPosInx = result.ProductionPosInx;
                    response.IsAssemblyOrderFinished = result.IsAssemblyOrderFinished;

                    dbConn.Commit();
                }
                catch (WELROFEN.LCFunctions.SmartCenter.Production.AdditionalConsumptionItemsAvailableException e)
                {
                    // The item list is copied into the response before the support check, so it is
                    // filled whether the exception is rethrown or handled.
                    response.AdditionalConsumptionItems = e.AdditionalConsumptionItems?.ConvertAll(x => x.ConvertDTO<AdditionalConsumptionItem>());
                    // Clients that do not declare support for extra items get the exception. Other
                    // clients get a normal response listing the items, with the transaction rolled
                    // back; ProductionPosInx and IsAssemblyOrderFinished are not set in that case.
                    if (!req.SupportsAdditionalConsumptionItems)
                        throw;
                    else
                        dbConn.Rollback();
                }
                catch
                {
                    throw;
                }
            });
        }

        #endregion

        /// <summary>
        /// Books each reject item against the given delivery-note cost center inside one
        /// transaction, committed once after the loop.
        /// </summary>
        public RejectItemsResponse RejectItems(RejectItemsRequest request)
        {
            CheckRequest(request)
                .CheckRequest(nameof(request.DeliveryNoteCostCenter), request.DeliveryNoteCostCenter)
                .CheckRequest(nameof(request.RejectItems), request.RejectItems);

            return ExecuteMethod<RejectItemsRequest, RejectItemsResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary dict = GetLanguageDictionary(req);

                dbConn.BeginTransaction();

                foreach (var rejectItem in req.RejectItems)
                {
                    // A reject item without a stock number stops the loop with a
                    // NullReferenceException naming the item. This happens before Commit, so items
                    // handled earlier in the loop are not committed by this method.
                    if (rejectItem.StockNumber == null)
                        throw new NullReferenceException($"Missing StockNumber for item '{rejectItem.ItemNumber}'");
                    WELROFEN.LCFunctions.SmartCenter.Production.Production.RejectItem(dbConn, systemSettings, req.DeliveryNoteCostCenter.Value, rejectItem.ItemNumber, rejectItem.ProducedQuantity, rejectItem.StockNumber.Value, rejectItem.StockLocationNumber, rejectItem.BookingInfo);
                }

                dbConn.Commit();
            });
        }

        #region StartCostCenterTimeRecording

        /// <summary>
        /// Starts time recording for an order, cost center and employee. On success the request's
        /// recording is echoed back; otherwise the response leaves it unset. No transaction is
        /// opened here.
        /// </summary>
        public StartCostCenterTimeRecordingResponse StartCostCenterTimeRecording(StartCostCenterTimeRecordingRequest request)
        {
            CheckRequest(request)
                .CheckRequest(nameof(request.CostCenterTimeRecording), request.CostCenterTimeRecording);

            return ExecuteMethod<StartCostCenterTimeRecordingRequest, StartCostCenterTimeRecordingResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);

                var success = WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrders.StartCostCenterTimeRecording(dbConn, systemSettings,
                    request.CostCenterTimeRecording.AssemblyOrderIndex, request.CostCenterTimeRecording.CostCenterNumber, request.CostCenterTimeRecording.EmployeeNumber);

                if (success)
                    response.CostCenterTimeRecording = req.CostCenterTimeRecording;
            });
        }

        #endregion

        #region StopCostCenterTimeRecording

        /// <summary>
        /// Stops the matching recording. On success it echoes the request's recording back, with
        /// ToDateTime set to the server's local current time rather than a value read from the
        /// database.
        /// </summary>
        public StopCostCenterTimeRecordingResponse StopCostCenterTimeRecording(StopCostCenterTimeRecordingRequest request)
        {
            CheckRequest(request)
                .CheckRequest(nameof(request.CostCenterTimeRecording), request.CostCenterTimeRecording);

            return ExecuteMethod<StopCostCenterTimeRecordingRequest, StopCostCenterTimeRecordingResponse>(request, (dbConn, req, response) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);

                var success = WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrders.StopCostCenterTimeRecording(dbConn, systemSettings,
                    req.CostCenterTimeRecording.AssemblyOrderIndex, req.CostCenterTimeRecording.CostCenterNumber, req.CostCenterTimeRecording.EmployeeNumber);

                if (success)
                {
                    response.CostCenterTimeRecording = req.CostCenterTimeRecording;
                    response.CostCenterTimeRecording.ToDateTime = DateTime.Now;
                }
            });
        }

        #endregion

        /// <summary>
        /// Posts stock for the position Faposinx in one transaction. OnlyProductionPosting is
        /// negated into the library's first flag, so true sends false. This call passes one
        /// argument fewer than the work-step postings above.
        /// </summary>
        public StockPostingResponse StockPosting(StockPostingRequest request)
        {
            CheckRequest(request)
                .CheckRequest(nameof(request.Faposinx), request.Faposinx)
                .CheckRequest(nameof(request.OnlyProductionPosting), request.OnlyProductionPosting);

            return ExecuteMethod<StockPostingRequest, StockPostingResponse>(request, (dbConn, req, response) =>
            {
                dbConn.BeginTransaction();

                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary dict = GetLanguageDictionary(req);

                adp.Production.ProductionManagement.StockPosting(dbConn, systemSettings, dict, req.Faposinx, !req.OnlyProductionPosting, true);

                dbConn.Commit();
            });
        }

        /// <summary>
        /// Lists the material positions of a work step. The work-step inx is echoed as
        /// AssemblyOrderPositionInx, and the order inx is taken from the first item, or left null
        /// when the list is null or empty.
        /// </summary>
        public GetMaterialPositionsResponse GetMaterialPositions(GetMaterialPositionsRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.WorkStepInx), request.WorkStepInx);

            return ExecuteMethod<GetMaterialPositionsRequest, GetMaterialPositionsResponse>(request, (dbConn, req, res) =>
            {
                var items = WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrderPosition.GetMaterialPositions(dbConn, req.WorkStepInx);
                res.Items = items.ConvertDTOs<AssemblyOrderPosition>();
                res.AssemblyOrderPositionInx = req.WorkStepInx;
                res.AssemblyOrderInx = res.Items != null && res.Items.Count > 0 ? res.Items[0].AssemblyOrderInx : null;
            });
        }

        /// <summary>
        /// Same shape as GetMaterialPositions, but it calls the library's
        /// GetUnconsumptedMaterialPositions; the result handling is identical.
        /// </summary>
        public GetUnconsumptedMaterialPositionsResponse GetUnconsumptedMaterialPositions(GetUnconsumptedMaterialPositionsRequest request)
        {
            CheckRequest(request);
            CheckRequest(nameof(request.WorkStepInx), request.WorkStepInx);

            return ExecuteMethod<GetUnconsumptedMaterialPositionsRequest, GetUnconsumptedMaterialPositionsResponse>(request, (dbConn, req, res) =>
            {
                var items = WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrderPosition.GetUnconsumptedMaterialPositions(dbConn, req.WorkStepInx);
                res.Items = items.ConvertDTOs<AssemblyOrderPosition>();
                res.AssemblyOrderPositionInx = req.WorkStepInx;
                res.AssemblyOrderInx = res.Items != null && res.Items.Count > 0 ? res.Items[0].AssemblyOrderInx : null;
            });
        }
        

        #region Workstep / Order Abschluss

        /// <summary>
        /// CompleteWorkStep method for WCF service to complete work step position by a given inx.
        /// </summary>
        /// <param name="request">Request object of type CompleteWorkStepRequest.</param>
        /// <returns>CompleteWorkStepResponse object of type CompleteWorkStepResponse.</returns>
        public CompleteWorkStepResponse CompleteWorkStep(CompleteWorkStepRequest request)
        {
            #region Check Request

            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderPositionInx), request.AssemblyOrderPositionInx);

            #endregion

            return ExecuteMethod<CompleteWorkStepRequest, CompleteWorkStepResponse>(request, (dbConn, req, res) =>
            {
                // The transaction opens before the order is looked up, so stopping the time
                // recording and finishing the step are committed together.
                dbConn.BeginTransaction();
                
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                
                // The position must belong to an order; without one the method throws before any
                // time recording is touched.
                var auftragInx = adp.Production.AssemblyOrderPosition.GetAssemblyOrderInx(dbConn, req.AssemblyOrderPositionInx);
                if (!auftragInx.HasValue)
                    throw new Exception("TODO: TRANSLATE: Keine AO gefunden");
                
                // Any running time recording of the order is stopped first, inside the same
                // transaction.
                EnsureStoppedWorkStepTimeRecording(dbConn, auftragInx.Value);

                // Only this position is finished. Unlike CompleteOrder, the order inx is not
                // passed on and no stock is posted.
                adp.Production.AssemblyOrders.FinishWorkingProcess(dbConn, systemSettings, req.AssemblyOrderPositionInx);
                res.WorkStepCompleted = true;
                
                dbConn.Commit();
            });
        }

        /// <summary>
        /// CompleteOrder method for WCF service to complete order and all its workesteps by a given position inx.
        /// </summary>
        /// <param name="request">Request object of type CompleteOrderRequest.</param>
        /// <returns>CompleteOrderResponse object of type CompleteOrderResponse.</returns>
        public CompleteOrderResponse CompleteOrder(CompleteOrderRequest request)
        {
            #region Check Request

            CheckRequest(request);
            CheckRequest(nameof(request.AssemblyOrderPositionInx), request.AssemblyOrderPositionInx);

            #endregion
            
            return ExecuteMethod<CompleteOrderRequest, CompleteOrderResponse>(request, (dbConn, req, res) =>
            {
                LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
                LanguageDictionary languageDictionary = GetLanguageDictionary(req);
                
                // Steps run in this order: resolve the order, stop its running time recording,
                // finish the working process for the position and order, post stock for the
                // order's selected positions, then finish the order itself. All of them run inside
                // one transaction committed at the end.
                dbConn.BeginTransaction();
                
                long auftragInx = GetAssemblyOrderInxFromPosition(dbConn, req.AssemblyOrderPositionInx);
                EnsureStoppedWorkStepTimeRecording(dbConn, auftragInx);
                WELROFEN.LCFunctions.AdditionalPrograms.Production.AssemblyOrders.FinishWorkingProcess(dbConn, systemSettings, req.AssemblyOrderPositionInx, auftragInx);

                // Binds the order inx to the named :fainx placeholder in the query that follows.
                dbConn.AddParameter("fainx", GarletixDBType.Number, auftragInx);
                // Selects the order's positions whose dispo_status and kb columns equal the fixed
                // values in the query. Only those positions receive a stock posting below.
                List<long> linesToCompleteList = dbConn.FillListLong("SELECT faposinx FROM fapositionen WHERE fainx = :fainx AND dispo_status = 7 AND kb = 1");

                foreach (long linePosInx in linesToCompleteList)
                {
                    // Each selected position is posted in turn. An exception on any of them ends
                    // the loop before the order is finished or committed.
                    adp.Production.ProductionManagement.StockPosting(dbConn, systemSettings, languageDictionary, linePosInx, true, true);
                }

                // The order is finished only after every selected position has been posted.
                adp.Production.AssemblyOrders.FinishedAssemblyOrder(dbConn, systemSettings, languageDictionary, auftragInx);

                res.OrderCompleted = true;

                dbConn.Commit();
            });
        }

        /// <summary>
        /// Stops the running CostCenterTimeRecording of the given assembly order inx.
        /// </summary>
        /// <param name="dbConn">Object of type DBConnect</param>
        /// <param name="assemblyOrderInx">Assembly order inx</param>
        private void EnsureStoppedWorkStepTimeRecording(DBConnect dbConn, long assemblyOrderInx)
        {
            #region Load Settings / Data

            LC.Globals.DTO.SystemSettings systemSettings = GetSystemSettings(dbConn);
            
            // Loads the order's machine-time entries; an entry without ProductionTime counts as
            // still running.
            List<MachineTime> machineTimeList = MachineTime.Get(dbConn, assemblyOrderInx);
            
            #endregion
            

            // With no running entry, nothing happens. Otherwise only one stop call is made, for
            // the first running entry, using its machine and employee numbers. MachineNumber.Value
            // throws if that entry has no machine number.
            if (machineTimeList.Count(x => x.ProductionTime == null) > 0)
            {
                var machineTime = machineTimeList.Where(x => x.ProductionTime == null).First();
                adp.Production.AssemblyOrders.StopCostCenterTimeRecording(dbConn, systemSettings, assemblyOrderInx, machineTime.MachineNumber.Value, machineTime.EmployeeNumber);
            }
        }
        
        /// <summary>
        /// Get the assembly order inx from a position inx.
        /// </summary>
        /// <param name="dbConn">Object of type DBConnect</param>
        /// <param name="assemblyOrderPositionInx">position inx of the order</param>
        /// <returns>AssemblyOrder inx</returns>
        private long GetAssemblyOrderInxFromPosition(DBConnect dbConn, long assemblyOrderPositionInx)
        {
            // Turns a missing order into an exception, so callers always receive a plain long.
            var auftragInx = adp.Production.AssemblyOrderPosition.GetAssemblyOrderInx(dbConn, assemblyOrderPositionInx);
            if (!auftragInx.HasValue)
                throw new Exception("TODO: TRANSLATE: Keine AO gefunden");
            return auftragInx.Value;
        }
        
        #endregion
        
        #region SetAssemblyOrderPositionComment

        /// <summary>
        /// Sets the comment of an AssemblyOrderPosition.
        /// </summary>
        /// <param name="request">SetAssemblyOrderPositionCommentRequest object</param>
        /// <returns>SetAssemblyOrderPositionCommentResponse object</returns>
        public SetAssemblyOrderPositionCommentResponse SetAssemblyOrderPositionComment(SetAssemblyOrderPositionCommentRequest request)
        {
            CheckRequest(request);

            return this.ExecuteMethod<SetAssemblyOrderPositionCommentRequest, SetAssemblyOrderPositionCommentResponse>(request, (dbConn, req, res) =>
            {
                // Saves Text as the info text of the position with the given inx. CommentSaved is
                // set once the call returns without throwing; no transaction is opened.
                adp.Production.AssemblyOrder.SetInfoText(dbConn, request.AssemblyOrderPositionInx, request.Text);
                res.CommentSaved = true;
            }
            );
        } // SetAssemblyOrderPositionComment

        #endregion
        
        /// <summary>
        /// Returns the numbers of assembly orders with missing parts, filtered by ItemNumber, which
        /// is passed to the library without its own check.
        /// </summary>
        public GetMissingPartsAssemblyOrdersResponse GetMissingPartsAssemblyOrders(GetMissingPartsAssemblyOrdersRequest request)
        {
            CheckRequest(request);

            return this.ExecuteMethod<GetMissingPartsAssemblyOrdersRequest, GetMissingPartsAssemblyOrdersResponse>(request, (dbConn, req, res) =>
                {
                    res.AssemblyOrderNumbersWithMissingParts = WELROFEN.LCFunctions.SmartCenter.Production.Production.GetMissingPartsAssemblyOrders(dbConn, request.ItemNumber);
                }
            );
        } // GetMissingPartsAssemblyOrders
    }
}
