namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// The reply carries the new profile number together with its compressed contents.
    /// </summary>
    [DataContract()]
    public class NewDispoManagerProfileResponse :
        ServiceResponse
    {
        /// <summary>
        /// Specifies the ProfileNumber.
        /// </summary>
        [DataMember()]
        public double ProfileNumber { get; set; }
        
        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }


    }

    /// <summary>
    /// ProfileNumber here is the number of the newly created copy.
    /// </summary>
    [DataContract()]
    public class CopyDispoManagerProfileResponse :
        ServiceResponse
    {
        /// <summary>
        /// Specifies the ProfileNumber.
        /// </summary>
        [DataMember()]
        public double ProfileNumber { get; set; }
        
        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Only the compressed profile data is returned; the caller already knows the number.
    /// </summary>
    [DataContract()]
    public class GetDispoManagerProfileResponse :
    ServiceResponse
    {
        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// All profiles are returned as one compressed payload.
    /// </summary>
    [DataContract()]
    public class GetDispoManagerProfilesResponse :
        ServiceResponse
    {
        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
 

    /// <summary>
    /// A non-nullable int, so a reply without the element reads as 0.
    /// </summary>
    [DataContract()]
    public class ExecuteDispoManagerResponse :
        ServiceResponse
    {
        /// <summary>
        /// Specifies the Count.
        /// </summary>
        [DataMember()]
        public int Count { get; set; }
    }
}
