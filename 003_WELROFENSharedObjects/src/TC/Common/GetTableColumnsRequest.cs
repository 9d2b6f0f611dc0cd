/*
 * Request for the columns of one table, named by a TableName string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetTableColumnsRequest
  public class GetTableColumnsRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string TableName { get; set; }

    #endregion
  }
}
