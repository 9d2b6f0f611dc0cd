using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request to update assigned documents
    /// </summary>
    [DataContract]
    public class UpdateAssignedOrdersRequest : ServiceRequest {
        /// <summary>
        /// Compressed tables to store for the order given by OrderNumber.
        /// </summary>
        private byte[] _CompressedDataSet;
        /// <summary>
        /// compressed data tables to save
        /// </summary>  
        [DataMember]
        public byte[] CompressedDataSet {
            get { return _CompressedDataSet; }
            set { _CompressedDataSet = value; }
        }

        /// <summary>
        /// Null means no order number was supplied.
        /// </summary>
        private Double? _OrderNumber;
        /// <summary>
        /// Order number
        /// </summary>
        [DataMember]
        public Double? OrderNumber {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        /// <summary>
        /// flag indicating user confirmation
        /// </summary>
        [DataMember]
        public bool ConfirmRemoveShipmentCosts { get; set; }
    }
}
