/*
 * Declares a service contract with two operations on MdiGroups, deleting and renaming, each
 * exchanging its own request object for its own response object.
 */
namespace WELROFEN.SharedObjects.TC.GUI.MdiGroups
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// The <see cref="IMdiGroups"/>.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/GUI/MdiGroups.svc")]
    public interface IMdiGroups : IBaseService
    {
        [OperationContract]
        DeleteMdiGroupResponse DeleteMdiGroup(DeleteMdiGroupRequest request);

        [OperationContract]
        RenameMdiGroupResponse RenameMdiGroup(RenameMdiGroupRequest request);
    }
}
