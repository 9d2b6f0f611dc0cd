/*
 * Defines the data contracts for stock transfer notes and standard production postings: quick
 * transfers, importing withdrawal proposals, proposing withdrawal stock, saving window data as
 * compressed byte arrays, posting and cancelling, and deleting. Every request and response carries
 * [DataContract] and sends only its [DataMember] properties. CoreLot, CoreSerial and
 * QuickTransferPosition carry no attributes, so under the DataContractSerializer's rules for plain
 * types every public read-write property of theirs is sent. QuickTransferPosition is the payload
 * of AddQuickTransferPositionsRequest and holds its lots and serials as CoreLot and CoreSerial
 * lists. Three calls answer with the number of a stock transfer note.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockTransfer
{
    /// <summary>
    /// Each of these properties has [DataMember], so with [DataContract] on the class they are
    /// serialized over the wire.
    /// </summary>
    [DataContract]
    public class AddQuickTransferPositionsRequest : ServiceRequest
    {
        [DataMember]
        public List<QuickTransferPosition> Positions { get; set; }
        [DataMember]
        public bool CheckItemStockLevel { get; set; }
        [DataMember]
        public bool UseSmartCenterConsignmentBooking { get; set; }
    }

    [DataContract]
    public class AddQuickTransferPositionsResponse : ServiceResponse
    {
        /// <summary>
        /// Marked [DataMember], so the note number is sent back to the client.
        /// </summary>
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }
    }

    [DataContract]
    public class CancelStandardProductionPostingRequest : ServiceRequest
    {
        [DataMember]
        public List<long> PositionsIndexList { get; set; }
    }

    [DataContract]
    public class CancelStandardProductionPostingResponse : ServiceResponse
    {
    }

    /// <summary>
    /// One lot within a position, with its own Quantity; the two dates are nullable so a lot can be
    /// sent without them.
    /// </summary>
    public class CoreLot
    {
        public string LotNumber { get; set; }
        public decimal Quantity { get; set; }

        public DateTime? ManufacturingDate { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string ItemVersion { get; set; }
    }

    public class CoreSerial
    {
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Identifies the posting by PostingNumber and its positions by index; the two flags are
    /// independent, so a caller can ask for cancellation, removal of serial and lot assignments,
    /// both or neither.
    /// </summary>
    [DataContract]
    public class DeleteStandardProductionRequest : ServiceRequest
    {
        [DataMember]
        public long? PostingNumber { get; set; }

        [DataMember]
        public List<long> PositionsIndexList { get; set; }

        [DataMember]
        public bool CancelPosting { get; set; }

        [DataMember]
        public bool DeleteSerialAndLotAssignment { get; set; }
    }

    [DataContract]
    public class DeleteStandardProductionResponse : ServiceResponse
    {
        /// <summary>
        /// Ist der Posting-Header bereits gebucht?
        /// </summary>
        [DataMember]
        public bool IsPostingHeaderBooked { get; set; }
    }

    /// <summary>
    /// Mirrors the project import below: a nullable proposal number in, a nullable note number out,
    /// with SkipZeroPositions as the only option.
    /// </summary>
    [DataContract]
    public class ImportMaterialWithdrawalProposalRequest : ServiceRequest
    {
        [DataMember]
        public long? MaterialWithdrawalProposalNumber { get; set; }

        [DataMember]
        public bool SkipZeroPositions { get; set; }
    }

    [DataContract]
    public class ImportMaterialWithdrawalProposalResponse : ServiceResponse
    {
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }
    }

    [DataContract]
    public class ImportProjectWithdrawalProposalRequest : ServiceRequest
    {
        [DataMember]
        public long? ProjectProposalNumber { get; set; }

        [DataMember]
        public bool SkipZeroPositions { get; set; }
    }

    [DataContract]
    public class ImportProjectWithdrawalProposalResponse : ServiceResponse
    {
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }
    }

    [DataContract]
    public class ProposeWithdrawalStockRequest : ServiceRequest
    {
        /// <summary>
        /// TransferNo is a plain long, unlike the nullable numbers of the other requests, so it is
        /// always sent and is 0 when never set.
        /// </summary>
        [DataMember]
        public long TransferNo { get; set; }
    }

    [DataContract]
    public class ProposeWithdrawalStockResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public int SuccessfullTransactions { get; set; }
    }

    /// <summary>
    /// The window data goes as one opaque byte array; the contract does not say how it is
    /// compressed, so sender and receiver must agree on the format outside this type.
    /// </summary>
    [DataContract]
    public class SaveStandardProductionWindowRequest : ServiceRequest
    {
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class SaveStandardProductionWindowResponse : ServiceResponse
    {
    }

    [DataContract]
    public class SaveStockTransferWindowRequest : ServiceRequest
    {
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class SaveStockTransferWindowResponse : ServiceResponse
    {
    }

    [DataContract]
    public class StandardProductionPostingRequest : ServiceRequest
    {
        /// <summary>
        /// Backing field for PostingType; the property adds no logic, and an unset value is the
        /// enum's zero value.
        /// </summary>
        private PostingTypeEnum _PostingType;

        [DataMember]
        public PostingTypeEnum PostingType
        {
            get
            {
                return _PostingType;
            }
            set
            {
                _PostingType = value;
            }
        }

        [DataMember]
        public long? PostingNumber { get; set; }
    }

    [DataContract]
    public class StandardProductionPostingResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Pairs a position index with a ServiceResponse.Information, forming the per-position detail
    /// that StockPostingResponse lists.
    /// </summary>
    public class StockPostingPosition
    {
        [DataMember]
        public long Posinx { get; set; }

        [DataMember]
        public ServiceResponse.Information Information { get; set; }
    }

    /// <summary>
    /// Positions are given by index, and the response's PositionsInformation ties each reported
    /// Information back to one of these indexes through Posinx.
    /// </summary>
    [DataContract]
    public class StockPostingRequest : ServiceRequest
    {
        [DataMember]
        public List<long> StockTransferPositionList { get; set; }

        [DataMember]
        public bool WithDetailInformation { get; set; }
    }

    [DataContract]
    public class StockPostingResponse : ServiceResponse
    {
        [DataMember]
        public List<StockPostingPosition> PositionsInformation { get; set; }
    }

    /// <summary>
    /// One line of a quick transfer: item, quantity and unit, source and target stock and location,
    /// optional lot and serial detail, and links to other documents by nullable index numbers.
    /// </summary>
    public class QuickTransferPosition
    {
        /// <summary>
        /// Starts as null, so an unset count can be told apart from zero.
        /// </summary>
        private int? _AssignedSerialNumbersCount = null;
        /// <summary>
        /// The three string backing fields start as string.Empty, so a fresh position returns empty
        /// strings rather than null; the setters store whatever is assigned, null included.
        /// </summary>
        private string _ItemNumber = string.Empty;
        private string _LotNumber = string.Empty;
        private string _SerialNumber = string.Empty;
        /// <summary>
        /// No initializer, so an unset PositionType is the enum's zero value.
        /// </summary>
        private QuickTransferPositionType _PositionType;

        public long? DocumentNumber { get; set; }
        public long? Inx { get; set; }

        public string ItemNumber
        {
            get
            {
                return _ItemNumber;
            }
            set
            {
                _ItemNumber = value;
            }
        }

        public string LotNumber
        {
            get
            {
                return _LotNumber;
            }
            set
            {
                _LotNumber = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                _SerialNumber = value;
            }
        }

        public int? AssignedSerialNumbersCount
        {
            get
            {
                return _AssignedSerialNumbersCount;
            }
            set
            {
                _AssignedSerialNumbersCount = value;
            }
        }

        /// <summary>
        /// Serials and Lots are auto-properties with no initializer, so they stay null until a
        /// caller assigns lists, and readers need a null check.
        /// </summary>
        public List<CoreSerial> Serials { get; set; }

        public List<CoreLot> Lots { get; set; }
        public decimal Quantity { get; set; }
        public string QuantityUnit { get; set; }

        public QuickTransferPositionType PositionType
        {
            get
            {
                return _PositionType;
            }
            set
            {
                _PositionType = value;
            }
        }

        public int? RowNumber { get; set; }
        public string TargetPackagingUnit { get; set; }
        public long? SourceStockNumber { get; set; }
        public long? SourceStockLocationNumber { get; set; }
        public string SourceStockLocationName { get; set; }
        public long? TargetStockNumber { get; set; }
        public long? TargetStockLocationNumber { get; set; }
        public string TargetStockLocationName { get; set; }
        public long? APosInx { get; set; }
        public long? OrderInx { get; set; }
        public long? FaPosInx { get; set; }
        public long? DeliveryProposalNumber { get; set; }
        public string Infotext { get; set; }
        public bool ChangeConsignmentStockLocation { get; set; }
        public bool ReleaseConsignmentStockLocation { get; set; }
        public long? ParentPackingEmptiesInx { get; set; }
        public bool? IsNotBooked { get; set; }
        public DateTime? BookingDate { get; set; }
        public string CreationUser { get; set; }
        public DateTime? CreationDate { get; set; }
        public string ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public Globals.Enumerations.APType? APType { get; set; }
        public string EdiReference { get; set; }
        public string EdiReference2 { get; set; }
        public string Text01 { get; set; }
        public string Text02 { get; set; }
        public string Text03 { get; set; }
        public string Text04 { get; set; }
        public string Text05 { get; set; }
    }

}
