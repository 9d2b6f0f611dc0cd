namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    #region Using Directives

    #endregion

    /// <summary>
    /// The replenishment calculation modes of the dispo manager.
    /// </summary>
    public enum ExecuteDispoManagerCalculateEnum
    {
        /// <summary>
        /// The numbering of these calculation modes is part of the contract with callers. Keep
        /// existing values and append new modes after BedarfDurchAndereLagerDecken.
        /// </summary>
        AuffuellungAufMindestbestand = 0,
        AuffuellungAufMaximalbestand = 1,
        AuffuellungAufMeldebestand = 2,
        AuffuellungAufLinVerbrauch = 3,
        AuffuellungAufReichweite = 4,
        /// <summary>
        /// KeineAuffuellung is not zero, so an unset mode defaults to AuffuellungAufMindestbestand
        /// rather than to this value.
        /// </summary>
        KeineAuffuellung = 5,
        BedarfDurchAndereLagerDecken = 6,
    }

    /// <summary>
    /// The inclusion criteria of the dispo manager.
    /// </summary>
    public enum ExecuteDispoManagerInclusionEnum
    {
        /// <summary>
        /// Zero is DisponibelKleinerMeldebestand, which is therefore the inclusion criterion used
        /// when none is set.
        /// </summary>
        DisponibelKleinerMeldebestand = 0,
        DisponibelKleinerMindestbestand = 1,
        DisponibelKleinerLinVerbrauch = 2,
        DisponibelKleinerReichweite = 3,
        DisponibelKleiner0 = 4,
        OhneVerfuegbarkeitspruefung = 5,
        ArtikelMitNullEinfuegen = 6,
        /// <summary>
        /// This member was placed after ArtikelMitNullEinfuegen rather than next to the other
        /// Disponibel members. Keep the numbers as they are instead of regrouping the members.
        /// </summary>
        DisponibelKleinerMindestRahmenmenge = 7,
    }

    /// <summary>
    /// The supplier sources of the dispo manager.
    /// </summary>
    public enum ExecuteDispoManagerSupplierEnum
    {
        /// <summary>
        /// Zero, Artikelstamm, is the default supplier source when a request does not choose one.
        /// </summary>
        Artikelstamm = 0,
        NiedrigsterEk = 1,
        AusAuftrag = 2,
    }

    /// <summary>
    /// The document types for open and assigned purchase orders.
    /// </summary>
    public enum GetOpenAndAssignedPurchaseOrderDocumentTypes
    {
        /// <summary>
        /// Zero is PurchaseOrder, and Undefined comes last at 3, so an unset document type reads as
        /// PurchaseOrder rather than Undefined.
        /// </summary>
        PurchaseOrder = 0,
        AssemblyOrder = 1,
        FrameOrder = 2,
        /// <summary>
        /// Append new document types after Undefined so that the values already in use stay the
        /// same.
        /// </summary>
        Undefined = 3,
    }
}
