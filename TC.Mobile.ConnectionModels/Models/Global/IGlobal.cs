using System.ServiceModel;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// Global contract of the app; the service's own global contract adds its operations.
    /// </summary>
    [ServiceContract]
    public interface IGlobal
    {
    }
}
