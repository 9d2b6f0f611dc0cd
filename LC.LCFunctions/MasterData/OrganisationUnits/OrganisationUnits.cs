using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.OrganisationUnits
{
    /// <summary>
    /// Organisational units (branches, table FILIALEN).
    /// </summary>
    public static class OrganisationUnits
    {
        /// <summary>
        /// True when the organisational unit exists. A number of 0 or below means "no unit": it
        /// counts as existing unless mustBeGiven is set.
        /// </summary>
        public static bool Exists(DBConnect dbConn, long ouNumber, bool mustBeGiven)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (ouNumber <= 0)
                return !mustBeGiven;
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, ouNumber);
            return Converter.ParseLong(dbConn.ExecuteScalar("SELECT COUNT(*) FROM filialen WHERE nummer = :nummer")) > 0;
        }
    }
}
