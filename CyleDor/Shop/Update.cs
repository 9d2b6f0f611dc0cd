/*
 * Serves the shop's change feed and two delta queries; each method validates its request, builds a
 * DBConnect from request.Connection and closes it in finally. GetChanges reads up to 100,000
 * webshop_update rows this application has not confirmed as Success, newest first, flags repeats
 * of a change as duplicates, turns each remaining row into a typed UpdateData subclass, records a
 * status row per delivered change and then prunes old rows. SetChangeStatus only updates those
 * status rows, so it works only after GetChanges has delivered the change; GetChangeStatus lists
 * them. GetItemChanges and GetCustomerChanges return full records modified on or after a date.
 */
namespace CyleDor.Shop
{
    using WELROFEN.DBAccess;
    using LC.Globals;
    using LC.Globals.DTO;
    using LC.LCFunctions.MasterData.Items;
    using WELROFEN.SmartMethods;
    using CyleDor.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using LC.LCFunctions.MasterData.Common;
    using LC.LCFunctions;
    using SystemSettings = LC.Globals.DTO.SystemSettings;
    using Constants = WELROFEN.Globals.Constants;

    /// <summary>
    /// Implements IUpdate and has no fields; every call works only on the connection it creates
    /// itself.
    /// </summary>
    public class Update : IUpdate
    {
        /// <summary>
        /// Identity of a change for duplicate detection in GetChanges; List.Contains calls this
        /// Equals through IEquatable, so two rows count as the same change when type, reference
        /// index and OUNumber match.
        /// </summary>
        public class UpdatedData : IEquatable<UpdatedData>
        {
            public UpdateType Type { get; set; }
            /// <summary>
            /// Decimal as parsed from REFERENCEINDEX or resolved from an item number; 0 when
            /// neither applied.
            /// </summary>
            public decimal ReferenceIndex { get; set; }
            public int OUNumber { get; set; }
            public decimal? ValueNumber { get; set; }

            /// <summary>
            /// For Stock rows ValueNumber is compared too, so changes to two different stock
            /// numbers of the same item and OUNumber are both kept; for every other type
            /// ValueNumber is ignored. The rule is picked by this instance's Type, and the Type
            /// comparison still rejects a Stock entry compared with a non-Stock one.
            /// </summary>
            public bool Equals(UpdatedData other)
            {
                if (this.Type == UpdateType.Stock)
                {
                    return this.Type == other.Type && this.ReferenceIndex == other.ReferenceIndex && this.OUNumber == other.OUNumber && this.ValueNumber == other.ValueNumber;
                }

                return this.Type == other.Type && this.ReferenceIndex == other.ReferenceIndex && this.OUNumber == other.OUNumber;
            }
        }

        /// <summary>
        /// Builds the list of pending changes for request.ApplicationID. A null request, blank
        /// connection or empty application ID throws before any database work. A change stays
        /// pending until its status row for this application reaches Success, so a change delivered
        /// but never confirmed through SetChangeStatus is returned again on the next call.
        /// </summary>
        public GetChangesResponse GetChanges(GetChangesRequest request)
        {
            GetChangesResponse response = new GetChangesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.ApplicationID == Guid.Empty)
            {
                throw new ArgumentException("Application id cannot be empty", "request.ApplicationID");
            }

            DBConnect DBConn = null;

            try
            {
                DBConn = new DBConnect(request.Connection);

                // Loaded once and reused by the price and stock branches for every row.
                SystemSettings systemSettings = Core.GetSystemSettings(DBConn);

                // {0} and {1} are filled per database: SQL Server gets TOP in the select list, the
                // other dialect a ROWNUM condition in WHERE; both cap the result at 100,000 rows.
                // NOT EXISTS excludes changes this application has already confirmed with status
                // Success, and isduplicate excludes flagged repeats. Sorting by createdate DESC
                // makes the newest occurrence of a change the one kept by the duplicate check
                // below.
                string strCommand = "SELECT {0} u.id, u.createdate, u.type, u.referenceindex, u.oe, u.value, u.valuenumber FROM webshop_update u WHERE {1} u.isduplicate = :isduplicate AND NOT EXISTS (SELECT * FROM webshop_update_status s WHERE s.id = u.id AND s.applicationid = :applicationid AND s.status = :status_success) ORDER BY u.createdate DESC";
                if (DBConn.isSqlServer)
                {
                    strCommand = String.Format(strCommand, " TOP 100000 ", "");
                }
                else
                {
                    strCommand = String.Format(strCommand, "", " ROWNUM <= 100000 AND ");
                }

                DBConn.AddParameter("isduplicate", GarletixDBType.Bool, false);
                DBConn.AddParameter("applicationid", GarletixDBType.Varchar, request.ApplicationID.ToString());
                DBConn.AddParameter("status_success", GarletixDBType.Number, (int)UpdateStatusType.Success);
                DataTable resultUpdates = DBConn.FillTable(strCommand);

                // With a null table no UpdateData list is created and the success status is not
                // set, but the cleanup below still runs.
                if (resultUpdates != null)
                {
                    response.UpdateData = new List<UpdateData>();

                    // Changes kept so far in this call; a later row equal to one of these is a
                    // duplicate. Contains scans linearly, so each check grows with the number of
                    // kept changes.
                    List<UpdatedData> updated = new List<UpdatedData>();
                    foreach (DataRow updateRow in resultUpdates.Rows)
                    {
                        // Columns are read by upper-case name; the parses throw on a malformed ID,
                        // date or type, which aborts the whole call.
                        long updateID = long.Parse(updateRow["ID"].ToString());
                        DateTime createDate = DateTime.Parse(updateRow["CREATEDATE"].ToString());
                        UpdateType updateType = (UpdateType)int.Parse(updateRow["TYPE"].ToString());
                        decimal referenceIndex = decimal.MinusOne;
                        // The flag is true when REFERENCEINDEX does not parse as a decimal (a null
                        // column gives an empty string), and a failed TryParse leaves
                        // referenceIndex at 0.
                        bool referenceIndexHasValue = !decimal.TryParse(updateRow["REFERENCEINDEX"].ToString(), out referenceIndex);
                        int oeNumber = 0;
                        // A missing or non-numeric OE leaves oeNumber at 0, which the item status
                        // branch treats as a change on no specific OE.
                        int.TryParse(updateRow["OE"].ToString(), out oeNumber);
                        string value = String.Empty;
                        if (updateRow["VALUE"] != DBNull.Value)
                        {
                            value = updateRow["VALUE"].ToString();
                        }
                        decimal? valueNumber = null;
                        // An empty or null VALUENUMBER gives a null valueNumber; a non-numeric
                        // string throws FormatException.
                        if (updateRow["VALUENUMBER"] != null && !String.IsNullOrEmpty(updateRow["VALUENUMBER"].ToString()))
                        {
                            valueNumber = decimal.Parse(updateRow["VALUENUMBER"].ToString());
                        }

                        // These types may reference their item by item number in VALUE instead of
                        // by index.
                        bool referencedByItemNumber = updateType == UpdateType.Price || updateType == UpdateType.ItemTopOffer || updateType == UpdateType.ItemStaggeredDiscountAdd || updateType == UpdateType.ItemStaggeredDiscountUpdate || updateType == UpdateType.ItemStaggeredDiscountDelete;
                        // When no numeric reference index was stored, the item number in value is
                        // resolved to the index through Items.GetItemIndex; e.g. a Price row with
                        // REFERENCEINDEX null and VALUE holding an item number gets that item's
                        // index. The resolved index is also what the duplicate check compares and
                        // what is written back to a duplicate row.
                        if (referenceIndexHasValue && referencedByItemNumber && !String.IsNullOrWhiteSpace(value))
                        {
                            referenceIndex = LC.LCFunctions.MasterData.Items.Items.GetItemIndex(DBConn, value);
                        }

                        bool duplicate = false;
                        // Only these four fields take part in Equals; the row's ID and create date
                        // do not, so two rows for the same item and OE at different times are
                        // equal.
                        UpdatedData updatedData = new UpdatedData();

                        updatedData.Type = updateType;
                        updatedData.ReferenceIndex = referenceIndex;
                        updatedData.OUNumber = oeNumber;
                        updatedData.ValueNumber = valueNumber;

                        // A repeat of a newer change already kept: the row is flagged isduplicate
                        // in the database together with its resolved reference index, so later
                        // queries skip it and the cleanup below can delete it, and it produces no
                        // response entry.
                        if (updated.Contains(updatedData))
                        {
                            duplicate = true;
                            string cmdDuplicate = "UPDATE webshop_update SET isduplicate = :isduplicate, referenceindex = :referenceindex WHERE id = :id";
                            DBConn.AddParameter("isduplicate", GarletixDBType.Bool, true);
                            DBConn.AddParameter("referenceindex", GarletixDBType.Number, referenceIndex);
                            DBConn.AddParameter("id", GarletixDBType.Number, updateID);
                            DBConn.ExecuteCommand(cmdDuplicate);
                        }
                        else
                        {
                            updated.Add(updatedData);
                        }

                        if (!duplicate)
                        {
                            // Stays null when a case has too little data to build an entry; such
                            // rows get no status row and no response entry, and are read again on
                            // the next call.
                            UpdateData updateData = null;

                            {
                                // Webshop
                                switch (updateType)
                                {
                                    // Item changes take the item index from VALUENUMBER, not from
                                    // REFERENCEINDEX.
                                    case UpdateType.Item:
                                        updateData = new UpdateItemData();
                                        (updateData as UpdateItemData).ItemIndex = WELROFEN.SmartMethods.Converter.ParseLong(valueNumber);
                                        break;
                                    case UpdateType.ItemImage:
                                        // Loads all images of the item by referenceIndex and
                                        // converts them together with the system's language codes.
                                        updateData = new UpdateItemImageData();
                                        (updateData as UpdateItemImageData).Data = CyleDor.Common.Converter.Shop.GetImageDataList(Images.GetImages(DBConn, (long)referenceIndex), Core.GetLanguageCodes(DBConn));
                                        break;
                                    case UpdateType.ItemStatus:
                                    case UpdateType.ItemDeleted:
                                        // Without VALUENUMBER no entry is produced.
                                        if (valueNumber != null)
                                        {
                                            // Maps each OE number to the IsEnabled flag to send;
                                            // one UpdateItemStatusData is built per key.
                                            Dictionary<int, bool> filialen = new Dictionary<int, bool>();

                                            // A specific OE gets one entry, enabled exactly when
                                            // VALUENUMBER is 1.
                                            if (oeNumber > 0)
                                            {
                                                filialen.Add(oeNumber, valueNumber.Value == 1);
                                            }
                                            else if (valueNumber.Value == 1)
                                            {
                                                // For a change on no specific OE with VALUENUMBER 1,
                                                // one entry per row of filialen is built, enabled by
                                                // the item's show_net for that OE, or by 1 when the
                                                // subquery yields no value. Example: three filialen
                                                // rows with show_net 1, 0 and no artikelstamm_oe row
                                                // give IsEnabled true, false, true.
                                                string strFilialSQL = "SELECT f.nummer, NVL((SELECT o.show_net FROM artikelstamm_oe o, artikelstamm a WHERE o.artikelnummer = a.artikelnummer AND o.oe = f.nummer AND a.nummer = :nummer), 1) as show_net FROM filialen f";
                                                DBConn.AddParameter("nummer", GarletixDBType.Number, referenceIndex);
                                                DataTable resultOE = DBConn.FillTable(strFilialSQL);
                                                if (resultOE != null)
                                                {
                                                    foreach (DataRow row in resultOE.Rows)
                                                    {
                                                        filialen.Add(int.Parse(row["NUMMER"].ToString()), row["SHOW_NET"].ToString() == "1");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // No specific OE and a value other than 1: a single
                                                // disabled entry with OUNumber 0.
                                                filialen.Add(0, false);
                                            }

                                            // Each pass adds the previous branch's entry to the
                                            // response; the last one is added below.
                                            foreach (int key in filialen.Keys)
                                            {
                                                // Entries added here skip the status write below;
                                                // that write is keyed only by updateID, so the one
                                                // done for the last entry covers them all.
                                                if (updateData != null)
                                                {
                                                    updateData.Type = updateType;
                                                    updateData.ID = updateID;
                                                    response.UpdateData.Add(updateData);
                                                }
                                                updateData = new UpdateItemStatusData();
                                                (updateData as UpdateItemStatusData).ItemIndex = (long)referenceIndex;
                                                (updateData as UpdateItemStatusData).IsEnabled = filialen[key];
                                                (updateData as UpdateItemStatusData).OUNumber = key;
                                            }
                                        }
                                        break;
                                    case UpdateType.ItemTopOffer:
                                        // Needs the item number in VALUE; IsTopOffer is true only
                                        // when VALUENUMBER is 1, and a null VALUENUMBER gives
                                        // false.
                                        if (!String.IsNullOrEmpty(value))
                                        {
                                            updateData = new UpdateItemTopOfferData();
                                            (updateData as UpdateItemTopOfferData).ItemIndex = (long)referenceIndex;
                                            (updateData as UpdateItemTopOfferData).IsTopOffer = valueNumber == 1;
                                            (updateData as UpdateItemTopOfferData).OUNumber = oeNumber;
                                        }
                                        break;
                                    case UpdateType.ItemCategoryAdd:
                                    case UpdateType.ItemCategoryUpdate:
                                    case UpdateType.ItemCategoryDelete:
                                        // Category changes are keyed by the string in VALUE, not
                                        // by an item index.
                                        updateData = new UpdateItemCategoryData();
                                        (updateData as UpdateItemCategoryData).Key = value;
                                        break;
                                    case UpdateType.ItemCriterionAdd:
                                    case UpdateType.ItemCriterionUpdate:
                                    case UpdateType.ItemCriterionDelete:
                                        updateData = new UpdateItemCriterionData();
                                        (updateData as UpdateItemCriterionData).ItemIndex = (long)referenceIndex;
                                        break;
                                    case UpdateType.ItemStaggeredDiscountAdd:
                                    case UpdateType.ItemStaggeredDiscountUpdate:
                                    case UpdateType.ItemStaggeredDiscountDelete:
                                        updateData = new UpdateStaggeredDiscountData();
                                        (updateData as UpdateStaggeredDiscountData).ItemIndex = (long)referenceIndex;
                                        break;
                                    case UpdateType.CustomerItemAdd:
                                    case UpdateType.CustomerItemUpdate:
                                    case UpdateType.CustomerItemDelete:
                                        updateData = new UpdateCustomerItemData();
                                        (updateData as UpdateCustomerItemData).ItemIndex = (long)referenceIndex;
                                        (updateData as UpdateCustomerItemData).CustomerItemNumber = value;
                                        break;
                                    case UpdateType.FinalDiscountAdd:
                                    case UpdateType.FinalDiscountUpdate:
                                    case UpdateType.FinalDiscountDelete:
                                        // Carries nothing beyond Type and ID.
                                        updateData = new UpdateFinalDiscountData();
                                        break;
                                    case UpdateType.Price:
                                        // Price rows need the item number in VALUE; without it no
                                        // entry is produced.
                                        if (!String.IsNullOrEmpty(value))
                                        {
                                            string priceItemNumber = value;
                                            // Reads the inclusive special price from sonderpreise
                                            // for this item number and OE; a null result selects
                                            // the else branch.
                                            string strCmd = "select sonderpreis_inkl from sonderpreise where code = :code and artikelnummer = :artikelnummer and oe = :oe";
                                            DBConn.AddParameter("code", GarletixDBType.Number, 14);
                                            DBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, priceItemNumber);
                                            DBConn.AddParameter("oe", GarletixDBType.Number, oeNumber);
                                            decimal? priceInclusive = WELROFEN.SmartMethods.Converter.ParseDecimalN(DBConn.ExecuteScalar(strCmd));
                                            if (priceInclusive != null)
                                            {
                                                updateData = new UpdatePriceData();

                                                // SalesTax is built for this OE and the system
                                                // settings; the item's ustcode selects the rate,
                                                // which is used both to derive the exclusive price
                                                // from the inclusive one and as the reported
                                                // VATRate.
                                                SalesTax salesTax = new SalesTax(Constants.DocumentTypes.Unknown, Double.NaN, oeNumber, systemSettings);
                                                string strVATSQL = "select ustcode from artikelstamm where artikelnummer = :artikelnummer";
                                                DBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, priceItemNumber);
                                                int vatCode = WELROFEN.SmartMethods.Converter.ParseInt(DBConn.ExecuteScalar(strVATSQL));

                                                (updateData as UpdatePriceData).ItemIndex = (long)referenceIndex;
                                                (updateData as UpdatePriceData).PriceExclusive = salesTax.NetPrice(priceInclusive.Value, vatCode);
                                                (updateData as UpdatePriceData).PriceInclusive = priceInclusive.Value;
                                                (updateData as UpdatePriceData).VATRate = CyleDor.Common.Converter.DoubleToDecimal(salesTax.salesTax[vatCode]);
                                                (updateData as UpdatePriceData).OUNumber = oeNumber;
                                            }
                                            else
                                            {
                                                // No matching price row: an entry with null prices
                                                // and VAT rate is still sent for the item and OE.
                                                updateData = new UpdatePriceData();

                                                (updateData as UpdatePriceData).ItemIndex = (long)referenceIndex;
                                                (updateData as UpdatePriceData).PriceExclusive = null;
                                                (updateData as UpdatePriceData).PriceInclusive = null;
                                                (updateData as UpdatePriceData).VATRate = null;
                                                (updateData as UpdatePriceData).OUNumber = oeNumber;
                                            }
                                        }
                                        break;
                                    case UpdateType.Stock:
                                        // VALUENUMBER is the stock number here; without it no
                                        // entry is produced.
                                        if (valueNumber != null)
                                        {
                                            updateData = new UpdateStockData();

                                            (updateData as UpdateStockData).ItemIndex = (long)referenceIndex;
                                            (updateData as UpdateStockData).StockNumber = (long)valueNumber.Value;

                                            // When the item index has no item number, Quantity
                                            // stays at its default 0.
                                            string itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(DBConn, (long)referenceIndex);
                                            if (!String.IsNullOrEmpty(itemNumber))
                                            {
                                                (updateData as UpdateStockData).Quantity = (decimal)GeneralFunctions.GetAvailableStockLevel(DBConn, itemNumber, (double)(long)valueNumber.Value, systemSettings, request.UseInfoDb);
                                            }
                                        }
                                        break;
                                    case UpdateType.Customer:
                                        updateData = new UpdateCustomerData();
                                        (updateData as UpdateCustomerData).CustomerNumber = WELROFEN.SmartMethods.Converter.ParseLong(valueNumber);
                                        break;
                                    case UpdateType.CustomerNewsletter:
                                        // Customer number comes from REFERENCEINDEX; the
                                        // newsletter flag is true only for VALUENUMBER 1.
                                        if (valueNumber != null)
                                        {
                                            updateData = new UpdateCustomerNewsletterData();

                                            (updateData as UpdateCustomerNewsletterData).CustomerNumber = (long)referenceIndex;
                                            (updateData as UpdateCustomerNewsletterData).IsNewsletterRequired = valueNumber.Value == 1;
                                        }
                                        break;
                                    case UpdateType.CustomerMerge:
                                        // VALUENUMBER holds the customer merged from,
                                        // REFERENCEINDEX the customer merged into.
                                        if (valueNumber != null)
                                        {
                                            updateData = new UpdateCustomerMergeData();

                                            (updateData as UpdateCustomerMergeData).CustomerNumberFrom = (long)valueNumber.Value;
                                            (updateData as UpdateCustomerMergeData).CustomerNumberTo = (long)referenceIndex;
                                        }
                                        break;
                                    case UpdateType.CustomerApproved:
                                        // Approved only when VALUENUMBER is 1; without VALUENUMBER
                                        // no entry is produced.
                                        if (valueNumber != null)
                                        {
                                            updateData = new UpdateCustomerApprovedData();

                                            (updateData as UpdateCustomerApprovedData).CustomerNumber = (long)referenceIndex;
                                            (updateData as UpdateCustomerApprovedData).IsApproved = valueNumber.Value == 1;
                                        }
                                        break;
                                    case UpdateType.CustomerCreate:
                                    case UpdateType.CustomerUpdate:
                                    case UpdateType.CustomerDelete:
                                        // Requires VALUENUMBER: casting a null value throws
                                        // InvalidOperationException, which aborts the whole call.
                                        updateData = new UpdateCustomerData();
                                        (updateData as UpdateCustomerData).CustomerNumber = (long)valueNumber.Value;
                                        break;
                                    case UpdateType.Order:
                                    case UpdateType.OrderPayed:
                                    case UpdateType.OrderDelivery:
                                    case UpdateType.OrderCompleted:
                                    case UpdateType.OrderCancelled:
                                    case UpdateType.OrderDeleted:
                                    case UpdateType.OrderPickupReady:
                                    case UpdateType.OrderApproved:
                                        // Every order event type maps to the same entry class,
                                        // told apart by the Type set below; the order number comes
                                        // from REFERENCEINDEX.
                                        updateData = new UpdateOrderData();
                                        (updateData as UpdateOrderData).OrderNumber = (long)referenceIndex;
                                        break;
                                    case UpdateType.ContactPersonNewsletter:
                                        if (valueNumber != null)
                                        {
                                            updateData = new UpdateContactPersonNewsletterData();

                                            (updateData as UpdateContactPersonNewsletterData).ContactPersonIndex = (long)referenceIndex;
                                            (updateData as UpdateContactPersonNewsletterData).IsNewsletterRequired = valueNumber.Value == 1;
                                        }
                                        break;
                                    case UpdateType.ContactPersonCreate:
                                    case UpdateType.ContactPersonUpdate:
                                    case UpdateType.ContactPersonDelete:
                                        // Contact person in REFERENCEINDEX, its customer in
                                        // VALUENUMBER; a null VALUENUMBER throws
                                        // InvalidOperationException here.
                                        updateData = new UpdateContactPersonData();
                                        (updateData as UpdateContactPersonData).ContactPersonIndex = (long)referenceIndex;
                                        (updateData as UpdateContactPersonData).CustomerNumber = (long)valueNumber.Value;
                                        break;
                                    case UpdateType.DeviceDeleted:
                                        // Built only when REFERENCEINDEX parsed, that is when the
                                        // flag is false, so the device index is the stored number.
                                        if (!referenceIndexHasValue)
                                        {
                                            updateData = new DeleteDeviceData();
                                            (updateData as DeleteDeviceData).DeviceIndex = (long)referenceIndex;
                                        }
                                        break;
                                    // Unhandled types leave updateData null, so such rows are
                                    // never sent and never get a status row.
                                    default:
                                        break;
                                }

                                if (updateData != null)
                                {
                                    updateData.Type = updateType;
                                    updateData.ID = updateID;

                                    // Upserts the status row for this change and application. An
                                    // existing row keeps its status and only gets a new
                                    // lasteditdate; a new row starts as NotSpecified. Either way
                                    // the change stays pending for this application until
                                    // SetChangeStatus sets it to Success.
                                    UpdateStatusType? currentStatus = null;
                                    string cmdUpdateExists = "SELECT status from webshop_update_status WHERE id = :id AND applicationid = :applicationid";
                                    DBConn.AddParameter("id", GarletixDBType.Number, updateID);
                                    DBConn.AddParameter("applicationid", GarletixDBType.Varchar, request.ApplicationID.ToString());
                                    object objStatus = DBConn.ExecuteScalar(cmdUpdateExists);
                                    if (objStatus != null)
                                    {
                                        currentStatus = (UpdateStatusType)int.Parse(objStatus.ToString());
                                    }

                                    string cmdUpdate = string.Empty;

                                    if (currentStatus.HasValue)
                                    {
                                        cmdUpdate = "UPDATE webshop_update_status SET status = :status, lasteditdate = :lasteditdate WHERE id = :id AND applicationid = :applicationid";
                                    }
                                    else
                                    {
                                        cmdUpdate = "INSERT INTO webshop_update_status (id, lasteditdate, applicationid, status) VALUES (:id, :lasteditdate, :applicationid, :status)";
                                        currentStatus = UpdateStatusType.NotSpecified;
                                    }
                                    DBConn.AddParameter("status", GarletixDBType.Number, (int)currentStatus.Value);
                                    // DateTime.Now stamps the edit; the 14-day cleanup below
                                    // compares against this value.
                                    DBConn.AddParameter("lasteditdate", GarletixDBType.Date, DateTime.Now);
                                    DBConn.AddParameter("id", GarletixDBType.Number, updateID);
                                    DBConn.AddParameter("applicationid", GarletixDBType.Varchar, request.ApplicationID.ToString());
                                    DBConn.ExecuteCommand(cmdUpdate);

                                    response.UpdateData.Add(updateData);
                                }
                            }
                        }
                    }
                    response.SetStatus(ResponseStatusType.Success, "");
                }

                string cmd;

                // Cleanup runs on every call after the feed is built. First, status rows of
                // changes flagged as duplicates are removed, including rows written before the
                // change was flagged.
                cmd = "DELETE FROM webshop_update_status WHERE EXISTS (SELECT '' FROM webshop_update u WHERE u.id = webshop_update_status.id AND u.isduplicate = :isduplicate)";
                DBConn.AddParameter("isduplicate", GarletixDBType.Bool, 1);
                DBConn.ExecuteCommand(cmd);

                // Duplicate changes created before today minus two days are deleted; e.g. a call
                // at any time on day D removes duplicates created before midnight starting day
                // D-2.
                cmd = "DELETE FROM webshop_update WHERE createdate < :createdate AND isduplicate = :isduplicate";
                DBConn.AddParameter("createdate", GarletixDBType.Date, DateTime.Today.Subtract(new TimeSpan(2, 0, 0, 0)));
                DBConn.AddParameter("isduplicate", GarletixDBType.Bool, 1);
                DBConn.ExecuteCommand(cmd);

                // Status rows still NotSpecified whose lasteditdate is before today minus 14 days
                // are removed; the change itself remains and, lacking a Success row, stays in the
                // feed.
                cmd = "DELETE FROM webshop_update_status WHERE lasteditdate < :lasteditdate AND status = :status";
                DBConn.AddParameter("lasteditdate", GarletixDBType.Date, DateTime.Today.Subtract(new TimeSpan(14, 0, 0, 0)));
                DBConn.AddParameter("status", GarletixDBType.Number, (int)UpdateStatusType.NotSpecified);
                DBConn.ExecuteCommand(cmd);

                // Changes created before today minus 7 days are deleted once any application has
                // marked them Success, whatever the status for other applications.
                cmd = "DELETE FROM webshop_update WHERE createdate < :createdate AND EXISTS (SELECT '' FROM webshop_update_status s WHERE s.id = webshop_update.id AND s.status = :status)";
                DBConn.AddParameter("createdate", GarletixDBType.Date, DateTime.Today.Subtract(new TimeSpan(7, 0, 0, 0)));
                DBConn.AddParameter("status", GarletixDBType.Number, (int)UpdateStatusType.Success);
                DBConn.ExecuteCommand(cmd);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (DBConn != null)
                {
                    DBConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Lists the status rows of one application joined with their change type, optionally
        /// limited to rows edited on or after LastEditDate and to one status value; each filter is
        /// appended with its parameter only when set.
        /// </summary>
        public GetChangeStatusResponse GetChangeStatus(GetChangeStatusRequest request)
        {
            GetChangeStatusResponse response = new GetChangeStatusResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.ApplicationID == Guid.Empty)
            {
                throw new ArgumentException("Application id cannot be empty", "request.ApplicationID");
            }

            DBConnect DBConn = null;

            try
            {
                DBConn = new DBConnect(request.Connection);

                string strCmd = "SELECT u.id, u.type, s.status FROM webshop_update u, webshop_update_status s WHERE u.id = s.id AND s.applicationid = :applicationid";
                DBConn.AddParameter("applicationid", GarletixDBType.Varchar, request.ApplicationID.ToString());

                if (request.LastEditDate.HasValue)
                {
                    strCmd += " AND s.lasteditdate >= :lasteditdate";
                    DBConn.AddParameter("lasteditdate", GarletixDBType.Date, request.LastEditDate.Value);
                }

                if (request.Status.HasValue)
                {
                    strCmd += " AND s.status = :status";
                    DBConn.AddParameter("status", GarletixDBType.Number, request.Status.Value);
                }

                DataTable resultUpdates = DBConn.FillTable(strCmd);
                if (resultUpdates != null)
                {
                    response.Changes = new List<ChangeData>();
                    foreach (DataRow row in resultUpdates.Rows)
                    {
                        // Enum.Parse accepts the stored numeric TYPE text, so a number with no
                        // named UpdateType member still parses; a malformed ID or STATUS throws.
                        response.Changes.Add(new ChangeData { ID = long.Parse(row["ID"].ToString()), Status = int.Parse(row["STATUS"].ToString()), Type = (UpdateType)Enum.Parse(typeof(UpdateType), row["TYPE"].ToString()) });
                    }
                    response.SetStatus(ResponseStatusType.Success, "");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (DBConn != null)
                {
                    DBConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Writes a status for one change of one application. Only an existing status row is
        /// updated, and those rows are created when GetChanges delivers the change, so calling this
        /// for a change never delivered to this application changes nothing. Success is set only
        /// when at least one row was updated; otherwise the response keeps the status a new
        /// Response has.
        /// </summary>
        public SetChangeStatusResponse SetChangeStatus(SetChangeStatusRequest request)
        {
            SetChangeStatusResponse response = new SetChangeStatusResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.ApplicationID == Guid.Empty)
            {
                throw new ArgumentException("Application id cannot be empty", "request.ApplicationID");
            }

            // Change IDs must be positive; zero or a negative ID is rejected before connecting.
            if (request.ID <= 0)
            {
                throw new ArgumentException("ID cannot be less or equal zero", "request.ID");
            }
            
            DBConnect DBConn = null;

            try
            {
                DBConn = new DBConnect(request.Connection);

                string strCmd = "UPDATE webshop_update_status SET status = :status, lasteditdate = :lasteditdate WHERE id = :id AND applicationid = :applicationid";
                // Setting Success here removes the change from this application's future
                // GetChanges results and lets the 7-day cleanup delete it.
                DBConn.AddParameter("status", GarletixDBType.Number, (int)request.Status);
                DBConn.AddParameter("lasteditdate", GarletixDBType.Date, DateTime.Now);
                DBConn.AddParameter("id", GarletixDBType.Number, request.ID);
                DBConn.AddParameter("applicationid", GarletixDBType.Varchar, request.ApplicationID.ToString());
                if (DBConn.ExecuteCommand(strCmd) > 0)
                {
                    response.SetStatus(ResponseStatusType.Success, "");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (DBConn != null)
                {
                    DBConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns full item records for items whose md is on or after LastRequestDate, optionally
        /// narrowed by the request's filter. Each item is loaded as an ItemData and then extended
        /// by FillItemData according to the request flags.
        /// </summary>
        public GetItemChangesResponse GetItemChanges(GetItemChangesRequest request)
        {
            GetItemChangesResponse response = new GetItemChangesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect DBConn = null;

            try
            {
                DBConn = new DBConnect(request.Connection);

                // Passed to every FillItemData call below.
                SystemSettings systemSettings = Core.GetSystemSettings(DBConn);

                string strCmd = "SELECT nummer, artikelnummer FROM artikelstamm WHERE md >= :md";
                DBConn.AddParameter("md", GarletixDBType.Date, request.LastRequestDate);

                if (request.Filter != null)
                {
                    // The filter builds its condition from DBConn; an empty result leaves the
                    // query unchanged, otherwise the condition is joined with AND.
                    string where = request.Filter.GetWhereCondition(ref DBConn, null);
                    if (!String.IsNullOrEmpty(where))
                    {
                        strCmd += " AND " + where;
                    }
                }

                DataTable resultItems = DBConn.FillTable(strCmd);
                if (resultItems != null)
                {
                    // The active stock numbers are read once per call and shared by every item's
                    // FillItemData.
                    List<long> activeStockIndices = new List<long>();
                    string stocksCmd = "SELECT nummer FROM lager WHERE aktiv = :aktiv";
                    DBConn.AddParameter("aktiv", GarletixDBType.Bool, 1);
                    DataTable stocks = DBConn.FillTable(stocksCmd);
                    if (stocks != null)
                    {
                        foreach (DataRow row in stocks.Rows)
                        {
                            long index;
                            // Non-numeric stock numbers are skipped.
                            if (long.TryParse(row["NUMMER"].ToString(), out index))
                            {
                                activeStockIndices.Add(index);
                            }
                        }
                    }

                    // An empty item table gives an empty list; a null table leaves ItemData null.
                    response.ItemData = new List<ItemData>();

                    foreach (DataRow itemRow in resultItems.Rows)
                    {
                        string itemNumber = itemRow["ARTIKELNUMMER"].ToString();
                        long itemIndex;
                        // Rows whose NUMMER does not parse as a long are skipped, and each
                        // remaining item is read again in full by its index.
                        if (long.TryParse(itemRow["NUMMER"].ToString(), out itemIndex))
                        {
                            string strCmdItem = "SELECT * FROM artikelstamm WHERE nummer = :nummer";
                            DBConn.AddParameter("nummer", GarletixDBType.Number, itemIndex);
                            // FillDTO maps the artikelstamm row onto ItemData; FillItemData then
                            // adds the related data chosen by the With flags, the language-text
                            // flag and UseInfoDb.
                            ItemData itemData = DBConn.FillDTO<ItemData>(strCmdItem, "ARTIKELSTAMM", false);
                            itemData.FillItemData(DBConn, systemSettings, activeStockIndices, request.WithStockData, request.WithImageData, request.WithAccessoryData, request.WithOptionalData, request.WithCustomerItemData, request.OnlyItemTextsFromLanguage, request.WithItemSupplierData, request.UseInfoDb);
                            response.ItemData.Add(itemData);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (DBConn != null)
                {
                    DBConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the customer data of the customers modified on or after the last request date.
        /// </summary>
        public GetCustomerChangesResponse GetCustomerChanges(GetCustomerChangesRequest request)
        {
            GetCustomerChangesResponse response = new GetCustomerChangesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect DBConn = null;

            try
            {
                DBConn = new DBConnect(request.Connection);

                SystemSettings systemSettings = Core.GetSystemSettings(DBConn);

                string strCmd = "SELECT nummer FROM kunden WHERE md >= :md";
                DBConn.CreateCommand();
                DBConn.AddParameter("md", GarletixDBType.Date, request.LastRequestDate);

                DataTable resultCustomers = DBConn.FillTable(strCmd);
                // A null table leaves CustomerData null; an empty one gives an empty list.
                if (resultCustomers != null)
                {
                    response.CustomerData = new List<CustomerData>();

                    foreach (DataRow customerRow in resultCustomers.Rows)
                    {
                        long customerNumber;
                        // Rows whose number does not parse as a long are skipped.
                        if (long.TryParse(customerRow["NUMMER"].ToString(), out customerNumber))
                        {
                            // Each customer is loaded separately through Core.GetCustomer on the
                            // same connection.
                            response.CustomerData.Add(Core.GetCustomer(DBConn, customerNumber));
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (DBConn != null)
                {
                    DBConn.CloseConnection();
                }
            }

            return response;
        }

    }
}
