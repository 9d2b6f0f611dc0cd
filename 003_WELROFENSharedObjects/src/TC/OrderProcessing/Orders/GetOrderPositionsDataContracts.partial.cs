/*
 * Holds three request/response pairs that fetch positions of an order, a set item or an assembly
 * item. Each request takes one double index, and each response returns the positions as a
 * compressed DataSet byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetOrderPositionsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class GetOrderPositionsRequest : ServiceRequest
    {
        /// <summary>
        /// NaN, not 0, marks an index that was never set. Every comparison with NaN is false, so
        /// test it with double.IsNaN. The member is always written, so an unset index travels as
        /// NaN.
        /// </summary>
        private double _OrderIndex = double.NaN;

        [DataMember]
        public double OrderIndex
        {
            get { return _OrderIndex; }
            set { _OrderIndex = value; }
        }
    }

    [DataContract]
    public class GetOrderSetItemPositionsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class GetOrderSetItemPositionsRequest : ServiceRequest
    {
        /// <summary>
        /// Same NaN default, and the same double.IsNaN rule, as OrderIndex above. BgrIndex below
        /// works the same way.
        /// </summary>
        private double _StklIndex = double.NaN;

        [DataMember]
        public double StklIndex
        {
            get { return _StklIndex; }
            set { _StklIndex = value; }
        }
    }

    [DataContract]
    public class GetOrderAssemblyItemPositionsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class GetOrderAssemblyItemPositionsRequest : ServiceRequest
    {
        private double _BgrIndex = double.NaN;

        [DataMember]
        public double BgrIndex
        {
            get { return _BgrIndex; }
            set { _BgrIndex = value; }
        }
    }
}
