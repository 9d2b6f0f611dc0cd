using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    /// <summary>
    /// The service's own summary describes the table layout inside the blob.
    /// </summary>
    [DataContract]
    public class GetSerialNumberDocumentsResponse : ServiceResponse
    {
        /// <summary>
        /// Liefert die angehängten Dokumente um eine Seriennummer. Zurückliefert einen Blob als binary array, der als Memory Stream 
        /// in einem Datenset gespeichert wurde. Der Datenset hat in der ersten Tabelle die gefundenen Dateien. Wenn Daten am Server
        /// gefunden werden, kann man sie mit Hilfe der Row's DocumentInx records identifizieren.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
