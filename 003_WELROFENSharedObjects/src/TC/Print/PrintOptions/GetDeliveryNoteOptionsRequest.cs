using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// Looks up delivery note print options by number.
    /// </summary>
    [DataContract]
    public class GetDeliveryNoteOptionsRequest : BaseOptionsRequest
    {
        /// <summary>
        /// Gets or sets the delivery note number.
        /// </summary>
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [to supplier].
        /// </summary>
        [DataMember]
        public bool ToSupplier { get; set; }
    }
}
