/*
 * Messages to reorganise sales documents of one SalesDocumentTypeEnum within an optional date
 * range. The response adds nothing to ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
	[DataContract]
    public class ReorganiseSalesDocumentsRequest : ServiceRequest
    {
		/// <summary>
		/// Only the property is marked DataMember, so the value crosses the wire through its getter
		/// and setter under the name DocumentType.
		/// </summary>
		private SalesDocumentTypeEnum _DocumentType;

        [DataMember]
        public SalesDocumentTypeEnum DocumentType
        {
            get
            {
                return _DocumentType;
            }
            set
            {
                _DocumentType = value;
            }
        }

		[DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

	}

    [DataContract]
    public class ReorganiseSalesDocumentsResponse : ServiceResponse
    {
    }
}
