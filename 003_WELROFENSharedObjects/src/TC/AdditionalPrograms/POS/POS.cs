/*
 * Defines cash register enums for the POS area: external export type, register mode, registration
 * state and payment change targets.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public enum CashRegisterExternalExportType
    {
        [DllNumber(5976)]
        NotDefined = 0,
        [StringValue("A-Trust E-Tresor")]
        ATrustETresor = 1,
    }

    /// <summary>
    /// Value 2 is unused (EfstaDE is 3), and unlike the other members EfstaDE carries no attribute.
    /// </summary>
    public enum CashRegisterMode
    {
        [DllNumber(5976)]
        Default = 0,
        [StringValue("RKSV - Österreich")]
        RksvAustria = 1,
        EfstaDE = 3,
    }

    public enum CashRegisterRegisteredEnum
    {
        No,
        Yes,
        Skip,
    }

    public enum ChangePaymentFromTo
    {
        ToCashPayment,
        ToDebitCard,
        ToCard1Payment,
        ToCard2Payment,
        ToCard3Payment,
        ToCard4Payment,
        ToCard5Payment,
        Split
    }		
}
