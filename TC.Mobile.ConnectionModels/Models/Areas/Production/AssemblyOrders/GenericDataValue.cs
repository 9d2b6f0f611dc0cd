using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// One value of a generic data row.
    /// </summary>
    [DataContract]
    public class GenericDataValue
    {
        [DataMember]
        public string Column { get; set; }

        [DataMember]
        public GenericDataType DataType { get; set; }

        [DataMember]
        public object Value { get; set; }
    }
}
