using WELROFEN.SmartMethods;

namespace LC.Globals.AdditionalPrograms.Edifact
{
    /// <summary>
    /// The document type an EDIFACT account (LIEFERANTEN_OE.DOKUMENTTYP) is for; an account
    /// without document type serves all.
    /// </summary>
    public enum EdifactAccountDocumentType
    {
        Order = 1,
        DeliveryNote = 2,
        Invoice = 3
    }

    /// <summary>
    /// The format (manufacturer) of an EDIFACT account, as stored in LIEFERANTEN_OE.HERSTELLER;
    /// an account without manufacturer serves all.
    /// </summary>
    public enum EdifactAccountFormat
    {
        [StringValue("EANCOM")]
        Eancom,
        [StringValue("XML")]
        Xml
    }
}
