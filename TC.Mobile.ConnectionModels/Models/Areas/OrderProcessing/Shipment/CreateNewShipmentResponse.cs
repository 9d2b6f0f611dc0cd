using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Shipment
{
    /// <summary>
    /// Printer of the shipping labels and whether they were printed.
    /// </summary>
    [DataContract]
    public class CreateNewShipmentResponse : ServiceResponse
    {
        [DataMember]
        public string ShippingLabelsPrinterName { get; set; }

        [DataMember]
        public bool ShippingLabelsPrinted { get; set; }
    }
}
