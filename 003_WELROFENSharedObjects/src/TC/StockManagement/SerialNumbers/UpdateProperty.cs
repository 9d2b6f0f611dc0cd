using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    /// <summary>A property of a serial number that an upsert changes.</summary>
    [DataContract] public class UpdateProperty { }
}
