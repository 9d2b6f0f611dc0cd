using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    /// <summary>
    /// Datenklasse für die Tätigkeit, Abrufe bzw. Leistungsnachweise anzulegen oder zu bearbeiten.
    /// </summary>
    public class AddOrUpdatePositionsResponse : ServiceResponse
    {
    } // end class AddOrUpdatePositionsResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
