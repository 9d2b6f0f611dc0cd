/*
 * Request naming additional texts to delete as a list of long values in Indexe.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // DeleteAdditionalTextsRequest
  public class DeleteAdditionalTextsRequest : ServiceRequest
  {
    #region Properties
    public List<long> Indexe { get; set; }    
    #endregion
  }
}
