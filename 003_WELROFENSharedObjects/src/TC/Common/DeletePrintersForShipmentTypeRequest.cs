/*
 * Request naming printer entries of a shipment type to delete, as a list of long values in Indexe.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // DeletePrintersForShipmentTypeRequest
  public class DeletePrintersForShipmentTypeRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public List<long> Indexe { get; set; }

    #endregion
  }
}
