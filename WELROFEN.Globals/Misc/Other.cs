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
    [DataContract] public class PriceInfoReturnValues { }
}

namespace WELROFEN.Globals.Diagnostics.Reporting
{
    /// <summary>A report as raw data.</summary>
    [DataContract] public class RawReport { }
}

namespace WELROFEN.Globals.Data
{
    /// <summary>Name and content of a file.</summary>
    [DataContract] public class FileContent { }
}

namespace WELROFEN.Globals.WorkFlow
{
    /// <summary>What is done after a delivery note was created.</summary>
    [DataContract] public enum CreateDeliveryNotePostActions { }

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
    /// <summary>A CRM task.</summary>
    [DataContract] public class TaskInfo { }
}
