using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Uploads one file for a receipt position, sending the name, the raw bytes and a CRC string
    /// together.
    /// </summary>
    public class AddSerialNumberDocumentsRequest : ServiceRequest
    {
        /// <summary>
        /// Position des Wareneingangs bei dem die Dokumente beigefügt werden
        /// </summary>
        [DataMember]
        public long? WePosInx { get; set; }
        /// <summary>
        /// der voll qualifizierte Dateiname
        /// </summary>
        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// die Bytes der Datei
        /// </summary>
        [DataMember]
        public byte[] ByteArray { get; set; }
        /// <summary>
        /// ein Check über die Crc
        /// </summary>
        [DataMember]
        public string CrcCheck { get; set; }
    }
}
