namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fetches a process with its tasks by index or by number.
    /// </summary>
    [DataContract]
    public class GetProcessWithTasksDatasetRequest : ServiceRequest
    {
        /// <summary>
        /// Einer der beiden Suchparameter muss gepflegt werden.
        /// </summary>
        [DataMember]
        public long? ProcessInx { get; set; }

        /// <summary>
        /// Einer der beiden Suchparameter muss gepflegt werden.
        /// </summary>
        [DataMember]
        public long? ProcessNumber { get; set; }
    }
}
