using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.MAsterData.Items
{
    /// <summary>
    /// Data read from a scanned QR code.
    /// </summary>
    [DataContract]
    public class QRCodeData
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
