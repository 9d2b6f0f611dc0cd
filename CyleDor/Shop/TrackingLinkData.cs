/*
 * One tracking entry for a delivery note, with each property tagged by DbField with a TRACKING
 * column and each one serialized.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    [DataContract]
    public class TrackingLinkData
    {
        /// <summary>
        /// The delivery note number is nullable, while DeliveryNoteIndex and Index are plain longs
        /// that read 0 when unset.
        /// </summary>
        [DataMember]
        [DbField("TRACKING", "LSNUMMER")]
        public long? DeliveryNoteNumber { get; set; }

        [DataMember]
        [DbField("TRACKING", "LSINDEX")]
        public long DeliveryNoteIndex { get; set; }

        [DataMember]
        [DbField("TRACKING", "GEWICHT")]
        public decimal? Weight { get; set; }

        [DataMember]
        [DbField("TRACKING", "STATUS")]
        public string Status { get; set; }

        /// <summary>
        /// Kept as a plain string; no URI parsing or checking happens in this class.
        /// </summary>
        [DataMember]
        [DbField("TRACKING", "TRACKINGLINK")]
        public string TrackingLink { get; set; }

        [DataMember]
        [DbField("TRACKING", "INX")]
        public long Index { get; set; }

        [DataMember]
        [DbField("TRACKING", "NVE")]
        public string NVE { get; set; }
    }
}
