/*
 * Reads, stores and weighs the packing units of a document's packing list. Insert takes an index
 * from the packliste_leergut counter, writes a row holding only that index, and then calls Update
 * to fill every other column, so Update needs an Index. GetByDocument reads back the same columns
 * that Update writes. CalculateWeight works on the stored rows alone and only returns the weight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Shipment
{
    /// <summary>The kind of document a packing list belongs to.</summary>
    public enum PackingListEmptiesDocumentType
    {
        /// <summary>
        /// These numbers are stored in BELEGART and compared there by GetByDocument, so changing
        /// them detaches existing rows from their documents.
        /// </summary>
        None = 0,
        DeliveryNote = 1,
        DeliveryProposal = 2
    }

    /// <summary>
    /// A packing unit (empties such as a pallet or box) of a document's packing list (table
    /// PACKLISTE_LEERGUT; its contents in PACKLISTE_ZUORDNUNG: item and quantity).
    /// </summary>
    public class PackingListEmpties
    {
        /// <summary>
        /// Null until Insert has given the unit its row; Update refuses a unit without one.
        /// </summary>
        public long? Index { get; set; }
        public long DocumentInx { get; set; }
        public PackingListEmptiesDocumentType DocumentType { get; set; }
        public string ItemNumber { get; set; }
        public string Description1 { get; set; }
        public long? Length { get; set; }
        public long? Width { get; set; }
        public long? Height { get; set; }
        /// <summary>The weight in kg.</summary>
        public decimal? Weight { get; set; }
        /// <summary>The NVE (SSCC) of the unit and its row in NVE.</summary>
        public string NVE { get; set; }
        /// <summary>
        /// 0 stands for no NVE row: Update writes it as NULL instead of 0.
        /// </summary>
        public long BEX_NVE_Index { get; set; }

        /// <summary>The packing units of the document, in the order they were added.</summary>
        public static List<PackingListEmpties> GetByDocument(DBConnect dbConn, long documentInx, PackingListEmptiesDocumentType documentType)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("beleg_inx", GarletixDBType.Long, documentInx);
            dbConn.AddParameter("belegart", GarletixDBType.Long, (int)documentType);
            // A row belongs to a document through the pair of document index and kind, so both are
            // filtered on. Ordering by the counter-allocated INX keeps the units in the order
            // Insert created them.
            DataTable dt = dbConn.FillTable("SELECT inx, beleg_inx, belegart, artikelnummer, bezeichnung1, laenge, breite, hoehe, gewicht, nve, bex_nve_inx FROM packliste_leergut WHERE beleg_inx = :beleg_inx AND belegart = :belegart ORDER BY inx");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(x => new PackingListEmpties
            {
                Index = x["INX"].ParseLongN(),
                DocumentInx = x["BELEG_INX"].ParseLong(),
                DocumentType = (PackingListEmptiesDocumentType)x["BELEGART"].ParseInt(),
                ItemNumber = x["ARTIKELNUMMER"].ParseStringN(),
                Description1 = x["BEZEICHNUNG1"].ParseStringN(),
                Length = x["LAENGE"].ParseLongN(),
                Width = x["BREITE"].ParseLongN(),
                Height = x["HOEHE"].ParseLongN(),
                Weight = x["GEWICHT"].ParseDecimalN(),
                NVE = x["NVE"].ParseStringN(),
                BEX_NVE_Index = x["BEX_NVE_INX"].ParseLong()
            }).ToList();
        }

        /// <summary>
        /// The weight of the packing unit: its own item's weight (ARTIKELSTAMM.GEWICHT) and that of
        /// the items packed into it.
        /// </summary>
        public static decimal? CalculateWeight(DBConnect dbConn, long index)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, index);
            // The unit's own weight comes from its item in ARTIKELSTAMM, with max folding the join
            // to a single value. Each direct assignment adds its quantity times its item's weight,
            // and nvl turns a missing part into 0. For example, a box weighing 0.5 holding 3 items
            // of 2.0 gives 0.5 + 6.0 = 6.5. An assignment whose quantity or item weight is null
            // drops out of the sum, and an unknown index gives 0.
            decimal? weight = dbConn.ExecuteScalar("SELECT nvl((SELECT max(a.gewicht) FROM packliste_leergut p, artikelstamm a WHERE a.artikelnummer = p.artikelnummer AND p.inx = :inx), 0) " +
                "+ nvl((SELECT sum(z.menge * a.gewicht) FROM packliste_zuordnung z, artikelstamm a WHERE a.artikelnummer = z.artikelnummer AND z.packliste_inx = :inx), 0) FROM dual").ParseDecimalN();
            dbConn.ClearCommand();
            // The result is only returned; the unit's GEWICHT column changes only through Update.
            return weight;
        }

        /// <summary>Writes the packing unit as a new row; its Index is set.</summary>
        public static void Insert(DBConnect dbConn, PackingListEmpties packingList)
        {
            _ = packingList ?? throw new ArgumentNullException(nameof(packingList));
            // The index is set before Update runs, because Update finds the row by it and refuses
            // a unit without one.
            packingList.Index = dbConn.NeuerIndex("packliste_leergut");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, packingList.Index.Value);
            // Only the key is inserted here; every other column gets its value from the Update
            // call that follows.
            dbConn.ExecuteCommand("INSERT INTO packliste_leergut (inx) VALUES (:inx)");
            dbConn.ClearCommand();
            Update(dbConn, packingList);
        }

        /// <summary>Stores the packing unit's data.</summary>
        public static void Update(DBConnect dbConn, PackingListEmpties packingList)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // The null-conditional makes a missing unit and a unit without an Index both end in
            // this ArgumentNullException.
            _ = packingList?.Index ?? throw new ArgumentNullException("packingList.Index");
            dbConn.CreateCommand();
            dbConn.AddParameter("beleg_inx", GarletixDBType.Long, packingList.DocumentInx);
            dbConn.AddParameter("belegart", GarletixDBType.Long, (int)packingList.DocumentType);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, packingList.ItemNumber);
            dbConn.AddParameter("bezeichnung1", GarletixDBType.Varchar, packingList.Description1);
            dbConn.AddParameter("laenge", GarletixDBType.Long, packingList.Length);
            dbConn.AddParameter("breite", GarletixDBType.Long, packingList.Width);
            dbConn.AddParameter("hoehe", GarletixDBType.Long, packingList.Height);
            dbConn.AddParameter("gewicht", GarletixDBType.Number, packingList.Weight);
            dbConn.AddParameter("nve", GarletixDBType.Varchar, packingList.NVE);
            dbConn.AddParameter("bex_nve_inx", GarletixDBType.Long, packingList.BEX_NVE_Index == 0 ? (object)null : packingList.BEX_NVE_Index);
            dbConn.AddParameter("inx", GarletixDBType.Long, packingList.Index.Value);
            // Every listed column is overwritten, including those left null on the object. An
            // index without a row changes nothing, and no error is raised here.
            dbConn.ExecuteCommand("UPDATE packliste_leergut SET beleg_inx = :beleg_inx, belegart = :belegart, artikelnummer = :artikelnummer, bezeichnung1 = :bezeichnung1, laenge = :laenge, breite = :breite, hoehe = :hoehe, gewicht = :gewicht, nve = :nve, bex_nve_inx = :bex_nve_inx WHERE inx = :inx");
            dbConn.ClearCommand();
        }
    }
}
