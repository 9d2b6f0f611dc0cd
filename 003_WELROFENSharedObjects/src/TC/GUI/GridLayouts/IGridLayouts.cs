/*
 * Declares a service contract that reads grid layouts, saves them and tests whether one exists.
 * The ExistsLayoutKeys enum in this namespace lists WindowName, WindowLayoutNumber, GridName and
 * UserName.
 */
namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/GUI/GridLayouts.svc")]
    public interface IGridLayouts : IBaseService
    {
        [OperationContract]
        GetLayoutResponse GetLayout(GetLayoutRequest request);

        [OperationContract]
        SaveLayoutResponse SaveLayout(SaveLayoutRequest request);

        [OperationContract]
        ExistsLayoutResponse ExistsLayout(ExistsLayoutRequest request);
    }
}
