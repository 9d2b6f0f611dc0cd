namespace LC.Globals.Enumerations
{
    /// <summary>
    /// How the prices of a document are given: without VAT (net, VAT added at the end) or with VAT
    /// (gross, VAT contained). Stored as ANGEBOTE.PREISSCHEMA.
    /// </summary>
    public enum PriceSchemaEnum
    {
        /// <summary>Prices without VAT.</summary>
        Netto = 0,

        /// <summary>Prices with VAT.</summary>
        Brutto = 1
    }
}
