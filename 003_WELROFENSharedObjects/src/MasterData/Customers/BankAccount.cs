namespace WELROFEN.SharedObjects.MasterData.Customers
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Bank details for one slot of a customer. Every member is optional on the wire, so a slot can
    /// hold only an IBAN, or only an account number with a bank code.
    /// </summary>
    [DataContract]
    public class BankAccount
    {
        /// <summary>
        /// Full name linked with the bank account
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Mandate number for SEPA DirectDebit
        /// </summary>
        [DataMember]
        public string MandateNumber { get; set; }

        /// <summary>
        /// Sorting code
        /// </summary>
        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        /// International Bank Account Number
        /// </summary>
        [DataMember]
        public string IBAN { get; set; }

        /// <summary>
        /// Account number
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// Swift Code
        /// </summary>
        [DataMember]
        public string Swift { get; set; }

        /// <summary>
        /// Null when no mandate date is known. The DateTimeKind is carried along with the value.
        /// </summary>
        [DataMember]
        public DateTime? MandateDate { get; set; }

        /// <summary>
        /// Nullable so that an absent mandate type is not read as the enum's default value.
        /// </summary>
        [DataMember]
        public MandateTypes? MandateType { get; set; }

        /// <summary>
        /// SEPA Beneficiary
        /// </summary>
        [DataMember]
        public string SepaBeneficiary { get; set; }
    }
}
