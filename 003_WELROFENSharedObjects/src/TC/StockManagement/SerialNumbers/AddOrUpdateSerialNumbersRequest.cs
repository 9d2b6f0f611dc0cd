using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    /// <summary>
    /// Has no DataContract attribute. The serial number type is a string here, not the enum used by
    /// the read requests.
    /// </summary>
    public class AddOrUpdateSerialNumbersRequest : ServiceRequest
    {
        /// <summary>
        /// Serial Number Type
        /// </summary>
        [DataMember]
        public string SerialNumberType { get; set; }

        /// <summary>
        /// Tc_StockUnit_SN
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// True if operation is Negative Posting (Exit)
        /// </summary>
        [DataMember]
        public bool IsNegativeQuantity { get; set; }
    }
}
