/*
 * Request contract naming a nullable source index and a destination SeriennummernTypen value for a
 * serial-number copy.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Constants;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class CopySerialNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? SourceIndex
        {
            get;
            set;
        }

        /// <summary>
        /// This enum is non-nullable, so a value the caller never sets is sent as the enum's zero
        /// value.
        /// </summary>
        [DataMember]
        public SeriennummernTypen DestinationSerialNumberType
        {
            get;
            set;
        }
    }
}
