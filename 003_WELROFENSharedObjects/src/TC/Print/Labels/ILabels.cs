using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.Labels
{
    /// <summary>
    /// Interface containing methods for excel labels
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/Print/Labels.svc")]
    public interface ILabels
        : IBaseService
    {
        /// <summary>
        /// Gets the correct config for a source setting, depending of the next in order of importance:
        ///RuleBreakType
        ///printSource
        ///companyId
        /// </summary>
        /// <param name="request">GetSourceLabelsConfigRequest</param>
        /// <returns>GetSourceLabelsConfigResponse</returns>
        [OperationContract]
        GetSourceLabelsConfigResponse GetSourceLabelsConfig(GetSourceLabelsConfigRequest request);
    }
}
