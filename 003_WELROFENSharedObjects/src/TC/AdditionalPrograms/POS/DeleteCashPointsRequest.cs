/*
 * Request message that carries a list of cash point numbers to delete; the list stays null unless
 * the caller assigns one.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    #region Request

    [DataContract]
    public class DeleteCashPointsRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties
        
        [DataMember]
        public List<long> CashPointNumberList
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
