using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// One row of a generic data list.
    /// </summary>
    [DataContract]
    public class GenericDataRow
    {
        [DataMember]
        public GenericDataValue[] Values { get; set; }
    }
}
