using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.LCFunctions.Shipment;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.SmartCenter.Delivery
{
    /// <summary>A packing unit of a document as the mobile packing screen shows it.</summary>
    public class PackingEmptiesItem
    {
        public long? Inx { get; set; }
        public string ItemNumber { get; set; }
        public string Description1 { get; set; }
        /// <summary>The packing unit it is packed into; null at the top.</summary>
        public long? ParentInx { get; set; }
    }

    /// <summary>Packing of documents into packing units (PACKLISTE_LEERGUT, PACKLISTE_ZUORDNUNG).</summary>
    public static class Packing
    {
        /// <summary>
        /// The packing units of the document with the unit each is packed into; with onlyTopLevel
        /// only those not packed into another.
        /// </summary>
        public static List<PackingEmptiesItem> GetPackingEmptiesItems(DBConnect dbConn, long documentInx, PackingListEmptiesDocumentType documentType, bool onlyTopLevel)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            List<PackingEmptiesItem> items = PackingListEmpties.GetByDocument(dbConn, documentInx, documentType).ConvertAll(x => new PackingEmptiesItem { Inx = x.Index, ItemNumber = x.ItemNumber, Description1 = x.Description1 });
            foreach (PackingEmptiesItem item in items)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("pos_inx", GarletixDBType.Long, item.Inx);
                dbConn.AddParameter("typ", GarletixDBType.Long, (int)PackingListAssignmentDocumentType.Empties);
                item.ParentInx = dbConn.ExecuteScalar("SELECT min(packliste_inx) FROM packliste_zuordnung WHERE pos_inx = :pos_inx AND typ = :typ").ParseLongN();
                dbConn.ClearCommand();
            }
            return onlyTopLevel ? items.Where(x => x.ParentInx == null).ToList() : items;
        }
    }
}
