using System;

using WELROFEN.DBAccess;

namespace LC.LCFunctions.Shipment
{
    /// <summary>What a position of a packing list (table PACKLISTE_ZUORDNUNG) holds.</summary>
    public enum PackingListAssignmentDocumentType
    {
        /// <summary>A document position (item).</summary>
        Position = 0,
        /// <summary>Another packing unit (empties) packed into it.</summary>
        Empties = 1
    }

    /// <summary>
    /// A position packed into a packing unit (table PACKLISTE_ZUORDNUNG: PACKLISTE_INX = the
    /// packing unit, TYP, POS_INX = the packed position or packing unit, MENGE).
    /// </summary>
    public class PackingListAssignment
    {
        public long PackingListIndex { get; set; }
        public PackingListAssignmentDocumentType Type { get; set; }
        public long? PositionIndex { get; set; }
        public decimal? Quantity { get; set; }
        public string ItemNumber { get; set; }

        /// <summary>Writes the assignment.</summary>
        public static void Insert(DBConnect dbConn, PackingListAssignment assignment)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assignment ?? throw new ArgumentNullException(nameof(assignment));
            dbConn.CreateCommand();
            dbConn.AddParameter("packliste_inx", GarletixDBType.Long, assignment.PackingListIndex);
            dbConn.AddParameter("typ", GarletixDBType.Long, (int)assignment.Type);
            dbConn.AddParameter("pos_inx", GarletixDBType.Long, assignment.PositionIndex);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, assignment.ItemNumber);
            dbConn.AddParameter("menge", GarletixDBType.Number, assignment.Quantity);
            dbConn.ExecuteCommand("INSERT INTO packliste_zuordnung (packliste_inx, typ, pos_inx, artikelnummer, menge) VALUES (:packliste_inx, :typ, :pos_inx, :artikelnummer, :menge)");
            dbConn.ClearCommand();
        }
    }
}
