/*
 * Requests deletion of mailing attributes, which it identifies by the list of long indexes in
 * Indexe.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class DeleteMailingAttributesRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }
}
