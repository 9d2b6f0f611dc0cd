/*
 * Contract for the automated task that saves invoice data: the request carries a new-invoice flag
 * and the data to save as a byte array, and the response returns a credit limit DataSet and two
 * flags.
 */
using WELROFEN.Globals.WorkFlow;
using System.Data;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	#region UpdateAll
	[System.Runtime.Serialization.DataContractAttribute]
	public class UpdateAllDataRequest : AutomatedTaskServiceRequest
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNewInvoice { get; set; }

        /// <summary>
        /// The DataMember has no explicit Name, so the property name dsSaveCompressed is also its
        /// name on the wire, and renaming the property changes the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] dsSaveCompressed { get; set; }

	}

	[System.Runtime.Serialization.DataContractAttribute]
	public class UpdateAllDataResponse: AutomatedTaskServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataSet dsCreditLimit
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReloadPositions
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReFill
        {
            get;
            set;
        }
	}
	#endregion
}
