/*
 * Describes one production cost center: identity, cost and hourly rates, and one nullable value
 * per calendar week of a year. Its long Number has the type that ShiftCalendar and
 * StartCostCenterTimeRecordingRequest use for ProductionCostCenterNumber. The members carry
 * DataMember attributes while the class itself has no DataContract attribute.
 */
using System;
using System.Runtime.Serialization;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    public class ProductionCostCenter
    {
        /// <summary>
        /// Non-nullable key; an instance that was never filled holds 0.
        /// </summary>
        [DataMember()]
        public long Number { get; set; }

        [DataMember()]
        public String Name { get; set; }

        /// <summary>
        /// Nullable Boolean, so it has three states: true, false, or unknown when null.
        /// </summary>
        [DataMember()]
        public Boolean? IsEuro { get; set; }

        /// <summary>
        /// Separate from Number: an int that may be null, while Number is a non-nullable long, so
        /// the two values are not interchangeable.
        /// </summary>
        [DataMember()]
        public int? CostCenterNumber { get; set; }

        [DataMember()]
        public String CostCenterType { get; set; }

        /// <summary>
        /// Rate and both hourly rates are nullable decimals; a null means no value was supplied and
        /// stays distinct from a rate of 0.
        /// </summary>
        [DataMember()]
        public decimal? Rate { get; set; }

        [DataMember()]
        public decimal? PurchaseHourlyRate { get; set; }

        [DataMember()]
        public decimal? SalesHourlyRate { get; set; }

        /// <summary>
        /// TimeUnit is free text; its type does not restrict it to a fixed set of units.
        /// </summary>
        [DataMember()]
        public String TimeUnit { get; set; }

        /// <summary>
        /// Fix is a non-nullable int, so it defaults to 0 whenever it is not set.
        /// </summary>
        [DataMember()]
        public int Fix { get; set; }

        [DataMember()]
        public decimal? IncrementalCosts { get; set; }

        /// <summary>
        /// CalendarWeek1 through CalendarWeek53 are 53 separate properties rather than an array, so
        /// code holding a week number must pick the property itself, e.g. week 7 goes to
        /// CalendarWeek7. Fifty-three slots are enough for the longest year under ISO 8601 week
        /// numbering.
        /// </summary>
        [DataMember()]
        public decimal? CalendarWeek1 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek2 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek3 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek4 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek5 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek6 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek7 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek8 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek9 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek10 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek11 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek12 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek13 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek14 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek15 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek16 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek17 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek18 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek19 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek20 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek21 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek22 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek23 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek24 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek25 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek26 { get; set; }

        /// <summary>
        /// Each week is nullable, so a week without a value is null rather than 0, and a sum over
        /// the weeks must skip nulls or count them as 0.
        /// </summary>
        [DataMember()]
        public decimal? CalendarWeek27 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek28 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek29 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek30 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek31 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek32 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek33 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek34 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek35 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek36 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek37 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek38 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek39 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek40 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek41 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek42 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek43 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek44 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek45 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek46 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek47 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek48 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek49 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek50 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek51 { get; set; }

        [DataMember()]
        public decimal? CalendarWeek52 { get; set; }

        /// <summary>
        /// Week 53 occurs only in long ISO years; in a 52-week year this slot has no matching
        /// calendar week.
        /// </summary>
        [DataMember()]
        public decimal? CalendarWeek53 { get; set; }

    }
}
