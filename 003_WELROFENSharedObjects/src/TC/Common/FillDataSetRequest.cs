/*
 * Request naming one table by its TableName string, plus a SetColumnLength flag that is false
 * unless set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // FillDataSetRequest
  public class FillDataSetRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string TableName { get; set; }

    ///<remarks>beim User verwendet</remarks>
    [DataMember]
    public bool SetColumnLength { get; set; }
    #endregion
  }
}
