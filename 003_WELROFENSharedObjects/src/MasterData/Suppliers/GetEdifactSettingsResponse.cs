/*
 * Returns one supplier's EDIFACT settings object, which is the same type the add-or-update request
 * sends.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    [DataContract]
    public class GetEdifactSettingsResponse : ServiceResponse
    {
        [DataMember]
        public SupplierEdifactSettings EdifactSettings { get; set; }
    }
}
