using System.Runtime.Serialization;

namespace WELROFEN.Globals.DTO
{
    /// <summary>Kind of a document of the DMS.</summary>
    [DataContract] public enum DmsDocumentTypeEnum { }

    /// <summary>Which delivery notes internal invoicing takes.</summary>
    [DataContract] public enum DeliveryNotesForInternalInvoicingEnum { }

    /// <summary>Which price internal invoicing is based on.</summary>
    [DataContract] public enum PriceBaseInternalInvoicingEnum { }

    /// <summary>A document.</summary>
    [DataContract] public class Document { }

    /// <summary>Content of a QR code.</summary>
    [DataContract] public class QRCodeItem { }

    /// <summary>Information on the device a call comes from.</summary>
    [DataContract] public class GetDeviceInfo { }
}

namespace WELROFEN.Globals.DTO.Accounting
{
    /// <summary>Accounting program an export is made for.</summary>
    [DataContract]
    public enum InterfaceTypeEnum
    {
        [EnumMember] Datev,
        [EnumMember] DATVModel,
        [EnumMember] HansaWorld
    }
}

namespace WELROFEN.Globals.DTO.Edifact
{
    /// <summary>What triggers the export of goods movements of a purchase delivery note.</summary>
    [DataContract] public enum ExportGoodsMovementsPurchaseDeliveryNoteTriggerEnum { }
}

namespace WELROFEN.Globals.DTO.Filter
{
    /// <summary>A list of numbers a filter allows.</summary>
    [DataContract] public class NumberList { }

    /// <summary>A list of texts a filter allows.</summary>
    [DataContract] public class StringList { }
}

namespace WELROFEN.Globals.DTO.Print.Statistic.Parameters
{
    // Parameters of the statistic print sources.
    [DataContract] public class BonusStatisticsParameter { }
    [DataContract] public class CustomerStatisticsParameter { }
    [DataContract] public class ItemStatisticsParameter { }
    [DataContract] public class OffersOrdersStatisticsParameter { }
    [DataContract] public class OrdertypeStatisticsParameter { }
    [DataContract] public class SalesRepStatisticsParameter { }
    [DataContract] public class SupplierStatisticsParameter { }
}
