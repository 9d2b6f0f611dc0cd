/*
 * Returns credit-limit data as a DataSet plus three Boolean flags for reloading positions,
 * refilling and showing credit-limit info.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class UpdateAllDataResponse : AutomatedTaskServiceResponse
    {
        /// <summary>
        /// A DataSet is carried through its own XML serialization, unlike the compressed byte
        /// arrays used elsewhere.
        /// </summary>
        [DataMember]
        public DataSet dsCreditLimit { get; set; }

        [DataMember]
        public Boolean ReloadPositions { get; set; }

        [DataMember]
        public Boolean ReFill { get; set; }

        [DataMember]
        public Boolean ShowCreditLimitInfo { get; set; }
    }
}
