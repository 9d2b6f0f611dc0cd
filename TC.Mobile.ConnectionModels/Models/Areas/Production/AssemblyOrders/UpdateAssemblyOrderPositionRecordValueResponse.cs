using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Result of setting the value.
    /// </summary>
    [DataContract]
    public class UpdateAssemblyOrderPositionRecordValueResponse : ServiceResponse
    {
    }
}
