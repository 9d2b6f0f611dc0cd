using System;

namespace LC.LCFunctions.UserExit.Types.CalvaRen
{
    /// <summary>
    /// A rim as the shop's wheel configurator describes it (item and/or manufacturer, model, type,
    /// diameter).
    /// </summary>
    public class CalvaRenData
    {
        /// <summary>The rim's item index (ARTIKELSTAMM.NUMMER); 0 when not known.</summary>
        public long ItemID { get; set; }
        public string RimManufacturer { get; set; }
        public string RimModel { get; set; }
        public string RimType { get; set; }
        public string RimDiameter { get; set; }
    }

    /// <summary>
    /// What the customer's rim table (MY$FELGEN) holds for a rim.
    /// </summary>
    public class CalvaRenResult
    {
        public decimal? NetPrice { get; set; }
        public string Description { get; set; }
        public string Remark { get; set; }
        public string PDFName { get; set; }
    }
}

namespace LC.LCFunctions.UserExit.Types.Fiat
{
    /// <summary>
    /// A net price calculated for an item and a customer.
    /// </summary>
    public class FiatData
    {
        /// <summary>The item index (ARTIKELSTAMM.NUMMER).</summary>
        public long ItemID { get; set; }
        public long CustomerNumber { get; set; }
        public decimal NetPriceExclusive { get; set; }
    }

    /// <summary>
    /// The net price after the promotion; null when no promotion applies.
    /// </summary>
    public class FiatResult
    {
        public decimal? NetPriceExclusive { get; set; }
    }
}

namespace LC.LCFunctions.UserExit.Results
{
    using LC.LCFunctions.UserExit.Types.CalvaRen;
    using LC.LCFunctions.UserExit.Types.Fiat;

    /// <summary>Result of the user exit after an item was inserted into the basket.</summary>
    public class DoAfterInsertResult
    {
        public CalvaRenResult CalvaRenResult { get; set; }
    }

    /// <summary>Result of the user exit after an item was browsed.</summary>
    public class DoAfterItemBrowseResult
    {
        public CalvaRenResult CalvaRenResult { get; set; }
    }

    /// <summary>Result of the user exit after a price was calculated.</summary>
    public class DoAfterPriceCalculationResult
    {
        public FiatResult FiatResult { get; set; }
    }

    /// <summary>Result of the user exit before a wheel selection is completed.</summary>
    public class DoBeforeCompleteWheelSelectionResult
    {
        /// <summary>The tyre dimensions that fit the rim, separated as the table holds them.</summary>
        public string TyreDimensions { get; set; }
    }
}
