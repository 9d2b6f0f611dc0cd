using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Global
{
    /// <summary>
    /// A long text of a document or master record (table LANGTEXTE: TYP, POSINX, LANGTEXT).
    /// </summary>
    public class Longtext
    {
        /// <summary>
        /// The kind of record a long text belongs to (LANGTEXTE.TYP).
        /// </summary>
        public enum LongtextDocumentType
        {
            /// <summary>Catalogue text of an item.</summary>
            ITEM_CATALOG = 2,
            /// <summary>Price list text of an item.</summary>
            ITEM_PRICELIST = 3,
            /// <summary>Price list text of an item text in a language (ARTIKELTEXT.INX).</summary>
            ITEM_PRICELISTTEXT = 13,
            /// <summary>Catalogue text of an item text in a language (ARTIKELTEXT.INX).</summary>
            ITEM_CATALOGTEXT = 14
        }

        /// <summary>The kind of record.</summary>
        public LongtextDocumentType Type { get; set; }

        /// <summary>The index of the record.</summary>
        public double Index { get; set; }

        /// <summary>The text.</summary>
        public string Text { get; set; }

        /// <summary>
        /// The long text of the record; null when it has none.
        /// </summary>
        public static Longtext GetLongText(DBConnect dbConn, LongtextDocumentType type, double index)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("typ", GarletixDBType.Number, (int)type);
            dbConn.AddParameter("posinx", GarletixDBType.Number, index);
            object text = dbConn.ExecuteScalar("SELECT langtext FROM langtexte WHERE typ = :typ AND posinx = :posinx");
            if (text == null || text == DBNull.Value)
                return null;
            return new Longtext { Type = type, Index = index, Text = Converter.ParseString(text) };
        }
    }
}
