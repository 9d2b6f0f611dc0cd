using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Print.Print
{
    /// <summary>
    /// Prints labels of an item.
    /// </summary>
    [DataContract]
    public class PrintItemLabelsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Number of labels.
        /// </summary>
        [DataMember]
        public int? Quantity { get; set; }

        [DataMember]
        public string PrintLayout { get; set; }

        [DataMember]
        public string PrinterName { get; set; }
    }
}
