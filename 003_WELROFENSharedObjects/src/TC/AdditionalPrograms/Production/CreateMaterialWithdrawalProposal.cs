/*
 * Defines the request for building a material withdrawal proposal from assembly orders, with a
 * withdrawal quantity per order and a list of withdrawal stocks. The response returns the proposal
 * number and its rows in the same GetMaterialWithdrawalProposalItem shape used when a proposal is
 * read, plus the stocks used.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Both members are nullable, so a row can name an order without fixing its withdrawal
    /// quantity.
    /// </summary>
    public class CreateMaterialWithdrawalProposalItem
    {
        public long? AssemblyOrderInx { get; set; }

        public decimal? WithdrawalQuantity { get; set; }
    }

    [DataContract]
    public class CreateMaterialWithdrawalProposalRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so a request can omit the proposal number; the response returns a number in
        /// its own member.
        /// </summary>
        [DataMember]
        public long? MaterialWithdrawalProposalNumber { get; set; }

        [DataMember]
        public List<CreateMaterialWithdrawalProposalItem> Items { get; set; }

        [DataMember]
        public List<long> WithdrawalStocks { get; set; }

        [DataMember]
        public bool WithSelectCreatedProposal { get; set; }

        [DataMember]
        public bool DisableCheckFor_WithoutProductionStockTransfer { get; set; }

        [DataMember]
        public bool DisableCheckFor_WithoutConsumptionPosting { get; set; }

        [DataMember]
        public List<string> AdditionalProfilingColumns { get; set; }

    }

    [DataContract]
    public class CreateMaterialWithdrawalProposalResponse : ServiceResponse
    {
        [DataMember]
        public long? MaterialWithdrawalProposalNumber { get; set; }

        [DataMember]
        public List<GetMaterialWithdrawalProposalItem> Items { get; set; }

        [DataMember]
        public List<long> UsedStocks { get; set; }

    }
}
