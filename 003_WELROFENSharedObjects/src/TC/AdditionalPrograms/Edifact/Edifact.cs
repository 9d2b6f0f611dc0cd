/*
 * Defines shared enums for the Edifact area: document type codes, transfer methods, account
 * authentication types, dynamic translation document and direction types, and import mode flags.
 * Many members carry a DllNumber attribute whose number is separate from the enum value.
 */
using System;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact
{
    /// <summary>
    /// Codes are grouped by range: 50 is article export, 100–160 sales-side documents, 200–260
    /// purchase-side, 300–320 appointment reservation and 900–911 ad hoc.
    /// </summary>
    public enum EdifactDocumentType
    {
        [DllNumber(8772)]
        ExportArticle = 50,
        [DllNumber(9590)]
        ImportInquiry = 100,
        [DllNumber(5301)]
        ImportOrder = 110,
        [DllNumber(9591)]
        ExportOrderResponse = 120,
        [DllNumber(9592)]
        ExportDeliveryNote = 130,
        [DllNumber(9593)]
        ExportInvoice = 150,
        [DllNumber(10218)]
        ExportGoodsMovement = 160,
        [DllNumber(9594)]
        ExportInquiry = 200,
        [DllNumber(9595)]
        ExportPurchaseOrder = 210,
        [DllNumber(9596)]
        ImportPurchaseOrderResponse = 220,
        [DllNumber(9597)]
        ImportPurchaseDeliveryNote = 230,
        [DllNumber(9598)]
        ImportPurchaseInvoice = 250,
        [DllNumber(12776)]
        UpdatePurchaseOrderData = 260,

        [DllNumber(11600)]
        AppointmentReservationSync = 300,
        [DllNumber(11601)]
        AppointmentReservationRetrievalPartner = 310,
        [DllNumber(11602)]
        AppointmentReservationRetrievalExternal = 320,

        // AdHoc
        [DllNumber(11617)]
        RequestAdHocInquiry = 900,
        [DllNumber(11616)]
        ReceiveAdHocInquiry = 901,
        [DllNumber(11619)]
        RequestAdHocOrder = 910,
        [DllNumber(11618)]
        ReceiveAdHocOrder = 911,
    }

    /// <summary>
    /// Values are implicit, from HTTPPost = 0 to SFTP = 5, so inserting or reordering members
    /// changes any stored number.
    /// </summary>
    public enum EdifactTransferMethods
    {
        HTTPPost,
        WebService,
        File,
        EMail,
        FTP,
        SFTP
    }

    public enum EdifactAccountAuthenticationType
    {
        [SmartMethods.DllNumber(10404)]
        NoAuthentication,
        [SmartMethods.DllNumber(10405)]
        NetworkAuthentication,
        [SmartMethods.DllNumber(10406)]
        HTTPBasicAuthentication,
        [SmartMethods.DllNumber(10407)]
        Certificate
    }

    /// <summary>
    /// Some codes match EdifactDocumentType (210, 900, 910) but others clash. For example, 120 is
    /// DeliveryNote here and ExportOrderResponse there, so never cast between the two enums.
    /// </summary>
    public enum DynamicTranslationDocType
    {
        OfferOrder = 110,
        ConsignmentNote = 115,
        DeliveryNote = 120,
        Invoice = 130,
        PurchaseOrder = 210,
        PurchaseDeliveryNote = 220,
        PurchaseInvoice = 230,
        Article = 500,
        GoodsMovements = 510,
        Customer = 610,
        Supplier = 620,
        Shipment = 700,
        AccountingTransfer = 800,
        AdHocInquiry = 900,
        AdHocOrder = 910,
    }

    public enum DynamicTranslationIOType
    {
        Export = 0,
        Import = 1,
    }

    /// <summary>
    /// File types (1, 2, 4) and download modes (512, 1024) are separate bits that combine. For
    /// example, XmlFile | DownloadLatest is 1 + 512 = 513, and None (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum ImportModeEnum
    {
        None = 0,
        XmlFile = 1,
        CsvFile = 2,
        TxtFile = 4,
        DownloadLatest = 512,
        DownloadSpecified = 1024,
    }
}
