/*
 * Carries one Process object, which brings its profiling values along as a nested list.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProcessResponse : ServiceResponse
    {
        [DataMember]
        public Process Process { get; set; }
    }
}
