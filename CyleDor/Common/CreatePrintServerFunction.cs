/*
 * Signature for a factory that creates an IPrintServer from a DBConnect.
 */
using WELROFEN.DBAccess;
using WELROFEN.Globals.Print;
using LC.Globals.Print;

namespace CyleDor.Common
{
    public delegate IPrintServer CreatePrintServerFunction(DBConnect dbConn);
}
