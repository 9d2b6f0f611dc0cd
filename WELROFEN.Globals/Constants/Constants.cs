/*
 * Each enum carries DataContract, so a member is serialized only when marked EnumMember; several
 * declare no members at all.
 */
using System.Runtime.Serialization;

namespace WELROFEN.Globals.Constants
{
    // Enumerations of fixed values shared by services and clients.
    [DataContract] public enum AccountingConfigurationSectionTypes { }
    [DataContract] public enum AdditionalTextTypeEnum { }
    /// <summary>
    /// Members count from zero in order: Unknown 0, PRICETAX_INFO 1, Undefined 2.
    /// </summary>
    [DataContract] public enum DocumentTypes { [EnumMember] Unknown, [EnumMember] PRICETAX_INFO, [EnumMember] Undefined }
    [DataContract] public enum IntrastatDirectionEnum { }
    [DataContract] public enum IntrastatReportTypeEnum { }
    [DataContract] public enum NegativPostingsTypes { }
    /// <summary>
    /// OrderConfirmation is the only member, value 0.
    /// </summary>
    [DataContract] public enum PrintTypes { [EnumMember] OrderConfirmation }
    [DataContract] public enum SeriennummernTypen { }
    [DataContract] public enum SpecialAccountingTypeEnum { }
}
