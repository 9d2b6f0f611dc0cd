/*
 * Defines two delete calls for stock transfer notes: one addresses a whole note by its number, the
 * other addresses selected positions of a note listed in StockTransferInxList. Both key the note
 * by a nullable double and return responses with no members of their own.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockTransfer
{
    [DataContract]
    public class DeleteStockTransferNoteRequest : ServiceRequest
    {
        [DataMember]
        public double? StockTransferNoteNoteNumber { get; set; }
    }

    [DataContract]
    public class DeleteStockTransferNoteResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteStockTransferPositionsRequest : ServiceRequest
    {
        [DataMember]
        public double? StockTransferNoteNoteNumber { get; set; }

        [DataMember]
        public List<double> StockTransferInxList { get; set; }
    }

    [DataContract]
    public class DeleteStockTransferPositionsResponse : ServiceResponse
    {
    }
}
