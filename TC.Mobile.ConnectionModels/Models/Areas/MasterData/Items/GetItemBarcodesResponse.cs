/*
 * Returns the barcodes of one item to the client as a serialized data contract built on
 * ServiceResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Barcodes of an item.
    /// </summary>
    [DataContract]
    public class GetItemBarcodesResponse : ServiceResponse
    {
        /// <summary>
        /// One string per barcode.
        /// </summary>
        [DataMember]
        public List<string> Barcodes { get; set; }
    }
}
