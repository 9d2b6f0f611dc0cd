/*
 * Reads web-enabled devices for a shop client, attaches their spare parts, and declares the basket
 * item contracts for inserting, removing and clearing items. GetDevices opens one DBConnect from
 * the request's connection string and loads the system settings. It then runs the device query
 * extended by the filter's condition and loads spare parts joined to their item master rows,
 * grouping them by device id. Every device is then completed through FillDeviceData with the same
 * connection, settings and grouping. The connection is closed in finally, whether the method
 * returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using LC.Globals;
using WELROFEN.Globals.DTO;
using LC.Globals.DTO;
using WELROFEN.SmartMethods;
using CyleDor.Common;
using CyleDor.Shop.Common;

namespace CyleDor.Shop
{
    public class Devices : IDevices
    {
        /// <summary>
        ///     Liefert u.a. die vorhandenen Geräte und Ersatzteile; Geräte- und Ersatzteildaten werden nur geliefert, wenn sich Einstellungen der Geräte bzw.
        ///     Ersatzteile geändert haben; bzw. bei neu angelegten Geräten
        ///     wird nur das Gerät selbst zurückgeliefert, d.h. z.B. keine erklärenden Videos oder Anleitungsdateien -> per MentisView oder beim Einloggen die
        ///     Geräte neu abholen
        /// </summary>
        public GetDevicesResponse GetDevices(GetDevicesRequest request)
        {
            var response = new GetDevicesResponse();

            // Validation runs before any connection is opened, so these throws leave nothing to
            // close; a Connection made only of whitespace also counts as missing.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.Filter == null)
            {
                throw new ArgumentNullException("request.Filter");
            }

            // Declared outside try so finally can reach it; it stays null if the DBConnect
            // constructor throws, and the null check in finally covers that case.
            DBConnect DBConn = null;

            try
            {
                DBConn = new DBConnect(request.Connection);
                // Loaded once and shared by every FillDeviceData call below.
                SystemSettings LCSettings = Core.GetSystemSettings(DBConn);

                // Only rows with web = 1 are considered; the filter condition is joined with AND,
                // so it can narrow this set but never widen it, e.g. a condition x gives SELECT *
                // FROM geraete WHERE web = 1 AND x.
                var sql = "SELECT * FROM geraete WHERE web = 1";

                if (request.Filter != null)
                {
                    // Passed by ref, so the filter may replace the connection object; the rest of
                    // the method and the finally block use whatever DBConn holds afterwards. A
                    // null or empty condition leaves the query unchanged.
                    var whereCond = request.Filter.GetWhereCondition(ref DBConn);

                    if (!string.IsNullOrEmpty(whereCond))
                    {
                        sql += " AND " + whereCond;
                    }
                }

                // Stamped before the device query runs, so the value is no later than the moment
                // the devices were read.
                response.LastEditDateProcessed = DateTime.Now;
                // If this yields null, the spare part step is skipped and the response still
                // reports OK with null DeviceData.
                response.DeviceData = DBConn.FillDTOs<DeviceData>(sql, "GERAETE");

                if (response.DeviceData != null)
                {
                    var spareparts = new Dictionary<string, HashSet<SparePartData>>();

                    // The join has no device condition, so every spare part with a matching item
                    // master row is read, whichever devices the first query returned; parts
                    // without such a row are dropped by the join.
                    var sql2 = @"SELECT e.geraete_id, e.kategorie, e.kategorie2, e.anmerkung, e.best_nr, e.oem, e.teilebezeichnung, a.nummer, e.freigabe FROM ersatzteile e, artikelstamm a WHERE e.artikelnummer = a.artikelnummer";

                    DBConn.CreateCommand();

                    var dt2 = DBConn.FillTable(sql2);
                    if (dt2 != null)
                    {
                        foreach (DataRow dr in dt2.Rows)
                        {
                            var deviceId = dr["GERAETE_ID"].ToString();
                            var category = dr["KATEGORIE"].ParseStringN();
                            var category2 = dr["KATEGORIE2"].ParseStringN();
                            var remark = dr["ANMERKUNG"].ParseStringN();
                            var poNumber = dr["BEST_NR"].ParseStringN();
                            var oemNumber = dr["OEM"].ParseStringN();
                            var partDescription = dr["TEILEBEZEICHNUNG"].ParseStringN();
                            var approval = dr["FREIGABE"].ParseBool(true);

                            // Rows whose NUMMER is not a valid long are skipped entirely, so those
                            // parts never reach any device.
                            if (long.TryParse(dr["NUMMER"].ToString(), out var itemIndex))
                            {
                                if (!spareparts.ContainsKey(deviceId))
                                {
                                    spareparts.Add(deviceId, new HashSet<SparePartData>());
                                }

                                var sp = new SparePartData();

                                sp.ItemIndex = itemIndex;

                                // Holds zero to two entries, only non-empty ones: KATEGORIE "A"
                                // with an empty KATEGORIE2 gives ["A"].
                                sp.Categories = new List<string>();

                                if (!string.IsNullOrEmpty(category))
                                {
                                    sp.Categories.Add(category);
                                }

                                if (!string.IsNullOrEmpty(category2))
                                {
                                    sp.Categories.Add(category2);
                                }

                                sp.OEMNumber = oemNumber;
                                sp.PartDescription = partDescription;
                                sp.PurchaseOrderNumber = poNumber;
                                sp.Remark = remark;
                                sp.Approval = approval;

                                // HashSet membership uses SparePartData's Equals and GetHashCode,
                                // so what counts as a duplicate part for one device depends on
                                // that type's equality.
                                if (!spareparts[deviceId].Contains(sp))
                                {
                                    spareparts[deviceId].Add(sp);
                                }
                            }
                        }
                    }

                    // Each device receives the whole grouping dictionary and the same open
                    // connection, one FillDeviceData call per device.
                    foreach (var device in response.DeviceData)
                    {
                        device.FillDeviceData(DBConn, LCSettings, spareparts);
                    }
                }

                // Reached only when every step above succeeded; an exception leaves before the
                // status is set and propagates to the caller after finally closes the connection.
                response.SetStatus(ResponseStatusType.OK, "");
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

    /// <summary>
    /// Adds the two Guids that identify the basket and the item within it; RemoveItemRequest
    /// addresses an item with the same pair.
    /// </summary>
    [DataContract]
    public class BasketItem : BasketItemBase
    {
        [DataMember]
        public Guid BasketID { get; set; }

        [DataMember]
        public Guid BasketItemID { get; set; }
    }

    [DataContract]
    public class InsertItemRequest : ServiceRequest
    {
        [DataMember]
        public Guid BasketID { get; set; }

        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public BasketItem BasketItem { get; set; }

        /// <summary>
        /// Nullable, so a caller that makes no choice sends null, which is distinct from an
        /// explicit false.
        /// </summary>
        [DataMember]
        public bool? InsertSalesRepFromCustomer { get; set; }

        [DataMember]
        public bool UseMasterDataStockNumber { get; set; }

        /// <summary>
        ///     Schreibt Folgepositions-Infotext ("in Position 3 wurden die Folgeartikel in die Lieferung einbezogen")
        /// </summary>
        [DataMember]
        public bool WriteFollowUpItemInformation { get; set; }

        /// <summary>
        ///     Übernimmt Artikelnummer des übergeordneten Artikels für übersetztes Artikelnummernfeld der Folgeartikel (statt übersetzte Artikelnummer des
        ///     übergeordneten Artikels)
        /// </summary>
        [DataMember]
        public bool UseBaseStockNumberForSubItems { get; set; }
    }

    [DataContract]
    public class InsertItemResponse : Response
    {
        [DataMember]
        public decimal TanInx { get; set; }

        [DataMember]
        public decimal BasketItemIndex { get; set; }
    }

    [DataContract]
    public class RemoveItemRequest : ServiceRequest
    {
        [DataMember]
        public Guid BasketID { get; set; }

        [DataMember]
        public Guid BasketItemID { get; set; }
    }

    [DataContract]
    public class RemoveItemResponse : Response
    {
    }

    /// <summary>
    /// Identifies the basket by BasketID alone, with no item id, unlike RemoveItemRequest.
    /// </summary>
    [DataContract]
    public class ClearItemsRequest : ServiceRequest
    {
        [DataMember]
        public Guid BasketID { get; set; }
    }

    [DataContract]
    public class ClearItemsResponse : Response
    {
    }
}
