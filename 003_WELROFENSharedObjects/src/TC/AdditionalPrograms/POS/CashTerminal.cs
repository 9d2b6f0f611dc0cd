/*
 * Defines card terminal records for a cash point, each holding a list of client entries, along
 * with the service messages that get, save and delete terminals and clients and that finish a
 * terminal transaction. Terminals and clients are plain property classes without attributes and
 * travel inside [DataContract] messages, so DataContractSerializer serializes them by their public
 * read/write properties. Save requests and save responses both carry lists of the entity type,
 * while delete requests take plain lists of long indexes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    /// <summary>
    /// Inx and CashPointNumber are nullable, so a terminal can exist in memory before either is
    /// assigned; CashTerminalClients is a list reference that stays null until a caller creates it.
    /// </summary>
    public class CashTerminal
    {
        public long? Inx { get; set; }
        
        public long? CashPointNumber { get; set; }
        
        public string Alias { get; set; }
        
        public string TerminalId { get; set; }
        
        public string TerminalConnection { get; set; }
        
        public int? PepperTerminalType { get; set; }
        
        public string HostIp { get; set; }
        
        public bool AutoDayEndClosing { get; set; }
        
        public List<CashTerminalClient> CashTerminalClients { get; set; }
    }

    public class CashTerminalClient
    {
        public long? Inx { get; set; }

        /// <summary>
        /// Nullable like CashTerminal.Inx, and this class does not check the value against any
        /// terminal.
        /// </summary>
        public long? TerminalInx { get; set; }
        
        public string ClientName { get; set; }
    }

    [DataContract]
    public class DeleteCashTerminalClientsRequest : ServiceRequest
    {
        /// <summary>
        /// The list is List&lt;long&gt;, not List&lt;long?&gt;, so a client's nullable Inx must be
        /// unwrapped before it can be added, and a client with no Inx cannot be listed.
        /// </summary>
        [DataMember]
        public List<long> CashTerminalClientInxList { get; set; }
    }

    [DataContract]
    public class DeleteCashTerminalClientsResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteCashTerminalsRequest : ServiceRequest
    {
        /// <summary>
        /// Like the client delete request, this takes non-nullable indexes.
        /// </summary>
        [DataMember]
        public List<long> CashTerminalInxList { get; set; }
    }

    [DataContract]
    public class DeleteCashTerminalsResponse : ServiceResponse
    {
    }

    [DataContract]
    public class FinishCashTerminalTransactionRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? CashTerminalInx { get; set; }
    }

    [DataContract]
    public class FinishCashTerminalTransactionResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Every field here is nullable or a reference type, so a caller can leave any of them unset.
    /// </summary>
    [DataContract]
    public class GetCashTerminalClientsRequest : ServiceRequest
    {
        [DataMember]
        public long? Inx { get; set; }
        
        [DataMember]
        public long? TerminalInx { get; set; }
        
        [DataMember]
        public string ClientName { get; set; }
    }

    [DataContract]
    public class GetCashTerminalClientsResponse : ServiceResponse
    {
        [DataMember]
        public List<CashTerminalClient> CashTerminalClients { get; set; }
    }

    [DataContract]
    public class GetCashTerminalReceiptNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? ReceiptNumber { get; set; }

        [DataMember]
        public long? CashPointNumber { get; set; }
    }

    /// <summary>
    /// Nullable, so it is null whenever no value is filled in.
    /// </summary>
    [DataContract]
    public class GetCashTerminalReceiptNumberResponse : ServiceResponse
    {
        [DataMember]
        public long? TerminalReceiptNumber { get; set; }
    }

    [DataContract]
    public class GetCashTerminalsRequest : ServiceRequest
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public long? CashPointNumber { get; set; }
    }

    [DataContract]
    public class GetCashTerminalsResponse : ServiceResponse
    {
        [DataMember]
        public List<CashTerminal> CashTerminals { get; set; }
    }

    [DataContract]
    public class SaveCashTerminalClientsRequest : ServiceRequest
    {
        [DataMember]
        public List<CashTerminalClient> CashTerminalClients { get; set; }
    }

    [DataContract]
    public class SaveCashTerminalClientsResponse : ServiceResponse
    {
        [DataMember]
        public List<CashTerminalClient> CashTerminalClients { get; set; }
    }

    /// <summary>
    /// Carries a request-level nullable cash point number alongside the CashPointNumber that each
    /// CashTerminal already has.
    /// </summary>
    [DataContract]
    public class SaveCashTerminalsRequest : ServiceRequest
    {
        [DataMember]
        public List<CashTerminal> CashTerminals { get; set; }

        [DataMember]
        public long? CashPointNumber { get; set; }
    }

    [DataContract]
    public class SaveCashTerminalsResponse : ServiceResponse
    {
        [DataMember]
        public List<CashTerminal> CashTerminals { get; set; }
    }
}
