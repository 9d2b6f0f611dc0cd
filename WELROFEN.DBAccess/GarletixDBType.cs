using System;
using System.Data.SqlTypes;

namespace WELROFEN.DBAccess
{
    /// <summary>
    /// Macht die Spaltentypen unabhängig von der Datenbank
    /// </summary>
    public enum GarletixDBType
    {
        /// <summary>
        /// Macht die Spalte unspezifisch, sollte nie verwendet werden, dient aber zur
        /// Weiterverarbeitung von altem Code
        /// </summary>
        [Obsolete("Undefined sollte NIEMALS verwendet werden - dient nur zur Übernahme von altem Code", false)]
        Undefined = 0,

        /// <summary>
        /// Macht die Spalte zur einer Nummer (DECIMAL)
        /// </summary>
        Number = 1,

        /// <summary>
        /// Macht die Spalte zur einer Zeichenkette
        /// </summary>
        Varchar = 2,

        /// <summary>
        /// Macht die Spalte zu einem Datum
        /// </summary>
        Date = 3,

        /// <summary>
        /// Macht die Spalte zu einem Wahrheitswert (DB-Datentyp abhängig)
        /// </summary>
        Bool = 4,

        /// <summary>
        /// Macht die Spalte zu einem kleinen 2Byte Integer
        /// </summary>
        SmallInt = 5,

        /// <summary>
        /// Macht die Spalte zu einem GUID. Achtung, in den Datenbanksystemen
        /// unterschiedlich gehandhabt
        /// </summary>
        Guid = 6,

        /// <summary>
        /// Macht die Spalte zu einem Binärblob
        /// </summary>
        Blob = 7,

        /// <summary>
        /// Macht die Spalte zu einer beliebigen Zeichenkette, von der Länge keine Grenze
        /// </summary>
        Long = 8,

        /// <summary>
        /// Big-Integer
        /// </summary>
        Bigint = 9
    }
}
