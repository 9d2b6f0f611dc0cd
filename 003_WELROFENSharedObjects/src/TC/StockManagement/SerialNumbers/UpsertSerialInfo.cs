/*
 * Pairs an item number and serial number with a list of UpdateProperty entries for an upsert.
 */
using System.Collections.Generic;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class UpsertSerialInfo
    {
        public string ItemNumber { get; set; }
        
        public string SerialNumber { get; set; }

        public List<UpdateProperty> UpdateProperties { get; set; }
    }
}
