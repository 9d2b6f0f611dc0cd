using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    /// <summary>
    /// Datenklasse für die Tätigkeit, Abrufe bzw. Leistungsnachweise anzulegen oder zu bearbeiten.
    /// </summary>
    public class AddOrUpdatePositionsRequest : ServiceRequest
    {
        #region auto-properties

        /// <summary>
        /// Positions go as one compressed data set, and the class carries no DataContract
        /// attribute.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    } // end class AddOrUpdatePositionsRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
