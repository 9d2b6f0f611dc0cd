/*
 * Request and response contracts of the item barcode functions. Each request names the item by its
 * number, and adding or deleting also names the barcode. The responses to add and delete carry no
 * data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using LC.LCFunctions.Common;

namespace LC.LCFunctions.MasterData.Items.FunctionObjects
{
    /// <summary>The barcodes of an item.</summary>
    [DataContract]
    public class GetItemBarcodesRequest : FunctionRequest
    {
        [DataMember] public string ItemNumber { get; set; }
    }

    [DataContract]
    public class GetItemBarcodesResponse : FunctionResponse
    {
        /// <summary>
        /// One string per barcode row of the item, sorted by barcode; an empty list when the item
        /// has no further barcodes.
        /// </summary>
        [DataMember] public List<string> Barcodes { get; set; }
    }

    /// <summary>A further barcode for an item.</summary>
    [DataContract]
    public class AddItemBarcodeRequest : FunctionRequest
    {
        [DataMember] public string ItemNumber { get; set; }
        [DataMember] public string Barcode { get; set; }
    }

    [DataContract]
    public class AddItemBarcodeResponse : FunctionResponse
    {
    }

    /// <summary>Takes a barcode off an item.</summary>
    [DataContract]
    public class DeleteItemBarcodeRequest : FunctionRequest
    {
        [DataMember] public string ItemNumber { get; set; }
        [DataMember] public string Barcode { get; set; }
    }

    [DataContract]
    public class DeleteItemBarcodeResponse : FunctionResponse
    {
    }
}
