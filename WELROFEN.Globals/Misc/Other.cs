using System;
using System.Runtime.Serialization;

namespace WELROFEN.Globals.AdditionalPrograms.Edifact
{
    /// <summary>Format of the account numbers an EDIFACT message carries.</summary>
    [DataContract] public enum EdifactAccountFormat { }
}

namespace WELROFEN.Globals.IO.CashDraws
{
    /// <summary>Count of coins and notes in a cash drawer.</summary>
    [DataContract] public class CashDrawCoinList { }

    /// <summary>Kind of cash drawer.</summary>
    [DataContract] public enum CashDrawType { }
}

namespace WELROFEN.Globals.IO.CashTerminals
{
    /// <summary>Kind of card terminal.</summary>
    [DataContract] public enum CashTerminalType { }
}

namespace WELROFEN.Globals.Print
{
    /// <summary>Kind of default printer.</summary>
    [DataContract] public enum DefaultPrinterType { }
}

namespace WELROFEN.Globals.OrderProcessing.Crm
{
    /// <summary>Kind of a CRM process.</summary>
    [DataContract] public enum ProcessTypeEnum { }
}

namespace WELROFEN.Globals.Calculation
{
    /// <summary>Price information of an item for a customer.</summary>
    [DataContract] public class PriceInfo { }

    /// <summary>Values the price calculation hands back.</summary>
    [DataContract] public class PriceInfoReturnValues
    {
        /// <summary>Price without VAT before discount.</summary>
        [DataMember] public double GrossPriceExcl { get; set; }
        /// <summary>Price with VAT before discount.</summary>
        [DataMember] public double GrossPriceIncl { get; set; }
        /// <summary>Price without VAT before discount and surcharges.</summary>
        [DataMember] public double GrossPriceWithoutAdditional { get; set; }
        /// <summary>Discount in percent.</summary>
        [DataMember] public double Discount { get; set; }
        /// <summary>Price without VAT after discount.</summary>
        [DataMember] public double NetPriceExcl { get; set; }
        /// <summary>Price with VAT after discount.</summary>
        [DataMember] public double NetPriceIncl { get; set; }
        /// <summary>Special price without VAT (0: none).</summary>
        [DataMember] public double SpecialPriceExcl { get; set; }
        /// <summary>Special price with VAT (0: none).</summary>
        [DataMember] public double SpecialPriceIncl { get; set; }
        /// <summary>Code of the special price's condition.</summary>
        [DataMember] public string SpecialPriceSign { get; set; }
        /// <summary>Purchase price.</summary>
        [DataMember] public double PurchasePrice { get; set; }
        [DataMember] public int VATCode { get; set; }
        /// <summary>VAT rate in percent.</summary>
        [DataMember] public double VATRate { get; set; }
        [DataMember] public bool IsNetPrice { get; set; }
        [DataMember] public bool IsSpecialPrice { get; set; }
        [DataMember] public bool IsPromotionPrice { get; set; }
        [DataMember] public string PromotionText { get; set; }
        [DataMember] public bool IsContributionCorretion { get; set; }
        [DataMember] public bool IsNotDiscountable { get; set; }
        /// <summary>Index of the condition used (0: none).</summary>
        [DataMember] public double UseIndex { get; set; }
        /// <summary>The quantity tiers the price was taken from.</summary>
        [DataMember] public SlidingScale SlidingScaleValues { get; set; } = new SlidingScale();

        /// <summary>Quantity tiers of a price.</summary>
        [DataContract] public class SlidingScale
        {
            /// <summary>True when a tier sets the price itself rather than a discount.</summary>
            [DataMember] public bool IsGrossPriceExists { get; set; }
        }
    }
}

namespace WELROFEN.Globals.Diagnostics.Reporting
{
    /// <summary>A report as raw data.</summary>
    [DataContract] public class RawReport { }
}

namespace WELROFEN.Globals.Data
{
    /// <summary>Name and content of a file.</summary>
    [DataContract] public class FileContent
    {
        /// <summary>The name of the file (without folder).</summary>
        [DataMember] public string FileName { get; set; }

        /// <summary>The bytes of the file.</summary>
        [DataMember] public byte[] Content { get; set; }
    }
}

namespace WELROFEN.Globals.WorkFlow
{
    /// <summary>What is done after a delivery note was created.</summary>
    [DataContract] public enum CreateDeliveryNotePostActions
    {
        /// <summary>Nothing is done after (the default a request carries).</summary>
        [EnumMember] None = 0
    }

    /// <summary>Summary of the invoices created.</summary>
    [DataContract] public class InvoiceCreationSummary { }

    /// <summary>A position of an order.</summary>
    [DataContract] public class PositionInfo { }
}

namespace WELROFEN.Globals.Configuration
{
    /// <summary>A sales condition.</summary>
    [DataContract] public class SalesCondition { }
}

namespace WELROFEN.Globals
{
    /// <summary>An entry of a user's ini settings.</summary>
    [DataContract] public class UserIniItem { }
}

namespace WELROFEN.Globals.OrderProcessing.Crm
{
    /// <summary>A CRM task (a row of VG_DETAIL) as LC.LCFunctions.CRMFunctions.AddTask writes it.</summary>
    [DataContract] public class TaskInfo
    {
        /// <summary>Position of the task in its process; 0: the next free one.</summary>
        [DataMember] public long PosNr { get; set; }
        [DataMember] public DateTime Datum { get; set; }
        [DataMember] public string Text { get; set; }
        [DataMember] public int Priorität { get; set; }
        /// <summary>Visible to the customer (web support).</summary>
        [DataMember] public bool Beantwortung { get; set; }
        [DataMember] public bool Erledigt { get; set; }
        [DataMember] public bool Eskalierung { get; set; }
        [DataMember] public bool Fakturiert { get; set; }
        [DataMember] public bool Verrechnen { get; set; }
        /// <summary>Set when the person in charge is told of the task.</summary>
        [DataMember] public bool News { get; set; }
        /// <summary>Role the task is assigned to.</summary>
        [DataMember] public string Rolle { get; set; }
        /// <summary>Employee in charge; NaN or 0: none.</summary>
        [DataMember] public double SachbearbeiterInx { get; set; }
        [DataMember] public string SachbearbeiterName { get; set; }
        /// <summary>Created at, by user, by employee index and name.</summary>
        [DataMember] public DateTime AD { get; set; }
        [DataMember] public string AU { get; set; }
        [DataMember] public double AUInx { get; set; }
        [DataMember] public string AUName { get; set; }
    }
}
