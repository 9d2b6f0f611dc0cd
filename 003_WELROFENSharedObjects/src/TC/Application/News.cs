/*
 * Describes one news row and has no logic or validation of its own. Each public property is tagged
 * with DbField, passing the string "NEWS" and an upper-case field name. Instances travel in the
 * NewsList of UpdateSessionResponse. Keys such as TaskInx, ProcessInx and ProcessNumber are
 * doubles, not integers.
 */
using WELROFEN.SmartMethods;
using System;

namespace WELROFEN.SharedObjects.TC.Application
{
    public class News
    {
        [DbField("NEWS", "AUFGABEINX")]
        public double TaskInx { get; set; }

        [DbField("NEWS", "KUNLIEFNR")]
        public double CustomerSupplierNumber { get; set; }

        [DbField("NEWS", "TYP")]
        public int Typ { get; set; }

        [DbField("NEWS", "VORGANGINX")]
        public double ProcessInx { get; set; }

        [DbField("NEWS", "VORGANGSNUMMER")]
        public double ProcessNumber { get; set; }

        [DbField("NEWS", "BETRIFFT")]
        public string Subject { get; set; }

        [DbField("NEWS", "PRIORITAET")]
        public int Priority { get; set; }

        [DbField("NEWS", "ERLEDIGT")]
        public bool Finished { get; set; }

        [DbField("NEWS", "MU")]
        public string ModifiedUser { get; set; }

        [DbField("NEWS", "MD")]
        public DateTime ModifiedDate { get; set; }

        /// <summary>
        /// This is the only nullable key here, so a row without a contact person can leave it null.
        /// The other double keys fall back to 0 on a new instance.
        /// </summary>
        [DbField("NEWS", "ANSPINX")]
        public double? ContactPersonInx { get; set; }

        [DbField("NEWS", "ANSPRECHPARTNER")]
        public string ContactPersonName { get; set; }

        [DbField("NEWS", "KUNDENKLASSE")]
        public string CustomerClass { get; set; }

        [DbField("NEWS", "SUCHBEZ")]
        public string SearchCode { get; set; }

        [DbField("NEWS", "SIGNALCODE")]
        public string SignalCode { get; set; }

        [DbField("NEWS", "SIGNALCODE_FARBE")]
        public string SignalCodeFarbe { get; set; }
    } // end class News
} // end namespace WELROFEN.SharedObjects.TC.Application
