/*
 * Reply carrying the task history as a DataSet together with an OK flag.
 */
using System.Data;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetTaskHistoryResponse : ServiceResponse
    {
        DataSet _TaskHistory = null;
        /// <summary>
        /// On a reply built with new, OK starts false and TaskHistory starts null, so the sender
        /// has to set both.
        /// </summary>
        bool _OK = false;

        [DataMember]
        public DataSet TaskHistory
        {
            get { return _TaskHistory; }
            set { _TaskHistory = value; }
        }
        [DataMember]
        public bool OK
        {
            get { return _OK; }
            set { _OK = value; }
        }
    }
}
