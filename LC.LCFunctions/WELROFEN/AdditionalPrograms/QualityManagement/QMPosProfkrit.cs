using System;

using LC.LCFunctions;
using WELROFEN.DBAccess;

namespace WELROFEN.LCFunctions.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Values recorded for the quality criteria of positions (table QM_POS_PROFKRIT).
    /// </summary>
    public static class QMPosProfkrit
    {
        /// <summary>Stores the value (WERT) of the criterion row.</summary>
        public static void SetValue(DBConnect dbConn, long? inx, string value)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = inx ?? throw new ArgumentNullException(nameof(inx));
            dbConn.CreateCommand();
            dbConn.AddParameter("wert", GarletixDBType.Varchar, value);
            dbConn.AddParameter("inx", GarletixDBType.Long, inx.Value);
            int count = dbConn.ExecuteCommand("UPDATE qm_pos_profkrit SET wert = :wert WHERE inx = :inx");
            dbConn.ClearCommand();
            if (count == 0)
                throw new GarletixException("Der Prüfwert <INX> existiert nicht!", 9605, new LC.Globals.Replacement("INX", inx));
        }
    }
}
