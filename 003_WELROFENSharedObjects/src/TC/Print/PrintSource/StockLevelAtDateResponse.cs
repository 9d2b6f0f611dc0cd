/*
 * Adds no members; the report arrives through BasePrintSourceResponse fields.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class StockLevelAtDateResponse : BasePrintSourceResponse
    {
    }
}
