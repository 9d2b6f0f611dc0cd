namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fetches one process by process index or by task index.
    /// </summary>
    [DataContract]
    public class GetProcessRequest : ServiceRequest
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
        public long? TaskInx { get; set; }
    }
}
