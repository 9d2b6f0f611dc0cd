/*
 * Data holder for one cost-center record. Every property is tagged with DbField, passing
 * "KOSTENSTELLE" and a field name, and with DataMember for transfer.
 */
using WELROFEN.Globals.Data;
using WELROFEN.Globals.Enumerations.PriceManagement.CostCenter;
using WELROFEN.SmartMethods;
using System;
using System.Security.Policy;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.PriceManagement.CostCenters
{
    public class CostCenter
    {
        #region auto-properties

        [DbField("KOSTENSTELLE", "AKTIV")]
        [DataMember]
        public bool IsEnabled { get; set; }

        [DbField("KOSTENSTELLE", "BASIS")]
        [DataMember]
        public string BaseText { get; set; }

        [DbField("KOSTENSTELLE", "BEZEICHNUNG")]
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Index and Number are both non-nullable longs that hold different fields, INX and NUMMER.
        /// An unset instance has 0 in both.
        /// </summary>
        [DbField("KOSTENSTELLE", "INX")]
        [DataMember]
        public long Index { get; set; }

        [DbField("KOSTENSTELLE", "KASSA")]
        [DataMember]
        public bool IsShownInPOS { get; set; }

        [DbField("KOSTENSTELLE", "NUMMER")]
        [DataMember]
        public long Number { get; set; }

        /// <summary>
        /// Type uses the CostCenterType enum, so an unset value is that enum's default.
        /// </summary>
        [DbField("KOSTENSTELLE", "TYP")]
        [DataMember]
        public CostCenterType Type { get; set; }

        #endregion
    } // end class CostCenter
} // end namespace WELROFEN.SharedObjects.TC.PriceManagement.CostCenters
