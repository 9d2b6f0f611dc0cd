/*
 * Contract for the QMInspectionOrder print. The request holds layout flags and the order number,
 * and the response is an empty subclass.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class QMInspectionOrderRequest : BasePrintSourceRequest
    {
        [DataMember]
        public bool WithCompanyLogo { get; set; }
        [DataMember]
        public bool WithSenderData { get; set; }
        [DataMember]
        public bool WithSenderDataInWindowArea { get; set; }
        [DataMember]
        public bool WithTestPieceValues { get; set; }
        /// <summary>
        /// This is a plain Int64, unlike the nullable numbers in the other print requests, so an
        /// unset request carries 0 rather than null.
        /// </summary>
        [DataMember]
        public Int64 InspectionOrderNumber { get; set; }
    }
   
    [DataContract]
    public class QMInspectionOrderResponse : BasePrintSourceResponse
    {
      
    }

}
