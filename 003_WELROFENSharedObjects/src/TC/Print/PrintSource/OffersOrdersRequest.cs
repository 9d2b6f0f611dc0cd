/*
 * Parameters for printing an offer or order document, chosen by order number and print type.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Constants;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class OffersOrdersRequest : BasePrintSourceRequest
    {
        /// <summary>
        /// Backing field for PrintType; the property reads and writes it with no extra logic.
        /// </summary>
        private PrintTypes _PrintType;

        #region DataMembers

        [DataMember]
        public double? OrderNumber { get; set; }
        [DataMember]
        public PrintTypes PrintType
        {
            get { return _PrintType; }
            set { _PrintType = value; }
        }
        [DataMember]
        public bool UseRepairReport { get; set; }

        #endregion DataMembers
    }
}
