using System.ServiceModel;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// Global contract of the app; the service's own global contract adds its operations.
    /// </summary>
    // Not a [ServiceContract] of its own: its operations are exposed through the services' contracts that inherit it.
    public interface IGlobal
    {
    }
}
