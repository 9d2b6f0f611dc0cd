/*
 * Carries the inputs for one dynamic translation lookup: account format, IOType, DocType, an
 * optional customer, supplier and org unit, shipping type, target value and a Section/Key pair,
 * plus a DynamicTableConnectionInfo with record references. The response returns a single string
 * Value.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DynamicTranslator {
    [DataContract]
    public class GetValueRequest : ServiceRequest {
        [DataMember]
        public EdifactAccountFormat AccountFormat { get; set; }
        [DataMember]
        public DynamicTranslationIOType IOType { get; set; }
        [DataMember]
        public DynamicTranslationDocType DocType { get; set; }
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
        [DataMember]
        public string ShippingType { get; set; }
        [DataMember]
        public string TargetValue { get; set; }
        [DataMember]
        public string Section { get; set; }
        [DataMember]
        public string Key { get; set; }
        /// <summary>
        /// Optional record context; every member of DynamicTableConnectionInfo is either nullable
        /// or a string.
        /// </summary>
        [DataMember]
        public DynamicTableConnectionInfo TableConnectionInfo { get; set; }
    }

    [DataContract]
    public class GetValueResponse : ServiceResponse {
        [DataMember]
        public string Value { get; set; }
    }
}
