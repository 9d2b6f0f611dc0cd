/*
 * An empty settings class with only an explicit parameterless constructor.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    public class OrgUnitSettings
    {
        public OrgUnitSettings() { }
    }
}
