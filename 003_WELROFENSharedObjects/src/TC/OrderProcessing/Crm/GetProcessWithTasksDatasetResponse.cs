/*
 * Returns the process and its tasks as a System.Data DataSet instead of typed objects.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using System.Data;
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProcessWithTasksDatasetResponse : ServiceResponse
    {
        [DataMember]
        public DataSet ProcessWithTasks { get; set; }
    }
}
