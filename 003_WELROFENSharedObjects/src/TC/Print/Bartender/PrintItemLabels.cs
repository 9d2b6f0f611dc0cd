/*
 * Request and response pairs for two label print jobs. The packaging job selects rows through a
 * source enum, an optional document number and a position where string. The item job adds a
 * Taninx, document and position indices, a where condition, SP, a stock-quantity switch, a list of
 * stock numbers, and a manual packaging unit with quantity. Both jobs name a printer, a label and
 * a language. Neither response declares any members of its own.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Bartender
{
    [DataContract()]
    public class PrintPackagingLabelsRequest : ServiceRequest
    {
        [DataMember()]
        public String PrinterName { get; set; }

        [DataMember()]
        public String LabelName { get; set; }

        [DataMember()]
        public string LanguageCode { get; set; }

        /// <summary>
        /// The enum value says which source the labels are built from; its members are defined
        /// elsewhere.
        /// </summary>
        [DataMember()]
        public PrintPackagingLabelsSourceEnum ItemLabelSource { get; set; }

        [DataMember()]
        public long? DocumentNumber { get; set; }

        /// <summary>
        /// A where string for selecting positions, carried as-is.
        /// </summary>
        [DataMember()]
        public String WherePosInx { get; set; }
    }

    [DataContract()]
    public class PrintPackagingLabelsResponse : ServiceResponse
    {
    }

    [DataContract()]
    public class PrintItemLabelsRequest : ServiceRequest
    {
        [DataMember()]
        public String PrinterName { get; set; }

        [DataMember()]
        public String LabelName { get; set; }

        /// <summary>
        /// Nullable long, used as given.
        /// </summary>
        [DataMember()]
        public long? Taninx { get; set; }

        [DataMember()]
        public string LanguageCode { get; set; }

        [DataMember()]
        public PrintItemLabelsSourceEnum ItemLabelSource { get; set; }

        /// <summary>
        /// Typed as object, not long?, so any value can be assigned here, unlike DocumentNumber in
        /// the packaging request.
        /// </summary>
        [DataMember()]
        public object DocumentNumber { get; set; }

        /// <summary>
        /// Document and position indices are nullable longs; null means not given.
        /// </summary>
        [DataMember()]
        public long? DocumentInx { get; set; }

        [DataMember()]
        public long? DocumentPosInx { get; set; }

        [DataMember()]
        public String WhereCondition { get; set; }

        /// <summary>
        /// A non-nullable int, so an unset value arrives as 0.
        /// </summary>
        [DataMember()]
        public int SP { get; set; }

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        [DataMember()]
        public bool UseStockQuantity { get; set; }

        /// <summary>
        /// Einlagerungartinumern
        /// </summary>
        [DataMember()]
        public List<long> Stocks { get; set; }

        #region Verpackungseinheit als anzahl drücken
        /// <summary>
        /// Verpackungseinheit
        /// </summary>
        [DataMember()]
        public string UsePackagingUnit { get; set; }

        /// <summary>
        /// Verpackungsmenge (Aktuell manuel)
        /// </summary>
        [DataMember()]
        public decimal? UsePackagingQuantity { get; set; }
        #endregion
    }

    [DataContract()]
    public class PrintItemLabelsResponse : ServiceResponse
    {
    }
}
