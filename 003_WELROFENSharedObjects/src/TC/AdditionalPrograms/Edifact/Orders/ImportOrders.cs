/*
 * Request and response pairs that share index keys. ImportOrders takes the file bytes and name and
 * returns the created orders, a compressed data set and an EdifactInx. ExistsOrders takes XML text
 * and returns a TanInx. GetPositions and SavePositions read and write a compressed data set for a
 * TanInx, and CheckOrder and CreateOrder act on a TanInx or an EdifactInx together with a
 * sequential number. Nothing in these types enforces an order of calls.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Orders
{
    /// <summary>
    /// Shares its name with ImportOrdersRequest in the EDI.Orders namespace, so code that imports
    /// both namespaces must qualify the type.
    /// </summary>
    [DataContract]
    public class ImportOrdersRequest : ServiceRequest
    {
        [DataMember]
        public byte[] Content { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public bool Overwrite { get; set; }

        [DataMember]
        public long? OrganisationUnitNumber { get; set; }

        [DataMember]
        public bool ReturnDisplayDataSet { get; set; }
    }

    [DataContract]
    public class ImportOrdersResponse : ServiceResponse
    {
        [DataMember]
        public List<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.OrderHeader> CreatedOrders { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public bool ErrorCodeExists { get; set; }

        [DataMember]
        public long? EdifactInx { get; set; }
    }

    [DataContract]
    public class ExistsOrdersRequest : ServiceRequest
    {
        [DataMember]
        public string InnerXml { get; set; }
    }

    [DataContract]
    public class ExistsOrdersResponse : ServiceResponse
    {
        /// <summary>
        /// Returned as long? here, while GetPositions, SavePositions and CheckOrder take TanInx as
        /// double?. A caller passing the value on therefore converts it, and C# does that
        /// implicitly.
        /// </summary>
        [DataMember]
        public long? TanInx { get; set; }
    }

    [DataContract]
    public class GetPositionsRequest : ServiceRequest
    {
        [DataMember]
        public double? TanInx { get; set; }
    }

    [DataContract]
    public class GetPositionsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class SavePositionsRequest : ServiceRequest
    {
        [DataMember]
        public double? TanInx { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Declares no members, so the result is only what ServiceResponse carries; the same holds for
    /// CheckOrderResponse and CreateOrderResponse.
    /// </summary>
    [DataContract]
    public class SavePositionsResponse : ServiceResponse
    {
    }

    [DataContract]
    public class CheckOrderRequest : ServiceRequest
    {
        [DataMember]
        public double? TanInx { get; set; }

        [DataMember]
        public double? SequentialNumber { get; set; }
    }

    [DataContract]
    public class CheckOrderResponse : ServiceResponse
    {

    }

    [DataContract]
    public class CreateOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? EdifactInx { get; set; }

        [DataMember]
        public double? ImportId { get; set; }

        [DataMember]
        public double? SequentialNumber { get; set; }

        [DataMember]
        public long? OrganisationUnitNumber { get; set; }
    }

    [DataContract]
    public class CreateOrderResponse : ServiceResponse
    {

    }
}
