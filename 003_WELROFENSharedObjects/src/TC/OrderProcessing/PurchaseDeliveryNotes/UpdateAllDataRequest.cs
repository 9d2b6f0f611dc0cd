using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Request object for data update
    /// </summary>
    [DataContract]
    public class UpdateAllDataRequest : AutomatedTaskServiceRequest
    {
        /// <summary>
        /// True if a new purchase delivery note should be created, otherwise False
        /// </summary>
        [DataMember]
         #region Datamembers
        public bool IsNewPurchaseDeliveryNote { get; set; }

        /// <summary>
        /// Set this to true if the user manually modified the Vat rates and wants to continue performing this acction
        /// </summary>
        [DataMember]
        public bool AcceptManuallyModifiedVat { get; set; }

        /// <summary>
        /// Defines the new state of the dataset
        /// </summary>
        [DataMember]
        public byte[] dsSaveCompressed { get; set; }
        #endregion
    }
}
