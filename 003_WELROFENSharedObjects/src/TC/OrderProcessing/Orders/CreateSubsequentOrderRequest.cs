/*
 * Requests a subsequent order from a base order, given its number, document type and organisation
 * unit, plus a compressed DataSet byte array.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateSubsequentOrderRequest : AutomatedTaskServiceRequest
    {
        private Double? _BaseOrderNumber;

        [DataMember]
        public Double? BaseOrderNumber
        {
            get { return _BaseOrderNumber; }
            set { _BaseOrderNumber = value; }
        }

        /// <summary>
        /// The document type is a non-nullable enum, so an unset value is sent as the enum's zero
        /// value.
        /// </summary>
        private WELROFEN.Globals.Constants.DocumentTypes _BaseOrderDocumentType;
        
        [DataMember]
        public WELROFEN.Globals.Constants.DocumentTypes BaseOrderDocumentType
        {
            get { return _BaseOrderDocumentType; }
            set { _BaseOrderDocumentType = value; }
        }

        /// <summary>
        /// OrgUnit is a Double here, while CreatePurchaseOrderRequest uses Int64 for its
        /// organisation unit.
        /// </summary>
        private Double? _OrgUnit;

        [DataMember]
        public Double? OrgUnit
        {
            get { return _OrgUnit; }
            set { _OrgUnit = value; }
        }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
