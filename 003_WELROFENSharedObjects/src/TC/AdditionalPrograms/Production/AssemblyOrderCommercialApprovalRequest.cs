/*
 * Request carrying one nullable assembly order index; only the property, not its backing field, is
 * marked as a data member for serialization.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {

    [DataContract()]
    public class AssemblyOrderCommercialApprovalRequest : ServiceRequest {
        private double? _AssemblyOrderIndex;

        [DataMember()]
        public double? AssemblyOrderIndex {
            get { return _AssemblyOrderIndex; }
            set { _AssemblyOrderIndex = value; }
        }
    }
}
