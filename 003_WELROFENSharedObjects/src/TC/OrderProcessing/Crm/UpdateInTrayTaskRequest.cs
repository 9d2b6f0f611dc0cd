/*
 * Request to update an in-tray task, sending its data as a compressed DataSet byte array kept in a
 * backing field.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateInTrayTaskRequest : AutomatedTaskServiceRequest
    {
        private byte[] _CompressedDataSet;

        [DataMember]
        public byte[] CompressedDataSet
        {
            get { return _CompressedDataSet; }
            set { _CompressedDataSet = value; }
        }
    }
}
