/*
 * Signature for a factory that returns a PollingInterface for the given appBase string.
 */
using WELROFEN.LCFunctions;
using LC.LCFunctions.Common;

namespace CyleDor.Common
{
    public delegate PollingInterface CreatePollingInterfaceMethod(string appBase);
}
